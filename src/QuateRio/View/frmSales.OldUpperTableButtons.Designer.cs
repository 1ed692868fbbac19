namespace QuateRio.View
{
    partial class frmSales
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            this.bT16.Size = new System.Drawing.Size(5, 4);
            this.bT16.TabIndex = 15;
            this.bT16.Text = "bT16";
            this.bT16.Click += new System.EventHandler(this.Table_Click);
            this.bT16.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT16.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT17
            // 
            this.bT17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT17.Appearance.BackColor = System.Drawing.Color.White;
            this.bT17.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT17.Appearance.Options.UseBackColor = true;
            this.bT17.Appearance.Options.UseBorderColor = true;
            this.bT17.Appearance.Options.UseFont = true;
            this.bT17.Appearance.Options.UseForeColor = true;
            this.bT17.Appearance.Options.UseTextOptions = true;
            this.bT17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT17.Location = new System.Drawing.Point(56, 10);
            this.bT17.Margin = new System.Windows.Forms.Padding(2);
            this.bT17.Name = "bT17";
            this.bT17.Size = new System.Drawing.Size(5, 4);
            this.bT17.TabIndex = 16;
            this.bT17.Text = "bT17";
            this.bT17.Click += new System.EventHandler(this.Table_Click);
            this.bT17.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT17.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT18
            // 
            this.bT18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT18.Appearance.BackColor = System.Drawing.Color.White;
            this.bT18.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT18.Appearance.Options.UseBackColor = true;
            this.bT18.Appearance.Options.UseBorderColor = true;
            this.bT18.Appearance.Options.UseFont = true;
            this.bT18.Appearance.Options.UseForeColor = true;
            this.bT18.Appearance.Options.UseTextOptions = true;
            this.bT18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT18.Location = new System.Drawing.Point(65, 10);
            this.bT18.Margin = new System.Windows.Forms.Padding(2);
            this.bT18.Name = "bT18";
            this.bT18.Size = new System.Drawing.Size(5, 4);
            this.bT18.TabIndex = 17;
            this.bT18.Text = "bT18";
            this.bT18.Click += new System.EventHandler(this.Table_Click);
            this.bT18.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT18.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT19
            // 
            this.bT19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT19.Appearance.BackColor = System.Drawing.Color.White;
            this.bT19.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT19.Appearance.Options.UseBackColor = true;
            this.bT19.Appearance.Options.UseBorderColor = true;
            this.bT19.Appearance.Options.UseFont = true;
            this.bT19.Appearance.Options.UseForeColor = true;
            this.bT19.Appearance.Options.UseTextOptions = true;
            this.bT19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT19.Location = new System.Drawing.Point(74, 10);
            this.bT19.Margin = new System.Windows.Forms.Padding(2);
            this.bT19.Name = "bT19";
            this.bT19.Size = new System.Drawing.Size(5, 4);
            this.bT19.TabIndex = 18;
            this.bT19.Text = "bT19";
            this.bT19.Click += new System.EventHandler(this.Table_Click);
            this.bT19.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT19.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT20
            // 
            this.bT20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT20.Appearance.BackColor = System.Drawing.Color.White;
            this.bT20.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT20.Appearance.Options.UseBackColor = true;
            this.bT20.Appearance.Options.UseBorderColor = true;
            this.bT20.Appearance.Options.UseFont = true;
            this.bT20.Appearance.Options.UseForeColor = true;
            this.bT20.Appearance.Options.UseTextOptions = true;
            this.bT20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT20.Location = new System.Drawing.Point(83, 10);
            this.bT20.Margin = new System.Windows.Forms.Padding(2);
            this.bT20.Name = "bT20";
            this.bT20.Size = new System.Drawing.Size(8, 4);
            this.bT20.TabIndex = 19;
            this.bT20.Text = "bT20";
            this.bT20.Click += new System.EventHandler(this.Table_Click);
            this.bT20.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT20.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT21
            // 
            this.bT21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT21.Appearance.BackColor = System.Drawing.Color.White;
            this.bT21.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT21.Appearance.Options.UseBackColor = true;
            this.bT21.Appearance.Options.UseBorderColor = true;
            this.bT21.Appearance.Options.UseFont = true;
            this.bT21.Appearance.Options.UseForeColor = true;
            this.bT21.Appearance.Options.UseTextOptions = true;
            this.bT21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT21.Location = new System.Drawing.Point(2, 18);
            this.bT21.Margin = new System.Windows.Forms.Padding(2);
            this.bT21.Name = "bT21";
            this.bT21.Size = new System.Drawing.Size(5, 4);
            this.bT21.TabIndex = 20;
            this.bT21.Text = "bT21";
            this.bT21.Click += new System.EventHandler(this.Table_Click);
            this.bT21.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT21.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT22
            // 
            this.bT22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT22.Appearance.BackColor = System.Drawing.Color.White;
            this.bT22.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT22.Appearance.Options.UseBackColor = true;
            this.bT22.Appearance.Options.UseBorderColor = true;
            this.bT22.Appearance.Options.UseFont = true;
            this.bT22.Appearance.Options.UseForeColor = true;
            this.bT22.Appearance.Options.UseTextOptions = true;
            this.bT22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT22.Location = new System.Drawing.Point(11, 18);
            this.bT22.Margin = new System.Windows.Forms.Padding(2);
            this.bT22.Name = "bT22";
            this.bT22.Size = new System.Drawing.Size(5, 4);
            this.bT22.TabIndex = 21;
            this.bT22.Text = "bT22";
            this.bT22.Click += new System.EventHandler(this.Table_Click);
            this.bT22.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT22.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT23
            // 
            this.bT23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT23.Appearance.BackColor = System.Drawing.Color.White;
            this.bT23.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT23.Appearance.Options.UseBackColor = true;
            this.bT23.Appearance.Options.UseBorderColor = true;
            this.bT23.Appearance.Options.UseFont = true;
            this.bT23.Appearance.Options.UseForeColor = true;
            this.bT23.Appearance.Options.UseTextOptions = true;
            this.bT23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT23.Location = new System.Drawing.Point(20, 18);
            this.bT23.Margin = new System.Windows.Forms.Padding(2);
            this.bT23.Name = "bT23";
            this.bT23.Size = new System.Drawing.Size(5, 4);
            this.bT23.TabIndex = 22;
            this.bT23.Text = "bT23";
            this.bT23.Click += new System.EventHandler(this.Table_Click);
            this.bT23.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT23.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT24
            // 
            this.bT24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT24.Appearance.BackColor = System.Drawing.Color.White;
            this.bT24.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT24.Appearance.Options.UseBackColor = true;
            this.bT24.Appearance.Options.UseBorderColor = true;
            this.bT24.Appearance.Options.UseFont = true;
            this.bT24.Appearance.Options.UseForeColor = true;
            this.bT24.Appearance.Options.UseTextOptions = true;
            this.bT24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT24.Location = new System.Drawing.Point(29, 18);
            this.bT24.Margin = new System.Windows.Forms.Padding(2);
            this.bT24.Name = "bT24";
            this.bT24.Size = new System.Drawing.Size(5, 4);
            this.bT24.TabIndex = 23;
            this.bT24.Text = "bT24";
            this.bT24.Click += new System.EventHandler(this.Table_Click);
            this.bT24.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT24.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT25
            // 
            this.bT25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT25.Appearance.BackColor = System.Drawing.Color.White;
            this.bT25.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT25.Appearance.Options.UseBackColor = true;
            this.bT25.Appearance.Options.UseBorderColor = true;
            this.bT25.Appearance.Options.UseFont = true;
            this.bT25.Appearance.Options.UseForeColor = true;
            this.bT25.Appearance.Options.UseTextOptions = true;
            this.bT25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT25.Location = new System.Drawing.Point(38, 18);
            this.bT25.Margin = new System.Windows.Forms.Padding(2);
            this.bT25.Name = "bT25";
            this.bT25.Size = new System.Drawing.Size(5, 4);
            this.bT25.TabIndex = 24;
            this.bT25.Text = "bT25";
            this.bT25.Click += new System.EventHandler(this.Table_Click);
            this.bT25.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT25.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT26
            // 
            this.bT26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT26.Appearance.BackColor = System.Drawing.Color.White;
            this.bT26.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT26.Appearance.Options.UseBackColor = true;
            this.bT26.Appearance.Options.UseBorderColor = true;
            this.bT26.Appearance.Options.UseFont = true;
            this.bT26.Appearance.Options.UseForeColor = true;
            this.bT26.Appearance.Options.UseTextOptions = true;
            this.bT26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT26.Location = new System.Drawing.Point(47, 18);
            this.bT26.Margin = new System.Windows.Forms.Padding(2);
            this.bT26.Name = "bT26";
            this.bT26.Size = new System.Drawing.Size(5, 4);
            this.bT26.TabIndex = 25;
            this.bT26.Text = "bT26";
            this.bT26.Click += new System.EventHandler(this.Table_Click);
            this.bT26.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT26.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT27
            // 
            this.bT27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT27.Appearance.BackColor = System.Drawing.Color.White;
            this.bT27.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT27.Appearance.Options.UseBackColor = true;
            this.bT27.Appearance.Options.UseBorderColor = true;
            this.bT27.Appearance.Options.UseFont = true;
            this.bT27.Appearance.Options.UseForeColor = true;
            this.bT27.Appearance.Options.UseTextOptions = true;
            this.bT27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT27.Location = new System.Drawing.Point(56, 18);
            this.bT27.Margin = new System.Windows.Forms.Padding(2);
            this.bT27.Name = "bT27";
            this.bT27.Size = new System.Drawing.Size(5, 4);
            this.bT27.TabIndex = 26;
            this.bT27.Text = "bT27";
            this.bT27.Click += new System.EventHandler(this.Table_Click);
            this.bT27.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT27.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT28
            // 
            this.bT28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT28.Appearance.BackColor = System.Drawing.Color.White;
            this.bT28.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT28.Appearance.Options.UseBackColor = true;
            this.bT28.Appearance.Options.UseBorderColor = true;
            this.bT28.Appearance.Options.UseFont = true;
            this.bT28.Appearance.Options.UseForeColor = true;
            this.bT28.Appearance.Options.UseTextOptions = true;
            this.bT28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT28.Location = new System.Drawing.Point(65, 18);
            this.bT28.Margin = new System.Windows.Forms.Padding(2);
            this.bT28.Name = "bT28";
            this.bT28.Size = new System.Drawing.Size(5, 4);
            this.bT28.TabIndex = 27;
            this.bT28.Text = "bT28";
            this.bT28.Click += new System.EventHandler(this.Table_Click);
            this.bT28.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT28.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT29
            // 
            this.bT29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT29.Appearance.BackColor = System.Drawing.Color.White;
            this.bT29.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT29.Appearance.Options.UseBackColor = true;
            this.bT29.Appearance.Options.UseBorderColor = true;
            this.bT29.Appearance.Options.UseFont = true;
            this.bT29.Appearance.Options.UseForeColor = true;
            this.bT29.Appearance.Options.UseTextOptions = true;
            this.bT29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT29.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT29.Location = new System.Drawing.Point(74, 18);
            this.bT29.Margin = new System.Windows.Forms.Padding(2);
            this.bT29.Name = "bT29";
            this.bT29.Size = new System.Drawing.Size(5, 4);
            this.bT29.TabIndex = 28;
            this.bT29.Text = "bT29";
            this.bT29.Click += new System.EventHandler(this.Table_Click);
            this.bT29.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT29.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT30
            // 
            this.bT30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT30.Appearance.BackColor = System.Drawing.Color.White;
            this.bT30.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT30.Appearance.Options.UseBackColor = true;
            this.bT30.Appearance.Options.UseBorderColor = true;
            this.bT30.Appearance.Options.UseFont = true;
            this.bT30.Appearance.Options.UseForeColor = true;
            this.bT30.Appearance.Options.UseTextOptions = true;
            this.bT30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT30.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT30.Location = new System.Drawing.Point(83, 18);
            this.bT30.Margin = new System.Windows.Forms.Padding(2);
            this.bT30.Name = "bT30";
            this.bT30.Size = new System.Drawing.Size(8, 4);
            this.bT30.TabIndex = 29;
            this.bT30.Text = "bT30";
            this.bT30.Click += new System.EventHandler(this.Table_Click);
            this.bT30.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT30.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT31
            // 
            this.bT31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT31.Appearance.BackColor = System.Drawing.Color.White;
            this.bT31.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT31.Appearance.Options.UseBackColor = true;
            this.bT31.Appearance.Options.UseBorderColor = true;
            this.bT31.Appearance.Options.UseFont = true;
            this.bT31.Appearance.Options.UseForeColor = true;
            this.bT31.Appearance.Options.UseTextOptions = true;
            this.bT31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT31.Location = new System.Drawing.Point(2, 26);
            this.bT31.Margin = new System.Windows.Forms.Padding(2);
            this.bT31.Name = "bT31";
            this.bT31.Size = new System.Drawing.Size(5, 4);
            this.bT31.TabIndex = 30;
            this.bT31.Text = "bT31";
            this.bT31.Click += new System.EventHandler(this.Table_Click);
            this.bT31.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT31.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT32
            // 
            this.bT32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT32.Appearance.BackColor = System.Drawing.Color.White;
            this.bT32.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT32.Appearance.Options.UseBackColor = true;
            this.bT32.Appearance.Options.UseBorderColor = true;
            this.bT32.Appearance.Options.UseFont = true;
            this.bT32.Appearance.Options.UseForeColor = true;
            this.bT32.Appearance.Options.UseTextOptions = true;
            this.bT32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT32.Location = new System.Drawing.Point(11, 26);
            this.bT32.Margin = new System.Windows.Forms.Padding(2);
            this.bT32.Name = "bT32";
            this.bT32.Size = new System.Drawing.Size(5, 4);
            this.bT32.TabIndex = 31;
            this.bT32.Text = "bT32";
            this.bT32.Click += new System.EventHandler(this.Table_Click);
            this.bT32.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT32.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT33
            // 
            this.bT33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT33.Appearance.BackColor = System.Drawing.Color.White;
            this.bT33.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT33.Appearance.Options.UseBackColor = true;
            this.bT33.Appearance.Options.UseBorderColor = true;
            this.bT33.Appearance.Options.UseFont = true;
            this.bT33.Appearance.Options.UseForeColor = true;
            this.bT33.Appearance.Options.UseTextOptions = true;
            this.bT33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT33.Location = new System.Drawing.Point(20, 26);
            this.bT33.Margin = new System.Windows.Forms.Padding(2);
            this.bT33.Name = "bT33";
            this.bT33.Size = new System.Drawing.Size(5, 4);
            this.bT33.TabIndex = 32;
            this.bT33.Text = "bT33";
            this.bT33.Click += new System.EventHandler(this.Table_Click);
            this.bT33.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT33.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT34
            // 
            this.bT34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT34.Appearance.BackColor = System.Drawing.Color.White;
            this.bT34.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT34.Appearance.Options.UseBackColor = true;
            this.bT34.Appearance.Options.UseBorderColor = true;
            this.bT34.Appearance.Options.UseFont = true;
            this.bT34.Appearance.Options.UseForeColor = true;
            this.bT34.Appearance.Options.UseTextOptions = true;
            this.bT34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT34.Location = new System.Drawing.Point(29, 26);
            this.bT34.Margin = new System.Windows.Forms.Padding(2);
            this.bT34.Name = "bT34";
            this.bT34.Size = new System.Drawing.Size(5, 4);
            this.bT34.TabIndex = 33;
            this.bT34.Text = "bT34";
            this.bT34.Click += new System.EventHandler(this.Table_Click);
            this.bT34.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT34.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT35
            // 
            this.bT35.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT35.Appearance.BackColor = System.Drawing.Color.White;
            this.bT35.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT35.Appearance.Options.UseBackColor = true;
            this.bT35.Appearance.Options.UseBorderColor = true;
            this.bT35.Appearance.Options.UseFont = true;
            this.bT35.Appearance.Options.UseForeColor = true;
            this.bT35.Appearance.Options.UseTextOptions = true;
            this.bT35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT35.Location = new System.Drawing.Point(38, 26);
            this.bT35.Margin = new System.Windows.Forms.Padding(2);
            this.bT35.Name = "bT35";
            this.bT35.Size = new System.Drawing.Size(5, 4);
            this.bT35.TabIndex = 34;
            this.bT35.Text = "bT35";
            this.bT35.Click += new System.EventHandler(this.Table_Click);
            this.bT35.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT35.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT36
            // 
            this.bT36.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT36.Appearance.BackColor = System.Drawing.Color.White;
            this.bT36.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT36.Appearance.Options.UseBackColor = true;
            this.bT36.Appearance.Options.UseBorderColor = true;
            this.bT36.Appearance.Options.UseFont = true;
            this.bT36.Appearance.Options.UseForeColor = true;
            this.bT36.Appearance.Options.UseTextOptions = true;
            this.bT36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT36.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT36.Location = new System.Drawing.Point(47, 26);
            this.bT36.Margin = new System.Windows.Forms.Padding(2);
            this.bT36.Name = "bT36";
            this.bT36.Size = new System.Drawing.Size(5, 4);
            this.bT36.TabIndex = 35;
            this.bT36.Text = "bT36";
            this.bT36.Click += new System.EventHandler(this.Table_Click);
            this.bT36.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT36.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT37
            // 
            this.bT37.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT37.Appearance.BackColor = System.Drawing.Color.White;
            this.bT37.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT37.Appearance.Options.UseBackColor = true;
            this.bT37.Appearance.Options.UseBorderColor = true;
            this.bT37.Appearance.Options.UseFont = true;
            this.bT37.Appearance.Options.UseForeColor = true;
            this.bT37.Appearance.Options.UseTextOptions = true;
            this.bT37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT37.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT37.Location = new System.Drawing.Point(56, 26);
            this.bT37.Margin = new System.Windows.Forms.Padding(2);
            this.bT37.Name = "bT37";
            this.bT37.Size = new System.Drawing.Size(5, 4);
            this.bT37.TabIndex = 36;
            this.bT37.Text = "bT37";
            this.bT37.Click += new System.EventHandler(this.Table_Click);
            this.bT37.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT37.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT38
            // 
            this.bT38.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT38.Appearance.BackColor = System.Drawing.Color.White;
            this.bT38.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT38.Appearance.Options.UseBackColor = true;
            this.bT38.Appearance.Options.UseBorderColor = true;
            this.bT38.Appearance.Options.UseFont = true;
            this.bT38.Appearance.Options.UseForeColor = true;
            this.bT38.Appearance.Options.UseTextOptions = true;
            this.bT38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT38.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT38.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT38.Location = new System.Drawing.Point(65, 26);
            this.bT38.Margin = new System.Windows.Forms.Padding(2);
            this.bT38.Name = "bT38";
            this.bT38.Size = new System.Drawing.Size(5, 4);
            this.bT38.TabIndex = 37;
            this.bT38.Text = "bT38";
            this.bT38.Click += new System.EventHandler(this.Table_Click);
            this.bT38.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT38.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT39
            // 
            this.bT39.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT39.Appearance.BackColor = System.Drawing.Color.White;
            this.bT39.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT39.Appearance.Options.UseBackColor = true;
            this.bT39.Appearance.Options.UseBorderColor = true;
            this.bT39.Appearance.Options.UseFont = true;
            this.bT39.Appearance.Options.UseForeColor = true;
            this.bT39.Appearance.Options.UseTextOptions = true;
            this.bT39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT39.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT39.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT39.Location = new System.Drawing.Point(74, 26);
            this.bT39.Margin = new System.Windows.Forms.Padding(2);
            this.bT39.Name = "bT39";
            this.bT39.Size = new System.Drawing.Size(5, 4);
            this.bT39.TabIndex = 38;
            this.bT39.Text = "bT39";
            this.bT39.Click += new System.EventHandler(this.Table_Click);
            this.bT39.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT39.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT40
            // 
            this.bT40.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT40.Appearance.BackColor = System.Drawing.Color.White;
            this.bT40.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT40.Appearance.Options.UseBackColor = true;
            this.bT40.Appearance.Options.UseBorderColor = true;
            this.bT40.Appearance.Options.UseFont = true;
            this.bT40.Appearance.Options.UseForeColor = true;
            this.bT40.Appearance.Options.UseTextOptions = true;
            this.bT40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT40.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT40.Location = new System.Drawing.Point(83, 26);
            this.bT40.Margin = new System.Windows.Forms.Padding(2);
            this.bT40.Name = "bT40";
            this.bT40.Size = new System.Drawing.Size(8, 4);
            this.bT40.TabIndex = 39;
            this.bT40.Text = "bT40";
            this.bT40.Click += new System.EventHandler(this.Table_Click);
            this.bT40.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT40.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT41
            // 
            this.bT41.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT41.Appearance.BackColor = System.Drawing.Color.White;
            this.bT41.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT41.Appearance.Options.UseBackColor = true;
            this.bT41.Appearance.Options.UseBorderColor = true;
            this.bT41.Appearance.Options.UseFont = true;
            this.bT41.Appearance.Options.UseForeColor = true;
            this.bT41.Appearance.Options.UseTextOptions = true;
            this.bT41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT41.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT41.Location = new System.Drawing.Point(2, 34);
            this.bT41.Margin = new System.Windows.Forms.Padding(2);
            this.bT41.Name = "bT41";
            this.bT41.Size = new System.Drawing.Size(5, 4);
            this.bT41.TabIndex = 40;
            this.bT41.Text = "bT41";
            this.bT41.Click += new System.EventHandler(this.Table_Click);
            this.bT41.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT41.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT42
            // 
            this.bT42.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT42.Appearance.BackColor = System.Drawing.Color.White;
            this.bT42.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT42.Appearance.Options.UseBackColor = true;
            this.bT42.Appearance.Options.UseBorderColor = true;
            this.bT42.Appearance.Options.UseFont = true;
            this.bT42.Appearance.Options.UseForeColor = true;
            this.bT42.Appearance.Options.UseTextOptions = true;
            this.bT42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT42.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT42.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT42.Location = new System.Drawing.Point(11, 34);
            this.bT42.Margin = new System.Windows.Forms.Padding(2);
            this.bT42.Name = "bT42";
            this.bT42.Size = new System.Drawing.Size(5, 4);
            this.bT42.TabIndex = 41;
            this.bT42.Text = "bT42";
            this.bT42.Click += new System.EventHandler(this.Table_Click);
            this.bT42.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT42.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT43
            // 
            this.bT43.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT43.Appearance.BackColor = System.Drawing.Color.White;
            this.bT43.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT43.Appearance.Options.UseBackColor = true;
            this.bT43.Appearance.Options.UseBorderColor = true;
            this.bT43.Appearance.Options.UseFont = true;
            this.bT43.Appearance.Options.UseForeColor = true;
            this.bT43.Appearance.Options.UseTextOptions = true;
            this.bT43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT43.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT43.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT43.Location = new System.Drawing.Point(20, 34);
            this.bT43.Margin = new System.Windows.Forms.Padding(2);
            this.bT43.Name = "bT43";
            this.bT43.Size = new System.Drawing.Size(5, 4);
            this.bT43.TabIndex = 42;
            this.bT43.Text = "bT43";
            this.bT43.Click += new System.EventHandler(this.Table_Click);
        }

        #endregion
    }
}
