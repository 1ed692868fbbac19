namespace QuateRio.View
{
    partial class frmDiscount_Invoice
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
            this.lTitle = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.plBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblDiscountName = new System.Windows.Forms.Label();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.lHowMuch = new System.Windows.Forms.Label();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.plTitle = new System.Windows.Forms.Panel();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.plKeypad = new System.Windows.Forms.Panel();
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
            this.tlRightKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.tlKeypad = new System.Windows.Forms.TableLayoutPanel();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.tlNumberDisplay = new System.Windows.Forms.TableLayoutPanel();
            this.rgHow = new DevExpress.XtraEditors.RadioGroup();
            this.btnRemoveDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.plBottom.SuspendLayout();
            this.plTitle.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.plKeypad.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlDicsountMain.SuspendLayout();
            this.tlRightKeypad.SuspendLayout();
            this.tlKeypad.SuspendLayout();
            this.tlNumberDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgHow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(978, 34);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Invoice Discount";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Location = new System.Drawing.Point(8, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 90);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b0.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b0.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Appearance.Options.UseForeColor = true;
            this.b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b0.Location = new System.Drawing.Point(112, 336);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(103, 106);
            this.b0.TabIndex = 40;
            this.b0.Text = "0";
            this.b0.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b3.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseForeColor = true;
            this.b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(221, 225);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(105, 105);
            this.b3.TabIndex = 39;
            this.b3.Text = "3";
            this.b3.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseForeColor = true;
            this.b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Location = new System.Drawing.Point(3, 225);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(103, 105);
            this.b1.TabIndex = 37;
            this.b1.Text = "1";
            this.b1.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b6.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseForeColor = true;
            this.b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(221, 114);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(105, 105);
            this.b6.TabIndex = 36;
            this.b6.Text = "6";
            this.b6.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b5.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseForeColor = true;
            this.b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(112, 114);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(103, 105);
            this.b5.TabIndex = 35;
            this.b5.Text = "5";
            this.b5.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b4.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseForeColor = true;
            this.b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(3, 114);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(103, 105);
            this.b4.TabIndex = 34;
            this.b4.Text = "4";
            this.b4.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(841, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 90);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.plBottom.Controls.Add(this.btnRemoveDiscount);
            this.plBottom.Controls.Add(this.label2);
            this.plBottom.Controls.Add(this.lblValue);
            this.plBottom.Controls.Add(this.lblDiscountName);
            this.plBottom.Controls.Add(this.btnOK);
            this.plBottom.Controls.Add(this.btnCancel);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(4, 582);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(972, 114);
            this.plBottom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(151, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Description";
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.White;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblValue.Location = new System.Drawing.Point(537, 47);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(104, 38);
            this.lblValue.TabIndex = 3;
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiscountName
            // 
            this.lblDiscountName.BackColor = System.Drawing.Color.White;
            this.lblDiscountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDiscountName.Location = new System.Drawing.Point(151, 47);
            this.lblDiscountName.Name = "lblDiscountName";
            this.lblDiscountName.Size = new System.Drawing.Size(376, 38);
            this.lblDiscountName.TabIndex = 2;
            this.lblDiscountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b9.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseForeColor = true;
            this.b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(221, 3);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(105, 105);
            this.b9.TabIndex = 33;
            this.b9.Text = "9";
            this.b9.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b8.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseForeColor = true;
            this.b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(112, 3);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(103, 105);
            this.b8.TabIndex = 32;
            this.b8.Text = "8";
            this.b8.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // lHowMuch
            // 
            this.lHowMuch.BackColor = System.Drawing.Color.White;
            this.lHowMuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lHowMuch.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHowMuch.Location = new System.Drawing.Point(3, 3);
            this.lHowMuch.Margin = new System.Windows.Forms.Padding(3);
            this.lHowMuch.Name = "lHowMuch";
            this.lHowMuch.Size = new System.Drawing.Size(158, 67);
            this.lHowMuch.TabIndex = 30;
            this.lHowMuch.Text = "0";
            this.lHowMuch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(3, 336);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(103, 106);
            this.btnClear.TabIndex = 29;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // plTitle
            // 
            this.plTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(64)))), ((int)(((byte)(66)))));
            this.plTitle.Controls.Add(this.lTitle);
            this.plTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTitle.Location = new System.Drawing.Point(1, 1);
            this.plTitle.Margin = new System.Windows.Forms.Padding(0);
            this.plTitle.Name = "plTitle";
            this.plTitle.Size = new System.Drawing.Size(978, 34);
            this.plTitle.TabIndex = 2;
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.plKeypad, 0, 1);
            this.tlMain.Controls.Add(this.plBottom, 0, 2);
            this.tlMain.Controls.Add(this.plTitle, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlMain.Size = new System.Drawing.Size(980, 700);
            this.tlMain.TabIndex = 2;
            // 
            // plKeypad
            // 
            this.plKeypad.BackColor = System.Drawing.Color.LightBlue;
            this.plKeypad.Controls.Add(this.tlMainMiddle);
            this.plKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plKeypad.Location = new System.Drawing.Point(4, 39);
            this.plKeypad.Name = "plKeypad";
            this.plKeypad.Size = new System.Drawing.Size(972, 536);
            this.plKeypad.TabIndex = 0;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlMainMiddle.ColumnCount = 2;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlMainMiddle.Controls.Add(this.tlDicsountMain, 0, 0);
            this.tlMainMiddle.Controls.Add(this.tlRightKeypad, 1, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(0, 0);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(972, 536);
            this.tlMainMiddle.TabIndex = 109;
            // 
            // tlDicsountMain
            // 
            this.tlDicsountMain.BackColor = System.Drawing.SystemColors.ControlLightLight;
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
            this.tlDicsountMain.Size = new System.Drawing.Size(626, 536);
            this.tlDicsountMain.TabIndex = 3;
            // 
            // btnDiscount16
            // 
            this.btnDiscount16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount16.Appearance.Options.UseFont = true;
            this.btnDiscount16.Appearance.Options.UseTextOptions = true;
            this.btnDiscount16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount16.Location = new System.Drawing.Point(3, 438);
            this.btnDiscount16.Name = "btnDiscount16";
            this.btnDiscount16.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount16.TabIndex = 21;
            this.btnDiscount16.Text = " ";
            this.btnDiscount16.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount17
            // 
            this.btnDiscount17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount17.Appearance.Options.UseFont = true;
            this.btnDiscount17.Appearance.Options.UseTextOptions = true;
            this.btnDiscount17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount17.Location = new System.Drawing.Point(211, 438);
            this.btnDiscount17.Name = "btnDiscount17";
            this.btnDiscount17.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount17.TabIndex = 20;
            this.btnDiscount17.Text = " ";
            this.btnDiscount17.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount18
            // 
            this.btnDiscount18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount18.Appearance.Options.UseFont = true;
            this.btnDiscount18.Appearance.Options.UseTextOptions = true;
            this.btnDiscount18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount18.Location = new System.Drawing.Point(419, 438);
            this.btnDiscount18.Name = "btnDiscount18";
            this.btnDiscount18.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount18.TabIndex = 19;
            this.btnDiscount18.Text = " ";
            this.btnDiscount18.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount1
            // 
            this.btnDiscount1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount1.Appearance.Options.UseFont = true;
            this.btnDiscount1.Appearance.Options.UseTextOptions = true;
            this.btnDiscount1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount1.Location = new System.Drawing.Point(3, 13);
            this.btnDiscount1.Name = "btnDiscount1";
            this.btnDiscount1.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount1.TabIndex = 0;
            this.btnDiscount1.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount2
            // 
            this.btnDiscount2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount2.Appearance.Options.UseFont = true;
            this.btnDiscount2.Appearance.Options.UseTextOptions = true;
            this.btnDiscount2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount2.Location = new System.Drawing.Point(211, 13);
            this.btnDiscount2.Name = "btnDiscount2";
            this.btnDiscount2.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount2.TabIndex = 1;
            this.btnDiscount2.Text = " ";
            this.btnDiscount2.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount3
            // 
            this.btnDiscount3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount3.Appearance.Options.UseFont = true;
            this.btnDiscount3.Appearance.Options.UseTextOptions = true;
            this.btnDiscount3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount3.Location = new System.Drawing.Point(419, 13);
            this.btnDiscount3.Name = "btnDiscount3";
            this.btnDiscount3.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount3.TabIndex = 2;
            this.btnDiscount3.Text = " ";
            this.btnDiscount3.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount4
            // 
            this.btnDiscount4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount4.Appearance.Options.UseFont = true;
            this.btnDiscount4.Appearance.Options.UseTextOptions = true;
            this.btnDiscount4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount4.Location = new System.Drawing.Point(3, 98);
            this.btnDiscount4.Name = "btnDiscount4";
            this.btnDiscount4.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount4.TabIndex = 4;
            this.btnDiscount4.Text = " ";
            this.btnDiscount4.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount5
            // 
            this.btnDiscount5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount5.Appearance.Options.UseFont = true;
            this.btnDiscount5.Appearance.Options.UseTextOptions = true;
            this.btnDiscount5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount5.Location = new System.Drawing.Point(211, 98);
            this.btnDiscount5.Name = "btnDiscount5";
            this.btnDiscount5.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount5.TabIndex = 5;
            this.btnDiscount5.Text = " ";
            this.btnDiscount5.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount6
            // 
            this.btnDiscount6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount6.Appearance.Options.UseFont = true;
            this.btnDiscount6.Appearance.Options.UseTextOptions = true;
            this.btnDiscount6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount6.Location = new System.Drawing.Point(419, 98);
            this.btnDiscount6.Name = "btnDiscount6";
            this.btnDiscount6.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount6.TabIndex = 6;
            this.btnDiscount6.Text = " ";
            this.btnDiscount6.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount7
            // 
            this.btnDiscount7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount7.Appearance.Options.UseFont = true;
            this.btnDiscount7.Appearance.Options.UseTextOptions = true;
            this.btnDiscount7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount7.Location = new System.Drawing.Point(3, 183);
            this.btnDiscount7.Name = "btnDiscount7";
            this.btnDiscount7.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount7.TabIndex = 8;
            this.btnDiscount7.Text = " ";
            this.btnDiscount7.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount8
            // 
            this.btnDiscount8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount8.Appearance.Options.UseFont = true;
            this.btnDiscount8.Appearance.Options.UseTextOptions = true;
            this.btnDiscount8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount8.Location = new System.Drawing.Point(211, 183);
            this.btnDiscount8.Name = "btnDiscount8";
            this.btnDiscount8.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount8.TabIndex = 9;
            this.btnDiscount8.Text = " ";
            this.btnDiscount8.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount9
            // 
            this.btnDiscount9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount9.Appearance.Options.UseFont = true;
            this.btnDiscount9.Appearance.Options.UseTextOptions = true;
            this.btnDiscount9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount9.Location = new System.Drawing.Point(419, 183);
            this.btnDiscount9.Name = "btnDiscount9";
            this.btnDiscount9.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount9.TabIndex = 10;
            this.btnDiscount9.Text = " ";
            this.btnDiscount9.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount10
            // 
            this.btnDiscount10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount10.Appearance.Options.UseFont = true;
            this.btnDiscount10.Appearance.Options.UseTextOptions = true;
            this.btnDiscount10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount10.Location = new System.Drawing.Point(3, 268);
            this.btnDiscount10.Name = "btnDiscount10";
            this.btnDiscount10.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount10.TabIndex = 12;
            this.btnDiscount10.Text = " ";
            this.btnDiscount10.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount11
            // 
            this.btnDiscount11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount11.Appearance.Options.UseFont = true;
            this.btnDiscount11.Appearance.Options.UseTextOptions = true;
            this.btnDiscount11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount11.Location = new System.Drawing.Point(211, 268);
            this.btnDiscount11.Name = "btnDiscount11";
            this.btnDiscount11.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount11.TabIndex = 13;
            this.btnDiscount11.Text = " ";
            this.btnDiscount11.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount15
            // 
            this.btnDiscount15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount15.Appearance.Options.UseFont = true;
            this.btnDiscount15.Appearance.Options.UseTextOptions = true;
            this.btnDiscount15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount15.Location = new System.Drawing.Point(419, 353);
            this.btnDiscount15.Name = "btnDiscount15";
            this.btnDiscount15.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount15.TabIndex = 14;
            this.btnDiscount15.Text = " ";
            this.btnDiscount15.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount12
            // 
            this.btnDiscount12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount12.Appearance.Options.UseFont = true;
            this.btnDiscount12.Appearance.Options.UseTextOptions = true;
            this.btnDiscount12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount12.Location = new System.Drawing.Point(419, 268);
            this.btnDiscount12.Name = "btnDiscount12";
            this.btnDiscount12.Size = new System.Drawing.Size(204, 79);
            this.btnDiscount12.TabIndex = 15;
            this.btnDiscount12.Text = " ";
            this.btnDiscount12.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount13
            // 
            this.btnDiscount13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount13.Appearance.Options.UseFont = true;
            this.btnDiscount13.Appearance.Options.UseTextOptions = true;
            this.btnDiscount13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount13.Location = new System.Drawing.Point(3, 353);
            this.btnDiscount13.Name = "btnDiscount13";
            this.btnDiscount13.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount13.TabIndex = 17;
            this.btnDiscount13.Text = " ";
            this.btnDiscount13.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount14
            // 
            this.btnDiscount14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount14.Appearance.Options.UseFont = true;
            this.btnDiscount14.Appearance.Options.UseTextOptions = true;
            this.btnDiscount14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount14.Location = new System.Drawing.Point(211, 353);
            this.btnDiscount14.Name = "btnDiscount14";
            this.btnDiscount14.Size = new System.Drawing.Size(202, 79);
            this.btnDiscount14.TabIndex = 18;
            this.btnDiscount14.Text = " ";
            this.btnDiscount14.Click += new System.EventHandler(this.Button_Click);
            // 
            // tlRightKeypad
            // 
            this.tlRightKeypad.ColumnCount = 1;
            this.tlRightKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlRightKeypad.Controls.Add(this.tlKeypad, 0, 1);
            this.tlRightKeypad.Controls.Add(this.tlNumberDisplay, 0, 0);
            this.tlRightKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRightKeypad.Location = new System.Drawing.Point(634, 3);
            this.tlRightKeypad.Name = "tlRightKeypad";
            this.tlRightKeypad.RowCount = 2;
            this.tlRightKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlRightKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlRightKeypad.Size = new System.Drawing.Size(335, 530);
            this.tlRightKeypad.TabIndex = 0;
            // 
            // tlKeypad
            // 
            this.tlKeypad.ColumnCount = 3;
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeypad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlKeypad.Controls.Add(this.b7, 0, 0);
            this.tlKeypad.Controls.Add(this.b00, 2, 3);
            this.tlKeypad.Controls.Add(this.b0, 1, 3);
            this.tlKeypad.Controls.Add(this.btnClear, 0, 3);
            this.tlKeypad.Controls.Add(this.b8, 1, 0);
            this.tlKeypad.Controls.Add(this.b9, 2, 0);
            this.tlKeypad.Controls.Add(this.b4, 0, 1);
            this.tlKeypad.Controls.Add(this.b3, 2, 2);
            this.tlKeypad.Controls.Add(this.b5, 1, 1);
            this.tlKeypad.Controls.Add(this.b2, 1, 2);
            this.tlKeypad.Controls.Add(this.b6, 2, 1);
            this.tlKeypad.Controls.Add(this.b1, 0, 2);
            this.tlKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKeypad.Location = new System.Drawing.Point(3, 82);
            this.tlKeypad.Name = "tlKeypad";
            this.tlKeypad.RowCount = 4;
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeypad.Size = new System.Drawing.Size(329, 445);
            this.tlKeypad.TabIndex = 0;
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b7.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseForeColor = true;
            this.b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(3, 3);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(103, 105);
            this.b7.TabIndex = 31;
            this.b7.Text = "7";
            this.b7.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b00.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b00.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Appearance.Options.UseForeColor = true;
            this.b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b00.Location = new System.Drawing.Point(221, 336);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(105, 106);
            this.b00.TabIndex = 108;
            this.b00.Text = "00";
            this.b00.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.b2.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseForeColor = true;
            this.b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(112, 225);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(103, 105);
            this.b2.TabIndex = 38;
            this.b2.Text = "2";
            this.b2.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // tlNumberDisplay
            // 
            this.tlNumberDisplay.ColumnCount = 2;
            this.tlNumberDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNumberDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlNumberDisplay.Controls.Add(this.rgHow, 1, 0);
            this.tlNumberDisplay.Controls.Add(this.lHowMuch, 0, 0);
            this.tlNumberDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlNumberDisplay.Location = new System.Drawing.Point(3, 3);
            this.tlNumberDisplay.Name = "tlNumberDisplay";
            this.tlNumberDisplay.RowCount = 1;
            this.tlNumberDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlNumberDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlNumberDisplay.Size = new System.Drawing.Size(329, 73);
            this.tlNumberDisplay.TabIndex = 1;
            // 
            // rgHow
            // 
            this.rgHow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgHow.Location = new System.Drawing.Point(167, 3);
            this.rgHow.Name = "rgHow";
            this.rgHow.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rgHow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.rgHow.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rgHow.Properties.Appearance.Options.UseBackColor = true;
            this.rgHow.Properties.Appearance.Options.UseFont = true;
            this.rgHow.Properties.Appearance.Options.UseForeColor = true;
            this.rgHow.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Percent(%)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Amount($)")});
            this.rgHow.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgHow.Size = new System.Drawing.Size(159, 67);
            this.rgHow.TabIndex = 107;
            // 
            // btnRemoveDiscount
            // 
            this.btnRemoveDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnRemoveDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnRemoveDiscount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnRemoveDiscount.Appearance.Options.UseBackColor = true;
            this.btnRemoveDiscount.Appearance.Options.UseFont = true;
            this.btnRemoveDiscount.Appearance.Options.UseForeColor = true;
            this.btnRemoveDiscount.Appearance.Options.UseTextOptions = true;
            this.btnRemoveDiscount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRemoveDiscount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveDiscount.Location = new System.Drawing.Point(664, 14);
            this.btnRemoveDiscount.Name = "btnRemoveDiscount";
            this.btnRemoveDiscount.Size = new System.Drawing.Size(120, 90);
            this.btnRemoveDiscount.TabIndex = 5;
            this.btnRemoveDiscount.Text = "Remove Discount";
            this.btnRemoveDiscount.Click += new System.EventHandler(this.btnRemoveDiscount_Click);
            // 
            // frmDiscount_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 700);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDiscount_Invoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Discount";
            this.Load += new System.EventHandler(this.frmDiscount_Load);
            this.plBottom.ResumeLayout(false);
            this.plBottom.PerformLayout();
            this.plTitle.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.plKeypad.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlDicsountMain.ResumeLayout(false);
            this.tlRightKeypad.ResumeLayout(false);
            this.tlKeypad.ResumeLayout(false);
            this.tlNumberDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgHow.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lTitle;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Panel plBottom;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b8;
        private System.Windows.Forms.Label lHowMuch;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.Panel plTitle;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.Panel plKeypad;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.RadioGroup rgHow;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b00;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlRightKeypad;
        private System.Windows.Forms.TableLayoutPanel tlKeypad;
        private System.Windows.Forms.TableLayoutPanel tlNumberDisplay;
        private System.Windows.Forms.TableLayoutPanel tlDicsountMain;
        private DevExpress.XtraEditors.SimpleButton btnDiscount16;
        private DevExpress.XtraEditors.SimpleButton btnDiscount17;
        private DevExpress.XtraEditors.SimpleButton btnDiscount18;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblDiscountName;
        private DevExpress.XtraEditors.SimpleButton btnRemoveDiscount;
    }
}
