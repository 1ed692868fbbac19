namespace QuateRio.View
{
    partial class frmSales
    {
        private void InitializeComponentPart9()
        {
            this.bMenu24.TabIndex = 23;
            this.bMenu24.Text = "simpleButton24";
            this.bMenu24.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu23
            // 
            this.bMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu23.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu23.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu23.Appearance.Options.UseBackColor = true;
            this.bMenu23.Appearance.Options.UseFont = true;
            this.bMenu23.Appearance.Options.UseTextOptions = true;
            this.bMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu23.Location = new System.Drawing.Point(184, 364);
            this.bMenu23.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu23.Name = "bMenu23";
            this.bMenu23.Size = new System.Drawing.Size(91, 90);
            this.bMenu23.TabIndex = 22;
            this.bMenu23.Text = "simpleButton23";
            this.bMenu23.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu22
            // 
            this.bMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu22.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu22.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu22.Appearance.Options.UseBackColor = true;
            this.bMenu22.Appearance.Options.UseFont = true;
            this.bMenu22.Appearance.Options.UseTextOptions = true;
            this.bMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu22.Location = new System.Drawing.Point(92, 364);
            this.bMenu22.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu22.Name = "bMenu22";
            this.bMenu22.Size = new System.Drawing.Size(91, 90);
            this.bMenu22.TabIndex = 21;
            this.bMenu22.Text = "simpleButton22";
            this.bMenu22.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu21
            // 
            this.bMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu21.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu21.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu21.Appearance.Options.UseBackColor = true;
            this.bMenu21.Appearance.Options.UseFont = true;
            this.bMenu21.Appearance.Options.UseTextOptions = true;
            this.bMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu21.Location = new System.Drawing.Point(0, 364);
            this.bMenu21.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu21.Name = "bMenu21";
            this.bMenu21.Size = new System.Drawing.Size(91, 90);
            this.bMenu21.TabIndex = 20;
            this.bMenu21.Text = "simpleButton21";
            this.bMenu21.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu20
            // 
            this.bMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu20.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu20.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu20.Appearance.Options.UseBackColor = true;
            this.bMenu20.Appearance.Options.UseFont = true;
            this.bMenu20.Appearance.Options.UseTextOptions = true;
            this.bMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu20.Location = new System.Drawing.Point(368, 273);
            this.bMenu20.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu20.Name = "bMenu20";
            this.bMenu20.Size = new System.Drawing.Size(95, 90);
            this.bMenu20.TabIndex = 19;
            this.bMenu20.Text = "simpleButton20";
            this.bMenu20.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu19
            // 
            this.bMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu19.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu19.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu19.Appearance.Options.UseBackColor = true;
            this.bMenu19.Appearance.Options.UseFont = true;
            this.bMenu19.Appearance.Options.UseTextOptions = true;
            this.bMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu19.Location = new System.Drawing.Point(276, 273);
            this.bMenu19.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu19.Name = "bMenu19";
            this.bMenu19.Size = new System.Drawing.Size(91, 90);
            this.bMenu19.TabIndex = 18;
            this.bMenu19.Text = "simpleButton19";
            this.bMenu19.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu18
            // 
            this.bMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu18.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu18.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu18.Appearance.Options.UseBackColor = true;
            this.bMenu18.Appearance.Options.UseFont = true;
            this.bMenu18.Appearance.Options.UseTextOptions = true;
            this.bMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu18.Location = new System.Drawing.Point(184, 273);
            this.bMenu18.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu18.Name = "bMenu18";
            this.bMenu18.Size = new System.Drawing.Size(91, 90);
            this.bMenu18.TabIndex = 17;
            this.bMenu18.Text = "simpleButton18";
            this.bMenu18.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu17
            // 
            this.bMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu17.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu17.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu17.Appearance.Options.UseBackColor = true;
            this.bMenu17.Appearance.Options.UseFont = true;
            this.bMenu17.Appearance.Options.UseTextOptions = true;
            this.bMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu17.Location = new System.Drawing.Point(92, 273);
            this.bMenu17.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu17.Name = "bMenu17";
            this.bMenu17.Size = new System.Drawing.Size(91, 90);
            this.bMenu17.TabIndex = 16;
            this.bMenu17.Text = "simpleButton17";
            this.bMenu17.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu16
            // 
            this.bMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu16.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu16.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu16.Appearance.Options.UseBackColor = true;
            this.bMenu16.Appearance.Options.UseFont = true;
            this.bMenu16.Appearance.Options.UseTextOptions = true;
            this.bMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu16.Location = new System.Drawing.Point(0, 273);
            this.bMenu16.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu16.Name = "bMenu16";
            this.bMenu16.Size = new System.Drawing.Size(91, 90);
            this.bMenu16.TabIndex = 15;
            this.bMenu16.Text = "simpleButton16";
            this.bMenu16.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu15
            // 
            this.bMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu15.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu15.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu15.Appearance.Options.UseBackColor = true;
            this.bMenu15.Appearance.Options.UseFont = true;
            this.bMenu15.Appearance.Options.UseTextOptions = true;
            this.bMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu15.Location = new System.Drawing.Point(368, 182);
            this.bMenu15.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu15.Name = "bMenu15";
            this.bMenu15.Size = new System.Drawing.Size(95, 90);
            this.bMenu15.TabIndex = 14;
            this.bMenu15.Text = "simpleButton15";
            this.bMenu15.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu14
            // 
            this.bMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu14.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu14.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu14.Appearance.Options.UseBackColor = true;
            this.bMenu14.Appearance.Options.UseFont = true;
            this.bMenu14.Appearance.Options.UseTextOptions = true;
            this.bMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu14.Location = new System.Drawing.Point(276, 182);
            this.bMenu14.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu14.Name = "bMenu14";
            this.bMenu14.Size = new System.Drawing.Size(91, 90);
            this.bMenu14.TabIndex = 13;
            this.bMenu14.Text = "simpleButton14";
            this.bMenu14.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu13
            // 
            this.bMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu13.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu13.Appearance.Options.UseBackColor = true;
            this.bMenu13.Appearance.Options.UseFont = true;
            this.bMenu13.Appearance.Options.UseTextOptions = true;
            this.bMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu13.Location = new System.Drawing.Point(184, 182);
            this.bMenu13.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu13.Name = "bMenu13";
            this.bMenu13.Size = new System.Drawing.Size(91, 90);
            this.bMenu13.TabIndex = 12;
            this.bMenu13.Text = "simpleButton13";
            this.bMenu13.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu12
            // 
            this.bMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu12.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu12.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu12.Appearance.Options.UseBackColor = true;
            this.bMenu12.Appearance.Options.UseFont = true;
            this.bMenu12.Appearance.Options.UseTextOptions = true;
            this.bMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu12.Location = new System.Drawing.Point(92, 182);
            this.bMenu12.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu12.Name = "bMenu12";
            this.bMenu12.Size = new System.Drawing.Size(91, 90);
            this.bMenu12.TabIndex = 11;
            this.bMenu12.Text = "simpleButton12";
            this.bMenu12.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu11
            // 
            this.bMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu11.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu11.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu11.Appearance.Options.UseBackColor = true;
            this.bMenu11.Appearance.Options.UseFont = true;
            this.bMenu11.Appearance.Options.UseTextOptions = true;
            this.bMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu11.Location = new System.Drawing.Point(0, 182);
            this.bMenu11.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu11.Name = "bMenu11";
            this.bMenu11.Size = new System.Drawing.Size(91, 90);
            this.bMenu11.TabIndex = 10;
            this.bMenu11.Text = "simpleButton11";
            this.bMenu11.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu10
            // 
            this.bMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu10.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu10.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu10.Appearance.Options.UseBackColor = true;
            this.bMenu10.Appearance.Options.UseFont = true;
            this.bMenu10.Appearance.Options.UseTextOptions = true;
            this.bMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu10.Location = new System.Drawing.Point(368, 91);
            this.bMenu10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu10.Name = "bMenu10";
            this.bMenu10.Size = new System.Drawing.Size(95, 90);
            this.bMenu10.TabIndex = 9;
            this.bMenu10.Text = "simpleButton10";
            this.bMenu10.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu9
            // 
            this.bMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu9.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu9.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu9.Appearance.Options.UseBackColor = true;
            this.bMenu9.Appearance.Options.UseFont = true;
            this.bMenu9.Appearance.Options.UseTextOptions = true;
            this.bMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu9.Location = new System.Drawing.Point(276, 91);
            this.bMenu9.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu9.Name = "bMenu9";
            this.bMenu9.Size = new System.Drawing.Size(91, 90);
            this.bMenu9.TabIndex = 8;
            this.bMenu9.Text = "simpleButton9";
            this.bMenu9.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu8
            // 
            this.bMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu8.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu8.Appearance.Options.UseBackColor = true;
            this.bMenu8.Appearance.Options.UseFont = true;
            this.bMenu8.Appearance.Options.UseTextOptions = true;
            this.bMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu8.Location = new System.Drawing.Point(184, 91);
            this.bMenu8.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu8.Name = "bMenu8";
            this.bMenu8.Size = new System.Drawing.Size(91, 90);
            this.bMenu8.TabIndex = 7;
            this.bMenu8.Text = "simpleButton8";
            this.bMenu8.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu7
            // 
            this.bMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu7.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu7.Appearance.Options.UseBackColor = true;
            this.bMenu7.Appearance.Options.UseFont = true;
            this.bMenu7.Appearance.Options.UseTextOptions = true;
            this.bMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu7.Location = new System.Drawing.Point(92, 91);
            this.bMenu7.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu7.Name = "bMenu7";
            this.bMenu7.Size = new System.Drawing.Size(91, 90);
            this.bMenu7.TabIndex = 6;
            this.bMenu7.Text = "simpleButton7";
            this.bMenu7.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu6
            // 
            this.bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu6.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu6.Appearance.Options.UseBackColor = true;
            this.bMenu6.Appearance.Options.UseFont = true;
            this.bMenu6.Appearance.Options.UseTextOptions = true;
            this.bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu6.Location = new System.Drawing.Point(0, 91);
            this.bMenu6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu6.Name = "bMenu6";
            this.bMenu6.Size = new System.Drawing.Size(91, 90);
            this.bMenu6.TabIndex = 5;
            this.bMenu6.Text = "simpleButton6";
            this.bMenu6.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu6.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            // 
            // bMenu5
            // 
            this.bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu5.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu5.Appearance.Options.UseBackColor = true;
            this.bMenu5.Appearance.Options.UseFont = true;
            this.bMenu5.Appearance.Options.UseTextOptions = true;
            this.bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu5.Location = new System.Drawing.Point(368, 0);
            this.bMenu5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu5.Name = "bMenu5";
            this.bMenu5.Size = new System.Drawing.Size(95, 90);
            this.bMenu5.TabIndex = 4;
            this.bMenu5.Text = "simpleButton5";
            this.bMenu5.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu4
            // 
            this.bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu4.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu4.Appearance.Options.UseBackColor = true;
            this.bMenu4.Appearance.Options.UseFont = true;
            this.bMenu4.Appearance.Options.UseTextOptions = true;
            this.bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu4.Location = new System.Drawing.Point(276, 0);
            this.bMenu4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu4.Name = "bMenu4";
            this.bMenu4.Size = new System.Drawing.Size(91, 90);
            this.bMenu4.TabIndex = 3;
            this.bMenu4.Text = "simpleButton4";
            this.bMenu4.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu3
            // 
            this.bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu3.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu3.Appearance.Options.UseBackColor = true;
            this.bMenu3.Appearance.Options.UseFont = true;
            this.bMenu3.Appearance.Options.UseTextOptions = true;
            this.bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu3.Location = new System.Drawing.Point(184, 0);
            this.bMenu3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu3.Name = "bMenu3";
            this.bMenu3.Size = new System.Drawing.Size(91, 90);
            this.bMenu3.TabIndex = 2;
            this.bMenu3.Text = "simpleButton3";
            this.bMenu3.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu2
            // 
            this.bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu2.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu2.Appearance.Options.UseBackColor = true;
            this.bMenu2.Appearance.Options.UseFont = true;
            this.bMenu2.Appearance.Options.UseTextOptions = true;
            this.bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu2.Location = new System.Drawing.Point(92, 0);
            this.bMenu2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu2.Name = "bMenu2";
            this.bMenu2.Size = new System.Drawing.Size(91, 90);
            this.bMenu2.TabIndex = 1;
            this.bMenu2.Text = "simple Button2";
            this.bMenu2.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu1
            // 
            this.bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu1.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu1.Appearance.Options.UseBackColor = true;
            this.bMenu1.Appearance.Options.UseFont = true;
            this.bMenu1.Appearance.Options.UseTextOptions = true;
            this.bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu1.Location = new System.Drawing.Point(0, 0);
            this.bMenu1.LookAndFeel.SkinName = "Office 2013";
            this.bMenu1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.bMenu1.LookAndFeel.UseWindowsXPTheme = true;
            this.bMenu1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu1.Name = "bMenu1";
            this.bMenu1.Size = new System.Drawing.Size(91, 90);
            this.bMenu1.TabIndex = 0;
            this.bMenu1.Text = "1<br>2<br>3<br>4<br>5<br>";
            this.bMenu1.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu26
            // 
            this.bMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu26.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu26.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu26.Appearance.Options.UseBackColor = true;
            this.bMenu26.Appearance.Options.UseFont = true;
            this.bMenu26.Appearance.Options.UseTextOptions = true;
            this.bMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu26.Location = new System.Drawing.Point(0, 455);
            this.bMenu26.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu26.Name = "bMenu26";
            this.bMenu26.Size = new System.Drawing.Size(91, 90);
            this.bMenu26.TabIndex = 25;
            this.bMenu26.Text = "simpleButton1";
            this.bMenu26.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu27
            // 
            this.bMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu27.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu27.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu27.Appearance.Options.UseBackColor = true;
            this.bMenu27.Appearance.Options.UseFont = true;
            this.bMenu27.Appearance.Options.UseTextOptions = true;
            this.bMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu27.Location = new System.Drawing.Point(92, 455);
            this.bMenu27.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu27.Name = "bMenu27";
            this.bMenu27.Size = new System.Drawing.Size(91, 90);
            this.bMenu27.TabIndex = 26;
            this.bMenu27.Text = "simpleButton2";
            this.bMenu27.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu28
            // 
            this.bMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu28.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu28.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu28.Appearance.Options.UseBackColor = true;
            this.bMenu28.Appearance.Options.UseFont = true;
            this.bMenu28.Appearance.Options.UseTextOptions = true;
            this.bMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu28.Location = new System.Drawing.Point(184, 455);
            this.bMenu28.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu28.Name = "bMenu28";
            this.bMenu28.Size = new System.Drawing.Size(91, 90);
            this.bMenu28.TabIndex = 27;
            this.bMenu28.Text = "simpleButton3";
            this.bMenu28.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu29
            // 
            this.bMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu29.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu29.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu29.Appearance.Options.UseBackColor = true;
            this.bMenu29.Appearance.Options.UseFont = true;
            this.bMenu29.Appearance.Options.UseTextOptions = true;
            this.bMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu29.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu29.Location = new System.Drawing.Point(276, 455);
            this.bMenu29.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.bMenu29.Name = "bMenu29";
            this.bMenu29.Size = new System.Drawing.Size(91, 90);
            this.bMenu29.TabIndex = 28;
            this.bMenu29.Text = "simpleButton4";
            this.bMenu29.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu30
            // 
            this.bMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu30.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenu30.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu30.Appearance.Options.UseBackColor = true;
            this.bMenu30.Appearance.Options.UseFont = true;
        }
    }
}
