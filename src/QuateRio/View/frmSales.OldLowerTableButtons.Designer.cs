namespace QuateRio.View
{
    public partial class frmSales
    {
        private void InitializeComponentPart5()
        {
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
            this.bT44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT44.Location = new System.Drawing.Point(29, this.PageButtonNos);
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
            this.bT45.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT45.Location = new System.Drawing.Point(38, this.PageButtonNos);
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
            this.bT46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT46.Location = new System.Drawing.Point(47, this.PageButtonNos);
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
            this.bT47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT47.Location = new System.Drawing.Point(56, this.PageButtonNos);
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
            this.bT48.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT48.Location = new System.Drawing.Point(65, this.PageButtonNos);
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
            this.bT49.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT49.Location = new System.Drawing.Point(74, this.PageButtonNos);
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
            this.bT50.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT50.Location = new System.Drawing.Point(83, this.PageButtonNos);
            this.bT50.Margin = new System.Windows.Forms.Padding(2);
            this.bT50.Name = "bT50";
            this.bT50.Size = new System.Drawing.Size(8, 4);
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
            this.bT51.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT54.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT55.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT57.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT58.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT59.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.bT60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT60.Location = new System.Drawing.Point(83, 42);
            this.bT60.Margin = new System.Windows.Forms.Padding(2);
            this.bT60.Name = "bT60";
            this.bT60.Size = new System.Drawing.Size(8, 4);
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
            this.bT61.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT61.Location = new System.Drawing.Point(2, 50);
            this.bT61.Margin = new System.Windows.Forms.Padding(2);
            this.bT61.Name = "bT61";
            this.bT61.Size = new System.Drawing.Size(5, 5);
            this.bT61.TabIndex = 60;
            this.bT61.Text = "bT61";
            this.bT61.Click += new System.EventHandler(this.Table_Click);
            this.bT61.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT61.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT62
            // 
            this.bT62.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT62.Appearance.BackColor = System.Drawing.Color.White;
            this.bT62.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT62.Appearance.Options.UseBackColor = true;
            this.bT62.Appearance.Options.UseBorderColor = true;
            this.bT62.Appearance.Options.UseFont = true;
            this.bT62.Appearance.Options.UseForeColor = true;
            this.bT62.Appearance.Options.UseTextOptions = true;
            this.bT62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT62.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT62.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT62.Location = new System.Drawing.Point(11, 50);
            this.bT62.Margin = new System.Windows.Forms.Padding(2);
            this.bT62.Name = "bT62";
            this.bT62.Size = new System.Drawing.Size(5, 5);
            this.bT62.TabIndex = 61;
            this.bT62.Text = "bT62";
            this.bT62.Click += new System.EventHandler(this.Table_Click);
            this.bT62.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT62.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT63
            // 
            this.bT63.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT63.Appearance.BackColor = System.Drawing.Color.White;
            this.bT63.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT63.Appearance.Options.UseBackColor = true;
            this.bT63.Appearance.Options.UseBorderColor = true;
            this.bT63.Appearance.Options.UseFont = true;
            this.bT63.Appearance.Options.UseForeColor = true;
            this.bT63.Appearance.Options.UseTextOptions = true;
            this.bT63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT63.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT63.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT63.Location = new System.Drawing.Point(20, 50);
            this.bT63.Margin = new System.Windows.Forms.Padding(2);
            this.bT63.Name = "bT63";
            this.bT63.Size = new System.Drawing.Size(5, 5);
            this.bT63.TabIndex = 62;
            this.bT63.Text = "bT63";
            this.bT63.Click += new System.EventHandler(this.Table_Click);
            this.bT63.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT63.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT64
            // 
            this.bT64.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT64.Appearance.BackColor = System.Drawing.Color.White;
            this.bT64.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT64.Appearance.Options.UseBackColor = true;
            this.bT64.Appearance.Options.UseBorderColor = true;
            this.bT64.Appearance.Options.UseFont = true;
            this.bT64.Appearance.Options.UseForeColor = true;
            this.bT64.Appearance.Options.UseTextOptions = true;
            this.bT64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT64.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT64.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT64.Location = new System.Drawing.Point(29, 50);
            this.bT64.Margin = new System.Windows.Forms.Padding(2);
            this.bT64.Name = "bT64";
            this.bT64.Size = new System.Drawing.Size(5, 5);
            this.bT64.TabIndex = 63;
            this.bT64.Text = "bT64";
            this.bT64.Click += new System.EventHandler(this.Table_Click);
            this.bT64.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT64.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT65
            // 
            this.bT65.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT65.Appearance.BackColor = System.Drawing.Color.White;
            this.bT65.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT65.Appearance.Options.UseBackColor = true;
            this.bT65.Appearance.Options.UseBorderColor = true;
            this.bT65.Appearance.Options.UseFont = true;
            this.bT65.Appearance.Options.UseForeColor = true;
            this.bT65.Appearance.Options.UseTextOptions = true;
            this.bT65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT65.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT65.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT65.Location = new System.Drawing.Point(38, 50);
            this.bT65.Margin = new System.Windows.Forms.Padding(2);
            this.bT65.Name = "bT65";
            this.bT65.Size = new System.Drawing.Size(5, 5);
            this.bT65.TabIndex = 64;
            this.bT65.Text = "bT65";
            this.bT65.Click += new System.EventHandler(this.Table_Click);
            this.bT65.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT65.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT66
            // 
            this.bT66.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT66.Appearance.BackColor = System.Drawing.Color.White;
            this.bT66.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT66.Appearance.Options.UseBackColor = true;
            this.bT66.Appearance.Options.UseBorderColor = true;
            this.bT66.Appearance.Options.UseFont = true;
            this.bT66.Appearance.Options.UseForeColor = true;
            this.bT66.Appearance.Options.UseTextOptions = true;
            this.bT66.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT66.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT66.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT66.Location = new System.Drawing.Point(47, 50);
            this.bT66.Margin = new System.Windows.Forms.Padding(2);
            this.bT66.Name = "bT66";
            this.bT66.Size = new System.Drawing.Size(5, 5);
            this.bT66.TabIndex = 65;
            this.bT66.Text = "bT66";
            this.bT66.Click += new System.EventHandler(this.Table_Click);
            this.bT66.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT66.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT67
            // 
            this.bT67.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT67.Appearance.BackColor = System.Drawing.Color.White;
            this.bT67.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT67.Appearance.Options.UseBackColor = true;
            this.bT67.Appearance.Options.UseBorderColor = true;
            this.bT67.Appearance.Options.UseFont = true;
            this.bT67.Appearance.Options.UseForeColor = true;
            this.bT67.Appearance.Options.UseTextOptions = true;
            this.bT67.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT67.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT67.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT67.Location = new System.Drawing.Point(56, 50);
            this.bT67.Margin = new System.Windows.Forms.Padding(2);
            this.bT67.Name = "bT67";
            this.bT67.Size = new System.Drawing.Size(5, 5);
            this.bT67.TabIndex = 66;
            this.bT67.Text = "bT67";
            this.bT67.Click += new System.EventHandler(this.Table_Click);
            this.bT67.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT67.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT68
            // 
            this.bT68.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT68.Appearance.BackColor = System.Drawing.Color.White;
            this.bT68.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT68.Appearance.Options.UseBackColor = true;
            this.bT68.Appearance.Options.UseBorderColor = true;
            this.bT68.Appearance.Options.UseFont = true;
            this.bT68.Appearance.Options.UseForeColor = true;
            this.bT68.Appearance.Options.UseTextOptions = true;
            this.bT68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT68.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT68.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT68.Location = new System.Drawing.Point(65, 50);
            this.bT68.Margin = new System.Windows.Forms.Padding(2);
            this.bT68.Name = "bT68";
            this.bT68.Size = new System.Drawing.Size(5, 5);
            this.bT68.TabIndex = 67;
            this.bT68.Text = "bT68";
            this.bT68.Click += new System.EventHandler(this.Table_Click);
            this.bT68.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT68.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT69
            // 
            this.bT69.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT69.Appearance.BackColor = System.Drawing.Color.White;
            this.bT69.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT69.Appearance.Options.UseBackColor = true;
            this.bT69.Appearance.Options.UseBorderColor = true;
            this.bT69.Appearance.Options.UseFont = true;
            this.bT69.Appearance.Options.UseForeColor = true;
            this.bT69.Appearance.Options.UseTextOptions = true;
            this.bT69.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT69.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT69.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT69.Location = new System.Drawing.Point(74, 50);
            this.bT69.Margin = new System.Windows.Forms.Padding(2);
            this.bT69.Name = "bT69";
            this.bT69.Size = new System.Drawing.Size(5, 5);
            this.bT69.TabIndex = 68;
            this.bT69.Text = "bT69";
            this.bT69.Click += new System.EventHandler(this.Table_Click);
            this.bT69.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT69.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT70
            // 
            this.bT70.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT70.Appearance.BackColor = System.Drawing.Color.White;
            this.bT70.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT70.Appearance.Options.UseBackColor = true;
            this.bT70.Appearance.Options.UseBorderColor = true;
            this.bT70.Appearance.Options.UseFont = true;
            this.bT70.Appearance.Options.UseForeColor = true;
            this.bT70.Appearance.Options.UseTextOptions = true;
            this.bT70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT70.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT70.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT70.Location = new System.Drawing.Point(83, 50);
            this.bT70.Margin = new System.Windows.Forms.Padding(2);
            this.bT70.Name = "bT70";
            this.bT70.Size = new System.Drawing.Size(8, 5);
            this.bT70.TabIndex = 69;
            this.bT70.Text = "bT70";
            this.bT70.Click += new System.EventHandler(this.Table_Click);
            this.bT70.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT70.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // tlDiningBottom
            // 
            this.tlDiningBottom.BackColor = System.Drawing.Color.White;
            this.tlDiningBottom.ColumnCount = 8;
        }
    }
}
