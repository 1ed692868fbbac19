namespace QuateRio.View
{
    partial class frmSales
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart8()
        {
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
            this.bT35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT38.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT39.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT40.Location = new System.Drawing.Point(83, 26);
            this.bT40.Margin = new System.Windows.Forms.Padding(2);
            this.bT40.Name = "bT40";
            this.bT40.Size = new System.Drawing.Size(7, 4);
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
            this.bT41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT42.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.bT43.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT43.Location = new System.Drawing.Point(20, 34);
            this.bT43.Margin = new System.Windows.Forms.Padding(2);
            this.bT43.Name = "bT43";
            this.bT43.Size = new System.Drawing.Size(5, 4);
            this.bT43.TabIndex = 42;
            this.bT43.Text = "bT43";
            this.bT43.Click += new System.EventHandler(this.Table_Click);
            this.bT43.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT43.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT44
            //
            this.bT44.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT44.Appearance.BackColor = System.Drawing.Color.White;
            this.bT44.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT44.Appearance.Options.UseBackColor = true;
            this.bT44.Appearance.Options.UseBorderColor = true;
            this.bT44.Appearance.Options.UseFont = true;
            this.bT44.Appearance.Options.UseForeColor = true;
            this.bT44.Appearance.Options.UseTextOptions = true;
            this.bT44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT44.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT44.Location = new System.Drawing.Point(29, 34);
            this.bT44.Margin = new System.Windows.Forms.Padding(2);
            this.bT44.Name = "bT44";
            this.bT44.Size = new System.Drawing.Size(5, 4);
            this.bT44.TabIndex = 43;
            this.bT44.Text = "bT44";
            this.bT44.Click += new System.EventHandler(this.Table_Click);
            this.bT44.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT44.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT45
            //
            this.bT45.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT45.Appearance.BackColor = System.Drawing.Color.White;
            this.bT45.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT45.Appearance.Options.UseBackColor = true;
            this.bT45.Appearance.Options.UseBorderColor = true;
            this.bT45.Appearance.Options.UseFont = true;
            this.bT45.Appearance.Options.UseForeColor = true;
            this.bT45.Appearance.Options.UseTextOptions = true;
            this.bT45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT45.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT45.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT45.Location = new System.Drawing.Point(38, 34);
            this.bT45.Margin = new System.Windows.Forms.Padding(2);
            this.bT45.Name = "bT45";
            this.bT45.Size = new System.Drawing.Size(5, 4);
            this.bT45.TabIndex = 44;
            this.bT45.Text = "bT45";
            this.bT45.Click += new System.EventHandler(this.Table_Click);
            this.bT45.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT45.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT46
            //
            this.bT46.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT46.Appearance.BackColor = System.Drawing.Color.White;
            this.bT46.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT46.Appearance.Options.UseBackColor = true;
            this.bT46.Appearance.Options.UseBorderColor = true;
            this.bT46.Appearance.Options.UseFont = true;
            this.bT46.Appearance.Options.UseForeColor = true;
            this.bT46.Appearance.Options.UseTextOptions = true;
            this.bT46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT46.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT46.Location = new System.Drawing.Point(47, 34);
            this.bT46.Margin = new System.Windows.Forms.Padding(2);
            this.bT46.Name = "bT46";
            this.bT46.Size = new System.Drawing.Size(5, 4);
            this.bT46.TabIndex = 45;
            this.bT46.Text = "bT46";
            this.bT46.Click += new System.EventHandler(this.Table_Click);
            this.bT46.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT46.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT47
            //
            this.bT47.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT47.Appearance.BackColor = System.Drawing.Color.White;
            this.bT47.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT47.Appearance.Options.UseBackColor = true;
            this.bT47.Appearance.Options.UseBorderColor = true;
            this.bT47.Appearance.Options.UseFont = true;
            this.bT47.Appearance.Options.UseForeColor = true;
            this.bT47.Appearance.Options.UseTextOptions = true;
            this.bT47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT47.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT47.Location = new System.Drawing.Point(56, 34);
            this.bT47.Margin = new System.Windows.Forms.Padding(2);
            this.bT47.Name = "bT47";
            this.bT47.Size = new System.Drawing.Size(5, 4);
            this.bT47.TabIndex = 46;
            this.bT47.Text = "bT47";
            this.bT47.Click += new System.EventHandler(this.Table_Click);
            this.bT47.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT47.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT48
            //
            this.bT48.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT48.Appearance.BackColor = System.Drawing.Color.White;
            this.bT48.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT48.Appearance.Options.UseBackColor = true;
            this.bT48.Appearance.Options.UseBorderColor = true;
            this.bT48.Appearance.Options.UseFont = true;
            this.bT48.Appearance.Options.UseForeColor = true;
            this.bT48.Appearance.Options.UseTextOptions = true;
            this.bT48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT48.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT48.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT48.Location = new System.Drawing.Point(65, 34);
            this.bT48.Margin = new System.Windows.Forms.Padding(2);
            this.bT48.Name = "bT48";
            this.bT48.Size = new System.Drawing.Size(5, 4);
            this.bT48.TabIndex = 47;
            this.bT48.Text = "bT48";
            this.bT48.Click += new System.EventHandler(this.Table_Click);
            this.bT48.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT48.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT49
            //
            this.bT49.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT49.Appearance.BackColor = System.Drawing.Color.White;
            this.bT49.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT49.Appearance.Options.UseBackColor = true;
            this.bT49.Appearance.Options.UseBorderColor = true;
            this.bT49.Appearance.Options.UseFont = true;
            this.bT49.Appearance.Options.UseForeColor = true;
            this.bT49.Appearance.Options.UseTextOptions = true;
            this.bT49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT49.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT49.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT49.Location = new System.Drawing.Point(74, 34);
            this.bT49.Margin = new System.Windows.Forms.Padding(2);
            this.bT49.Name = "bT49";
            this.bT49.Size = new System.Drawing.Size(5, 4);
            this.bT49.TabIndex = 48;
            this.bT49.Text = "bT49";
            this.bT49.Click += new System.EventHandler(this.Table_Click);
            this.bT49.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT49.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT50
            //
            this.bT50.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT50.Appearance.BackColor = System.Drawing.Color.White;
            this.bT50.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT50.Appearance.Options.UseBackColor = true;
            this.bT50.Appearance.Options.UseBorderColor = true;
            this.bT50.Appearance.Options.UseFont = true;
            this.bT50.Appearance.Options.UseForeColor = true;
            this.bT50.Appearance.Options.UseTextOptions = true;
            this.bT50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT50.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT50.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT50.Location = new System.Drawing.Point(83, 34);
            this.bT50.Margin = new System.Windows.Forms.Padding(2);
            this.bT50.Name = "bT50";
            this.bT50.Size = new System.Drawing.Size(7, 4);
            this.bT50.TabIndex = 49;
            this.bT50.Text = "bT50";
            this.bT50.Click += new System.EventHandler(this.Table_Click);
            this.bT50.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT50.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT51
            //
            this.bT51.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT51.Appearance.BackColor = System.Drawing.Color.White;
            this.bT51.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT51.Appearance.Options.UseBackColor = true;
            this.bT51.Appearance.Options.UseBorderColor = true;
            this.bT51.Appearance.Options.UseFont = true;
            this.bT51.Appearance.Options.UseForeColor = true;
            this.bT51.Appearance.Options.UseTextOptions = true;
            this.bT51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT51.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT51.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT51.Location = new System.Drawing.Point(2, 42);
            this.bT51.Margin = new System.Windows.Forms.Padding(2);
            this.bT51.Name = "bT51";
            this.bT51.Size = new System.Drawing.Size(5, 4);
            this.bT51.TabIndex = 50;
            this.bT51.Text = "bT51";
            this.bT51.Click += new System.EventHandler(this.Table_Click);
            this.bT51.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT51.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT52
            //
            this.bT52.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT52.Appearance.BackColor = System.Drawing.Color.White;
            this.bT52.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT52.Appearance.Options.UseBackColor = true;
            this.bT52.Appearance.Options.UseBorderColor = true;
            this.bT52.Appearance.Options.UseFont = true;
            this.bT52.Appearance.Options.UseForeColor = true;
            this.bT52.Appearance.Options.UseTextOptions = true;
            this.bT52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT52.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT52.Location = new System.Drawing.Point(11, 42);
            this.bT52.Margin = new System.Windows.Forms.Padding(2);
            this.bT52.Name = "bT52";
            this.bT52.Size = new System.Drawing.Size(5, 4);
            this.bT52.TabIndex = 51;
            this.bT52.Text = "bT52";
            this.bT52.Click += new System.EventHandler(this.Table_Click);
            this.bT52.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT52.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT53
            //
            this.bT53.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT53.Appearance.BackColor = System.Drawing.Color.White;
            this.bT53.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT53.Appearance.Options.UseBackColor = true;
            this.bT53.Appearance.Options.UseBorderColor = true;
            this.bT53.Appearance.Options.UseFont = true;
            this.bT53.Appearance.Options.UseForeColor = true;
            this.bT53.Appearance.Options.UseTextOptions = true;
            this.bT53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT53.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT53.Location = new System.Drawing.Point(20, 42);
            this.bT53.Margin = new System.Windows.Forms.Padding(2);
            this.bT53.Name = "bT53";
            this.bT53.Size = new System.Drawing.Size(5, 4);
            this.bT53.TabIndex = 52;
            this.bT53.Text = "bT53";
            this.bT53.Click += new System.EventHandler(this.Table_Click);
            this.bT53.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT53.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT54
            //
            this.bT54.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT54.Appearance.BackColor = System.Drawing.Color.White;
            this.bT54.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT54.Appearance.Options.UseBackColor = true;
            this.bT54.Appearance.Options.UseBorderColor = true;
            this.bT54.Appearance.Options.UseFont = true;
            this.bT54.Appearance.Options.UseForeColor = true;
            this.bT54.Appearance.Options.UseTextOptions = true;
            this.bT54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT54.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT54.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT54.Location = new System.Drawing.Point(29, 42);
            this.bT54.Margin = new System.Windows.Forms.Padding(2);
            this.bT54.Name = "bT54";
            this.bT54.Size = new System.Drawing.Size(5, 4);
            this.bT54.TabIndex = 53;
            this.bT54.Text = "bT54";
            this.bT54.Click += new System.EventHandler(this.Table_Click);
            this.bT54.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT54.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT55
            //
            this.bT55.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT55.Appearance.BackColor = System.Drawing.Color.White;
            this.bT55.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT55.Appearance.Options.UseBackColor = true;
            this.bT55.Appearance.Options.UseBorderColor = true;
            this.bT55.Appearance.Options.UseFont = true;
            this.bT55.Appearance.Options.UseForeColor = true;
            this.bT55.Appearance.Options.UseTextOptions = true;
            this.bT55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT55.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT55.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT55.Location = new System.Drawing.Point(38, 42);
            this.bT55.Margin = new System.Windows.Forms.Padding(2);
            this.bT55.Name = "bT55";
            this.bT55.Size = new System.Drawing.Size(5, 4);
            this.bT55.TabIndex = 54;
            this.bT55.Text = "bT55";
            this.bT55.Click += new System.EventHandler(this.Table_Click);
            this.bT55.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT55.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT56
            //
            this.bT56.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT56.Appearance.BackColor = System.Drawing.Color.White;
            this.bT56.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT56.Appearance.Options.UseBackColor = true;
            this.bT56.Appearance.Options.UseBorderColor = true;
            this.bT56.Appearance.Options.UseFont = true;
            this.bT56.Appearance.Options.UseForeColor = true;
            this.bT56.Appearance.Options.UseTextOptions = true;
            this.bT56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT56.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT56.Location = new System.Drawing.Point(47, 42);
            this.bT56.Margin = new System.Windows.Forms.Padding(2);
            this.bT56.Name = "bT56";
            this.bT56.Size = new System.Drawing.Size(5, 4);
            this.bT56.TabIndex = 55;
            this.bT56.Text = "bT56";
            this.bT56.Click += new System.EventHandler(this.Table_Click);
            this.bT56.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT56.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT57
            //
            this.bT57.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT57.Appearance.BackColor = System.Drawing.Color.White;
            this.bT57.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT57.Appearance.Options.UseBackColor = true;
            this.bT57.Appearance.Options.UseBorderColor = true;
            this.bT57.Appearance.Options.UseFont = true;
            this.bT57.Appearance.Options.UseForeColor = true;
            this.bT57.Appearance.Options.UseTextOptions = true;
            this.bT57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT57.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT57.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT57.Location = new System.Drawing.Point(56, 42);
            this.bT57.Margin = new System.Windows.Forms.Padding(2);
            this.bT57.Name = "bT57";
            this.bT57.Size = new System.Drawing.Size(5, 4);
            this.bT57.TabIndex = 56;
            this.bT57.Text = "bT57";
            this.bT57.Click += new System.EventHandler(this.Table_Click);
            this.bT57.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT57.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT58
            //
            this.bT58.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT58.Appearance.BackColor = System.Drawing.Color.White;
            this.bT58.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT58.Appearance.Options.UseBackColor = true;
            this.bT58.Appearance.Options.UseBorderColor = true;
            this.bT58.Appearance.Options.UseFont = true;
            this.bT58.Appearance.Options.UseForeColor = true;
            this.bT58.Appearance.Options.UseTextOptions = true;
            this.bT58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT58.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT58.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT58.Location = new System.Drawing.Point(65, 42);
            this.bT58.Margin = new System.Windows.Forms.Padding(2);
            this.bT58.Name = "bT58";
            this.bT58.Size = new System.Drawing.Size(5, 4);
            this.bT58.TabIndex = 57;
            this.bT58.Text = "bT58";
            this.bT58.Click += new System.EventHandler(this.Table_Click);
            this.bT58.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT58.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT59
            //
            this.bT59.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT59.Appearance.BackColor = System.Drawing.Color.White;
            this.bT59.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT59.Appearance.Options.UseBackColor = true;
            this.bT59.Appearance.Options.UseBorderColor = true;
            this.bT59.Appearance.Options.UseFont = true;
            this.bT59.Appearance.Options.UseForeColor = true;
            this.bT59.Appearance.Options.UseTextOptions = true;
            this.bT59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT59.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT59.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT59.Location = new System.Drawing.Point(74, 42);
            this.bT59.Margin = new System.Windows.Forms.Padding(2);
            this.bT59.Name = "bT59";
            this.bT59.Size = new System.Drawing.Size(5, 4);
            this.bT59.TabIndex = 58;
            this.bT59.Text = "bT59";
            this.bT59.Click += new System.EventHandler(this.Table_Click);
            this.bT59.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT59.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT60
            //
            this.bT60.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT60.Appearance.BackColor = System.Drawing.Color.White;
            this.bT60.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT60.Appearance.Options.UseBackColor = true;
            this.bT60.Appearance.Options.UseBorderColor = true;
            this.bT60.Appearance.Options.UseFont = true;
            this.bT60.Appearance.Options.UseForeColor = true;
            this.bT60.Appearance.Options.UseTextOptions = true;
            this.bT60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT60.Location = new System.Drawing.Point(83, 42);
            this.bT60.Margin = new System.Windows.Forms.Padding(2);
            this.bT60.Name = "bT60";
            this.bT60.Size = new System.Drawing.Size(7, 4);
            this.bT60.TabIndex = 59;
            this.bT60.Text = "bT60";
            this.bT60.Click += new System.EventHandler(this.Table_Click);
            this.bT60.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT60.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            //
            // bT61
            //
            this.bT61.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT61.Appearance.BackColor = System.Drawing.Color.White;
            this.bT61.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT61.Appearance.Options.UseBackColor = true;
            this.bT61.Appearance.Options.UseBorderColor = true;
            this.bT61.Appearance.Options.UseFont = true;
            this.bT61.Appearance.Options.UseForeColor = true;
            this.bT61.Appearance.Options.UseTextOptions = true;
            this.bT61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT61.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT61.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bT61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT61.Location = new System.Drawing.Point(2, 50);
            this.bT61.Margin = new System.Windows.Forms.Padding(2);
            this.bT61.Name = "bT61";
            this.bT61.Size = new System.Drawing.Size(5, 5);
            this.bT61.TabIndex = 60;
            this.bT61.Text = "bT61";
            this.bT61.Click += new System.EventHandler(this.Table_Click);
        }

        #endregion
    }
}
