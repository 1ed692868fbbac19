namespace QuateRio.View
{
    partial class frmTimeCardMainNew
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlTimecardMain = new System.Windows.Forms.TableLayoutPanel();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b10 = new DevExpress.XtraEditors.SimpleButton();
            this.b11 = new DevExpress.XtraEditors.SimpleButton();
            this.b12 = new DevExpress.XtraEditors.SimpleButton();
            this.b13 = new DevExpress.XtraEditors.SimpleButton();
            this.b14 = new DevExpress.XtraEditors.SimpleButton();
            this.b15 = new DevExpress.XtraEditors.SimpleButton();
            this.b16 = new DevExpress.XtraEditors.SimpleButton();
            this.b17 = new DevExpress.XtraEditors.SimpleButton();
            this.b18 = new DevExpress.XtraEditors.SimpleButton();
            this.b19 = new DevExpress.XtraEditors.SimpleButton();
            this.b20 = new DevExpress.XtraEditors.SimpleButton();
            this.bNext = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.bA1 = new DevExpress.XtraEditors.SimpleButton();
            this.bA2 = new DevExpress.XtraEditors.SimpleButton();
            this.bA3 = new DevExpress.XtraEditors.SimpleButton();
            this.bA4 = new DevExpress.XtraEditors.SimpleButton();
            this.bA5 = new DevExpress.XtraEditors.SimpleButton();
            this.bA6 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlTimecardMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlTimecardMain
            // 
            this.tlTimecardMain.ColumnCount = 5;
            this.tlTimecardMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.tlTimecardMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlTimecardMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlTimecardMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlTimecardMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.tlTimecardMain.Controls.Add(this.b2, 2, 1);
            this.tlTimecardMain.Controls.Add(this.b3, 3, 1);
            this.tlTimecardMain.Controls.Add(this.b4, 1, 2);
            this.tlTimecardMain.Controls.Add(this.b5, 2, 2);
            this.tlTimecardMain.Controls.Add(this.b6, 3, 2);
            this.tlTimecardMain.Controls.Add(this.b7, 1, 3);
            this.tlTimecardMain.Controls.Add(this.b8, 2, 3);
            this.tlTimecardMain.Controls.Add(this.b9, 3, 3);
            this.tlTimecardMain.Controls.Add(this.b10, 1, 4);
            this.tlTimecardMain.Controls.Add(this.b11, 2, 4);
            this.tlTimecardMain.Controls.Add(this.b12, 3, 4);
            this.tlTimecardMain.Controls.Add(this.b13, 1, 5);
            this.tlTimecardMain.Controls.Add(this.b14, 2, 5);
            this.tlTimecardMain.Controls.Add(this.b15, 3, 5);
            this.tlTimecardMain.Controls.Add(this.b16, 1, 6);
            this.tlTimecardMain.Controls.Add(this.b17, 2, 6);
            this.tlTimecardMain.Controls.Add(this.b18, 3, 6);
            this.tlTimecardMain.Controls.Add(this.b19, 1, 7);
            this.tlTimecardMain.Controls.Add(this.b20, 2, 7);
            this.tlTimecardMain.Controls.Add(this.bNext, 3, 7);
            this.tlTimecardMain.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlTimecardMain.Controls.Add(this.b1, 1, 1);
            this.tlTimecardMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTimecardMain.Location = new System.Drawing.Point(0, 0);
            this.tlTimecardMain.Margin = new System.Windows.Forms.Padding(10);
            this.tlTimecardMain.Name = "tlTimecardMain";
            this.tlTimecardMain.RowCount = 8;
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlTimecardMain.Size = new System.Drawing.Size(1008, 729);
            this.tlTimecardMain.TabIndex = 1;
            // 
            // b2
            // 
            this.b2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseTextOptions = true;
            this.b2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(357, 101);
            this.b2.Margin = new System.Windows.Forms.Padding(10);
            this.b2.Name = "b2";
            this.b2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b2.Size = new System.Drawing.Size(292, 71);
            this.b2.TabIndex = 1;
            this.b2.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b3
            // 
            this.b3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseTextOptions = true;
            this.b3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(669, 101);
            this.b3.Margin = new System.Windows.Forms.Padding(10);
            this.b3.Name = "b3";
            this.b3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b3.Size = new System.Drawing.Size(292, 71);
            this.b3.TabIndex = 2;
            this.b3.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b4
            // 
            this.b4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseTextOptions = true;
            this.b4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(45, 192);
            this.b4.Margin = new System.Windows.Forms.Padding(10);
            this.b4.Name = "b4";
            this.b4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b4.Size = new System.Drawing.Size(292, 71);
            this.b4.TabIndex = 3;
            this.b4.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b5
            // 
            this.b5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseTextOptions = true;
            this.b5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(357, 192);
            this.b5.Margin = new System.Windows.Forms.Padding(10);
            this.b5.Name = "b5";
            this.b5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b5.Size = new System.Drawing.Size(292, 71);
            this.b5.TabIndex = 4;
            this.b5.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b6
            // 
            this.b6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseTextOptions = true;
            this.b6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(669, 192);
            this.b6.Margin = new System.Windows.Forms.Padding(10);
            this.b6.Name = "b6";
            this.b6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b6.Size = new System.Drawing.Size(292, 71);
            this.b6.TabIndex = 5;
            this.b6.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b7
            // 
            this.b7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseTextOptions = true;
            this.b7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(45, 283);
            this.b7.Margin = new System.Windows.Forms.Padding(10);
            this.b7.Name = "b7";
            this.b7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b7.Size = new System.Drawing.Size(292, 71);
            this.b7.TabIndex = 6;
            this.b7.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b8
            // 
            this.b8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseTextOptions = true;
            this.b8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(357, 283);
            this.b8.Margin = new System.Windows.Forms.Padding(10);
            this.b8.Name = "b8";
            this.b8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b8.Size = new System.Drawing.Size(292, 71);
            this.b8.TabIndex = 7;
            this.b8.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b9
            // 
            this.b9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseTextOptions = true;
            this.b9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(669, 283);
            this.b9.Margin = new System.Windows.Forms.Padding(10);
            this.b9.Name = "b9";
            this.b9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b9.Size = new System.Drawing.Size(292, 71);
            this.b9.TabIndex = 8;
            this.b9.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b10
            // 
            this.b10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b10.Appearance.Options.UseFont = true;
            this.b10.Appearance.Options.UseTextOptions = true;
            this.b10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b10.Location = new System.Drawing.Point(45, 374);
            this.b10.Margin = new System.Windows.Forms.Padding(10);
            this.b10.Name = "b10";
            this.b10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b10.Size = new System.Drawing.Size(292, 71);
            this.b10.TabIndex = 9;
            this.b10.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b11
            // 
            this.b11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b11.Appearance.Options.UseFont = true;
            this.b11.Appearance.Options.UseTextOptions = true;
            this.b11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b11.Location = new System.Drawing.Point(357, 374);
            this.b11.Margin = new System.Windows.Forms.Padding(10);
            this.b11.Name = "b11";
            this.b11.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b11.Size = new System.Drawing.Size(292, 71);
            this.b11.TabIndex = 10;
            this.b11.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b12
            // 
            this.b12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b12.Appearance.Options.UseFont = true;
            this.b12.Appearance.Options.UseTextOptions = true;
            this.b12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b12.Location = new System.Drawing.Point(669, 374);
            this.b12.Margin = new System.Windows.Forms.Padding(10);
            this.b12.Name = "b12";
            this.b12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b12.Size = new System.Drawing.Size(292, 71);
            this.b12.TabIndex = 11;
            this.b12.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b13
            // 
            this.b13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b13.Appearance.Options.UseFont = true;
            this.b13.Appearance.Options.UseTextOptions = true;
            this.b13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b13.Location = new System.Drawing.Point(45, 465);
            this.b13.Margin = new System.Windows.Forms.Padding(10);
            this.b13.Name = "b13";
            this.b13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b13.Size = new System.Drawing.Size(292, 71);
            this.b13.TabIndex = 12;
            this.b13.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b14
            // 
            this.b14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b14.Appearance.Options.UseFont = true;
            this.b14.Appearance.Options.UseTextOptions = true;
            this.b14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b14.Location = new System.Drawing.Point(357, 465);
            this.b14.Margin = new System.Windows.Forms.Padding(10);
            this.b14.Name = "b14";
            this.b14.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b14.Size = new System.Drawing.Size(292, 71);
            this.b14.TabIndex = 13;
            this.b14.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b15
            // 
            this.b15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b15.Appearance.Options.UseFont = true;
            this.b15.Appearance.Options.UseTextOptions = true;
            this.b15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b15.Location = new System.Drawing.Point(669, 465);
            this.b15.Margin = new System.Windows.Forms.Padding(10);
            this.b15.Name = "b15";
            this.b15.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b15.Size = new System.Drawing.Size(292, 71);
            this.b15.TabIndex = 14;
            this.b15.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b16
            // 
            this.b16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b16.Appearance.Options.UseFont = true;
            this.b16.Appearance.Options.UseTextOptions = true;
            this.b16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b16.Location = new System.Drawing.Point(45, 556);
            this.b16.Margin = new System.Windows.Forms.Padding(10);
            this.b16.Name = "b16";
            this.b16.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b16.Size = new System.Drawing.Size(292, 71);
            this.b16.TabIndex = 15;
            this.b16.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b17
            // 
            this.b17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b17.Appearance.Options.UseFont = true;
            this.b17.Appearance.Options.UseTextOptions = true;
            this.b17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b17.Location = new System.Drawing.Point(357, 556);
            this.b17.Margin = new System.Windows.Forms.Padding(10);
            this.b17.Name = "b17";
            this.b17.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b17.Size = new System.Drawing.Size(292, 71);
            this.b17.TabIndex = 16;
            this.b17.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b18
            // 
            this.b18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b18.Appearance.Options.UseFont = true;
            this.b18.Appearance.Options.UseTextOptions = true;
            this.b18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b18.Location = new System.Drawing.Point(669, 556);
            this.b18.Margin = new System.Windows.Forms.Padding(10);
            this.b18.Name = "b18";
            this.b18.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b18.Size = new System.Drawing.Size(292, 71);
            this.b18.TabIndex = 17;
            this.b18.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b19
            // 
            this.b19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b19.Appearance.Options.UseFont = true;
            this.b19.Appearance.Options.UseTextOptions = true;
            this.b19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b19.Location = new System.Drawing.Point(45, 647);
            this.b19.Margin = new System.Windows.Forms.Padding(10);
            this.b19.Name = "b19";
            this.b19.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b19.Size = new System.Drawing.Size(292, 72);
            this.b19.TabIndex = 18;
            this.b19.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b20
            // 
            this.b20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b20.Appearance.Options.UseFont = true;
            this.b20.Appearance.Options.UseTextOptions = true;
            this.b20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b20.Location = new System.Drawing.Point(357, 647);
            this.b20.Margin = new System.Windows.Forms.Padding(10);
            this.b20.Name = "b20";
            this.b20.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b20.Size = new System.Drawing.Size(292, 72);
            this.b20.TabIndex = 19;
            this.b20.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // bNext
            // 
            this.bNext.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.bNext.Appearance.Options.UseFont = true;
            this.bNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNext.Location = new System.Drawing.Point(669, 647);
            this.bNext.Margin = new System.Windows.Forms.Padding(10);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(292, 72);
            this.bNext.TabIndex = 20;
            this.bNext.Text = "Next";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tlTimecardMain.SetColumnSpan(this.tableLayoutPanel1, 5);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.Controls.Add(this.btnAll, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnReturn, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.bA1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bA2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.bA3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.bA4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.bA5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.bA6, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1002, 85);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // btnAll
            // 
            this.btnAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAll.Appearance.Options.UseFont = true;
            this.btnAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAll.Location = new System.Drawing.Point(686, 48);
            this.btnAll.Margin = new System.Windows.Forms.Padding(6);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(158, 31);
            this.btnAll.TabIndex = 7;
            this.btnAll.Text = "All";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(860, 10);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(10);
            this.btnReturn.Name = "btnReturn";
            this.tableLayoutPanel1.SetRowSpan(this.btnReturn, 2);
            this.btnReturn.Size = new System.Drawing.Size(132, 65);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "Home";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // bA1
            // 
            this.bA1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA1.Appearance.Options.UseFont = true;
            this.bA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA1.Location = new System.Drawing.Point(176, 6);
            this.bA1.Margin = new System.Windows.Forms.Padding(6);
            this.bA1.Name = "bA1";
            this.bA1.Size = new System.Drawing.Size(158, 30);
            this.bA1.TabIndex = 1;
            this.bA1.Text = "A - E";
            this.bA1.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // bA2
            // 
            this.bA2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA2.Appearance.Options.UseFont = true;
            this.bA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA2.Location = new System.Drawing.Point(346, 6);
            this.bA2.Margin = new System.Windows.Forms.Padding(6);
            this.bA2.Name = "bA2";
            this.bA2.Size = new System.Drawing.Size(158, 30);
            this.bA2.TabIndex = 2;
            this.bA2.Text = "F - I";
            this.bA2.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // bA3
            // 
            this.bA3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA3.Appearance.Options.UseFont = true;
            this.bA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA3.Location = new System.Drawing.Point(516, 6);
            this.bA3.Margin = new System.Windows.Forms.Padding(6);
            this.bA3.Name = "bA3";
            this.bA3.Size = new System.Drawing.Size(158, 30);
            this.bA3.TabIndex = 3;
            this.bA3.Text = "J - M";
            this.bA3.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // bA4
            // 
            this.bA4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA4.Appearance.Options.UseFont = true;
            this.bA4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA4.Location = new System.Drawing.Point(176, 48);
            this.bA4.Margin = new System.Windows.Forms.Padding(6);
            this.bA4.Name = "bA4";
            this.bA4.Size = new System.Drawing.Size(158, 31);
            this.bA4.TabIndex = 4;
            this.bA4.Text = "N - P";
            this.bA4.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // bA5
            // 
            this.bA5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA5.Appearance.Options.UseFont = true;
            this.bA5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA5.Location = new System.Drawing.Point(346, 48);
            this.bA5.Margin = new System.Windows.Forms.Padding(6);
            this.bA5.Name = "bA5";
            this.bA5.Size = new System.Drawing.Size(158, 31);
            this.bA5.TabIndex = 5;
            this.bA5.Text = "Q - T";
            this.bA5.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // bA6
            // 
            this.bA6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA6.Appearance.Options.UseFont = true;
            this.bA6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA6.Location = new System.Drawing.Point(516, 48);
            this.bA6.Margin = new System.Windows.Forms.Padding(6);
            this.bA6.Name = "bA6";
            this.bA6.Size = new System.Drawing.Size(158, 31);
            this.bA6.TabIndex = 6;
            this.bA6.Text = "U - Z";
            this.bA6.Click += new System.EventHandler(this.GroupButton_Clicked);
            // 
            // b1
            // 
            this.b1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.b1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseTextOptions = true;
            this.b1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.b1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.b1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Location = new System.Drawing.Point(45, 101);
            this.b1.Margin = new System.Windows.Forms.Padding(10);
            this.b1.Name = "b1";
            this.b1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.b1.Size = new System.Drawing.Size(292, 71);
            this.b1.TabIndex = 23;
            this.b1.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // frmTimeCardMainNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlTimecardMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTimeCardMainNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTimeCardMainNew";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTimeCardMainNew_Load);
            this.tlTimecardMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlTimecardMain;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b10;
        private DevExpress.XtraEditors.SimpleButton b11;
        private DevExpress.XtraEditors.SimpleButton b12;
        private DevExpress.XtraEditors.SimpleButton b13;
        private DevExpress.XtraEditors.SimpleButton b14;
        private DevExpress.XtraEditors.SimpleButton b15;
        private DevExpress.XtraEditors.SimpleButton b16;
        private DevExpress.XtraEditors.SimpleButton b17;
        private DevExpress.XtraEditors.SimpleButton b18;
        private DevExpress.XtraEditors.SimpleButton b19;
        private DevExpress.XtraEditors.SimpleButton b20;
        private DevExpress.XtraEditors.SimpleButton bNext;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton bA1;
        private DevExpress.XtraEditors.SimpleButton bA2;
        private DevExpress.XtraEditors.SimpleButton bA3;
        private DevExpress.XtraEditors.SimpleButton bA4;
        private DevExpress.XtraEditors.SimpleButton bA5;
        private DevExpress.XtraEditors.SimpleButton bA6;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton btnAll;
    }
}
