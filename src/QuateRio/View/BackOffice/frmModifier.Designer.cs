namespace QuateRio.View.BackOffice
{
	partial class frmModifier
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifier));
            this.plModifier = new System.Windows.Forms.Panel();
            this.tlModifier = new System.Windows.Forms.TableLayoutPanel();
            this.tlGroupLeft = new System.Windows.Forms.TableLayoutPanel();
            this.bGroup15 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup14 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup13 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup12 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup11 = new DevExpress.XtraEditors.SimpleButton();
            this.lblMenuName = new System.Windows.Forms.Label();
            this.btnCopyModGroup = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.bGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup10 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup9 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup8 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup7 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup6 = new DevExpress.XtraEditors.SimpleButton();
            this.tlModifierLeft = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.bMod1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod4 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod5 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod6 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod7 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod8 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod9 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod10 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod11 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod12 = new DevExpress.XtraEditors.SimpleButton();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.bMod13 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod14 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod15 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod16 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPriceDelivery = new System.Windows.Forms.TextBox();
            this.bMod17 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod18 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod19 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod20 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod21 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod22 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod23 = new DevExpress.XtraEditors.SimpleButton();
            this.bMod24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnModNext = new DevExpress.XtraEditors.SimpleButton();
            this.txtPriceBar = new System.Windows.Forms.TextBox();
            this.plBottom = new System.Windows.Forms.Panel();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkAllOrders = new DevExpress.XtraEditors.CheckEdit();
            this.chkTakeout = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuick = new DevExpress.XtraEditors.CheckEdit();
            this.chkDining = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtModifierDefaultQty = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtModifierMaxQty = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtModifierFreeQty = new System.Windows.Forms.TextBox();
            this.tlGroupRight = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteGroup = new DevExpress.XtraEditors.SimpleButton();
            this.plGroupEdit = new System.Windows.Forms.Panel();
            this.chkLabelGroup3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabelGroup2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabelGroup1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnModGroupMove = new DevExpress.XtraEditors.SimpleButton();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGroupDescription = new System.Windows.Forms.TextBox();
            this.chkHideModGroup = new DevExpress.XtraEditors.CheckEdit();
            this.txtGroupFreeQty = new System.Windows.Forms.TextBox();
            this.txtGroupMaxQty = new System.Windows.Forms.TextBox();
            this.txtGroupDefaultQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tlModifierRight = new System.Windows.Forms.TableLayoutPanel();
            this.plModifierRight = new System.Windows.Forms.Panel();
            this.chkKitchenReversed = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabel3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabel2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabel1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtUntil = new System.Windows.Forms.TextBox();
            this.btnUntil = new DevExpress.XtraEditors.SimpleButton();
            this.label25 = new System.Windows.Forms.Label();
            this.chkOutOfStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkHideMod = new DevExpress.XtraEditors.CheckEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPriceOther = new System.Windows.Forms.TextBox();
            this.txtPriceQuick = new System.Windows.Forms.TextBox();
            this.txtPriceTakeout = new System.Windows.Forms.TextBox();
            this.btnCopyPrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnCallColorPicker = new DevExpress.XtraEditors.SimpleButton();
            this.rbNoPrint = new System.Windows.Forms.RadioButton();
            this.btnCopyName = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkNoTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkPromptQty = new DevExpress.XtraEditors.CheckEdit();
            this.chkPromptPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintPrice = new DevExpress.XtraEditors.CheckEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.rbAsItem = new System.Windows.Forms.RadioButton();
            this.rbAsModifier = new System.Windows.Forms.RadioButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.label13 = new System.Windows.Forms.Label();
            this.txtModifierColorOnButton = new System.Windows.Forms.TextBox();
            this.txtModifierPrice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtModifierNamePrinter = new System.Windows.Forms.TextBox();
            this.txtModifierNameKitchen = new System.Windows.Forms.TextBox();
            this.txtModifierNameOnButton = new System.Windows.Forms.TextBox();
            this.txtModifierOtherName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtModifierName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tlModifierMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteModifier = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddModifier = new DevExpress.XtraEditors.SimpleButton();
            this.btnMove = new DevExpress.XtraEditors.SimpleButton();
            this.plModifier.SuspendLayout();
            this.tlModifier.SuspendLayout();
            this.tlGroupLeft.SuspendLayout();
            this.tlModifierLeft.SuspendLayout();
            this.plBottom.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDining.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlGroupRight.SuspendLayout();
            this.plGroupEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideModGroup.Properties)).BeginInit();
            this.tlModifierRight.SuspendLayout();
            this.plModifierRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchenReversed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutOfStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideMod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.tlModifierMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // plModifier
            // 
            this.plModifier.BackColor = System.Drawing.Color.PeachPuff;
            this.plModifier.Controls.Add(this.tlModifier);
            this.plModifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plModifier.Location = new System.Drawing.Point(0, 0);
            this.plModifier.Name = "plModifier";
            this.plModifier.Size = new System.Drawing.Size(1008, 794);
            this.plModifier.TabIndex = 0;
            // 
            // tlModifier
            // 
            this.tlModifier.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tlModifier.ColumnCount = 3;
            this.tlModifier.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.5F));
            this.tlModifier.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tlModifier.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlModifier.Controls.Add(this.tlGroupLeft, 0, 0);
            this.tlModifier.Controls.Add(this.tlModifierLeft, 0, 2);
            this.tlModifier.Controls.Add(this.plBottom, 0, 3);
            this.tlModifier.Controls.Add(this.tlGroupRight, 2, 0);
            this.tlModifier.Controls.Add(this.tlModifierRight, 2, 2);
            this.tlModifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlModifier.Location = new System.Drawing.Point(0, 0);
            this.tlModifier.Margin = new System.Windows.Forms.Padding(0);
            this.tlModifier.Name = "tlModifier";
            this.tlModifier.RowCount = 4;
            this.tlModifier.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tlModifier.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tlModifier.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tlModifier.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlModifier.Size = new System.Drawing.Size(1008, 794);
            this.tlModifier.TabIndex = 0;
            // 
            // tlGroupLeft
            // 
            this.tlGroupLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlGroupLeft.ColumnCount = 7;
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlGroupLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlGroupLeft.Controls.Add(this.bGroup15, 4, 3);
            this.tlGroupLeft.Controls.Add(this.bGroup14, 4, 3);
            this.tlGroupLeft.Controls.Add(this.bGroup13, 3, 3);
            this.tlGroupLeft.Controls.Add(this.bGroup12, 2, 3);
            this.tlGroupLeft.Controls.Add(this.bGroup11, 1, 3);
            this.tlGroupLeft.Controls.Add(this.lblMenuName, 1, 0);
            this.tlGroupLeft.Controls.Add(this.btnCopyModGroup, 6, 3);
            this.tlGroupLeft.Controls.Add(this.label1, 0, 0);
            this.tlGroupLeft.Controls.Add(this.bGroup5, 5, 1);
            this.tlGroupLeft.Controls.Add(this.bGroup10, 5, 2);
            this.tlGroupLeft.Controls.Add(this.bGroup4, 4, 1);
            this.tlGroupLeft.Controls.Add(this.bGroup9, 4, 2);
            this.tlGroupLeft.Controls.Add(this.bGroup3, 3, 1);
            this.tlGroupLeft.Controls.Add(this.bGroup8, 3, 2);
            this.tlGroupLeft.Controls.Add(this.bGroup2, 2, 1);
            this.tlGroupLeft.Controls.Add(this.bGroup7, 2, 2);
            this.tlGroupLeft.Controls.Add(this.bGroup1, 1, 1);
            this.tlGroupLeft.Controls.Add(this.bGroup6, 1, 2);
            this.tlGroupLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGroupLeft.Location = new System.Drawing.Point(0, 0);
            this.tlGroupLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlGroupLeft.Name = "tlGroupLeft";
            this.tlGroupLeft.RowCount = 4;
            this.tlGroupLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlGroupLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlGroupLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlGroupLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlGroupLeft.Size = new System.Drawing.Size(700, 218);
            this.tlGroupLeft.TabIndex = 0;
            // 
            // bGroup15
            // 
            this.bGroup15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup15.Appearance.Options.UseTextOptions = true;
            this.bGroup15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup15.Location = new System.Drawing.Point(524, 162);
            this.bGroup15.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup15.Name = "bGroup15";
            this.bGroup15.Size = new System.Drawing.Size(114, 50);
            this.bGroup15.TabIndex = 16;
            this.bGroup15.Text = "New Group";
            this.bGroup15.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup14
            // 
            this.bGroup14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup14.Appearance.Options.UseTextOptions = true;
            this.bGroup14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup14.Location = new System.Drawing.Point(398, 162);
            this.bGroup14.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup14.Name = "bGroup14";
            this.bGroup14.Size = new System.Drawing.Size(114, 50);
            this.bGroup14.TabIndex = 15;
            this.bGroup14.Text = "New Group";
            this.bGroup14.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup13
            // 
            this.bGroup13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup13.Appearance.Options.UseTextOptions = true;
            this.bGroup13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup13.Location = new System.Drawing.Point(272, 162);
            this.bGroup13.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup13.Name = "bGroup13";
            this.bGroup13.Size = new System.Drawing.Size(114, 50);
            this.bGroup13.TabIndex = 14;
            this.bGroup13.Text = "New Group";
            this.bGroup13.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup12
            // 
            this.bGroup12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup12.Appearance.Options.UseTextOptions = true;
            this.bGroup12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup12.Location = new System.Drawing.Point(146, 162);
            this.bGroup12.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup12.Name = "bGroup12";
            this.bGroup12.Size = new System.Drawing.Size(114, 50);
            this.bGroup12.TabIndex = 13;
            this.bGroup12.Text = "New Group";
            this.bGroup12.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup11
            // 
            this.bGroup11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup11.Appearance.Options.UseTextOptions = true;
            this.bGroup11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup11.Location = new System.Drawing.Point(20, 162);
            this.bGroup11.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup11.Name = "bGroup11";
            this.bGroup11.Size = new System.Drawing.Size(114, 50);
            this.bGroup11.TabIndex = 12;
            this.bGroup11.Text = "New Group";
            this.bGroup11.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // lblMenuName
            // 
            this.lblMenuName.AutoSize = true;
            this.tlGroupLeft.SetColumnSpan(this.lblMenuName, 4);
            this.lblMenuName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMenuName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMenuName.ForeColor = System.Drawing.Color.Blue;
            this.lblMenuName.Location = new System.Drawing.Point(145, 5);
            this.lblMenuName.Margin = new System.Windows.Forms.Padding(5);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(494, 30);
            this.lblMenuName.TabIndex = 11;
            this.lblMenuName.Text = "Menu Name";
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCopyModGroup
            // 
            this.btnCopyModGroup.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCopyModGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCopyModGroup.Appearance.Options.UseFont = true;
            this.btnCopyModGroup.Appearance.Options.UseTextOptions = true;
            this.btnCopyModGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCopyModGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyModGroup.Location = new System.Drawing.Point(647, 159);
            this.btnCopyModGroup.Name = "btnCopyModGroup";
            this.btnCopyModGroup.Size = new System.Drawing.Size(50, 56);
            this.btnCopyModGroup.TabIndex = 8;
            this.btnCopyModGroup.Text = "Copy<br>Group";
            this.btnCopyModGroup.Click += new System.EventHandler(this.btnCopyModGroup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tlGroupLeft.SetColumnSpan(this.label1, 2);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Group";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bGroup5
            // 
            this.bGroup5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup5.Appearance.Options.UseTextOptions = true;
            this.bGroup5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup5.Location = new System.Drawing.Point(524, 40);
            this.bGroup5.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup5.Name = "bGroup5";
            this.bGroup5.Size = new System.Drawing.Size(114, 49);
            this.bGroup5.TabIndex = 5;
            this.bGroup5.Text = "New Group";
            this.bGroup5.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup5.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup5.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup10
            // 
            this.bGroup10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup10.Appearance.Options.UseTextOptions = true;
            this.bGroup10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup10.Location = new System.Drawing.Point(524, 101);
            this.bGroup10.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup10.Name = "bGroup10";
            this.bGroup10.Size = new System.Drawing.Size(114, 49);
            this.bGroup10.TabIndex = 10;
            this.bGroup10.Text = "New Group";
            this.bGroup10.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup10.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup10.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup4
            // 
            this.bGroup4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup4.Appearance.Options.UseTextOptions = true;
            this.bGroup4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup4.Location = new System.Drawing.Point(398, 40);
            this.bGroup4.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup4.Name = "bGroup4";
            this.bGroup4.Size = new System.Drawing.Size(114, 49);
            this.bGroup4.TabIndex = 4;
            this.bGroup4.Text = "New Group";
            this.bGroup4.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup4.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup4.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup9
            // 
            this.bGroup9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup9.Appearance.Options.UseTextOptions = true;
            this.bGroup9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup9.Location = new System.Drawing.Point(398, 101);
            this.bGroup9.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup9.Name = "bGroup9";
            this.bGroup9.Size = new System.Drawing.Size(114, 49);
            this.bGroup9.TabIndex = 9;
            this.bGroup9.Text = "New Group";
            this.bGroup9.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup9.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup9.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup3
            // 
            this.bGroup3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup3.Appearance.Options.UseTextOptions = true;
            this.bGroup3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup3.Location = new System.Drawing.Point(272, 40);
            this.bGroup3.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup3.Name = "bGroup3";
            this.bGroup3.Size = new System.Drawing.Size(114, 49);
            this.bGroup3.TabIndex = 3;
            this.bGroup3.Text = "New Group";
            this.bGroup3.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup3.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup3.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup8
            // 
            this.bGroup8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup8.Appearance.Options.UseTextOptions = true;
            this.bGroup8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup8.Location = new System.Drawing.Point(272, 101);
            this.bGroup8.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup8.Name = "bGroup8";
            this.bGroup8.Size = new System.Drawing.Size(114, 49);
            this.bGroup8.TabIndex = 8;
            this.bGroup8.Text = "New Group";
            this.bGroup8.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup8.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup8.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup2
            // 
            this.bGroup2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup2.Appearance.Options.UseTextOptions = true;
            this.bGroup2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup2.Location = new System.Drawing.Point(146, 40);
            this.bGroup2.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup2.Name = "bGroup2";
            this.bGroup2.Size = new System.Drawing.Size(114, 49);
            this.bGroup2.TabIndex = 2;
            this.bGroup2.Text = "New Group";
            this.bGroup2.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup2.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup2.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup7
            // 
            this.bGroup7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup7.Appearance.Options.UseTextOptions = true;
            this.bGroup7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup7.Location = new System.Drawing.Point(146, 101);
            this.bGroup7.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup7.Name = "bGroup7";
            this.bGroup7.Size = new System.Drawing.Size(114, 49);
            this.bGroup7.TabIndex = 7;
            this.bGroup7.Text = "New Group";
            this.bGroup7.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup7.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup7.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup1
            // 
            this.bGroup1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.bGroup1.Appearance.Options.UseBackColor = true;
            this.bGroup1.Appearance.Options.UseTextOptions = true;
            this.bGroup1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup1.Location = new System.Drawing.Point(20, 40);
            this.bGroup1.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup1.Name = "bGroup1";
            this.bGroup1.Size = new System.Drawing.Size(114, 49);
            this.bGroup1.TabIndex = 1;
            this.bGroup1.Text = "New Group abc def hjk dasf asdfdas";
            this.bGroup1.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup1.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup1.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // bGroup6
            // 
            this.bGroup6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bGroup6.Appearance.Options.UseTextOptions = true;
            this.bGroup6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup6.Location = new System.Drawing.Point(20, 101);
            this.bGroup6.Margin = new System.Windows.Forms.Padding(6);
            this.bGroup6.Name = "bGroup6";
            this.bGroup6.Size = new System.Drawing.Size(114, 49);
            this.bGroup6.TabIndex = 6;
            this.bGroup6.Text = "New Group";
            this.bGroup6.Click += new System.EventHandler(this.bGroup_Click);
            this.bGroup6.Paint += new System.Windows.Forms.PaintEventHandler(this.bGroup_Paint);
            this.bGroup6.Leave += new System.EventHandler(this.bGroup_Leave);
            // 
            // tlModifierLeft
            // 
            this.tlModifierLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlModifierLeft.ColumnCount = 7;
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlModifierLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tlModifierLeft.Controls.Add(this.label2, 0, 0);
            this.tlModifierLeft.Controls.Add(this.bMod1, 1, 1);
            this.tlModifierLeft.Controls.Add(this.bMod2, 2, 1);
            this.tlModifierLeft.Controls.Add(this.bMod3, 3, 1);
            this.tlModifierLeft.Controls.Add(this.bMod4, 4, 1);
            this.tlModifierLeft.Controls.Add(this.bMod5, 5, 1);
            this.tlModifierLeft.Controls.Add(this.bMod6, 1, 2);
            this.tlModifierLeft.Controls.Add(this.bMod7, 2, 2);
            this.tlModifierLeft.Controls.Add(this.bMod8, 3, 2);
            this.tlModifierLeft.Controls.Add(this.bMod9, 4, 2);
            this.tlModifierLeft.Controls.Add(this.bMod10, 5, 2);
            this.tlModifierLeft.Controls.Add(this.bMod11, 1, 3);
            this.tlModifierLeft.Controls.Add(this.bMod12, 2, 3);
            this.tlModifierLeft.Controls.Add(this.label20, 2, 6);
            this.tlModifierLeft.Controls.Add(this.label21, 4, 6);
            this.tlModifierLeft.Controls.Add(this.bMod13, 3, 3);
            this.tlModifierLeft.Controls.Add(this.bMod14, 4, 3);
            this.tlModifierLeft.Controls.Add(this.bMod15, 5, 3);
            this.tlModifierLeft.Controls.Add(this.bMod16, 1, 4);
            this.tlModifierLeft.Controls.Add(this.txtPriceDelivery, 5, 6);
            this.tlModifierLeft.Controls.Add(this.bMod17, 2, 4);
            this.tlModifierLeft.Controls.Add(this.bMod18, 3, 4);
            this.tlModifierLeft.Controls.Add(this.bMod19, 4, 4);
            this.tlModifierLeft.Controls.Add(this.bMod20, 5, 4);
            this.tlModifierLeft.Controls.Add(this.bMod21, 1, 5);
            this.tlModifierLeft.Controls.Add(this.bMod22, 2, 5);
            this.tlModifierLeft.Controls.Add(this.bMod23, 3, 5);
            this.tlModifierLeft.Controls.Add(this.bMod24, 4, 5);
            this.tlModifierLeft.Controls.Add(this.btnModNext, 5, 5);
            this.tlModifierLeft.Controls.Add(this.txtPriceBar, 3, 6);
            this.tlModifierLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlModifierLeft.Location = new System.Drawing.Point(0, 221);
            this.tlModifierLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlModifierLeft.Name = "tlModifierLeft";
            this.tlModifierLeft.RowCount = 7;
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlModifierLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlModifierLeft.Size = new System.Drawing.Size(700, 508);
            this.tlModifierLeft.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tlModifierLeft.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Modifier";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bMod1
            // 
            this.bMod1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMod1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod1.Appearance.Options.UseTextOptions = true;
            this.bMod1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMod1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod1.Location = new System.Drawing.Point(57, 30);
            this.bMod1.Margin = new System.Windows.Forms.Padding(5);
            this.bMod1.Name = "bMod1";
            this.bMod1.Size = new System.Drawing.Size(109, 81);
            this.bMod1.TabIndex = 1;
            this.bMod1.Text = "1<br>2<br>3<br>4<br>5<br>";
            this.bMod1.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod1.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod1.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod2
            // 
            this.bMod2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod2.Location = new System.Drawing.Point(176, 30);
            this.bMod2.Margin = new System.Windows.Forms.Padding(5);
            this.bMod2.Name = "bMod2";
            this.bMod2.Size = new System.Drawing.Size(109, 81);
            this.bMod2.TabIndex = 2;
            this.bMod2.Text = "New Modifier";
            this.bMod2.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod2.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod2.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod3
            // 
            this.bMod3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod3.Location = new System.Drawing.Point(295, 30);
            this.bMod3.Margin = new System.Windows.Forms.Padding(5);
            this.bMod3.Name = "bMod3";
            this.bMod3.Size = new System.Drawing.Size(109, 81);
            this.bMod3.TabIndex = 3;
            this.bMod3.Text = "New Modifier";
            this.bMod3.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod3.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod3.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod4
            // 
            this.bMod4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod4.Location = new System.Drawing.Point(414, 30);
            this.bMod4.Margin = new System.Windows.Forms.Padding(5);
            this.bMod4.Name = "bMod4";
            this.bMod4.Size = new System.Drawing.Size(109, 81);
            this.bMod4.TabIndex = 4;
            this.bMod4.Text = "New Modifier";
            this.bMod4.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod4.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod4.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod5
            // 
            this.bMod5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod5.Location = new System.Drawing.Point(533, 30);
            this.bMod5.Margin = new System.Windows.Forms.Padding(5);
            this.bMod5.Name = "bMod5";
            this.bMod5.Size = new System.Drawing.Size(109, 81);
            this.bMod5.TabIndex = 5;
            this.bMod5.Text = "New Modifier";
            this.bMod5.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod5.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod5.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod6
            // 
            this.bMod6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod6.Location = new System.Drawing.Point(57, 121);
            this.bMod6.Margin = new System.Windows.Forms.Padding(5);
            this.bMod6.Name = "bMod6";
            this.bMod6.Size = new System.Drawing.Size(109, 81);
            this.bMod6.TabIndex = 6;
            this.bMod6.Text = "New Modifier";
            this.bMod6.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod6.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod6.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod7
            // 
            this.bMod7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod7.Location = new System.Drawing.Point(176, 121);
            this.bMod7.Margin = new System.Windows.Forms.Padding(5);
            this.bMod7.Name = "bMod7";
            this.bMod7.Size = new System.Drawing.Size(109, 81);
            this.bMod7.TabIndex = 7;
            this.bMod7.Text = "New Modifier";
            this.bMod7.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod7.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod7.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod8
            // 
            this.bMod8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod8.Location = new System.Drawing.Point(295, 121);
            this.bMod8.Margin = new System.Windows.Forms.Padding(5);
            this.bMod8.Name = "bMod8";
            this.bMod8.Size = new System.Drawing.Size(109, 81);
            this.bMod8.TabIndex = 8;
            this.bMod8.Text = "New Modifier";
            this.bMod8.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod8.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod8.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod9
            // 
            this.bMod9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod9.Location = new System.Drawing.Point(414, 121);
            this.bMod9.Margin = new System.Windows.Forms.Padding(5);
            this.bMod9.Name = "bMod9";
            this.bMod9.Size = new System.Drawing.Size(109, 81);
            this.bMod9.TabIndex = 9;
            this.bMod9.Text = "New Modifier";
            this.bMod9.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod9.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod9.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod10
            // 
            this.bMod10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod10.Location = new System.Drawing.Point(533, 121);
            this.bMod10.Margin = new System.Windows.Forms.Padding(5);
            this.bMod10.Name = "bMod10";
            this.bMod10.Size = new System.Drawing.Size(109, 81);
            this.bMod10.TabIndex = 10;
            this.bMod10.Text = "New Modifier";
            this.bMod10.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod10.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod10.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod11
            // 
            this.bMod11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod11.Location = new System.Drawing.Point(57, 212);
            this.bMod11.Margin = new System.Windows.Forms.Padding(5);
            this.bMod11.Name = "bMod11";
            this.bMod11.Size = new System.Drawing.Size(109, 81);
            this.bMod11.TabIndex = 11;
            this.bMod11.Text = "New Modifier";
            this.bMod11.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod11.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod11.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod12
            // 
            this.bMod12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod12.Location = new System.Drawing.Point(176, 212);
            this.bMod12.Margin = new System.Windows.Forms.Padding(5);
            this.bMod12.Name = "bMod12";
            this.bMod12.Size = new System.Drawing.Size(109, 81);
            this.bMod12.TabIndex = 12;
            this.bMod12.Text = "New Modifier";
            this.bMod12.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod12.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod12.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.Location = new System.Drawing.Point(174, 480);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 13);
            this.label20.TabIndex = 48;
            this.label20.Text = "Price Delivery";
            this.label20.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.Location = new System.Drawing.Point(412, 480);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 13);
            this.label21.TabIndex = 49;
            this.label21.Text = "Price Bar";
            this.label21.Visible = false;
            // 
            // bMod13
            // 
            this.bMod13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod13.Location = new System.Drawing.Point(295, 212);
            this.bMod13.Margin = new System.Windows.Forms.Padding(5);
            this.bMod13.Name = "bMod13";
            this.bMod13.Size = new System.Drawing.Size(109, 81);
            this.bMod13.TabIndex = 13;
            this.bMod13.Text = "New Modifier";
            this.bMod13.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod13.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod13.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod14
            // 
            this.bMod14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod14.Location = new System.Drawing.Point(414, 212);
            this.bMod14.Margin = new System.Windows.Forms.Padding(5);
            this.bMod14.Name = "bMod14";
            this.bMod14.Size = new System.Drawing.Size(109, 81);
            this.bMod14.TabIndex = 14;
            this.bMod14.Text = "New Modifier";
            this.bMod14.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod14.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod14.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod15
            // 
            this.bMod15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod15.Location = new System.Drawing.Point(533, 212);
            this.bMod15.Margin = new System.Windows.Forms.Padding(5);
            this.bMod15.Name = "bMod15";
            this.bMod15.Size = new System.Drawing.Size(109, 81);
            this.bMod15.TabIndex = 15;
            this.bMod15.Text = "New Modifier";
            this.bMod15.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod15.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod15.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod16
            // 
            this.bMod16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod16.Location = new System.Drawing.Point(57, 303);
            this.bMod16.Margin = new System.Windows.Forms.Padding(5);
            this.bMod16.Name = "bMod16";
            this.bMod16.Size = new System.Drawing.Size(109, 81);
            this.bMod16.TabIndex = 16;
            this.bMod16.Text = "New Modifier";
            this.bMod16.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod16.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod16.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // txtPriceDelivery
            // 
            this.txtPriceDelivery.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceDelivery.Location = new System.Drawing.Point(531, 483);
            this.txtPriceDelivery.Name = "txtPriceDelivery";
            this.txtPriceDelivery.Size = new System.Drawing.Size(113, 23);
            this.txtPriceDelivery.TabIndex = 43;
            this.txtPriceDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceDelivery.Visible = false;
            this.txtPriceDelivery.Click += new System.EventHandler(this.Textbox_Click);
            this.txtPriceDelivery.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtPriceDelivery.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtPriceDelivery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifierPrice_KeyPress);
            this.txtPriceDelivery.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // bMod17
            // 
            this.bMod17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod17.Location = new System.Drawing.Point(176, 303);
            this.bMod17.Margin = new System.Windows.Forms.Padding(5);
            this.bMod17.Name = "bMod17";
            this.bMod17.Size = new System.Drawing.Size(109, 81);
            this.bMod17.TabIndex = 17;
            this.bMod17.Text = "New Modifier";
            this.bMod17.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod17.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod17.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod18
            // 
            this.bMod18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod18.Location = new System.Drawing.Point(295, 303);
            this.bMod18.Margin = new System.Windows.Forms.Padding(5);
            this.bMod18.Name = "bMod18";
            this.bMod18.Size = new System.Drawing.Size(109, 81);
            this.bMod18.TabIndex = 18;
            this.bMod18.Text = "New Modifier";
            this.bMod18.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod18.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod18.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod19
            // 
            this.bMod19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod19.Location = new System.Drawing.Point(414, 303);
            this.bMod19.Margin = new System.Windows.Forms.Padding(5);
            this.bMod19.Name = "bMod19";
            this.bMod19.Size = new System.Drawing.Size(109, 81);
            this.bMod19.TabIndex = 19;
            this.bMod19.Text = "New Modifier";
            this.bMod19.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod19.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod19.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod20
            // 
            this.bMod20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod20.Location = new System.Drawing.Point(533, 303);
            this.bMod20.Margin = new System.Windows.Forms.Padding(5);
            this.bMod20.Name = "bMod20";
            this.bMod20.Size = new System.Drawing.Size(109, 81);
            this.bMod20.TabIndex = 20;
            this.bMod20.Text = "New Modifier";
            this.bMod20.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod20.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod20.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod21
            // 
            this.bMod21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod21.Location = new System.Drawing.Point(57, 394);
            this.bMod21.Margin = new System.Windows.Forms.Padding(5);
            this.bMod21.Name = "bMod21";
            this.bMod21.Size = new System.Drawing.Size(109, 81);
            this.bMod21.TabIndex = 21;
            this.bMod21.Text = "New Modifier";
            this.bMod21.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod21.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod21.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod22
            // 
            this.bMod22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod22.Location = new System.Drawing.Point(176, 394);
            this.bMod22.Margin = new System.Windows.Forms.Padding(5);
            this.bMod22.Name = "bMod22";
            this.bMod22.Size = new System.Drawing.Size(109, 81);
            this.bMod22.TabIndex = 22;
            this.bMod22.Text = "New Modifier";
            this.bMod22.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod22.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod22.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod23
            // 
            this.bMod23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod23.Location = new System.Drawing.Point(295, 394);
            this.bMod23.Margin = new System.Windows.Forms.Padding(5);
            this.bMod23.Name = "bMod23";
            this.bMod23.Size = new System.Drawing.Size(109, 81);
            this.bMod23.TabIndex = 23;
            this.bMod23.Text = "New Modifier";
            this.bMod23.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod23.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod23.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // bMod24
            // 
            this.bMod24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMod24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMod24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMod24.Location = new System.Drawing.Point(414, 394);
            this.bMod24.Margin = new System.Windows.Forms.Padding(5);
            this.bMod24.Name = "bMod24";
            this.bMod24.Size = new System.Drawing.Size(109, 81);
            this.bMod24.TabIndex = 24;
            this.bMod24.Text = "New Modifier";
            this.bMod24.Click += new System.EventHandler(this.bModifier_Click);
            this.bMod24.Paint += new System.Windows.Forms.PaintEventHandler(this.bModifier_Paint);
            this.bMod24.Leave += new System.EventHandler(this.bModifier_Leave);
            // 
            // btnModNext
            // 
            this.btnModNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModNext.Location = new System.Drawing.Point(533, 394);
            this.btnModNext.Margin = new System.Windows.Forms.Padding(5);
            this.btnModNext.Name = "btnModNext";
            this.btnModNext.Size = new System.Drawing.Size(109, 81);
            this.btnModNext.TabIndex = 25;
            this.btnModNext.Text = "Next";
            this.btnModNext.Click += new System.EventHandler(this.btnModNext_Click);
            // 
            // txtPriceBar
            // 
            this.txtPriceBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceBar.Location = new System.Drawing.Point(293, 483);
            this.txtPriceBar.Name = "txtPriceBar";
            this.txtPriceBar.Size = new System.Drawing.Size(113, 23);
            this.txtPriceBar.TabIndex = 44;
            this.txtPriceBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceBar.Visible = false;
            this.txtPriceBar.Click += new System.EventHandler(this.Textbox_Click);
            this.txtPriceBar.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtPriceBar.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtPriceBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifierPrice_KeyPress);
            this.txtPriceBar.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tlModifier.SetColumnSpan(this.plBottom, 3);
            this.plBottom.Controls.Add(this.tlBottom);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(3, 732);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(1002, 59);
            this.plBottom.TabIndex = 2;
            // 
            // tlBottom
            // 
            this.tlBottom.BackColor = System.Drawing.SystemColors.Menu;
            this.tlBottom.ColumnCount = 7;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlBottom.Controls.Add(this.btnOK, 6, 0);
            this.tlBottom.Controls.Add(this.tableLayoutPanel1, 2, 0);
            this.tlBottom.Controls.Add(this.tableLayoutPanel2, 5, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(0, 0);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(1002, 59);
            this.tlBottom.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 53);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(883, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 53);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.chkAllOrders, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkTakeout, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkQuick, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkDining, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(293, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(254, 53);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // chkAllOrders
            // 
            this.chkAllOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAllOrders.Location = new System.Drawing.Point(3, 3);
            this.chkAllOrders.Name = "chkAllOrders";
            this.chkAllOrders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkAllOrders.Properties.Appearance.Options.UseFont = true;
            this.chkAllOrders.Properties.Caption = "All Orders";
            this.chkAllOrders.Size = new System.Drawing.Size(121, 19);
            this.chkAllOrders.TabIndex = 33;
            this.chkAllOrders.CheckedChanged += new System.EventHandler(this.OrderTypeChecked_Changed);
            // 
            // chkTakeout
            // 
            this.chkTakeout.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkTakeout.Location = new System.Drawing.Point(130, 3);
            this.chkTakeout.Name = "chkTakeout";
            this.chkTakeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkTakeout.Properties.Appearance.Options.UseFont = true;
            this.chkTakeout.Properties.Caption = "Takeout";
            this.chkTakeout.Size = new System.Drawing.Size(121, 19);
            this.chkTakeout.TabIndex = 31;
            this.chkTakeout.CheckedChanged += new System.EventHandler(this.OrderTypeChecked_Changed);
            // 
            // chkQuick
            // 
            this.chkQuick.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkQuick.Location = new System.Drawing.Point(130, 29);
            this.chkQuick.Name = "chkQuick";
            this.chkQuick.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkQuick.Properties.Appearance.Options.UseFont = true;
            this.chkQuick.Properties.Caption = "Quick";
            this.chkQuick.Size = new System.Drawing.Size(121, 19);
            this.chkQuick.TabIndex = 32;
            this.chkQuick.CheckedChanged += new System.EventHandler(this.OrderTypeChecked_Changed);
            // 
            // chkDining
            // 
            this.chkDining.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDining.Location = new System.Drawing.Point(3, 29);
            this.chkDining.Name = "chkDining";
            this.chkDining.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkDining.Properties.Appearance.Options.UseFont = true;
            this.chkDining.Properties.Caption = "Dining";
            this.chkDining.Size = new System.Drawing.Size(121, 19);
            this.chkDining.TabIndex = 30;
            this.chkDining.CheckedChanged += new System.EventHandler(this.OrderTypeChecked_Changed);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtModifierDefaultQty, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtModifierMaxQty, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtModifierFreeQty, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(753, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(124, 53);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.Location = new System.Drawing.Point(3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 17);
            this.label14.TabIndex = 16;
            this.label14.Text = "Min";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Visible = false;
            // 
            // txtModifierDefaultQty
            // 
            this.txtModifierDefaultQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierDefaultQty.Location = new System.Drawing.Point(62, 0);
            this.txtModifierDefaultQty.Margin = new System.Windows.Forms.Padding(0);
            this.txtModifierDefaultQty.Name = "txtModifierDefaultQty";
            this.txtModifierDefaultQty.Size = new System.Drawing.Size(46, 23);
            this.txtModifierDefaultQty.TabIndex = 17;
            this.txtModifierDefaultQty.Text = "0";
            this.txtModifierDefaultQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModifierDefaultQty.Visible = false;
            this.txtModifierDefaultQty.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierDefaultQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierDefaultQty.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.Location = new System.Drawing.Point(3, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 17);
            this.label15.TabIndex = 22;
            this.label15.Text = "Max";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Visible = false;
            // 
            // txtModifierMaxQty
            // 
            this.txtModifierMaxQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierMaxQty.Location = new System.Drawing.Point(62, 17);
            this.txtModifierMaxQty.Margin = new System.Windows.Forms.Padding(0);
            this.txtModifierMaxQty.Name = "txtModifierMaxQty";
            this.txtModifierMaxQty.Size = new System.Drawing.Size(46, 23);
            this.txtModifierMaxQty.TabIndex = 19;
            this.txtModifierMaxQty.Text = "0";
            this.txtModifierMaxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModifierMaxQty.Visible = false;
            this.txtModifierMaxQty.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierMaxQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierMaxQty.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.Location = new System.Drawing.Point(3, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 19);
            this.label16.TabIndex = 23;
            this.label16.Text = "Free";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Visible = false;
            // 
            // txtModifierFreeQty
            // 
            this.txtModifierFreeQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierFreeQty.Location = new System.Drawing.Point(62, 34);
            this.txtModifierFreeQty.Margin = new System.Windows.Forms.Padding(0);
            this.txtModifierFreeQty.Name = "txtModifierFreeQty";
            this.txtModifierFreeQty.Size = new System.Drawing.Size(46, 23);
            this.txtModifierFreeQty.TabIndex = 21;
            this.txtModifierFreeQty.Text = "0";
            this.txtModifierFreeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModifierFreeQty.Visible = false;
            this.txtModifierFreeQty.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierFreeQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierFreeQty.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // tlGroupRight
            // 
            this.tlGroupRight.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tlGroupRight.ColumnCount = 2;
            this.tlGroupRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlGroupRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlGroupRight.Controls.Add(this.btnAddGroup, 1, 0);
            this.tlGroupRight.Controls.Add(this.btnDeleteGroup, 1, 1);
            this.tlGroupRight.Controls.Add(this.plGroupEdit, 0, 0);
            this.tlGroupRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGroupRight.Location = new System.Drawing.Point(705, 0);
            this.tlGroupRight.Margin = new System.Windows.Forms.Padding(0);
            this.tlGroupRight.Name = "tlGroupRight";
            this.tlGroupRight.RowCount = 2;
            this.tlGroupRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlGroupRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlGroupRight.Size = new System.Drawing.Size(303, 218);
            this.tlGroupRight.TabIndex = 3;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnAddGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnAddGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddGroup.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddGroup.Appearance.Options.UseBackColor = true;
            this.btnAddGroup.Appearance.Options.UseFont = true;
            this.btnAddGroup.Appearance.Options.UseForeColor = true;
            this.btnAddGroup.Appearance.Options.UseTextOptions = true;
            this.btnAddGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddGroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddGroup.Location = new System.Drawing.Point(245, 3);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(55, 103);
            this.btnAddGroup.TabIndex = 1;
            this.btnAddGroup.Text = "Add<br>Group";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDeleteGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnDeleteGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteGroup.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteGroup.Appearance.Options.UseBackColor = true;
            this.btnDeleteGroup.Appearance.Options.UseFont = true;
            this.btnDeleteGroup.Appearance.Options.UseForeColor = true;
            this.btnDeleteGroup.Appearance.Options.UseTextOptions = true;
            this.btnDeleteGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteGroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDeleteGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteGroup.Location = new System.Drawing.Point(245, 112);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(55, 103);
            this.btnDeleteGroup.TabIndex = 2;
            this.btnDeleteGroup.Text = "Delete<br>Group";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // plGroupEdit
            // 
            this.plGroupEdit.BackColor = System.Drawing.SystemColors.Menu;
            this.plGroupEdit.Controls.Add(this.chkLabelGroup3);
            this.plGroupEdit.Controls.Add(this.chkLabelGroup2);
            this.plGroupEdit.Controls.Add(this.chkLabelGroup1);
            this.plGroupEdit.Controls.Add(this.btnModGroupMove);
            this.plGroupEdit.Controls.Add(this.label24);
            this.plGroupEdit.Controls.Add(this.txtGroupDescription);
            this.plGroupEdit.Controls.Add(this.chkHideModGroup);
            this.plGroupEdit.Controls.Add(this.txtGroupFreeQty);
            this.plGroupEdit.Controls.Add(this.txtGroupMaxQty);
            this.plGroupEdit.Controls.Add(this.txtGroupDefaultQty);
            this.plGroupEdit.Controls.Add(this.label6);
            this.plGroupEdit.Controls.Add(this.label5);
            this.plGroupEdit.Controls.Add(this.label4);
            this.plGroupEdit.Controls.Add(this.txtGroupName);
            this.plGroupEdit.Controls.Add(this.label3);
            this.plGroupEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plGroupEdit.Location = new System.Drawing.Point(0, 0);
            this.plGroupEdit.Margin = new System.Windows.Forms.Padding(0);
            this.plGroupEdit.Name = "plGroupEdit";
            this.tlGroupRight.SetRowSpan(this.plGroupEdit, 2);
            this.plGroupEdit.Size = new System.Drawing.Size(242, 218);
            this.plGroupEdit.TabIndex = 0;
            // 
            // chkLabelGroup3
            // 
            this.chkLabelGroup3.Location = new System.Drawing.Point(23, 145);
            this.chkLabelGroup3.Name = "chkLabelGroup3";
            this.chkLabelGroup3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabelGroup3.Properties.Appearance.Options.UseFont = true;
            this.chkLabelGroup3.Properties.Caption = "Label 3";
            this.chkLabelGroup3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabelGroup3.Size = new System.Drawing.Size(75, 22);
            this.chkLabelGroup3.TabIndex = 164;
            this.chkLabelGroup3.Click += new System.EventHandler(this.GroupLabel_Clicked);
            // 
            // chkLabelGroup2
            // 
            this.chkLabelGroup2.Location = new System.Drawing.Point(23, 124);
            this.chkLabelGroup2.Name = "chkLabelGroup2";
            this.chkLabelGroup2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabelGroup2.Properties.Appearance.Options.UseFont = true;
            this.chkLabelGroup2.Properties.Caption = "Label 2";
            this.chkLabelGroup2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabelGroup2.Size = new System.Drawing.Size(75, 22);
            this.chkLabelGroup2.TabIndex = 163;
            this.chkLabelGroup2.Click += new System.EventHandler(this.GroupLabel_Clicked);
            // 
            // chkLabelGroup1
            // 
            this.chkLabelGroup1.Location = new System.Drawing.Point(23, 102);
            this.chkLabelGroup1.Name = "chkLabelGroup1";
            this.chkLabelGroup1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabelGroup1.Properties.Appearance.Options.UseFont = true;
            this.chkLabelGroup1.Properties.Caption = "Label 1";
            this.chkLabelGroup1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabelGroup1.Size = new System.Drawing.Size(75, 22);
            this.chkLabelGroup1.TabIndex = 162;
            this.chkLabelGroup1.Click += new System.EventHandler(this.GroupLabel_Clicked);
            // 
            // btnModGroupMove
            // 
            this.btnModGroupMove.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnModGroupMove.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnModGroupMove.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnModGroupMove.Appearance.Options.UseBackColor = true;
            this.btnModGroupMove.Appearance.Options.UseFont = true;
            this.btnModGroupMove.Appearance.Options.UseForeColor = true;
            this.btnModGroupMove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnModGroupMove.Location = new System.Drawing.Point(145, 112);
            this.btnModGroupMove.Margin = new System.Windows.Forms.Padding(2);
            this.btnModGroupMove.Name = "btnModGroupMove";
            this.btnModGroupMove.Size = new System.Drawing.Size(83, 54);
            this.btnModGroupMove.TabIndex = 8;
            this.btnModGroupMove.Text = "Move";
            this.btnModGroupMove.Click += new System.EventHandler(this.btnModGroupMove_Click);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.Location = new System.Drawing.Point(3, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 33);
            this.label24.TabIndex = 50;
            this.label24.Text = "Desc.";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGroupDescription
            // 
            this.txtGroupDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupDescription.Location = new System.Drawing.Point(60, 31);
            this.txtGroupDescription.Name = "txtGroupDescription";
            this.txtGroupDescription.Size = new System.Drawing.Size(168, 23);
            this.txtGroupDescription.TabIndex = 49;
            this.txtGroupDescription.TextChanged += new System.EventHandler(this.GroupText_TextChanged);
            this.txtGroupDescription.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtGroupDescription.Leave += new System.EventHandler(this.GroupTextbox_Leave);
            // 
            // chkHideModGroup
            // 
            this.chkHideModGroup.Location = new System.Drawing.Point(153, 82);
            this.chkHideModGroup.Name = "chkHideModGroup";
            this.chkHideModGroup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.chkHideModGroup.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHideModGroup.Properties.Appearance.Options.UseFont = true;
            this.chkHideModGroup.Properties.Appearance.Options.UseForeColor = true;
            this.chkHideModGroup.Properties.Caption = "Hide";
            this.chkHideModGroup.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkHideModGroup.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.chkHideModGroup.Size = new System.Drawing.Size(83, 22);
            this.chkHideModGroup.TabIndex = 48;
            this.chkHideModGroup.Click += new System.EventHandler(this.chkHide_Click);
            // 
            // txtGroupFreeQty
            // 
            this.txtGroupFreeQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupFreeQty.Location = new System.Drawing.Point(182, 54);
            this.txtGroupFreeQty.Name = "txtGroupFreeQty";
            this.txtGroupFreeQty.Size = new System.Drawing.Size(46, 23);
            this.txtGroupFreeQty.TabIndex = 7;
            this.txtGroupFreeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGroupFreeQty.Click += new System.EventHandler(this.GroupTextbox_Leave);
            this.txtGroupFreeQty.TextChanged += new System.EventHandler(this.GroupText_TextChanged);
            this.txtGroupFreeQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtGroupFreeQty.Leave += new System.EventHandler(this.GroupTextbox_Leave);
            // 
            // txtGroupMaxQty
            // 
            this.txtGroupMaxQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupMaxQty.Location = new System.Drawing.Point(60, 77);
            this.txtGroupMaxQty.Name = "txtGroupMaxQty";
            this.txtGroupMaxQty.Size = new System.Drawing.Size(46, 23);
            this.txtGroupMaxQty.TabIndex = 6;
            this.txtGroupMaxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGroupMaxQty.Click += new System.EventHandler(this.Textbox_Click);
            this.txtGroupMaxQty.TextChanged += new System.EventHandler(this.GroupText_TextChanged);
            this.txtGroupMaxQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtGroupMaxQty.Leave += new System.EventHandler(this.GroupTextbox_Leave);
            // 
            // txtGroupDefaultQty
            // 
            this.txtGroupDefaultQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupDefaultQty.Location = new System.Drawing.Point(60, 54);
            this.txtGroupDefaultQty.Name = "txtGroupDefaultQty";
            this.txtGroupDefaultQty.Size = new System.Drawing.Size(46, 23);
            this.txtGroupDefaultQty.TabIndex = 5;
            this.txtGroupDefaultQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGroupDefaultQty.Click += new System.EventHandler(this.Textbox_Click);
            this.txtGroupDefaultQty.TextChanged += new System.EventHandler(this.GroupText_TextChanged);
            this.txtGroupDefaultQty.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtGroupDefaultQty.Leave += new System.EventHandler(this.GroupTextbox_Leave);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(6, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 30);
            this.label6.TabIndex = 4;
            this.label6.Text = "Min";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(23, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "Max";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(140, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Free";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupName.Location = new System.Drawing.Point(60, 8);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(168, 23);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.Click += new System.EventHandler(this.Textbox_Click);
            this.txtGroupName.TextChanged += new System.EventHandler(this.GroupText_TextChanged);
            this.txtGroupName.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtGroupName.Leave += new System.EventHandler(this.GroupTextbox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(11, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Name";
            // 
            // tlModifierRight
            // 
            this.tlModifierRight.BackColor = System.Drawing.SystemColors.Menu;
            this.tlModifierRight.ColumnCount = 1;
            this.tlModifierRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlModifierRight.Controls.Add(this.plModifierRight, 0, 0);
            this.tlModifierRight.Controls.Add(this.tlModifierMenu, 0, 2);
            this.tlModifierRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlModifierRight.Location = new System.Drawing.Point(705, 221);
            this.tlModifierRight.Margin = new System.Windows.Forms.Padding(0);
            this.tlModifierRight.Name = "tlModifierRight";
            this.tlModifierRight.RowCount = 3;
            this.tlModifierRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89F));
            this.tlModifierRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlModifierRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlModifierRight.Size = new System.Drawing.Size(303, 508);
            this.tlModifierRight.TabIndex = 4;
            // 
            // plModifierRight
            // 
            this.plModifierRight.BackColor = System.Drawing.SystemColors.Menu;
            this.plModifierRight.Controls.Add(this.chkKitchenReversed);
            this.plModifierRight.Controls.Add(this.chkLabel3);
            this.plModifierRight.Controls.Add(this.chkLabel2);
            this.plModifierRight.Controls.Add(this.chkLabel1);
            this.plModifierRight.Controls.Add(this.txtUntil);
            this.plModifierRight.Controls.Add(this.btnUntil);
            this.plModifierRight.Controls.Add(this.label25);
            this.plModifierRight.Controls.Add(this.chkOutOfStock);
            this.plModifierRight.Controls.Add(this.chkHideMod);
            this.plModifierRight.Controls.Add(this.label23);
            this.plModifierRight.Controls.Add(this.label19);
            this.plModifierRight.Controls.Add(this.label18);
            this.plModifierRight.Controls.Add(this.label22);
            this.plModifierRight.Controls.Add(this.txtPriceOther);
            this.plModifierRight.Controls.Add(this.txtPriceQuick);
            this.plModifierRight.Controls.Add(this.txtPriceTakeout);
            this.plModifierRight.Controls.Add(this.btnCopyPrice);
            this.plModifierRight.Controls.Add(this.btnCallColorPicker);
            this.plModifierRight.Controls.Add(this.rbNoPrint);
            this.plModifierRight.Controls.Add(this.btnCopyName);
            this.plModifierRight.Controls.Add(this.label11);
            this.plModifierRight.Controls.Add(this.label10);
            this.plModifierRight.Controls.Add(this.label9);
            this.plModifierRight.Controls.Add(this.chkNoTax);
            this.plModifierRight.Controls.Add(this.chkPromptQty);
            this.plModifierRight.Controls.Add(this.chkPromptPrice);
            this.plModifierRight.Controls.Add(this.chkPrintPrice);
            this.plModifierRight.Controls.Add(this.label17);
            this.plModifierRight.Controls.Add(this.rbAsItem);
            this.plModifierRight.Controls.Add(this.rbAsModifier);
            this.plModifierRight.Controls.Add(this.radioGroup1);
            this.plModifierRight.Controls.Add(this.label13);
            this.plModifierRight.Controls.Add(this.txtModifierColorOnButton);
            this.plModifierRight.Controls.Add(this.txtModifierPrice);
            this.plModifierRight.Controls.Add(this.label12);
            this.plModifierRight.Controls.Add(this.txtModifierNamePrinter);
            this.plModifierRight.Controls.Add(this.txtModifierNameKitchen);
            this.plModifierRight.Controls.Add(this.txtModifierNameOnButton);
            this.plModifierRight.Controls.Add(this.txtModifierOtherName);
            this.plModifierRight.Controls.Add(this.label8);
            this.plModifierRight.Controls.Add(this.txtModifierName);
            this.plModifierRight.Controls.Add(this.label7);
            this.plModifierRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plModifierRight.Location = new System.Drawing.Point(0, 0);
            this.plModifierRight.Margin = new System.Windows.Forms.Padding(0);
            this.plModifierRight.Name = "plModifierRight";
            this.plModifierRight.Size = new System.Drawing.Size(303, 452);
            this.plModifierRight.TabIndex = 5;
            // 
            // chkKitchenReversed
            // 
            this.chkKitchenReversed.Location = new System.Drawing.Point(64, 292);
            this.chkKitchenReversed.Name = "chkKitchenReversed";
            this.chkKitchenReversed.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.chkKitchenReversed.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.chkKitchenReversed.Properties.Appearance.Options.UseFont = true;
            this.chkKitchenReversed.Properties.Appearance.Options.UseForeColor = true;
            this.chkKitchenReversed.Properties.Caption = "Print reversed";
            this.chkKitchenReversed.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkKitchenReversed.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkKitchenReversed.Size = new System.Drawing.Size(155, 30);
            this.chkKitchenReversed.TabIndex = 162;
            this.chkKitchenReversed.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // chkLabel3
            // 
            this.chkLabel3.Enabled = false;
            this.chkLabel3.Location = new System.Drawing.Point(211, 411);
            this.chkLabel3.Name = "chkLabel3";
            this.chkLabel3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabel3.Properties.Appearance.Options.UseFont = true;
            this.chkLabel3.Properties.Caption = "Label 3";
            this.chkLabel3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabel3.Size = new System.Drawing.Size(75, 22);
            this.chkLabel3.TabIndex = 161;
            this.chkLabel3.Click += new System.EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkLabel2
            // 
            this.chkLabel2.Enabled = false;
            this.chkLabel2.Location = new System.Drawing.Point(117, 411);
            this.chkLabel2.Name = "chkLabel2";
            this.chkLabel2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabel2.Properties.Appearance.Options.UseFont = true;
            this.chkLabel2.Properties.Caption = "Label 2";
            this.chkLabel2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabel2.Size = new System.Drawing.Size(75, 22);
            this.chkLabel2.TabIndex = 160;
            this.chkLabel2.Click += new System.EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkLabel1
            // 
            this.chkLabel1.Enabled = false;
            this.chkLabel1.Location = new System.Drawing.Point(23, 411);
            this.chkLabel1.Name = "chkLabel1";
            this.chkLabel1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkLabel1.Properties.Appearance.Options.UseFont = true;
            this.chkLabel1.Properties.Caption = "Label 1";
            this.chkLabel1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkLabel1.Size = new System.Drawing.Size(75, 22);
            this.chkLabel1.TabIndex = 159;
            this.chkLabel1.Click += new System.EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // txtUntil
            // 
            this.txtUntil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUntil.Location = new System.Drawing.Point(63, 263);
            this.txtUntil.Name = "txtUntil";
            this.txtUntil.ReadOnly = true;
            this.txtUntil.Size = new System.Drawing.Size(92, 23);
            this.txtUntil.TabIndex = 8;
            this.txtUntil.TextChanged += new System.EventHandler(this.txtUntil_TextChanged);
            // 
            // btnUntil
            // 
            this.btnUntil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUntil.ImageOptions.Image")));
            this.btnUntil.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUntil.Location = new System.Drawing.Point(161, 260);
            this.btnUntil.Margin = new System.Windows.Forms.Padding(1);
            this.btnUntil.Name = "btnUntil";
            this.btnUntil.Size = new System.Drawing.Size(35, 28);
            this.btnUntil.TabIndex = 26;
            this.btnUntil.Click += new System.EventHandler(this.btnUntil_Click);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(9, 259);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 30);
            this.label25.TabIndex = 158;
            this.label25.Text = "Suspend Until";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkOutOfStock
            // 
            this.chkOutOfStock.Location = new System.Drawing.Point(166, 236);
            this.chkOutOfStock.Name = "chkOutOfStock";
            this.chkOutOfStock.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.chkOutOfStock.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkOutOfStock.Properties.Appearance.Options.UseFont = true;
            this.chkOutOfStock.Properties.Appearance.Options.UseForeColor = true;
            this.chkOutOfStock.Properties.Caption = "Out Of Stock";
            this.chkOutOfStock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkOutOfStock.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkOutOfStock.Size = new System.Drawing.Size(128, 30);
            this.chkOutOfStock.TabIndex = 55;
            this.chkOutOfStock.CheckedChanged += new System.EventHandler(this.chkOutOfStock_CheckedChanged);
            this.chkOutOfStock.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // chkHideMod
            // 
            this.chkHideMod.Location = new System.Drawing.Point(63, 235);
            this.chkHideMod.Name = "chkHideMod";
            this.chkHideMod.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.chkHideMod.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHideMod.Properties.Appearance.Options.UseFont = true;
            this.chkHideMod.Properties.Appearance.Options.UseForeColor = true;
            this.chkHideMod.Properties.Caption = "Hide";
            this.chkHideMod.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkHideMod.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkHideMod.Size = new System.Drawing.Size(96, 30);
            this.chkHideMod.TabIndex = 54;
            this.chkHideMod.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.Location = new System.Drawing.Point(11, 178);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 26);
            this.label23.TabIndex = 53;
            this.label23.Text = "Price Dining";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.Location = new System.Drawing.Point(159, 209);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 26);
            this.label19.TabIndex = 52;
            this.label19.Text = "Price Quick";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new System.Drawing.Point(1, 211);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 26);
            this.label18.TabIndex = 51;
            this.label18.Text = "Price Takeout";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.Location = new System.Drawing.Point(108, 461);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 13);
            this.label22.TabIndex = 50;
            this.label22.Text = "Price Other";
            this.label22.Visible = false;
            // 
            // txtPriceOther
            // 
            this.txtPriceOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceOther.Location = new System.Drawing.Point(181, 457);
            this.txtPriceOther.Name = "txtPriceOther";
            this.txtPriceOther.Size = new System.Drawing.Size(115, 23);
            this.txtPriceOther.TabIndex = 45;
            this.txtPriceOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceOther.Visible = false;
            this.txtPriceOther.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtPriceQuick
            // 
            this.txtPriceQuick.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceQuick.Location = new System.Drawing.Point(208, 210);
            this.txtPriceQuick.Name = "txtPriceQuick";
            this.txtPriceQuick.Size = new System.Drawing.Size(83, 23);
            this.txtPriceQuick.TabIndex = 42;
            this.txtPriceQuick.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceQuick.Click += new System.EventHandler(this.Textbox_Click);
            this.txtPriceQuick.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtPriceQuick.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtPriceQuick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifierPrice_KeyPress);
            this.txtPriceQuick.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtPriceTakeout
            // 
            this.txtPriceTakeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPriceTakeout.Location = new System.Drawing.Point(63, 210);
            this.txtPriceTakeout.Name = "txtPriceTakeout";
            this.txtPriceTakeout.Size = new System.Drawing.Size(92, 23);
            this.txtPriceTakeout.TabIndex = 41;
            this.txtPriceTakeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceTakeout.Click += new System.EventHandler(this.Textbox_Click);
            this.txtPriceTakeout.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtPriceTakeout.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtPriceTakeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifierPrice_KeyPress);
            this.txtPriceTakeout.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // btnCopyPrice
            // 
            this.btnCopyPrice.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCopyPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCopyPrice.Appearance.Options.UseFont = true;
            this.btnCopyPrice.Appearance.Options.UseTextOptions = true;
            this.btnCopyPrice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCopyPrice.Location = new System.Drawing.Point(241, 173);
            this.btnCopyPrice.Name = "btnCopyPrice";
            this.btnCopyPrice.Size = new System.Drawing.Size(50, 30);
            this.btnCopyPrice.TabIndex = 40;
            this.btnCopyPrice.Text = "Copy<br>Price";
            this.btnCopyPrice.Click += new System.EventHandler(this.btnCopyPrice_Click);
            // 
            // btnCallColorPicker
            // 
            this.btnCallColorPicker.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCallColorPicker.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCallColorPicker.Appearance.Options.UseFont = true;
            this.btnCallColorPicker.Appearance.Options.UseTextOptions = true;
            this.btnCallColorPicker.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCallColorPicker.Location = new System.Drawing.Point(241, 93);
            this.btnCallColorPicker.Name = "btnCallColorPicker";
            this.btnCallColorPicker.Size = new System.Drawing.Size(50, 30);
            this.btnCallColorPicker.TabIndex = 39;
            this.btnCallColorPicker.Text = "Color<br>Box";
            this.btnCallColorPicker.Click += new System.EventHandler(this.btnCallColorPicker_Click);
            // 
            // rbNoPrint
            // 
            this.rbNoPrint.AutoSize = true;
            this.rbNoPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbNoPrint.Location = new System.Drawing.Point(225, 340);
            this.rbNoPrint.Name = "rbNoPrint";
            this.rbNoPrint.Size = new System.Drawing.Size(71, 17);
            this.rbNoPrint.TabIndex = 38;
            this.rbNoPrint.TabStop = true;
            this.rbNoPrint.Text = "No Print";
            this.rbNoPrint.UseVisualStyleBackColor = true;
            this.rbNoPrint.CheckedChanged += new System.EventHandler(this.PrintOption_CheckedChanged);
            // 
            // btnCopyName
            // 
            this.btnCopyName.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCopyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCopyName.Appearance.Options.UseFont = true;
            this.btnCopyName.Appearance.Options.UseTextOptions = true;
            this.btnCopyName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCopyName.Location = new System.Drawing.Point(241, 132);
            this.btnCopyName.Name = "btnCopyName";
            this.btnCopyName.Size = new System.Drawing.Size(50, 30);
            this.btnCopyName.TabIndex = 37;
            this.btnCopyName.Text = "Copy<br>Names";
            this.btnCopyName.Click += new System.EventHandler(this.btnCopyName_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(7, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 26);
            this.label11.TabIndex = 35;
            this.label11.Text = "To Printer";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(7, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 26);
            this.label10.TabIndex = 34;
            this.label10.Text = "Alt Kitchen";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(13, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 26);
            this.label9.TabIndex = 33;
            this.label9.Text = "Button Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNoTax
            // 
            this.chkNoTax.Location = new System.Drawing.Point(65, 389);
            this.chkNoTax.Name = "chkNoTax";
            this.chkNoTax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkNoTax.Properties.Appearance.Options.UseFont = true;
            this.chkNoTax.Properties.Caption = "No Tax";
            this.chkNoTax.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkNoTax.Size = new System.Drawing.Size(89, 22);
            this.chkNoTax.TabIndex = 32;
            this.chkNoTax.CheckedChanged += new System.EventHandler(this.Options_CheckedChanged);
            this.chkNoTax.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // chkPromptQty
            // 
            this.chkPromptQty.Location = new System.Drawing.Point(166, 389);
            this.chkPromptQty.Name = "chkPromptQty";
            this.chkPromptQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkPromptQty.Properties.Appearance.Options.UseFont = true;
            this.chkPromptQty.Properties.Caption = "Prompt Qty";
            this.chkPromptQty.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkPromptQty.Size = new System.Drawing.Size(108, 22);
            this.chkPromptQty.TabIndex = 31;
            this.chkPromptQty.CheckedChanged += new System.EventHandler(this.Options_CheckedChanged);
            this.chkPromptQty.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // chkPromptPrice
            // 
            this.chkPromptPrice.Location = new System.Drawing.Point(166, 364);
            this.chkPromptPrice.Name = "chkPromptPrice";
            this.chkPromptPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkPromptPrice.Properties.Appearance.Options.UseFont = true;
            this.chkPromptPrice.Properties.Caption = "Prompt Price";
            this.chkPromptPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkPromptPrice.Size = new System.Drawing.Size(112, 22);
            this.chkPromptPrice.TabIndex = 30;
            this.chkPromptPrice.CheckedChanged += new System.EventHandler(this.Options_CheckedChanged);
            this.chkPromptPrice.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // chkPrintPrice
            // 
            this.chkPrintPrice.Location = new System.Drawing.Point(65, 364);
            this.chkPrintPrice.Name = "chkPrintPrice";
            this.chkPrintPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkPrintPrice.Properties.Appearance.Options.UseFont = true;
            this.chkPrintPrice.Properties.Caption = "Print Price";
            this.chkPrintPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3;
            this.chkPrintPrice.Size = new System.Drawing.Size(89, 22);
            this.chkPrintPrice.TabIndex = 29;
            this.chkPrintPrice.CheckedChanged += new System.EventHandler(this.Options_CheckedChanged);
            this.chkPrintPrice.Click += new System.EventHandler(this.OptionsBox_Clicked);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.Location = new System.Drawing.Point(25, 342);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Print";
            // 
            // rbAsItem
            // 
            this.rbAsItem.AutoSize = true;
            this.rbAsItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbAsItem.Location = new System.Drawing.Point(152, 339);
            this.rbAsItem.Name = "rbAsItem";
            this.rbAsItem.Size = new System.Drawing.Size(67, 17);
            this.rbAsItem.TabIndex = 26;
            this.rbAsItem.TabStop = true;
            this.rbAsItem.Text = "As Item";
            this.rbAsItem.UseVisualStyleBackColor = true;
            this.rbAsItem.CheckedChanged += new System.EventHandler(this.PrintOption_CheckedChanged);
            // 
            // rbAsModifier
            // 
            this.rbAsModifier.AutoSize = true;
            this.rbAsModifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rbAsModifier.Location = new System.Drawing.Point(63, 340);
            this.rbAsModifier.Name = "rbAsModifier";
            this.rbAsModifier.Size = new System.Drawing.Size(88, 17);
            this.rbAsModifier.TabIndex = 25;
            this.rbAsModifier.TabStop = true;
            this.rbAsModifier.Text = "As Modifier";
            this.rbAsModifier.UseVisualStyleBackColor = true;
            this.rbAsModifier.CheckedChanged += new System.EventHandler(this.PrintOption_CheckedChanged);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(60, 329);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Size = new System.Drawing.Size(237, 33);
            this.radioGroup1.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(13, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 26);
            this.label13.TabIndex = 15;
            this.label13.Text = "Button Color";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModifierColorOnButton
            // 
            this.txtModifierColorOnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierColorOnButton.Location = new System.Drawing.Point(63, 96);
            this.txtModifierColorOnButton.Name = "txtModifierColorOnButton";
            this.txtModifierColorOnButton.Size = new System.Drawing.Size(173, 23);
            this.txtModifierColorOnButton.TabIndex = 14;
            this.txtModifierColorOnButton.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierColorOnButton.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierColorOnButton.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtModifierPrice
            // 
            this.txtModifierPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierPrice.Location = new System.Drawing.Point(63, 180);
            this.txtModifierPrice.Name = "txtModifierPrice";
            this.txtModifierPrice.Size = new System.Drawing.Size(173, 23);
            this.txtModifierPrice.TabIndex = 12;
            this.txtModifierPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModifierPrice.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierPrice.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtModifierPrice.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModifierPrice_KeyPress);
            this.txtModifierPrice.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(12, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 20);
            this.label12.TabIndex = 11;
            this.label12.Text = "(Default)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtModifierNamePrinter
            // 
            this.txtModifierNamePrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierNamePrinter.Location = new System.Drawing.Point(63, 125);
            this.txtModifierNamePrinter.Name = "txtModifierNamePrinter";
            this.txtModifierNamePrinter.Size = new System.Drawing.Size(173, 23);
            this.txtModifierNamePrinter.TabIndex = 10;
            this.txtModifierNamePrinter.Visible = false;
            this.txtModifierNamePrinter.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierNamePrinter.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierNamePrinter.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtModifierNameKitchen
            // 
            this.txtModifierNameKitchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierNameKitchen.Location = new System.Drawing.Point(63, 67);
            this.txtModifierNameKitchen.Name = "txtModifierNameKitchen";
            this.txtModifierNameKitchen.Size = new System.Drawing.Size(228, 23);
            this.txtModifierNameKitchen.TabIndex = 8;
            this.txtModifierNameKitchen.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierNameKitchen.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierNameKitchen.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtModifierNameOnButton
            // 
            this.txtModifierNameOnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierNameOnButton.Location = new System.Drawing.Point(63, 39);
            this.txtModifierNameOnButton.Name = "txtModifierNameOnButton";
            this.txtModifierNameOnButton.Size = new System.Drawing.Size(228, 23);
            this.txtModifierNameOnButton.TabIndex = 6;
            this.txtModifierNameOnButton.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierNameOnButton.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierNameOnButton.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // txtModifierOtherName
            // 
            this.txtModifierOtherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierOtherName.Location = new System.Drawing.Point(63, 153);
            this.txtModifierOtherName.Name = "txtModifierOtherName";
            this.txtModifierOtherName.Size = new System.Drawing.Size(173, 23);
            this.txtModifierOtherName.TabIndex = 4;
            this.txtModifierOtherName.Visible = false;
            this.txtModifierOtherName.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierOtherName.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierOtherName.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(13, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 26);
            this.label8.TabIndex = 3;
            this.label8.Text = "Other Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // txtModifierName
            // 
            this.txtModifierName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtModifierName.Location = new System.Drawing.Point(63, 12);
            this.txtModifierName.Name = "txtModifierName";
            this.txtModifierName.Size = new System.Drawing.Size(228, 23);
            this.txtModifierName.TabIndex = 2;
            this.txtModifierName.Click += new System.EventHandler(this.Textbox_Click);
            this.txtModifierName.TextChanged += new System.EventHandler(this.NamePrice_TextChanged);
            this.txtModifierName.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtModifierName.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(1, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 39);
            this.label7.TabIndex = 1;
            this.label7.Text = "Primary Name";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlModifierMenu
            // 
            this.tlModifierMenu.BackColor = System.Drawing.SystemColors.Menu;
            this.tlModifierMenu.ColumnCount = 3;
            this.tlModifierMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tlModifierMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tlModifierMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.tlModifierMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlModifierMenu.Controls.Add(this.btnDeleteModifier, 1, 0);
            this.tlModifierMenu.Controls.Add(this.btnAddModifier, 0, 0);
            this.tlModifierMenu.Controls.Add(this.btnMove, 2, 0);
            this.tlModifierMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlModifierMenu.Location = new System.Drawing.Point(0, 457);
            this.tlModifierMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlModifierMenu.Name = "tlModifierMenu";
            this.tlModifierMenu.RowCount = 1;
            this.tlModifierMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlModifierMenu.Size = new System.Drawing.Size(303, 51);
            this.tlModifierMenu.TabIndex = 6;
            // 
            // btnDeleteModifier
            // 
            this.btnDeleteModifier.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDeleteModifier.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnDeleteModifier.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteModifier.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteModifier.Appearance.Options.UseBackColor = true;
            this.btnDeleteModifier.Appearance.Options.UseFont = true;
            this.btnDeleteModifier.Appearance.Options.UseForeColor = true;
            this.btnDeleteModifier.Appearance.Options.UseTextOptions = true;
            this.btnDeleteModifier.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteModifier.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDeleteModifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteModifier.Location = new System.Drawing.Point(103, 3);
            this.btnDeleteModifier.Name = "btnDeleteModifier";
            this.btnDeleteModifier.Size = new System.Drawing.Size(94, 45);
            this.btnDeleteModifier.TabIndex = 39;
            this.btnDeleteModifier.Text = "Delete";
            this.btnDeleteModifier.Click += new System.EventHandler(this.btnDeleteModifier_Click);
            // 
            // btnAddModifier
            // 
            this.btnAddModifier.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnAddModifier.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnAddModifier.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddModifier.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddModifier.Appearance.Options.UseBackColor = true;
            this.btnAddModifier.Appearance.Options.UseFont = true;
            this.btnAddModifier.Appearance.Options.UseForeColor = true;
            this.btnAddModifier.Appearance.Options.UseTextOptions = true;
            this.btnAddModifier.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddModifier.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddModifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddModifier.Location = new System.Drawing.Point(3, 3);
            this.btnAddModifier.Name = "btnAddModifier";
            this.btnAddModifier.Size = new System.Drawing.Size(94, 45);
            this.btnAddModifier.TabIndex = 38;
            this.btnAddModifier.Text = "New";
            this.btnAddModifier.Click += new System.EventHandler(this.btnAddModifier_Click);
            // 
            // btnMove
            // 
            this.btnMove.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnMove.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMove.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMove.Appearance.Options.UseBackColor = true;
            this.btnMove.Appearance.Options.UseFont = true;
            this.btnMove.Appearance.Options.UseForeColor = true;
            this.btnMove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMove.Location = new System.Drawing.Point(202, 2);
            this.btnMove.Margin = new System.Windows.Forms.Padding(2);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(99, 47);
            this.btnMove.TabIndex = 3;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // frmModifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 794);
            this.ControlBox = false;
            this.Controls.Add(this.plModifier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModifier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modifier Setting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModifier_FormClosing);
            this.Load += new System.EventHandler(this.frmModifier_Load);
            this.plModifier.ResumeLayout(false);
            this.tlModifier.ResumeLayout(false);
            this.tlGroupLeft.ResumeLayout(false);
            this.tlGroupLeft.PerformLayout();
            this.tlModifierLeft.ResumeLayout(false);
            this.tlModifierLeft.PerformLayout();
            this.plBottom.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDining.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlGroupRight.ResumeLayout(false);
            this.plGroupEdit.ResumeLayout(false);
            this.plGroupEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideModGroup.Properties)).EndInit();
            this.tlModifierRight.ResumeLayout(false);
            this.plModifierRight.ResumeLayout(false);
            this.plModifierRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchenReversed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutOfStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideMod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPromptPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.tlModifierMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
	}
}
