namespace QuateRio.View
{
    partial class frmTaxExemption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.plBottom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.plTitle = new System.Windows.Forms.Panel();
            this.lTitle = new System.Windows.Forms.Label();
            this.lblIDNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.plKeypad.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlDicsountMain.SuspendLayout();
            this.plBottom.SuspendLayout();
            this.plTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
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
            this.tlMain.Size = new System.Drawing.Size(834, 691);
            this.tlMain.TabIndex = 3;
            // 
            // plKeypad
            // 
            this.plKeypad.BackColor = System.Drawing.Color.LightBlue;
            this.plKeypad.Controls.Add(this.tlMainMiddle);
            this.plKeypad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plKeypad.Location = new System.Drawing.Point(4, 39);
            this.plKeypad.Name = "plKeypad";
            this.plKeypad.Size = new System.Drawing.Size(826, 529);
            this.plKeypad.TabIndex = 0;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 1;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddle.Controls.Add(this.tlDicsountMain, 0, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(0, 0);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(826, 529);
            this.tlMainMiddle.TabIndex = 109;
            // 
            // tlDicsountMain
            // 
            this.tlDicsountMain.BackColor = System.Drawing.Color.LightBlue;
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
            this.tlDicsountMain.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.tlDicsountMain.RowCount = 8;
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlDicsountMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlDicsountMain.Size = new System.Drawing.Size(821, 529);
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
            this.btnDiscount16.Location = new System.Drawing.Point(33, 433);
            this.btnDiscount16.Name = "btnDiscount16";
            this.btnDiscount16.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount17.Location = new System.Drawing.Point(286, 433);
            this.btnDiscount17.Name = "btnDiscount17";
            this.btnDiscount17.Size = new System.Drawing.Size(247, 78);
            this.btnDiscount17.TabIndex = 20;
            this.btnDiscount17.Text = " ";
            this.btnDiscount17.Click += new System.EventHandler(this.Button_Click);
            // 
            // btnDiscount18
            // 
            this.btnDiscount18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount18.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDiscount18.Appearance.Options.UseFont = true;
            this.btnDiscount18.Appearance.Options.UseForeColor = true;
            this.btnDiscount18.Appearance.Options.UseTextOptions = true;
            this.btnDiscount18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount18.Location = new System.Drawing.Point(539, 433);
            this.btnDiscount18.Name = "btnDiscount18";
            this.btnDiscount18.Size = new System.Drawing.Size(249, 78);
            this.btnDiscount18.TabIndex = 19;
            this.btnDiscount18.Text = " Clear";
            this.btnDiscount18.Click += new System.EventHandler(this.btnDiscount18_Click);
            // 
            // btnDiscount1
            // 
            this.btnDiscount1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDiscount1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnDiscount1.Appearance.Options.UseFont = true;
            this.btnDiscount1.Appearance.Options.UseTextOptions = true;
            this.btnDiscount1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDiscount1.Location = new System.Drawing.Point(33, 13);
            this.btnDiscount1.Name = "btnDiscount1";
            this.btnDiscount1.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount2.Location = new System.Drawing.Point(286, 13);
            this.btnDiscount2.Name = "btnDiscount2";
            this.btnDiscount2.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount3.Location = new System.Drawing.Point(539, 13);
            this.btnDiscount3.Name = "btnDiscount3";
            this.btnDiscount3.Size = new System.Drawing.Size(249, 78);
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
            this.btnDiscount4.Location = new System.Drawing.Point(33, 97);
            this.btnDiscount4.Name = "btnDiscount4";
            this.btnDiscount4.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount5.Location = new System.Drawing.Point(286, 97);
            this.btnDiscount5.Name = "btnDiscount5";
            this.btnDiscount5.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount6.Location = new System.Drawing.Point(539, 97);
            this.btnDiscount6.Name = "btnDiscount6";
            this.btnDiscount6.Size = new System.Drawing.Size(249, 78);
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
            this.btnDiscount7.Location = new System.Drawing.Point(33, 181);
            this.btnDiscount7.Name = "btnDiscount7";
            this.btnDiscount7.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount8.Location = new System.Drawing.Point(286, 181);
            this.btnDiscount8.Name = "btnDiscount8";
            this.btnDiscount8.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount9.Location = new System.Drawing.Point(539, 181);
            this.btnDiscount9.Name = "btnDiscount9";
            this.btnDiscount9.Size = new System.Drawing.Size(249, 78);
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
            this.btnDiscount10.Location = new System.Drawing.Point(33, 265);
            this.btnDiscount10.Name = "btnDiscount10";
            this.btnDiscount10.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount11.Location = new System.Drawing.Point(286, 265);
            this.btnDiscount11.Name = "btnDiscount11";
            this.btnDiscount11.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount15.Location = new System.Drawing.Point(539, 349);
            this.btnDiscount15.Name = "btnDiscount15";
            this.btnDiscount15.Size = new System.Drawing.Size(249, 78);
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
            this.btnDiscount12.Location = new System.Drawing.Point(539, 265);
            this.btnDiscount12.Name = "btnDiscount12";
            this.btnDiscount12.Size = new System.Drawing.Size(249, 78);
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
            this.btnDiscount13.Location = new System.Drawing.Point(33, 349);
            this.btnDiscount13.Name = "btnDiscount13";
            this.btnDiscount13.Size = new System.Drawing.Size(247, 78);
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
            this.btnDiscount14.Location = new System.Drawing.Point(286, 349);
            this.btnDiscount14.Name = "btnDiscount14";
            this.btnDiscount14.Size = new System.Drawing.Size(247, 78);
            this.btnDiscount14.TabIndex = 18;
            this.btnDiscount14.Text = " ";
            this.btnDiscount14.Click += new System.EventHandler(this.Button_Click);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.LightBlue;
            this.plBottom.Controls.Add(this.label3);
            this.plBottom.Controls.Add(this.lblIDNumber);
            this.plBottom.Controls.Add(this.label2);
            this.plBottom.Controls.Add(this.lblName);
            this.plBottom.Controls.Add(this.btnOK);
            this.plBottom.Controls.Add(this.btnCancel);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBottom.Location = new System.Drawing.Point(4, 575);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(826, 112);
            this.plBottom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(194, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Name";
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Location = new System.Drawing.Point(253, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(381, 38);
            this.lblName.TabIndex = 2;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(655, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 90);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(16, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 90);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // plTitle
            // 
            this.plTitle.BackColor = System.Drawing.Color.DarkBlue;
            this.plTitle.Controls.Add(this.lTitle);
            this.plTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTitle.Location = new System.Drawing.Point(4, 1);
            this.plTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.plTitle.Name = "plTitle";
            this.plTitle.Size = new System.Drawing.Size(826, 34);
            this.plTitle.TabIndex = 2;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(186, 29);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Tax Exemption";
            // 
            // lblIDNumber
            // 
            this.lblIDNumber.BackColor = System.Drawing.Color.White;
            this.lblIDNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIDNumber.Location = new System.Drawing.Point(253, 61);
            this.lblIDNumber.Name = "lblIDNumber";
            this.lblIDNumber.Size = new System.Drawing.Size(381, 38);
            this.lblIDNumber.TabIndex = 5;
            this.lblIDNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(154, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "ID Number";
            // 
            // frmTaxExemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 691);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.Name = "frmTaxExemption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Exemption";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTaxExemption_Load);
            this.tlMain.ResumeLayout(false);
            this.plKeypad.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlDicsountMain.ResumeLayout(false);
            this.plBottom.ResumeLayout(false);
            this.plBottom.PerformLayout();
            this.plTitle.ResumeLayout(false);
            this.plTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.Panel plKeypad;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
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
        private System.Windows.Forms.Panel plBottom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel plTitle;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblIDNumber;
    }
}
