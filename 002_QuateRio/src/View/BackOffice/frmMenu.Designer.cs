namespace QuateRio.View.BackOffice
{
    partial class frmMenu
    {
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.TableLayoutPanel tlMenuMain;
        private DevExpress.XtraTab.XtraTabControl tabMenu;

        private DevExpress.XtraTab.XtraTabPage tabMenuPage1;
        private System.Windows.Forms.SplitContainer splitBasic;
        private System.Windows.Forms.TextBox txtDisplayOrder;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.SimpleButton btnCopyName;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtColorOnButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNameOnButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNamePrinter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNameKitchen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOtherName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlKitchenPrinter;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btnModifiers;
        private DevExpress.XtraEditors.CheckEdit chkKitchen1;
        private DevExpress.XtraEditors.CheckEdit chkKitchen2;
        private DevExpress.XtraEditors.CheckEdit chkKitchen3;
        private DevExpress.XtraEditors.CheckEdit chkKitchen4;
        private DevExpress.XtraEditors.CheckEdit chkKitchen5;
        private DevExpress.XtraEditors.CheckEdit chkKitchen6;
        private DevExpress.XtraEditors.CheckEdit chkKitchen7;
        private DevExpress.XtraEditors.CheckEdit chkKitchen8;
        private DevExpress.XtraEditors.CheckEdit chkKitchen9;
        private DevExpress.XtraEditors.CheckEdit chkKitchen10;
        private DevExpress.XtraTab.XtraTabPage tabMenuPage2;
        private System.Windows.Forms.Panel plOption1;
        private System.Windows.Forms.TableLayoutPanel tlOption1;
        private DevExpress.XtraEditors.CheckEdit chkUseScale;
        private DevExpress.XtraEditors.CheckEdit chkMemo;
        private DevExpress.XtraEditors.CheckEdit chkPrice;
        private DevExpress.XtraEditors.CheckEdit chkWeight;
        private DevExpress.XtraEditors.CheckEdit chkModifier;
        private DevExpress.XtraEditors.CheckEdit chkBonus;
        private DevExpress.XtraEditors.CheckEdit chkGiftCertificate;
        private DevExpress.XtraEditors.CheckEdit chkGiftcard;
        private DevExpress.XtraEditors.CheckEdit chkInventoryItem;
        private DevExpress.XtraEditors.CheckEdit chkGroupItem;
        private DevExpress.XtraEditors.CheckEdit chkModifierOption;
        private DevExpress.XtraEditors.CheckEdit chkNoTax;
        private DevExpress.XtraEditors.CheckEdit chkPrintAllModiToKitchen;
        private DevExpress.XtraEditors.CheckEdit chkPrintBarcode;
        private DevExpress.XtraEditors.CheckEdit chkPrintOnReceipt;
        private DevExpress.XtraEditors.CheckEdit chkNameOnButton;
        private DevExpress.XtraTab.XtraTabPage tabMenuPage3;
        private System.Windows.Forms.Panel plOption2;
        private System.Windows.Forms.TableLayoutPanel tlOption2;
        private System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTax3;
        private System.Windows.Forms.TextBox txtTax2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Panel pl5CategoryOptions;
        private System.Windows.Forms.TableLayoutPanel tl5CategoryOptions;
        private DevExpress.XtraEditors.CheckEdit chkTable;
        private DevExpress.XtraEditors.CheckEdit chkDelivery;
        private DevExpress.XtraEditors.CheckEdit chkTakeOut;
        private DevExpress.XtraEditors.CheckEdit chkBar;
        private DevExpress.XtraEditors.CheckEdit chkQuickOrder;
        private System.Windows.Forms.Label lCategoryOptions;
        private System.Windows.Forms.TableLayoutPanel tlMenuMainBottom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.TableLayoutPanel tlSalesMenuMain;
        private DevExpress.XtraEditors.SimpleButton bMenu25;
        private DevExpress.XtraEditors.SimpleButton bMenu24;
        private DevExpress.XtraEditors.SimpleButton bMenu23;
        private DevExpress.XtraEditors.SimpleButton bMenu22;
        private DevExpress.XtraEditors.SimpleButton bMenu21;
        private DevExpress.XtraEditors.SimpleButton bMenu20;
        private DevExpress.XtraEditors.SimpleButton bMenu19;
        private DevExpress.XtraEditors.SimpleButton bMenu18;
        private DevExpress.XtraEditors.SimpleButton bMenu17;
        private DevExpress.XtraEditors.SimpleButton bMenu16;
        private DevExpress.XtraEditors.SimpleButton bMenu15;
        private DevExpress.XtraEditors.SimpleButton bMenu14;
        private DevExpress.XtraEditors.SimpleButton bMenu13;
        private DevExpress.XtraEditors.SimpleButton bMenu12;
        private DevExpress.XtraEditors.SimpleButton bMenu11;
        private DevExpress.XtraEditors.SimpleButton bMenu10;
        private DevExpress.XtraEditors.SimpleButton bMenu9;
        private DevExpress.XtraEditors.SimpleButton bMenu8;
        private DevExpress.XtraEditors.SimpleButton bMenu7;
        private DevExpress.XtraEditors.SimpleButton bMenu6;
        private DevExpress.XtraEditors.SimpleButton bMenu5;
        private DevExpress.XtraEditors.SimpleButton bMenu4;
        private DevExpress.XtraEditors.SimpleButton bMenu3;
        private DevExpress.XtraEditors.SimpleButton bMenu2;
        private DevExpress.XtraEditors.SimpleButton bMenu1;
        private DevExpress.XtraEditors.SimpleButton bMenu26;
        private DevExpress.XtraEditors.SimpleButton bMenu27;
        private DevExpress.XtraEditors.SimpleButton bMenu28;
        private DevExpress.XtraEditors.SimpleButton bMenu29;
        private DevExpress.XtraEditors.SimpleButton bMenu30;
        private DevExpress.XtraEditors.SimpleButton bMenu31;
        private DevExpress.XtraEditors.SimpleButton bMenu32;
        private DevExpress.XtraEditors.SimpleButton bMenu33;
        private DevExpress.XtraEditors.SimpleButton bMenu34;
        private DevExpress.XtraEditors.SimpleButton bMenuM;
        private System.Windows.Forms.TableLayoutPanel tlMenuTop;
        private DevExpress.XtraEditors.SimpleButton btnGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalMenuCount;
        private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlMenuLeftBottom;
        private DevExpress.XtraEditors.SimpleButton btnMove;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlMenu;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnCallColorPicker;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.tlMenuMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabMenu = new DevExpress.XtraTab.XtraTabControl();
            this.tabMenuPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitBasic = new System.Windows.Forms.SplitContainer();
            this.btnCallColorPicker = new DevExpress.XtraEditors.SimpleButton();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.txtDisplayOrder = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCopyName = new DevExpress.XtraEditors.SimpleButton();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtColorOnButton = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNameOnButton = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNamePrinter = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNameKitchen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOtherName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tlKitchenPrinter = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.btnModifiers = new DevExpress.XtraEditors.SimpleButton();
            this.chkKitchen1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen9 = new DevExpress.XtraEditors.CheckEdit();
            this.chkKitchen10 = new DevExpress.XtraEditors.CheckEdit();
            this.tabMenuPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.plOption1 = new System.Windows.Forms.Panel();
            this.tlOption1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseScale = new DevExpress.XtraEditors.CheckEdit();
            this.chkMemo = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeight = new DevExpress.XtraEditors.CheckEdit();
            this.chkModifier = new DevExpress.XtraEditors.CheckEdit();
            this.chkBonus = new DevExpress.XtraEditors.CheckEdit();
            this.chkGiftCertificate = new DevExpress.XtraEditors.CheckEdit();
            this.chkGiftcard = new DevExpress.XtraEditors.CheckEdit();
            this.chkInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkModifierOption = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintAllModiToKitchen = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintOnReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.chkNameOnButton = new DevExpress.XtraEditors.CheckEdit();
            this.tabMenuPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.plOption2 = new System.Windows.Forms.Panel();
            this.tlOption2 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTax3 = new System.Windows.Forms.TextBox();
            this.txtTax2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.pl5CategoryOptions = new System.Windows.Forms.Panel();
            this.tl5CategoryOptions = new System.Windows.Forms.TableLayoutPanel();
            this.chkTable = new DevExpress.XtraEditors.CheckEdit();
            this.chkDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.chkTakeOut = new DevExpress.XtraEditors.CheckEdit();
            this.chkBar = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuickOrder = new DevExpress.XtraEditors.CheckEdit();
            this.lCategoryOptions = new System.Windows.Forms.Label();
            this.tlMenuMainBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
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
            this.bMenuM = new DevExpress.XtraEditors.SimpleButton();
            this.tlMenuTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroup = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalMenuCount = new System.Windows.Forms.Label();
            this.tlMenuRightBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tlMenuLeftBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnMove = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMenu)).BeginInit();
            this.tabMenu.SuspendLayout();
            this.tabMenuPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBasic)).BeginInit();
            this.splitBasic.Panel1.SuspendLayout();
            this.splitBasic.Panel2.SuspendLayout();
            this.splitBasic.SuspendLayout();
            this.tlKitchenPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen10.Properties)).BeginInit();
            this.tabMenuPage2.SuspendLayout();
            this.plOption1.SuspendLayout();
            this.tlOption1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftcard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventoryItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifierOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintAllModiToKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintOnReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNameOnButton.Properties)).BeginInit();
            this.tabMenuPage3.SuspendLayout();
            this.plOption2.SuspendLayout();
            this.tlOption2.SuspendLayout();
            this.pl5CategoryOptions.SuspendLayout();
            this.tl5CategoryOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickOrder.Properties)).BeginInit();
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
            this.cbCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(30, 15);
            this.cbCategory.Margin = new System.Windows.Forms.Padding(30, 15, 30, 10);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(459, 54);
            this.cbCategory.TabIndex = 9;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // tlMenuMain
            // 
            this.tlMenuMain.ColumnCount = 1;
            this.tlMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuMain.Controls.Add(this.tabMenu, 0, 0);
            this.tlMenuMain.Controls.Add(this.tlMenuMainBottom, 0, 1);
            this.tlMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuMain.Location = new System.Drawing.Point(525, 82);
            this.tlMenuMain.Name = "tlMenuMain";
            this.tlMenuMain.RowCount = 2;
            this.tlMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMenuMain.Size = new System.Drawing.Size(496, 608);
            this.tlMenuMain.TabIndex = 8;
            // 
            // tabMenu
            // 
            this.tabMenu.Appearance.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenu.Appearance.Options.UseFont = true;
            this.tabMenu.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenu.AppearancePage.Header.Options.UseFont = true;
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Location = new System.Drawing.Point(3, 3);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedTabPage = this.tabMenuPage1;
            this.tabMenu.Size = new System.Drawing.Size(490, 529);
            this.tabMenu.TabIndex = 9;
            this.tabMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMenuPage1,
            this.tabMenuPage2,
            this.tabMenuPage3});
            // 
            // tabMenuPage1
            // 
            this.tabMenuPage1.Appearance.Header.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenuPage1.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage1.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabMenuPage1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage1.Controls.Add(this.splitBasic);
            this.tabMenuPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabMenuPage1.ImageOptions.Image")));
            this.tabMenuPage1.Name = "tabMenuPage1";
            this.tabMenuPage1.Size = new System.Drawing.Size(484, 484);
            this.tabMenuPage1.Text = "  Basic  ";
            // 
            // splitBasic
            // 
            this.splitBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBasic.Location = new System.Drawing.Point(0, 0);
            this.splitBasic.Name = "splitBasic";
            this.splitBasic.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBasic.Panel1
            // 
            this.splitBasic.Panel1.Controls.Add(this.btnCallColorPicker);
            this.splitBasic.Panel1.Controls.Add(this.btnDefault);
            this.splitBasic.Panel1.Controls.Add(this.txtDisplayOrder);
            this.splitBasic.Panel1.Controls.Add(this.label15);
            this.splitBasic.Panel1.Controls.Add(this.btnCopyName);
            this.splitBasic.Panel1.Controls.Add(this.txtPrice);
            this.splitBasic.Panel1.Controls.Add(this.label8);
            this.splitBasic.Panel1.Controls.Add(this.txtColorOnButton);
            this.splitBasic.Panel1.Controls.Add(this.label7);
            this.splitBasic.Panel1.Controls.Add(this.txtNameOnButton);
            this.splitBasic.Panel1.Controls.Add(this.label6);
            this.splitBasic.Panel1.Controls.Add(this.txtNamePrinter);
            this.splitBasic.Panel1.Controls.Add(this.label5);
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
            this.splitBasic.SplitterDistance = 304;
            this.splitBasic.TabIndex = 0;
            // 
            // btnCallColorPicker
            // 
            this.btnCallColorPicker.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnCallColorPicker.Appearance.Options.UseFont = true;
            this.btnCallColorPicker.Location = new System.Drawing.Point(311, 197);
            this.btnCallColorPicker.Name = "btnCallColorPicker";
            this.btnCallColorPicker.Size = new System.Drawing.Size(88, 32);
            this.btnCallColorPicker.TabIndex = 18;
            this.btnCallColorPicker.Text = "Color Box";
            this.btnCallColorPicker.Click += new System.EventHandler(this.btnCallColorPicker_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDefault.Appearance.Options.UseFont = true;
            this.btnDefault.Location = new System.Drawing.Point(405, 197);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(64, 32);
            this.btnDefault.TabIndex = 17;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.Enabled = false;
            this.txtDisplayOrder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtDisplayOrder.Location = new System.Drawing.Point(134, 271);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.txtDisplayOrder.Size = new System.Drawing.Size(335, 27);
            this.txtDisplayOrder.TabIndex = 16;
            this.txtDisplayOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisplayOrder.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtDisplayOrder.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtDisplayOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtDisplayOrder.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(18, 274);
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
            this.btnCopyName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCopyName.Location = new System.Drawing.Point(7, 229);
            this.btnCopyName.Name = "btnCopyName";
            this.btnCopyName.Size = new System.Drawing.Size(75, 39);
            this.btnCopyName.TabIndex = 14;
            this.btnCopyName.Text = "Copy<br>Names";
            this.btnCopyName.Click += new System.EventHandler(this.btnCopyName_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.Enabled = false;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPrice.Location = new System.Drawing.Point(134, 235);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(335, 27);
            this.txtPrice.TabIndex = 13;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtPrice.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtPrice.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(83, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 18);
            this.label8.TabIndex = 12;
            this.label8.Text = "Price";
            // 
            // txtColorOnButton
            // 
            this.txtColorOnButton.Enabled = false;
            this.txtColorOnButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtColorOnButton.Location = new System.Drawing.Point(134, 199);
            this.txtColorOnButton.Name = "txtColorOnButton";
            this.txtColorOnButton.Size = new System.Drawing.Size(171, 27);
            this.txtColorOnButton.TabIndex = 11;
            this.txtColorOnButton.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtColorOnButton.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtColorOnButton.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtColorOnButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtColorOnButton.Leave += new System.EventHandler(this.Textbox_Leave);
            this.txtColorOnButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtColorOnButton_MouseDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(7, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 18);
            this.label7.TabIndex = 10;
            this.label7.Text = "Color on Button";
            // 
            // txtNameOnButton
            // 
            this.txtNameOnButton.Enabled = false;
            this.txtNameOnButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNameOnButton.Location = new System.Drawing.Point(134, 92);
            this.txtNameOnButton.Name = "txtNameOnButton";
            this.txtNameOnButton.Size = new System.Drawing.Size(335, 27);
            this.txtNameOnButton.TabIndex = 9;
            this.txtNameOnButton.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtNameOnButton.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtNameOnButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtNameOnButton.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(4, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 18);
            this.label6.TabIndex = 8;
            this.label6.Text = "Name on Button";
            // 
            // txtNamePrinter
            // 
            this.txtNamePrinter.Enabled = false;
            this.txtNamePrinter.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNamePrinter.Location = new System.Drawing.Point(134, 164);
            this.txtNamePrinter.Name = "txtNamePrinter";
            this.txtNamePrinter.Size = new System.Drawing.Size(335, 27);
            this.txtNamePrinter.TabIndex = 7;
            this.txtNamePrinter.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtNamePrinter.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtNamePrinter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtNamePrinter.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "Name to Prter.\r\n";
            // 
            // txtNameKitchen
            // 
            this.txtNameKitchen.Enabled = false;
            this.txtNameKitchen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNameKitchen.Location = new System.Drawing.Point(134, 129);
            this.txtNameKitchen.Name = "txtNameKitchen";
            this.txtNameKitchen.Size = new System.Drawing.Size(335, 27);
            this.txtNameKitchen.TabIndex = 5;
            this.txtNameKitchen.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtNameKitchen.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtNameKitchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtNameKitchen.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(13, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 18);
            this.label4.TabIndex = 4;
            this.label4.Text = "Name to Kitch.\r\n";
            // 
            // txtOtherName
            // 
            this.txtOtherName.Enabled = false;
            this.txtOtherName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtOtherName.Location = new System.Drawing.Point(134, 55);
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.Size = new System.Drawing.Size(335, 27);
            this.txtOtherName.TabIndex = 3;
            this.txtOtherName.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtOtherName.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtOtherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtOtherName.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(32, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Other Name";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(134, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(335, 27);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(79, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Name";
            // 
            // tlKitchenPrinter
            // 
            this.tlKitchenPrinter.ColumnCount = 5;
            this.tlKitchenPrinter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlKitchenPrinter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlKitchenPrinter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlKitchenPrinter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlKitchenPrinter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlKitchenPrinter.Controls.Add(this.label9, 1, 0);
            this.tlKitchenPrinter.Controls.Add(this.btnModifiers, 3, 3);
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
            this.tlKitchenPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKitchenPrinter.Location = new System.Drawing.Point(0, 0);
            this.tlKitchenPrinter.Name = "tlKitchenPrinter";
            this.tlKitchenPrinter.RowCount = 6;
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlKitchenPrinter.Size = new System.Drawing.Size(484, 176);
            this.tlKitchenPrinter.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(27, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 18);
            this.label9.TabIndex = 7;
            this.label9.Text = "Kitchen Printer";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModifiers
            // 
            this.btnModifiers.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnModifiers.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnModifiers.Appearance.Options.UseBackColor = true;
            this.btnModifiers.Appearance.Options.UseFont = true;
            this.btnModifiers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModifiers.Location = new System.Drawing.Point(324, 106);
            this.btnModifiers.Margin = new System.Windows.Forms.Padding(10);
            this.btnModifiers.Name = "btnModifiers";
            this.tlKitchenPrinter.SetRowSpan(this.btnModifiers, 3);
            this.btnModifiers.Size = new System.Drawing.Size(125, 60);
            this.btnModifiers.TabIndex = 6;
            this.btnModifiers.Text = "Modifier";
            this.btnModifiers.Click += new System.EventHandler(this.btnModifiers_Click);
            // 
            // chkKitchen1
            // 
            this.chkKitchen1.Location = new System.Drawing.Point(27, 47);
            this.chkKitchen1.Name = "chkKitchen1";
            this.chkKitchen1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen1.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen1.Properties.Caption = "Kitchen 1";
            this.chkKitchen1.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen1.TabIndex = 31;
            this.chkKitchen1.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen2
            // 
            this.chkKitchen2.Location = new System.Drawing.Point(27, 73);
            this.chkKitchen2.Name = "chkKitchen2";
            this.chkKitchen2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen2.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen2.Properties.Caption = "Kitchen 2";
            this.chkKitchen2.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen2.TabIndex = 32;
            this.chkKitchen2.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen3
            // 
            this.chkKitchen3.Location = new System.Drawing.Point(27, 99);
            this.chkKitchen3.Name = "chkKitchen3";
            this.chkKitchen3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen3.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen3.Properties.Caption = "Kitchen 3";
            this.chkKitchen3.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen3.TabIndex = 33;
            this.chkKitchen3.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen4
            // 
            this.chkKitchen4.Location = new System.Drawing.Point(27, 125);
            this.chkKitchen4.Name = "chkKitchen4";
            this.chkKitchen4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen4.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen4.Properties.Caption = "Kitchen 4";
            this.chkKitchen4.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen4.TabIndex = PageButtonNos;
            this.chkKitchen4.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen5
            // 
            this.chkKitchen5.Location = new System.Drawing.Point(27, 151);
            this.chkKitchen5.Name = "chkKitchen5";
            this.chkKitchen5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen5.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen5.Properties.Caption = "Kitchen 5";
            this.chkKitchen5.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen5.TabIndex = 35;
            this.chkKitchen5.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen6
            // 
            this.chkKitchen6.Location = new System.Drawing.Point(172, 47);
            this.chkKitchen6.Name = "chkKitchen6";
            this.chkKitchen6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen6.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen6.Properties.Caption = "Kitchen 6";
            this.chkKitchen6.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen6.TabIndex = 36;
            this.chkKitchen6.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen7
            // 
            this.chkKitchen7.Location = new System.Drawing.Point(172, 73);
            this.chkKitchen7.Name = "chkKitchen7";
            this.chkKitchen7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen7.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen7.Properties.Caption = "Kitchen 7";
            this.chkKitchen7.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen7.TabIndex = 37;
            this.chkKitchen7.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen8
            // 
            this.chkKitchen8.Location = new System.Drawing.Point(172, 99);
            this.chkKitchen8.Name = "chkKitchen8";
            this.chkKitchen8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen8.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen8.Properties.Caption = "Kitchen 8";
            this.chkKitchen8.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen8.TabIndex = 38;
            this.chkKitchen8.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen9
            // 
            this.chkKitchen9.Location = new System.Drawing.Point(172, 125);
            this.chkKitchen9.Name = "chkKitchen9";
            this.chkKitchen9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen9.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen9.Properties.Caption = "Kitchen 9";
            this.chkKitchen9.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen9.TabIndex = 39;
            this.chkKitchen9.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // chkKitchen10
            // 
            this.chkKitchen10.Location = new System.Drawing.Point(172, 151);
            this.chkKitchen10.Name = "chkKitchen10";
            this.chkKitchen10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKitchen10.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen10.Properties.Caption = "Kitchen 10";
            this.chkKitchen10.Size = new System.Drawing.Size(112, 23);
            this.chkKitchen10.TabIndex = 40;
            this.chkKitchen10.CheckedChanged += new System.EventHandler(this.KitchenPrinterChecked_Changed);
            // 
            // tabMenuPage2
            // 
            this.tabMenuPage2.Appearance.Header.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenuPage2.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage2.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabMenuPage2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage2.Controls.Add(this.plOption1);
            this.tabMenuPage2.Name = "tabMenuPage2";
            this.tabMenuPage2.Size = new System.Drawing.Size(484, 484);
            this.tabMenuPage2.Text = "  Option1  ";
            // 
            // plOption1
            // 
            this.plOption1.Controls.Add(this.tlOption1);
            this.plOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plOption1.Location = new System.Drawing.Point(0, 0);
            this.plOption1.Name = "plOption1";
            this.plOption1.Size = new System.Drawing.Size(484, 484);
            this.plOption1.TabIndex = 0;
            // 
            // tlOption1
            // 
            this.tlOption1.ColumnCount = 2;
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1.Controls.Add(this.chkUseScale, 1, 5);
            this.tlOption1.Controls.Add(this.chkMemo, 0, 0);
            this.tlOption1.Controls.Add(this.chkPrice, 0, 1);
            this.tlOption1.Controls.Add(this.chkWeight, 0, 2);
            this.tlOption1.Controls.Add(this.chkModifier, 0, 15);
            this.tlOption1.Controls.Add(this.chkBonus, 0, 3);
            this.tlOption1.Controls.Add(this.chkGiftCertificate, 0, 4);
            this.tlOption1.Controls.Add(this.chkGiftcard, 0, 5);
            this.tlOption1.Controls.Add(this.chkInventoryItem, 0, 7);
            this.tlOption1.Controls.Add(this.chkGroupItem, 0, 6);
            this.tlOption1.Controls.Add(this.chkModifierOption, 0, 8);
            this.tlOption1.Controls.Add(this.chkNoTax, 1, 0);
            this.tlOption1.Controls.Add(this.chkPrintAllModiToKitchen, 1, 1);
            this.tlOption1.Controls.Add(this.chkPrintBarcode, 1, 2);
            this.tlOption1.Controls.Add(this.chkPrintOnReceipt, 1, 3);
            this.tlOption1.Controls.Add(this.chkNameOnButton, 1, 4);
            this.tlOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1.Location = new System.Drawing.Point(0, 0);
            this.tlOption1.Name = "tlOption1";
            this.tlOption1.RowCount = 16;
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlOption1.Size = new System.Drawing.Size(484, 484);
            this.tlOption1.TabIndex = 0;
            // 
            // chkUseScale
            // 
            this.chkUseScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUseScale.Location = new System.Drawing.Point(245, 153);
            this.chkUseScale.Name = "chkUseScale";
            this.chkUseScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkUseScale.Properties.Appearance.Options.UseFont = true;
            this.chkUseScale.Properties.Caption = "Use Scale";
            this.chkUseScale.Size = new System.Drawing.Size(236, 24);
            this.chkUseScale.TabIndex = 15;
            this.chkUseScale.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkMemo
            // 
            this.chkMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMemo.Location = new System.Drawing.Point(3, 3);
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkMemo.Properties.Appearance.Options.UseFont = true;
            this.chkMemo.Properties.Caption = "Ask Memo";
            this.chkMemo.Size = new System.Drawing.Size(236, 24);
            this.chkMemo.TabIndex = 0;
            this.chkMemo.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkPrice
            // 
            this.chkPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPrice.Location = new System.Drawing.Point(3, 33);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkPrice.Properties.Appearance.Options.UseFont = true;
            this.chkPrice.Properties.Caption = "Ask Price";
            this.chkPrice.Size = new System.Drawing.Size(236, 24);
            this.chkPrice.TabIndex = 1;
            this.chkPrice.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkWeight
            // 
            this.chkWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWeight.Location = new System.Drawing.Point(3, 63);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkWeight.Properties.Appearance.Options.UseFont = true;
            this.chkWeight.Properties.Caption = "Ask Weight";
            this.chkWeight.Size = new System.Drawing.Size(236, 24);
            this.chkWeight.TabIndex = 2;
            this.chkWeight.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkModifier
            // 
            this.chkModifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkModifier.Location = new System.Drawing.Point(3, 453);
            this.chkModifier.Name = "chkModifier";
            this.chkModifier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkModifier.Properties.Appearance.Options.UseFont = true;
            this.chkModifier.Properties.Caption = "Ask Modifier";
            this.chkModifier.Size = new System.Drawing.Size(236, 28);
            this.chkModifier.TabIndex = 3;
            this.chkModifier.Visible = false;
            this.chkModifier.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkBonus
            // 
            this.chkBonus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBonus.Location = new System.Drawing.Point(3, 93);
            this.chkBonus.Name = "chkBonus";
            this.chkBonus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkBonus.Properties.Appearance.Options.UseFont = true;
            this.chkBonus.Properties.Caption = "Eligible for Bonus";
            this.chkBonus.Size = new System.Drawing.Size(236, 24);
            this.chkBonus.TabIndex = 6;
            this.chkBonus.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkGiftCertificate
            // 
            this.chkGiftCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGiftCertificate.Location = new System.Drawing.Point(3, 123);
            this.chkGiftCertificate.Name = "chkGiftCertificate";
            this.chkGiftCertificate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkGiftCertificate.Properties.Appearance.Options.UseFont = true;
            this.chkGiftCertificate.Properties.Caption = "Gift Certificate";
            this.chkGiftCertificate.Size = new System.Drawing.Size(236, 24);
            this.chkGiftCertificate.TabIndex = 5;
            this.chkGiftCertificate.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkGiftcard
            // 
            this.chkGiftcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGiftcard.Location = new System.Drawing.Point(3, 153);
            this.chkGiftcard.Name = "chkGiftcard";
            this.chkGiftcard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkGiftcard.Properties.Appearance.Options.UseFont = true;
            this.chkGiftcard.Properties.Caption = "Giftcard";
            this.chkGiftcard.Size = new System.Drawing.Size(236, 24);
            this.chkGiftcard.TabIndex = 4;
            this.chkGiftcard.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkInventoryItem
            // 
            this.chkInventoryItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInventoryItem.Location = new System.Drawing.Point(3, 213);
            this.chkInventoryItem.Name = "chkInventoryItem";
            this.chkInventoryItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkInventoryItem.Properties.Appearance.Options.UseFont = true;
            this.chkInventoryItem.Properties.Caption = "Inventory Item";
            this.chkInventoryItem.Size = new System.Drawing.Size(236, 24);
            this.chkInventoryItem.TabIndex = 7;
            this.chkInventoryItem.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkGroupItem
            // 
            this.chkGroupItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupItem.Location = new System.Drawing.Point(3, 183);
            this.chkGroupItem.Name = "chkGroupItem";
            this.chkGroupItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkGroupItem.Properties.Appearance.Options.UseFont = true;
            this.chkGroupItem.Properties.Caption = "Group Item";
            this.chkGroupItem.Size = new System.Drawing.Size(236, 24);
            this.chkGroupItem.TabIndex = 14;
            this.chkGroupItem.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkModifierOption
            // 
            this.chkModifierOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkModifierOption.Location = new System.Drawing.Point(3, 243);
            this.chkModifierOption.Name = "chkModifierOption";
            this.chkModifierOption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkModifierOption.Properties.Appearance.Options.UseFont = true;
            this.chkModifierOption.Properties.Caption = "Modifier Optional";
            this.chkModifierOption.Size = new System.Drawing.Size(236, 24);
            this.chkModifierOption.TabIndex = 8;
            this.chkModifierOption.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkNoTax
            // 
            this.chkNoTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNoTax.Location = new System.Drawing.Point(245, 3);
            this.chkNoTax.Name = "chkNoTax";
            this.chkNoTax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkNoTax.Properties.Appearance.Options.UseFont = true;
            this.chkNoTax.Properties.Caption = "No Tax";
            this.chkNoTax.Size = new System.Drawing.Size(236, 24);
            this.chkNoTax.TabIndex = 9;
            this.chkNoTax.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkPrintAllModiToKitchen
            // 
            this.chkPrintAllModiToKitchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPrintAllModiToKitchen.Location = new System.Drawing.Point(245, 33);
            this.chkPrintAllModiToKitchen.Name = "chkPrintAllModiToKitchen";
            this.chkPrintAllModiToKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkPrintAllModiToKitchen.Properties.Appearance.Options.UseFont = true;
            this.chkPrintAllModiToKitchen.Properties.Caption = "Print All Modifiers in Kitchen";
            this.chkPrintAllModiToKitchen.Size = new System.Drawing.Size(236, 24);
            this.chkPrintAllModiToKitchen.TabIndex = 10;
            this.chkPrintAllModiToKitchen.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkPrintBarcode
            // 
            this.chkPrintBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPrintBarcode.Location = new System.Drawing.Point(245, 63);
            this.chkPrintBarcode.Name = "chkPrintBarcode";
            this.chkPrintBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkPrintBarcode.Properties.Appearance.Options.UseFont = true;
            this.chkPrintBarcode.Properties.Caption = "Print Barcode";
            this.chkPrintBarcode.Size = new System.Drawing.Size(236, 24);
            this.chkPrintBarcode.TabIndex = 11;
            this.chkPrintBarcode.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkPrintOnReceipt
            // 
            this.chkPrintOnReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPrintOnReceipt.Location = new System.Drawing.Point(245, 93);
            this.chkPrintOnReceipt.Name = "chkPrintOnReceipt";
            this.chkPrintOnReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkPrintOnReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkPrintOnReceipt.Properties.Caption = "Print on Receipt";
            this.chkPrintOnReceipt.Size = new System.Drawing.Size(236, 24);
            this.chkPrintOnReceipt.TabIndex = 12;
            this.chkPrintOnReceipt.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkNameOnButton
            // 
            this.chkNameOnButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNameOnButton.Location = new System.Drawing.Point(245, 123);
            this.chkNameOnButton.Name = "chkNameOnButton";
            this.chkNameOnButton.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkNameOnButton.Properties.Appearance.Options.UseFont = true;
            this.chkNameOnButton.Properties.Caption = "Show Name on Button";
            this.chkNameOnButton.Size = new System.Drawing.Size(236, 24);
            this.chkNameOnButton.TabIndex = 13;
            this.chkNameOnButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // tabMenuPage3
            // 
            this.tabMenuPage3.Appearance.Header.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenuPage3.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage3.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabMenuPage3.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage3.Controls.Add(this.plOption2);
            this.tabMenuPage3.Name = "tabMenuPage3";
            this.tabMenuPage3.Size = new System.Drawing.Size(484, 484);
            this.tabMenuPage3.Text = "  Option2  ";
            // 
            // plOption2
            // 
            this.plOption2.Controls.Add(this.tlOption2);
            this.plOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plOption2.Location = new System.Drawing.Point(0, 0);
            this.plOption2.Name = "plOption2";
            this.plOption2.Size = new System.Drawing.Size(484, 484);
            this.plOption2.TabIndex = 0;
            // 
            // tlOption2
            // 
            this.tlOption2.ColumnCount = 4;
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOption2.Controls.Add(this.label14, 0, 1);
            this.tlOption2.Controls.Add(this.txtTax3, 3, 0);
            this.tlOption2.Controls.Add(this.txtTax2, 2, 0);
            this.tlOption2.Controls.Add(this.label13, 0, 0);
            this.tlOption2.Controls.Add(this.txtTax, 1, 0);
            this.tlOption2.Controls.Add(this.txtUPC, 1, 1);
            this.tlOption2.Controls.Add(this.pl5CategoryOptions, 1, 10);
            this.tlOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption2.Location = new System.Drawing.Point(0, 0);
            this.tlOption2.Name = "tlOption2";
            this.tlOption2.RowCount = 11;
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlOption2.Size = new System.Drawing.Size(484, 484);
            this.tlOption2.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label14.Location = new System.Drawing.Point(3, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 33);
            this.label14.TabIndex = 5;
            this.label14.Text = "UPC";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTax3
            // 
            this.txtTax3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTax3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTax3.Location = new System.Drawing.Point(368, 5);
            this.txtTax3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.txtTax3.Name = "txtTax3";
            this.txtTax3.Size = new System.Drawing.Size(111, 24);
            this.txtTax3.TabIndex = 4;
            this.txtTax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTax3.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtTax2
            // 
            this.txtTax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTax2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTax2.Location = new System.Drawing.Point(247, 5);
            this.txtTax2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.txtTax2.Name = "txtTax2";
            this.txtTax2.Size = new System.Drawing.Size(111, 24);
            this.txtTax2.TabIndex = 3;
            this.txtTax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTax2.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 33);
            this.label13.TabIndex = 1;
            this.label13.Text = "Tax";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTax
            // 
            this.txtTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTax.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtTax.Location = new System.Drawing.Point(126, 5);
            this.txtTax.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(111, 24);
            this.txtTax.TabIndex = 2;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTax.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtUPC
            // 
            this.tlOption2.SetColumnSpan(this.txtUPC, 3);
            this.txtUPC.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUPC.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtUPC.Location = new System.Drawing.Point(126, 36);
            this.txtUPC.Margin = new System.Windows.Forms.Padding(5, 3, 3, 5);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(355, 24);
            this.txtUPC.TabIndex = 6;
            this.txtUPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUPC.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // pl5CategoryOptions
            // 
            this.pl5CategoryOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl5CategoryOptions.Controls.Add(this.tl5CategoryOptions);
            this.pl5CategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl5CategoryOptions.Location = new System.Drawing.Point(122, 331);
            this.pl5CategoryOptions.Margin = new System.Windows.Forms.Padding(1);
            this.pl5CategoryOptions.Name = "pl5CategoryOptions";
            this.pl5CategoryOptions.Size = new System.Drawing.Size(119, 152);
            this.pl5CategoryOptions.TabIndex = 7;
            // 
            // tl5CategoryOptions
            // 
            this.tl5CategoryOptions.ColumnCount = 1;
            this.tl5CategoryOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tl5CategoryOptions.Controls.Add(this.chkTable, 0, 1);
            this.tl5CategoryOptions.Controls.Add(this.chkDelivery, 0, 2);
            this.tl5CategoryOptions.Controls.Add(this.chkTakeOut, 0, 3);
            this.tl5CategoryOptions.Controls.Add(this.chkBar, 0, 4);
            this.tl5CategoryOptions.Controls.Add(this.chkQuickOrder, 0, 5);
            this.tl5CategoryOptions.Controls.Add(this.lCategoryOptions, 0, 0);
            this.tl5CategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl5CategoryOptions.Location = new System.Drawing.Point(0, 0);
            this.tl5CategoryOptions.Name = "tl5CategoryOptions";
            this.tl5CategoryOptions.RowCount = 6;
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.19037F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.Size = new System.Drawing.Size(117, 150);
            this.tl5CategoryOptions.TabIndex = 0;
            // 
            // chkTable
            // 
            this.chkTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTable.Location = new System.Drawing.Point(3, 31);
            this.chkTable.Name = "chkTable";
            this.chkTable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkTable.Properties.Appearance.Options.UseFont = true;
            this.chkTable.Properties.Caption = "Table";
            this.chkTable.Size = new System.Drawing.Size(111, 18);
            this.chkTable.TabIndex = 1;
            // 
            // chkDelivery
            // 
            this.chkDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDelivery.Location = new System.Drawing.Point(3, 55);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkDelivery.Properties.Appearance.Options.UseFont = true;
            this.chkDelivery.Properties.Caption = "Delivery";
            this.chkDelivery.Size = new System.Drawing.Size(111, 18);
            this.chkDelivery.TabIndex = 2;
            // 
            // chkTakeOut
            // 
            this.chkTakeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTakeOut.Location = new System.Drawing.Point(3, 79);
            this.chkTakeOut.Name = "chkTakeOut";
            this.chkTakeOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkTakeOut.Properties.Appearance.Options.UseFont = true;
            this.chkTakeOut.Properties.Caption = "Take out";
            this.chkTakeOut.Size = new System.Drawing.Size(111, 18);
            this.chkTakeOut.TabIndex = 3;
            // 
            // chkBar
            // 
            this.chkBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBar.Location = new System.Drawing.Point(3, 103);
            this.chkBar.Name = "chkBar";
            this.chkBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkBar.Properties.Appearance.Options.UseFont = true;
            this.chkBar.Properties.Caption = "Bar";
            this.chkBar.Size = new System.Drawing.Size(111, 18);
            this.chkBar.TabIndex = 4;
            // 
            // chkQuickOrder
            // 
            this.chkQuickOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkQuickOrder.Location = new System.Drawing.Point(3, 127);
            this.chkQuickOrder.Name = "chkQuickOrder";
            this.chkQuickOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkQuickOrder.Properties.Appearance.Options.UseFont = true;
            this.chkQuickOrder.Properties.Caption = "Qucik Order";
            this.chkQuickOrder.Size = new System.Drawing.Size(111, 20);
            this.chkQuickOrder.TabIndex = 5;
            // 
            // lCategoryOptions
            // 
            this.lCategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCategoryOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lCategoryOptions.Location = new System.Drawing.Point(3, 0);
            this.lCategoryOptions.Name = "lCategoryOptions";
            this.lCategoryOptions.Size = new System.Drawing.Size(111, 28);
            this.lCategoryOptions.TabIndex = 6;
            this.lCategoryOptions.Text = "Category Options";
            this.lCategoryOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlMenuMainBottom
            // 
            this.tlMenuMainBottom.ColumnCount = 5;
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.Controls.Add(this.btnSave, 0, 0);
            this.tlMenuMainBottom.Controls.Add(this.btnAdd, 0, 0);
            this.tlMenuMainBottom.Controls.Add(this.btnDelete, 2, 0);
            this.tlMenuMainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuMainBottom.Location = new System.Drawing.Point(0, 535);
            this.tlMenuMainBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuMainBottom.Name = "tlMenuMainBottom";
            this.tlMenuMainBottom.RowCount = 1;
            this.tlMenuMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlMenuMainBottom.Size = new System.Drawing.Size(496, 73);
            this.tlMenuMainBottom.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(102, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 67);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 67);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add New";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(201, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(93, 67);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tlSalesMenuMain
            // 
            this.tlSalesMenuMain.ColumnCount = 5;
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.Controls.Add(this.bMenu25, 4, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu24, 3, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu23, 2, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu22, 1, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu21, 0, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu20, 4, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu19, 3, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu18, 2, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu17, 1, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu16, 0, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu15, 4, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu14, 3, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu13, 2, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu12, 1, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu11, 0, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu10, 4, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu9, 3, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu8, 2, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu7, 1, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu6, 0, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu5, 4, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu4, 3, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu3, 2, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu2, 1, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu1, 0, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu26, 0, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu27, 1, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu28, 2, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu29, 3, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu30, 4, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu31, 0, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu32, 1, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu33, 2, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu34, 3, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenuM, 4, 7);
            this.tlSalesMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuMain.Location = new System.Drawing.Point(2, 79);
            this.tlSalesMenuMain.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tlSalesMenuMain.Name = "tlSalesMenuMain";
            this.tlSalesMenuMain.RowCount = 8;
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.Size = new System.Drawing.Size(517, 614);
            this.tlSalesMenuMain.TabIndex = 7;
            // 
            // bMenu25
            // 
            this.bMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu25.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu25.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu25.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu25.Appearance.Options.UseBackColor = true;
            this.bMenu25.Appearance.Options.UseBorderColor = true;
            this.bMenu25.Appearance.Options.UseFont = true;
            this.bMenu25.Appearance.Options.UseTextOptions = true;
            this.bMenu25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu25.AppearancePressed.BorderColor = System.Drawing.Color.Blue;
            this.bMenu25.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu25.Location = new System.Drawing.Point(413, 352);
            this.bMenu25.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu25.Name = "bMenu25";
            this.bMenu25.ShowToolTips = false;
            this.bMenu25.Size = new System.Drawing.Size(103, 85);
            this.bMenu25.TabIndex = 24;
            this.bMenu25.Text = "simpleButton25";
            this.bMenu25.Visible = false;
            this.bMenu25.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu25.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu25.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu24
            // 
            this.bMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu24.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu24.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu24.Appearance.Options.UseBackColor = true;
            this.bMenu24.Appearance.Options.UseFont = true;
            this.bMenu24.Appearance.Options.UseTextOptions = true;
            this.bMenu24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu24.Location = new System.Drawing.Point(310, 352);
            this.bMenu24.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu24.Name = "bMenu24";
            this.bMenu24.ShowToolTips = false;
            this.bMenu24.Size = new System.Drawing.Size(101, 85);
            this.bMenu24.TabIndex = 23;
            this.bMenu24.Text = "simpleButton24";
            this.bMenu24.Visible = false;
            this.bMenu24.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu24.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu24.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu23
            // 
            this.bMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu23.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu23.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu23.Appearance.Options.UseBackColor = true;
            this.bMenu23.Appearance.Options.UseFont = true;
            this.bMenu23.Appearance.Options.UseTextOptions = true;
            this.bMenu23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu23.Location = new System.Drawing.Point(207, 352);
            this.bMenu23.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu23.Name = "bMenu23";
            this.bMenu23.ShowToolTips = false;
            this.bMenu23.Size = new System.Drawing.Size(101, 85);
            this.bMenu23.TabIndex = 22;
            this.bMenu23.Text = "simpleButton23";
            this.bMenu23.Visible = false;
            this.bMenu23.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu23.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu23.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu22
            // 
            this.bMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu22.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu22.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu22.Appearance.Options.UseBackColor = true;
            this.bMenu22.Appearance.Options.UseFont = true;
            this.bMenu22.Appearance.Options.UseTextOptions = true;
            this.bMenu22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu22.Location = new System.Drawing.Point(104, 352);
            this.bMenu22.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu22.Name = "bMenu22";
            this.bMenu22.ShowToolTips = false;
            this.bMenu22.Size = new System.Drawing.Size(101, 85);
            this.bMenu22.TabIndex = 21;
            this.bMenu22.Text = "simpleButton22";
            this.bMenu22.Visible = false;
            this.bMenu22.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu22.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu22.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu21
            // 
            this.bMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu21.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu21.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu21.Appearance.Options.UseBackColor = true;
            this.bMenu21.Appearance.Options.UseFont = true;
            this.bMenu21.Appearance.Options.UseTextOptions = true;
            this.bMenu21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu21.Location = new System.Drawing.Point(1, 352);
            this.bMenu21.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu21.Name = "bMenu21";
            this.bMenu21.ShowToolTips = false;
            this.bMenu21.Size = new System.Drawing.Size(101, 85);
            this.bMenu21.TabIndex = 20;
            this.bMenu21.Text = "simpleButton21";
            this.bMenu21.Visible = false;
            this.bMenu21.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu21.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu21.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu20
            // 
            this.bMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu20.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu20.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu20.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu20.Appearance.Options.UseBackColor = true;
            this.bMenu20.Appearance.Options.UseBorderColor = true;
            this.bMenu20.Appearance.Options.UseFont = true;
            this.bMenu20.Appearance.Options.UseTextOptions = true;
            this.bMenu20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu20.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bMenu20.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu20.Location = new System.Drawing.Point(413, 265);
            this.bMenu20.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu20.Name = "bMenu20";
            this.bMenu20.ShowToolTips = false;
            this.bMenu20.Size = new System.Drawing.Size(103, 85);
            this.bMenu20.TabIndex = 19;
            this.bMenu20.Text = "simpleButton20";
            this.bMenu20.Visible = false;
            this.bMenu20.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu20.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu20.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu19
            // 
            this.bMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu19.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu19.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu19.Appearance.Options.UseBackColor = true;
            this.bMenu19.Appearance.Options.UseFont = true;
            this.bMenu19.Appearance.Options.UseTextOptions = true;
            this.bMenu19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu19.Location = new System.Drawing.Point(310, 265);
            this.bMenu19.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu19.Name = "bMenu19";
            this.bMenu19.ShowToolTips = false;
            this.bMenu19.Size = new System.Drawing.Size(101, 85);
            this.bMenu19.TabIndex = 18;
            this.bMenu19.Text = "simpleButton19";
            this.bMenu19.Visible = false;
            this.bMenu19.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu19.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu19.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu18
            // 
            this.bMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu18.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu18.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu18.Appearance.Options.UseBackColor = true;
            this.bMenu18.Appearance.Options.UseFont = true;
            this.bMenu18.Appearance.Options.UseTextOptions = true;
            this.bMenu18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu18.Location = new System.Drawing.Point(207, 265);
            this.bMenu18.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu18.Name = "bMenu18";
            this.bMenu18.ShowToolTips = false;
            this.bMenu18.Size = new System.Drawing.Size(101, 85);
            this.bMenu18.TabIndex = 17;
            this.bMenu18.Text = "simpleButton18";
            this.bMenu18.Visible = false;
            this.bMenu18.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu18.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu18.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu17
            // 
            this.bMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu17.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu17.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu17.Appearance.Options.UseBackColor = true;
            this.bMenu17.Appearance.Options.UseFont = true;
            this.bMenu17.Appearance.Options.UseTextOptions = true;
            this.bMenu17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu17.Location = new System.Drawing.Point(104, 265);
            this.bMenu17.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu17.Name = "bMenu17";
            this.bMenu17.ShowToolTips = false;
            this.bMenu17.Size = new System.Drawing.Size(101, 85);
            this.bMenu17.TabIndex = 16;
            this.bMenu17.Text = "simpleButton17";
            this.bMenu17.Visible = false;
            this.bMenu17.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu17.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu17.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu16
            // 
            this.bMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu16.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu16.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu16.Appearance.Options.UseBackColor = true;
            this.bMenu16.Appearance.Options.UseFont = true;
            this.bMenu16.Appearance.Options.UseTextOptions = true;
            this.bMenu16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu16.Location = new System.Drawing.Point(1, 265);
            this.bMenu16.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu16.Name = "bMenu16";
            this.bMenu16.ShowToolTips = false;
            this.bMenu16.Size = new System.Drawing.Size(101, 85);
            this.bMenu16.TabIndex = 15;
            this.bMenu16.Text = "simpleButton16";
            this.bMenu16.Visible = false;
            this.bMenu16.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu16.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu16.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu15
            // 
            this.bMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu15.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu15.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu15.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu15.Appearance.Options.UseBackColor = true;
            this.bMenu15.Appearance.Options.UseBorderColor = true;
            this.bMenu15.Appearance.Options.UseFont = true;
            this.bMenu15.Appearance.Options.UseTextOptions = true;
            this.bMenu15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu15.Location = new System.Drawing.Point(413, 178);
            this.bMenu15.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu15.Name = "bMenu15";
            this.bMenu15.ShowToolTips = false;
            this.bMenu15.Size = new System.Drawing.Size(103, 85);
            this.bMenu15.TabIndex = 14;
            this.bMenu15.Text = "simpleButton15";
            this.bMenu15.Visible = false;
            this.bMenu15.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu15.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu15.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu14
            // 
            this.bMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu14.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu14.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu14.Appearance.Options.UseBackColor = true;
            this.bMenu14.Appearance.Options.UseFont = true;
            this.bMenu14.Appearance.Options.UseTextOptions = true;
            this.bMenu14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu14.Location = new System.Drawing.Point(310, 178);
            this.bMenu14.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu14.Name = "bMenu14";
            this.bMenu14.ShowToolTips = false;
            this.bMenu14.Size = new System.Drawing.Size(101, 85);
            this.bMenu14.TabIndex = 13;
            this.bMenu14.Text = "simpleButton14";
            this.bMenu14.Visible = false;
            this.bMenu14.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu14.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu14.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu13
            // 
            this.bMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu13.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu13.Appearance.Options.UseBackColor = true;
            this.bMenu13.Appearance.Options.UseFont = true;
            this.bMenu13.Appearance.Options.UseTextOptions = true;
            this.bMenu13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu13.Location = new System.Drawing.Point(207, 178);
            this.bMenu13.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu13.Name = "bMenu13";
            this.bMenu13.ShowToolTips = false;
            this.bMenu13.Size = new System.Drawing.Size(101, 85);
            this.bMenu13.TabIndex = 12;
            this.bMenu13.Text = "simpleButton13";
            this.bMenu13.Visible = false;
            this.bMenu13.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu13.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu13.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu12
            // 
            this.bMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu12.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu12.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu12.Appearance.Options.UseBackColor = true;
            this.bMenu12.Appearance.Options.UseFont = true;
            this.bMenu12.Appearance.Options.UseTextOptions = true;
            this.bMenu12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu12.Location = new System.Drawing.Point(104, 178);
            this.bMenu12.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu12.Name = "bMenu12";
            this.bMenu12.ShowToolTips = false;
            this.bMenu12.Size = new System.Drawing.Size(101, 85);
            this.bMenu12.TabIndex = 11;
            this.bMenu12.Text = "simpleButton12";
            this.bMenu12.Visible = false;
            this.bMenu12.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu12.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu12.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu11
            // 
            this.bMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu11.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu11.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu11.Appearance.Options.UseBackColor = true;
            this.bMenu11.Appearance.Options.UseFont = true;
            this.bMenu11.Appearance.Options.UseTextOptions = true;
            this.bMenu11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu11.Location = new System.Drawing.Point(1, 178);
            this.bMenu11.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu11.Name = "bMenu11";
            this.bMenu11.ShowToolTips = false;
            this.bMenu11.Size = new System.Drawing.Size(101, 85);
            this.bMenu11.TabIndex = 10;
            this.bMenu11.Text = "simpleButton11";
            this.bMenu11.Visible = false;
            this.bMenu11.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu11.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu11.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu10
            // 
            this.bMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu10.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu10.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu10.Appearance.Options.UseBackColor = true;
            this.bMenu10.Appearance.Options.UseFont = true;
            this.bMenu10.Appearance.Options.UseTextOptions = true;
            this.bMenu10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu10.Location = new System.Drawing.Point(413, 91);
            this.bMenu10.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu10.Name = "bMenu10";
            this.bMenu10.ShowToolTips = false;
            this.bMenu10.Size = new System.Drawing.Size(103, 85);
            this.bMenu10.TabIndex = 9;
            this.bMenu10.Text = "simpleButton10";
            this.bMenu10.Visible = false;
            this.bMenu10.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu10.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu10.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu9
            // 
            this.bMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu9.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu9.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu9.Appearance.Options.UseBackColor = true;
            this.bMenu9.Appearance.Options.UseFont = true;
            this.bMenu9.Appearance.Options.UseTextOptions = true;
            this.bMenu9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu9.Location = new System.Drawing.Point(310, 91);
            this.bMenu9.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu9.Name = "bMenu9";
            this.bMenu9.ShowToolTips = false;
            this.bMenu9.Size = new System.Drawing.Size(101, 85);
            this.bMenu9.TabIndex = 8;
            this.bMenu9.Text = "simpleButton9";
            this.bMenu9.Visible = false;
            this.bMenu9.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu9.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu9.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu8
            // 
            this.bMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu8.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu8.Appearance.Options.UseBackColor = true;
            this.bMenu8.Appearance.Options.UseFont = true;
            this.bMenu8.Appearance.Options.UseTextOptions = true;
            this.bMenu8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu8.Location = new System.Drawing.Point(207, 91);
            this.bMenu8.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu8.Name = "bMenu8";
            this.bMenu8.ShowToolTips = false;
            this.bMenu8.Size = new System.Drawing.Size(101, 85);
            this.bMenu8.TabIndex = 7;
            this.bMenu8.Text = "simpleButton8";
            this.bMenu8.Visible = false;
            this.bMenu8.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu8.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu8.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu7
            // 
            this.bMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu7.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu7.Appearance.Options.UseBackColor = true;
            this.bMenu7.Appearance.Options.UseFont = true;
            this.bMenu7.Appearance.Options.UseTextOptions = true;
            this.bMenu7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu7.Location = new System.Drawing.Point(104, 91);
            this.bMenu7.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu7.Name = "bMenu7";
            this.bMenu7.ShowToolTips = false;
            this.bMenu7.Size = new System.Drawing.Size(101, 85);
            this.bMenu7.TabIndex = 6;
            this.bMenu7.Text = "simpleButton7";
            this.bMenu7.Visible = false;
            this.bMenu7.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu7.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu7.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu6
            // 
            this.bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu6.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu6.Appearance.Options.UseBackColor = true;
            this.bMenu6.Appearance.Options.UseFont = true;
            this.bMenu6.Appearance.Options.UseTextOptions = true;
            this.bMenu6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu6.Location = new System.Drawing.Point(1, 91);
            this.bMenu6.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu6.Name = "bMenu6";
            this.bMenu6.ShowToolTips = false;
            this.bMenu6.Size = new System.Drawing.Size(101, 85);
            this.bMenu6.TabIndex = 5;
            this.bMenu6.Text = "simpleButton6";
            this.bMenu6.Visible = false;
            this.bMenu6.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu6.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu6.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu5
            // 
            this.bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu5.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu5.Appearance.Options.UseBackColor = true;
            this.bMenu5.Appearance.Options.UseFont = true;
            this.bMenu5.Appearance.Options.UseTextOptions = true;
            this.bMenu5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu5.Location = new System.Drawing.Point(413, 4);
            this.bMenu5.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu5.Name = "bMenu5";
            this.bMenu5.ShowToolTips = false;
            this.bMenu5.Size = new System.Drawing.Size(103, 85);
            this.bMenu5.TabIndex = 4;
            this.bMenu5.Text = "simpleButton5";
            this.bMenu5.Visible = false;
            this.bMenu5.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu5.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu5.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu4
            // 
            this.bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu4.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu4.Appearance.Options.UseBackColor = true;
            this.bMenu4.Appearance.Options.UseFont = true;
            this.bMenu4.Appearance.Options.UseTextOptions = true;
            this.bMenu4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu4.Location = new System.Drawing.Point(310, 4);
            this.bMenu4.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu4.Name = "bMenu4";
            this.bMenu4.ShowToolTips = false;
            this.bMenu4.Size = new System.Drawing.Size(101, 85);
            this.bMenu4.TabIndex = 3;
            this.bMenu4.Text = "simpleButton4";
            this.bMenu4.Visible = false;
            this.bMenu4.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu4.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu4.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu3
            // 
            this.bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu3.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu3.Appearance.Options.UseBackColor = true;
            this.bMenu3.Appearance.Options.UseFont = true;
            this.bMenu3.Appearance.Options.UseTextOptions = true;
            this.bMenu3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu3.Location = new System.Drawing.Point(207, 4);
            this.bMenu3.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu3.Name = "bMenu3";
            this.bMenu3.ShowToolTips = false;
            this.bMenu3.Size = new System.Drawing.Size(101, 85);
            this.bMenu3.TabIndex = 2;
            this.bMenu3.Text = "simpleButton3";
            this.bMenu3.Visible = false;
            this.bMenu3.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu3.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu3.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu2
            // 
            this.bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu2.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu2.Appearance.Options.UseBackColor = true;
            this.bMenu2.Appearance.Options.UseFont = true;
            this.bMenu2.Appearance.Options.UseTextOptions = true;
            this.bMenu2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu2.Location = new System.Drawing.Point(104, 4);
            this.bMenu2.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu2.Name = "bMenu2";
            this.bMenu2.ShowToolTips = false;
            this.bMenu2.Size = new System.Drawing.Size(101, 85);
            this.bMenu2.TabIndex = 1;
            this.bMenu2.Tag = "";
            this.bMenu2.Text = "1<br>2<br>3<br>4<br>5<br>";
            this.bMenu2.Visible = false;
            this.bMenu2.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu2.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu2.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu1
            // 
            this.bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu1.Appearance.Options.UseBackColor = true;
            this.bMenu1.Appearance.Options.UseFont = true;
            this.bMenu1.Appearance.Options.UseTextOptions = true;
            this.bMenu1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu1.Location = new System.Drawing.Point(1, 4);
            this.bMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu1.Name = "bMenu1";
            this.bMenu1.Size = new System.Drawing.Size(101, 85);
            this.bMenu1.TabIndex = 0;
            this.bMenu1.Text = "this a button test sadfasd asdfasd asdfasdf ";
            this.bMenu1.Visible = false;
            this.bMenu1.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu1.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu1.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu26
            // 
            this.bMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu26.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu26.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu26.Appearance.Options.UseBackColor = true;
            this.bMenu26.Appearance.Options.UseFont = true;
            this.bMenu26.Appearance.Options.UseTextOptions = true;
            this.bMenu26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu26.Location = new System.Drawing.Point(1, 439);
            this.bMenu26.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu26.Name = "bMenu26";
            this.bMenu26.ShowToolTips = false;
            this.bMenu26.Size = new System.Drawing.Size(101, 85);
            this.bMenu26.TabIndex = 25;
            this.bMenu26.Text = "simpleButton1";
            this.bMenu26.Visible = false;
            this.bMenu26.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu26.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu26.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu27
            // 
            this.bMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu27.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu27.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu27.Appearance.Options.UseBackColor = true;
            this.bMenu27.Appearance.Options.UseFont = true;
            this.bMenu27.Appearance.Options.UseTextOptions = true;
            this.bMenu27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu27.Location = new System.Drawing.Point(104, 439);
            this.bMenu27.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu27.Name = "bMenu27";
            this.bMenu27.ShowToolTips = false;
            this.bMenu27.Size = new System.Drawing.Size(101, 85);
            this.bMenu27.TabIndex = 26;
            this.bMenu27.Text = "simpleButton2";
            this.bMenu27.Visible = false;
            this.bMenu27.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu27.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu27.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu28
            // 
            this.bMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu28.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu28.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu28.Appearance.Options.UseBackColor = true;
            this.bMenu28.Appearance.Options.UseFont = true;
            this.bMenu28.Appearance.Options.UseTextOptions = true;
            this.bMenu28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu28.Location = new System.Drawing.Point(207, 439);
            this.bMenu28.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu28.Name = "bMenu28";
            this.bMenu28.ShowToolTips = false;
            this.bMenu28.Size = new System.Drawing.Size(101, 85);
            this.bMenu28.TabIndex = 27;
            this.bMenu28.Text = "simpleButton3";
            this.bMenu28.Visible = false;
            this.bMenu28.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu28.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu28.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu29
            // 
            this.bMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu29.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu29.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu29.Appearance.Options.UseBackColor = true;
            this.bMenu29.Appearance.Options.UseFont = true;
            this.bMenu29.Appearance.Options.UseTextOptions = true;
            this.bMenu29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu29.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu29.Location = new System.Drawing.Point(310, 439);
            this.bMenu29.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu29.Name = "bMenu29";
            this.bMenu29.ShowToolTips = false;
            this.bMenu29.Size = new System.Drawing.Size(101, 85);
            this.bMenu29.TabIndex = 28;
            this.bMenu29.Text = "simpleButton4";
            this.bMenu29.Visible = false;
            this.bMenu29.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu29.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu29.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu30
            // 
            this.bMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu30.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu30.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu30.Appearance.Options.UseBackColor = true;
            this.bMenu30.Appearance.Options.UseFont = true;
            this.bMenu30.Appearance.Options.UseTextOptions = true;
            this.bMenu30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu30.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu30.Location = new System.Drawing.Point(413, 439);
            this.bMenu30.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu30.Name = "bMenu30";
            this.bMenu30.ShowToolTips = false;
            this.bMenu30.Size = new System.Drawing.Size(103, 85);
            this.bMenu30.TabIndex = 29;
            this.bMenu30.Text = "simpleButton5";
            this.bMenu30.Visible = false;
            this.bMenu30.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu30.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu30.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu31
            // 
            this.bMenu31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu31.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu31.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu31.Appearance.Options.UseBackColor = true;
            this.bMenu31.Appearance.Options.UseFont = true;
            this.bMenu31.Appearance.Options.UseTextOptions = true;
            this.bMenu31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu31.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu31.Location = new System.Drawing.Point(1, 526);
            this.bMenu31.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu31.Name = "bMenu31";
            this.bMenu31.ShowToolTips = false;
            this.bMenu31.Size = new System.Drawing.Size(101, 87);
            this.bMenu31.TabIndex = 30;
            this.bMenu31.Text = "simpleButton6";
            this.bMenu31.Visible = false;
            this.bMenu31.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu31.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu31.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu32
            // 
            this.bMenu32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu32.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu32.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu32.Appearance.Options.UseBackColor = true;
            this.bMenu32.Appearance.Options.UseFont = true;
            this.bMenu32.Appearance.Options.UseTextOptions = true;
            this.bMenu32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu32.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu32.Location = new System.Drawing.Point(104, 526);
            this.bMenu32.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu32.Name = "bMenu32";
            this.bMenu32.ShowToolTips = false;
            this.bMenu32.Size = new System.Drawing.Size(101, 87);
            this.bMenu32.TabIndex = 31;
            this.bMenu32.Text = "simpleButton7";
            this.bMenu32.Visible = false;
            this.bMenu32.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu32.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu32.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu33
            // 
            this.bMenu33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu33.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu33.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu33.Appearance.Options.UseBackColor = true;
            this.bMenu33.Appearance.Options.UseFont = true;
            this.bMenu33.Appearance.Options.UseTextOptions = true;
            this.bMenu33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu33.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu33.Location = new System.Drawing.Point(207, 526);
            this.bMenu33.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu33.Name = "bMenu33";
            this.bMenu33.ShowToolTips = false;
            this.bMenu33.Size = new System.Drawing.Size(101, 87);
            this.bMenu33.TabIndex = 32;
            this.bMenu33.Text = "simpleButton8";
            this.bMenu33.Visible = false;
            this.bMenu33.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu33.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu33.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu34
            // 
            this.bMenu34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu34.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.bMenu34.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu34.Appearance.Options.UseBackColor = true;
            this.bMenu34.Appearance.Options.UseFont = true;
            this.bMenu34.Appearance.Options.UseTextOptions = true;
            this.bMenu34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu34.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu34.Location = new System.Drawing.Point(310, 526);
            this.bMenu34.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu34.Name = "bMenu34";
            this.bMenu34.ShowToolTips = false;
            this.bMenu34.Size = new System.Drawing.Size(101, 87);
            this.bMenu34.TabIndex = 33;
            this.bMenu34.Text = "simpleButton9";
            this.bMenu34.Visible = false;
            this.bMenu34.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu34.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu34.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenuM
            // 
            this.bMenuM.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenuM.Appearance.BackColor2 = System.Drawing.SystemColors.Menu;
            this.bMenuM.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenuM.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.bMenuM.Appearance.Options.UseBackColor = true;
            this.bMenuM.Appearance.Options.UseFont = true;
            this.bMenuM.Appearance.Options.UseForeColor = true;
            this.bMenuM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenuM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenuM.Location = new System.Drawing.Point(412, 525);
            this.bMenuM.Margin = new System.Windows.Forms.Padding(0);
            this.bMenuM.Name = "bMenuM";
            this.bMenuM.Size = new System.Drawing.Size(105, 89);
            this.bMenuM.TabIndex = PageButtonNos;
            this.bMenuM.Text = "Next";
            this.bMenuM.Click += new System.EventHandler(this.bMenuM_Click);
            // 
            // tlMenuTop
            // 
            this.tlMenuTop.ColumnCount = 4;
            this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMenuTop.Controls.Add(this.btnGroup, 2, 0);
            this.tlMenuTop.Controls.Add(this.label1, 0, 0);
            this.tlMenuTop.Controls.Add(this.lblTotalMenuCount, 1, 0);
            this.tlMenuTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuTop.Location = new System.Drawing.Point(522, 0);
            this.tlMenuTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuTop.Name = "tlMenuTop";
            this.tlMenuTop.RowCount = 1;
            this.tlMenuTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuTop.Size = new System.Drawing.Size(502, 76);
            this.tlMenuTop.TabIndex = 3;
            // 
            // btnGroup
            // 
            this.btnGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnGroup.Appearance.Options.UseFont = true;
            this.btnGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup.Location = new System.Drawing.Point(310, 10);
            this.btnGroup.Margin = new System.Windows.Forms.Padding(10);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(130, 56);
            this.btnGroup.TabIndex = 0;
            this.btnGroup.Text = "Group";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 76);
            this.label1.TabIndex = 1;
            this.label1.Text = "Total Menu :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalMenuCount
            // 
            this.lblTotalMenuCount.AutoSize = true;
            this.lblTotalMenuCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalMenuCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalMenuCount.Location = new System.Drawing.Point(203, 0);
            this.lblTotalMenuCount.Name = "lblTotalMenuCount";
            this.lblTotalMenuCount.Size = new System.Drawing.Size(94, 76);
            this.lblTotalMenuCount.TabIndex = 2;
            this.lblTotalMenuCount.Text = "25";
            this.lblTotalMenuCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.ColumnCount = 4;
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 3, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuRightBottom.Location = new System.Drawing.Point(522, 696);
            this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlMenuRightBottom.Size = new System.Drawing.Size(502, 72);
            this.tlMenuRightBottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(378, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 66);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tlMenuLeftBottom
            // 
            this.tlMenuLeftBottom.ColumnCount = 4;
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.Controls.Add(this.btnMove, 2, 0);
            this.tlMenuLeftBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMenuLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuLeftBottom.Location = new System.Drawing.Point(0, 696);
            this.tlMenuLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuLeftBottom.Name = "tlMenuLeftBottom";
            this.tlMenuLeftBottom.RowCount = 1;
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlMenuLeftBottom.Size = new System.Drawing.Size(519, 72);
            this.tlMenuLeftBottom.TabIndex = 1;
            // 
            // btnMove
            // 
            this.btnMove.Appearance.BackColor = System.Drawing.Color.Blue;
            this.btnMove.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMove.Appearance.Options.UseBackColor = true;
            this.btnMove.Appearance.Options.UseFont = true;
            this.btnMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMove.Location = new System.Drawing.Point(260, 2);
            this.btnMove.Margin = new System.Windows.Forms.Padding(2);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(125, 68);
            this.btnMove.TabIndex = 1;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(123, 66);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlMenu
            // 
            this.tlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tlMenu.ColumnCount = 3;
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.7F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.tlMenu.Controls.Add(this.tlMenuLeftBottom, 0, 4);
            this.tlMenu.Controls.Add(this.tlMenuRightBottom, 2, 4);
            this.tlMenu.Controls.Add(this.tlMenuTop, 2, 0);
            this.tlMenu.Controls.Add(this.tlSalesMenuMain, 0, 2);
            this.tlMenu.Controls.Add(this.tlMenuMain, 2, 2);
            this.tlMenu.Controls.Add(this.cbCategory, 0, 0);
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenu.Location = new System.Drawing.Point(0, 0);
            this.tlMenu.Name = "tlMenu";
            this.tlMenu.RowCount = 5;
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00094F));
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4975592F));
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.00354F));
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4975592F));
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.000399F));
            this.tlMenu.Size = new System.Drawing.Size(1024, 768);
            this.tlMenu.TabIndex = 0;
            this.tlMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Setting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.tlMenuMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMenu)).EndInit();
            this.tabMenu.ResumeLayout(false);
            this.tabMenuPage1.ResumeLayout(false);
            this.splitBasic.Panel1.ResumeLayout(false);
            this.splitBasic.Panel1.PerformLayout();
            this.splitBasic.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBasic)).EndInit();
            this.splitBasic.ResumeLayout(false);
            this.tlKitchenPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchen10.Properties)).EndInit();
            this.tabMenuPage2.ResumeLayout(false);
            this.plOption1.ResumeLayout(false);
            this.tlOption1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBonus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftcard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventoryItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModifierOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintAllModiToKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintOnReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNameOnButton.Properties)).EndInit();
            this.tabMenuPage3.ResumeLayout(false);
            this.plOption2.ResumeLayout(false);
            this.tlOption2.ResumeLayout(false);
            this.tlOption2.PerformLayout();
            this.pl5CategoryOptions.ResumeLayout(false);
            this.tl5CategoryOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuickOrder.Properties)).EndInit();
            this.tlMenuMainBottom.ResumeLayout(false);
            this.tlSalesMenuMain.ResumeLayout(false);
            this.tlMenuTop.ResumeLayout(false);
            this.tlMenuTop.PerformLayout();
            this.tlMenuRightBottom.ResumeLayout(false);
            this.tlMenuLeftBottom.ResumeLayout(false);
            this.tlMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
