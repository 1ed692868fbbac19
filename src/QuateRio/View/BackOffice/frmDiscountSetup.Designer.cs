namespace QuateRio.View.BackOffice
{
    partial class frmDiscountSetup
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

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lTitle = new System.Windows.Forms.Label();
            this.plTableBottom = new System.Windows.Forms.Panel();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuRightBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlDicsountMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnDiscount16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscount14 = new DevExpress.XtraEditors.SimpleButton();
            this.tlDiscountRight = new System.Windows.Forms.TableLayoutPanel();
            this.tlDiscountMainLeft = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.rgBasis = new DevExpress.XtraEditors.RadioGroup();
            this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExpire = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlReportTopMenu.SuspendLayout();
            this.plTableBottom.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.tlMenuRightBottom.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlDicsountMain.SuspendLayout();
            this.tlDiscountRight.SuspendLayout();
            this.tlDiscountMainLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMain.Controls.Add(this.tlReportTopMenu, 0, 0);
            this.tlMain.Controls.Add(this.plTableBottom, 0, 2);
            this.tlMain.Controls.Add(this.tlMainMiddle, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(7, 7);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMain.Size = new System.Drawing.Size(1006, 746);
            this.tlMain.TabIndex = 2;
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 9;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlReportTopMenu.Controls.Add(this.lTitle, 0, 0);
            this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportTopMenu.Location = new System.Drawing.Point(3, 3);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(1000, 53);
            this.tlReportTopMenu.TabIndex = 6;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(3, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(414, 53);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Invoice Discount";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plTableBottom
            // 
            this.plTableBottom.Controls.Add(this.tlBottom);
            this.plTableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTableBottom.Location = new System.Drawing.Point(0, 670);
            this.plTableBottom.Margin = new System.Windows.Forms.Padding(0);
            this.plTableBottom.Name = "plTableBottom";
            this.plTableBottom.Size = new System.Drawing.Size(1006, 76);
            this.plTableBottom.TabIndex = 4;
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 1;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlBottom.Controls.Add(this.tlMenuRightBottom, 0, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(0, 0);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(1006, 76);
            this.tlBottom.TabIndex = 0;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.ColumnCount = 8;
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 7, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuRightBottom.Location = new System.Drawing.Point(0, 0);
            this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuRightBottom.Size = new System.Drawing.Size(1006, 76);
            this.tlMenuRightBottom.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(878, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 70);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 2;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMainMiddle.Controls.Add(this.tlDicsountMain, 0, 0);
            this.tlMainMiddle.Controls.Add(this.tlDiscountRight, 1, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(3, 62);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(1000, 605);
            this.tlMainMiddle.TabIndex = 5;
            // 
            // tlDicsountMain
            // 
            this.tlDicsountMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlDicsountMain.ColumnCount = 3;
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDicsountMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlDicsountMain.Controls.Add(this.btnDiscount16, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount17, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount18, 0, 6);
            this.tlDicsountMain.Controls.Add(this.btnDiscount1, 0, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount2, 1, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount3, 2, 1);
            this.tlDicsountMain.Controls.Add(this.btnDiscount4, 0, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount5, 1, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount6, 2, 2);
            this.tlDicsountMain.Controls.Add(this.btnDiscount7, 0, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount8, 1, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount9, 2, 3);
            this.tlDicsountMain.Controls.Add(this.btnDiscount10, 0, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount11, 1, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount15, 2, 5);
            this.tlDicsountMain.Controls.Add(this.btnDiscount12, 2, 4);
            this.tlDicsountMain.Controls.Add(this.btnDiscount13, 0, 5);
            this.tlDicsountMain.Controls.Add(this.btnDiscount14, 1, 5);
            this.tlDicsountMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDicsountMain.Location = new System.Drawing.Point(0, 0);
            this.tlDicsountMain.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tlDicsountMain.Name = "tlDicsountMain";
            this.tlDicsountMain.RowCount = 8;
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.Size = new System.Drawing.Size(595, 605);
            this.tlDicsountMain.TabIndex = 2;
            // 
            // btnDiscount16
            // 
            this.btnDiscount16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount16.Appearance.Options.UseFont = true;
            this.btnDiscount16.Appearance.Options.UseTextOptions = true;
            this.btnDiscount16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount16.Location = new System.Drawing.Point(3, 495);
            this.btnDiscount16.Name = "btnDiscount16";
            this.btnDiscount16.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount16.TabIndex = 21;
            this.btnDiscount16.Text = " ";
            this.btnDiscount16.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount17
            // 
            this.btnDiscount17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount17.Appearance.Options.UseFont = true;
            this.btnDiscount17.Appearance.Options.UseTextOptions = true;
            this.btnDiscount17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount17.Location = new System.Drawing.Point(201, 495);
            this.btnDiscount17.Name = "btnDiscount17";
            this.btnDiscount17.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount17.TabIndex = 20;
            this.btnDiscount17.Text = " ";
            this.btnDiscount17.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount18
            // 
            this.btnDiscount18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount18.Appearance.Options.UseFont = true;
            this.btnDiscount18.Appearance.Options.UseTextOptions = true;
            this.btnDiscount18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount18.Location = new System.Drawing.Point(399, 495);
            this.btnDiscount18.Name = "btnDiscount18";
            this.btnDiscount18.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount18.TabIndex = 19;
            this.btnDiscount18.Text = " ";
            this.btnDiscount18.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount1
            // 
            this.btnDiscount1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount1.Appearance.Options.UseFont = true;
            this.btnDiscount1.Appearance.Options.UseTextOptions = true;
            this.btnDiscount1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount1.Location = new System.Drawing.Point(3, 15);
            this.btnDiscount1.Name = "btnDiscount1";
            this.btnDiscount1.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount1.TabIndex = 0;
            this.btnDiscount1.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount2
            // 
            this.btnDiscount2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount2.Appearance.Options.UseFont = true;
            this.btnDiscount2.Appearance.Options.UseTextOptions = true;
            this.btnDiscount2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount2.Location = new System.Drawing.Point(201, 15);
            this.btnDiscount2.Name = "btnDiscount2";
            this.btnDiscount2.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount2.TabIndex = 1;
            this.btnDiscount2.Text = " ";
            this.btnDiscount2.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount3
            // 
            this.btnDiscount3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount3.Appearance.Options.UseFont = true;
            this.btnDiscount3.Appearance.Options.UseTextOptions = true;
            this.btnDiscount3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount3.Location = new System.Drawing.Point(399, 15);
            this.btnDiscount3.Name = "btnDiscount3";
            this.btnDiscount3.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount3.TabIndex = 2;
            this.btnDiscount3.Text = " ";
            this.btnDiscount3.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount4
            // 
            this.btnDiscount4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount4.Appearance.Options.UseFont = true;
            this.btnDiscount4.Appearance.Options.UseTextOptions = true;
            this.btnDiscount4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount4.Location = new System.Drawing.Point(3, 111);
            this.btnDiscount4.Name = "btnDiscount4";
            this.btnDiscount4.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount4.TabIndex = 4;
            this.btnDiscount4.Text = " ";
            this.btnDiscount4.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount5
            // 
            this.btnDiscount5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount5.Appearance.Options.UseFont = true;
            this.btnDiscount5.Appearance.Options.UseTextOptions = true;
            this.btnDiscount5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount5.Location = new System.Drawing.Point(201, 111);
            this.btnDiscount5.Name = "btnDiscount5";
            this.btnDiscount5.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount5.TabIndex = 5;
            this.btnDiscount5.Text = " ";
            this.btnDiscount5.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount6
            // 
            this.btnDiscount6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount6.Appearance.Options.UseFont = true;
            this.btnDiscount6.Appearance.Options.UseTextOptions = true;
            this.btnDiscount6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount6.Location = new System.Drawing.Point(399, 111);
            this.btnDiscount6.Name = "btnDiscount6";
            this.btnDiscount6.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount6.TabIndex = 6;
            this.btnDiscount6.Text = " ";
            this.btnDiscount6.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount7
            // 
            this.btnDiscount7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount7.Appearance.Options.UseFont = true;
            this.btnDiscount7.Appearance.Options.UseTextOptions = true;
            this.btnDiscount7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount7.Location = new System.Drawing.Point(3, 207);
            this.btnDiscount7.Name = "btnDiscount7";
            this.btnDiscount7.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount7.TabIndex = 8;
            this.btnDiscount7.Text = " ";
            this.btnDiscount7.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount8
            // 
            this.btnDiscount8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount8.Appearance.Options.UseFont = true;
            this.btnDiscount8.Appearance.Options.UseTextOptions = true;
            this.btnDiscount8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount8.Location = new System.Drawing.Point(201, 207);
            this.btnDiscount8.Name = "btnDiscount8";
            this.btnDiscount8.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount8.TabIndex = 9;
            this.btnDiscount8.Text = " ";
            this.btnDiscount8.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount9
            // 
            this.btnDiscount9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount9.Appearance.Options.UseFont = true;
            this.btnDiscount9.Appearance.Options.UseTextOptions = true;
            this.btnDiscount9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount9.Location = new System.Drawing.Point(399, 207);
            this.btnDiscount9.Name = "btnDiscount9";
            this.btnDiscount9.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount9.TabIndex = 10;
            this.btnDiscount9.Text = " ";
            this.btnDiscount9.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount10
            // 
            this.btnDiscount10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount10.Appearance.Options.UseFont = true;
            this.btnDiscount10.Appearance.Options.UseTextOptions = true;
            this.btnDiscount10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount10.Location = new System.Drawing.Point(3, 303);
            this.btnDiscount10.Name = "btnDiscount10";
            this.btnDiscount10.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount10.TabIndex = 12;
            this.btnDiscount10.Text = " ";
            this.btnDiscount10.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount11
            // 
            this.btnDiscount11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount11.Appearance.Options.UseFont = true;
            this.btnDiscount11.Appearance.Options.UseTextOptions = true;
            this.btnDiscount11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount11.Location = new System.Drawing.Point(201, 303);
            this.btnDiscount11.Name = "btnDiscount11";
            this.btnDiscount11.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount11.TabIndex = 13;
            this.btnDiscount11.Text = " ";
            this.btnDiscount11.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount15
            // 
            this.btnDiscount15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount15.Appearance.Options.UseFont = true;
            this.btnDiscount15.Appearance.Options.UseTextOptions = true;
            this.btnDiscount15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount15.Location = new System.Drawing.Point(399, 399);
            this.btnDiscount15.Name = "btnDiscount15";
            this.btnDiscount15.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount15.TabIndex = 14;
            this.btnDiscount15.Text = " ";
            this.btnDiscount15.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount12
            // 
            this.btnDiscount12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount12.Appearance.Options.UseFont = true;
            this.btnDiscount12.Appearance.Options.UseTextOptions = true;
            this.btnDiscount12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount12.Location = new System.Drawing.Point(399, 303);
            this.btnDiscount12.Name = "btnDiscount12";
            this.btnDiscount12.Size = new System.Drawing.Size(193, 90);
            this.btnDiscount12.TabIndex = 15;
            this.btnDiscount12.Text = " ";
            this.btnDiscount12.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount13
            // 
            this.btnDiscount13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount13.Appearance.Options.UseFont = true;
            this.btnDiscount13.Appearance.Options.UseTextOptions = true;
            this.btnDiscount13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount13.Location = new System.Drawing.Point(3, 399);
            this.btnDiscount13.Name = "btnDiscount13";
            this.btnDiscount13.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount13.TabIndex = 17;
            this.btnDiscount13.Text = " ";
            this.btnDiscount13.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // btnDiscount14
            // 
            this.btnDiscount14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount14.Appearance.Options.UseFont = true;
            this.btnDiscount14.Appearance.Options.UseTextOptions = true;
            this.btnDiscount14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDiscount14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount14.Location = new System.Drawing.Point(201, 399);
            this.btnDiscount14.Name = "btnDiscount14";
            this.btnDiscount14.Size = new System.Drawing.Size(192, 90);
            this.btnDiscount14.TabIndex = 18;
            this.btnDiscount14.Text = " ";
            this.btnDiscount14.Click += new System.EventHandler(this.Button_Clicked);
            // 
            // tlDiscountRight
            // 
            this.tlDiscountRight.ColumnCount = 1;
            this.tlDiscountRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDiscountRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDiscountRight.Controls.Add(this.tlDiscountMainLeft, 0, 0);
            this.tlDiscountRight.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlDiscountRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDiscountRight.Location = new System.Drawing.Point(603, 3);
            this.tlDiscountRight.Name = "tlDiscountRight";
            this.tlDiscountRight.RowCount = 2;
            this.tlDiscountRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlDiscountRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlDiscountRight.Size = new System.Drawing.Size(394, 599);
            this.tlDiscountRight.TabIndex = 3;
            // 
            // tlDiscountMainLeft
            // 
            this.tlDiscountMainLeft.ColumnCount = 2;
            this.tlDiscountMainLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlDiscountMainLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlDiscountMainLeft.Controls.Add(this.label1, 0, 1);
            this.tlDiscountMainLeft.Controls.Add(this.label2, 0, 2);
            this.tlDiscountMainLeft.Controls.Add(this.label3, 0, 3);
            this.tlDiscountMainLeft.Controls.Add(this.label4, 0, 4);
            this.tlDiscountMainLeft.Controls.Add(this.txtDescription, 1, 1);
            this.tlDiscountMainLeft.Controls.Add(this.txtDiscount, 1, 3);
            this.tlDiscountMainLeft.Controls.Add(this.rgBasis, 1, 2);
            this.tlDiscountMainLeft.Controls.Add(this.chkDisable, 1, 4);
            this.tlDiscountMainLeft.Controls.Add(this.label5, 0, 5);
            this.tlDiscountMainLeft.Controls.Add(this.btnExpire, 1, 5);
            this.tlDiscountMainLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDiscountMainLeft.Location = new System.Drawing.Point(3, 3);
            this.tlDiscountMainLeft.Name = "tlDiscountMainLeft";
            this.tlDiscountMainLeft.RowCount = 7;
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlDiscountMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlDiscountMainLeft.Size = new System.Drawing.Size(388, 503);
            this.tlDiscountMainLeft.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "Description";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(3, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 50);
            this.label2.TabIndex = 1;
            this.label2.Text = "Amount Basis";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(3, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 50);
            this.label3.TabIndex = 2;
            this.label3.Text = "Discount";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(3, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 50);
            this.label4.TabIndex = 3;
            this.label4.Text = "Disable";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDescription.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(119, 62);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(266, 26);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.Text = "10% Off employee discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDiscount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.Location = new System.Drawing.Point(119, 162);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(266, 26);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.Text = "10";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rgBasis
            // 
            this.rgBasis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rgBasis.Location = new System.Drawing.Point(195, 106);
            this.rgBasis.Name = "rgBasis";
            this.rgBasis.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBasis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.rgBasis.Properties.Appearance.Options.UseBackColor = true;
            this.rgBasis.Properties.Appearance.Options.UseFont = true;
            this.rgBasis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBasis.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "%"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "$")});
            this.rgBasis.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgBasis.Size = new System.Drawing.Size(113, 37);
            this.rgBasis.TabIndex = 107;
            // 
            // chkDisable
            // 
            this.chkDisable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDisable.Location = new System.Drawing.Point(240, 213);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkDisable.Properties.Appearance.Options.UseFont = true;
            this.chkDisable.Properties.Caption = "";
            this.chkDisable.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
            this.chkDisable.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkDisable.Size = new System.Drawing.Size(23, 24);
            this.chkDisable.TabIndex = 108;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(3, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 50);
            this.label5.TabIndex = 109;
            this.label5.Text = "Expire";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExpire
            // 
            this.btnExpire.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnExpire.Appearance.Options.UseFont = true;
            this.btnExpire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExpire.Location = new System.Drawing.Point(119, 253);
            this.btnExpire.Name = "btnExpire";
            this.btnExpire.Size = new System.Drawing.Size(266, 44);
            this.btnExpire.TabIndex = 110;
            this.btnExpire.Text = "simpleButton1";
            this.btnExpire.Click += new System.EventHandler(this.btnExpire_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 512);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(388, 84);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.DarkViolet;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(123, 78);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(132, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 78);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmDiscountSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1020, 760);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDiscountSetup";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDiscount";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDiscount_Load);
            this.tlMain.ResumeLayout(false);
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportTopMenu.PerformLayout();
            this.plTableBottom.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.tlMenuRightBottom.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlDicsountMain.ResumeLayout(false);
            this.tlDiscountRight.ResumeLayout(false);
            this.tlDiscountMainLeft.ResumeLayout(false);
            this.tlDiscountMainLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisable.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlDicsountMain;
        private DevExpress.XtraEditors.SimpleButton btnDiscount1;
        private DevExpress.XtraEditors.SimpleButton btnDiscount2;
        private DevExpress.XtraEditors.SimpleButton btnDiscount3;
        private DevExpress.XtraEditors.SimpleButton btnDiscount4;
        private DevExpress.XtraEditors.SimpleButton btnDiscount5;
        private DevExpress.XtraEditors.SimpleButton btnDiscount6;
        private DevExpress.XtraEditors.SimpleButton btnDiscount7;
        private DevExpress.XtraEditors.SimpleButton btnDiscount8;
        private DevExpress.XtraEditors.SimpleButton btnDiscount9;
        private DevExpress.XtraEditors.SimpleButton btnDiscount10;
        private DevExpress.XtraEditors.SimpleButton btnDiscount11;
        private DevExpress.XtraEditors.SimpleButton btnDiscount15;
        private DevExpress.XtraEditors.SimpleButton btnDiscount12;
        private DevExpress.XtraEditors.SimpleButton btnDiscount13;
        private DevExpress.XtraEditors.SimpleButton btnDiscount14;
        private System.Windows.Forms.Panel plTableBottom;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private DevExpress.XtraEditors.SimpleButton btnDiscount16;
        private DevExpress.XtraEditors.SimpleButton btnDiscount17;
        private DevExpress.XtraEditors.SimpleButton btnDiscount18;
        private System.Windows.Forms.TableLayoutPanel tlDiscountRight;
        private System.Windows.Forms.TableLayoutPanel tlDiscountMainLeft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtDiscount;
        private DevExpress.XtraEditors.RadioGroup rgBasis;
        private DevExpress.XtraEditors.CheckEdit chkDisable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btnExpire;
    }
}
