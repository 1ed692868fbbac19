#pragma warning disable 1591

using System;

namespace QuateRio.View {
	partial class frmSales {
        
        private System.Windows.Forms.FlowLayoutPanel flow;
        
        private System.Windows.Forms.Panel plDetails;
        
        private System.Windows.Forms.Panel plDepartment;
        
        private DevExpress.XtraEditors.SimpleButton bMenuR;
        
        private System.Windows.Forms.Panel plStocks;
        
        private DevExpress.XtraGrid.GridControl dgStock;
        
        private DevExpress.XtraGrid.Columns.GridColumn txtSales;
        
        private DevExpress.XtraGrid.Columns.GridColumn txtQTY;
        
        private DevExpress.XtraGrid.Columns.GridColumn txtStockSubMenu;
        
        private DevExpress.XtraGrid.Columns.GridColumn txtStockOpenCategories;
        
        private DevExpress.XtraGrid.Columns.GridColumn txtStockStatus;
        
        private DevExpress.XtraGrid.GridControl dgPreview;
        
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIID;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLine;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSubMenu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLocal;
        
        private DevExpress.XtraGrid.Columns.GridColumn colOldPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        
        private DevExpress.XtraGrid.Columns.GridColumn colOpenCategories;
        
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        
        private DevExpress.XtraGrid.Columns.GridColumn colPrinter;
        
        private System.Windows.Forms.Panel plToGo;
		
		#region Windows Form Designer generated code
		
		private void InitializeComponentPart13() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
			this.bMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu3.Appearance.Options.UseBackColor = true;
			this.bMenu3.Appearance.Options.UseBorderColor = true;
			this.bMenu3.Appearance.Options.UseFont = true;
			this.bMenu3.Appearance.Options.UseTextOptions = true;
			this.bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu3.Location = new System.Drawing.Point(18, 0);
			this.bMenu3.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu3.Name = "bMenu3";
			this.bMenu3.Size = new System.Drawing.Size(7, 7);
			this.bMenu3.TabIndex = 2;
			this.bMenu3.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu2
			// 
			this.bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu2.Appearance.Options.UseBackColor = true;
			this.bMenu2.Appearance.Options.UseBorderColor = true;
			this.bMenu2.Appearance.Options.UseFont = true;
			this.bMenu2.Appearance.Options.UseTextOptions = true;
			this.bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu2.Location = new System.Drawing.Point(9, 0);
			this.bMenu2.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu2.Name = "bMenu2";
			this.bMenu2.Size = new System.Drawing.Size(7, 7);
			this.bMenu2.TabIndex = 1;
			this.bMenu2.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu1
			// 
			this.bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
			this.bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu1.Appearance.Options.UseBackColor = true;
			this.bMenu1.Appearance.Options.UseBorderColor = true;
			this.bMenu1.Appearance.Options.UseFont = true;
			this.bMenu1.Appearance.Options.UseForeColor = true;
			this.bMenu1.Appearance.Options.UseTextOptions = true;
			this.bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu1.Location = new System.Drawing.Point(0, 0);
			this.bMenu1.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu1.Name = "bMenu1";
			this.bMenu1.Size = new System.Drawing.Size(7, 7);
			this.bMenu1.TabIndex = 0;
			this.bMenu1.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu26
			// 
			this.bMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu26.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu26.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu26.Appearance.Options.UseBackColor = true;
			this.bMenu26.Appearance.Options.UseBorderColor = true;
			this.bMenu26.Appearance.Options.UseFont = true;
			this.bMenu26.Appearance.Options.UseTextOptions = true;
			this.bMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu26.Location = new System.Drawing.Point(0, 45);
			this.bMenu26.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu26.Name = "bMenu26";
			this.bMenu26.Size = new System.Drawing.Size(7, 7);
			this.bMenu26.TabIndex = 25;
			this.bMenu26.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu27
			// 
			this.bMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu27.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu27.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu27.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu27.Appearance.Options.UseBackColor = true;
			this.bMenu27.Appearance.Options.UseBorderColor = true;
			this.bMenu27.Appearance.Options.UseFont = true;
			this.bMenu27.Appearance.Options.UseTextOptions = true;
			this.bMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu27.Location = new System.Drawing.Point(9, 45);
			this.bMenu27.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu27.Name = "bMenu27";
			this.bMenu27.Size = new System.Drawing.Size(7, 7);
			this.bMenu27.TabIndex = 26;
			this.bMenu27.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu28
			// 
			this.bMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu28.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu28.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu28.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu28.Appearance.Options.UseBackColor = true;
			this.bMenu28.Appearance.Options.UseBorderColor = true;
			this.bMenu28.Appearance.Options.UseFont = true;
			this.bMenu28.Appearance.Options.UseTextOptions = true;
			this.bMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu28.Location = new System.Drawing.Point(18, 45);
			this.bMenu28.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu28.Name = "bMenu28";
			this.bMenu28.Size = new System.Drawing.Size(7, 7);
			this.bMenu28.TabIndex = 27;
			this.bMenu28.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu29
			// 
			this.bMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu29.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu29.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu29.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu29.Appearance.Options.UseBackColor = true;
			this.bMenu29.Appearance.Options.UseBorderColor = true;
			this.bMenu29.Appearance.Options.UseFont = true;
			this.bMenu29.Appearance.Options.UseTextOptions = true;
			this.bMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu29.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu29.Location = new System.Drawing.Point(27, 45);
			this.bMenu29.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
			this.bMenu29.Name = "bMenu29";
			this.bMenu29.Size = new System.Drawing.Size(7, 7);
			this.bMenu29.TabIndex = 28;
			this.bMenu29.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu30
			// 
			this.bMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu30.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu30.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu30.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu30.Appearance.Options.UseBackColor = true;
			this.bMenu30.Appearance.Options.UseBorderColor = true;
			this.bMenu30.Appearance.Options.UseFont = true;
			this.bMenu30.Appearance.Options.UseTextOptions = true;
			this.bMenu30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu30.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu30.Location = new System.Drawing.Point(36, 45);
			this.bMenu30.Margin = new System.Windows.Forms.Padding(0, 0, 1, 2);
			this.bMenu30.Name = "bMenu30";
			this.bMenu30.Size = new System.Drawing.Size(12, 7);
			this.bMenu30.TabIndex = 29;
			this.bMenu30.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu31
			// 
			this.bMenu31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu31.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu31.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu31.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu31.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu31.Appearance.Options.UseBackColor = true;
			this.bMenu31.Appearance.Options.UseBorderColor = true;
			this.bMenu31.Appearance.Options.UseFont = true;
			this.bMenu31.Appearance.Options.UseTextOptions = true;
			this.bMenu31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu31.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu31.Location = new System.Drawing.Point(0, 54);
			this.bMenu31.Margin = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.bMenu31.Name = "bMenu31";
			this.bMenu31.Size = new System.Drawing.Size(7, 9);
			this.bMenu31.TabIndex = 30;
			this.bMenu31.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu32
			// 
			this.bMenu32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu32.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu32.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu32.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu32.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu32.Appearance.Options.UseBackColor = true;
			this.bMenu32.Appearance.Options.UseBorderColor = true;
			this.bMenu32.Appearance.Options.UseFont = true;
			this.bMenu32.Appearance.Options.UseTextOptions = true;
			this.bMenu32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu32.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu32.Location = new System.Drawing.Point(9, 54);
			this.bMenu32.Margin = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.bMenu32.Name = "bMenu32";
			this.bMenu32.Size = new System.Drawing.Size(7, 9);
			this.bMenu32.TabIndex = 31;
			this.bMenu32.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu33
			// 
			this.bMenu33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu33.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu33.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu33.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu33.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu33.Appearance.Options.UseBackColor = true;
			this.bMenu33.Appearance.Options.UseBorderColor = true;
			this.bMenu33.Appearance.Options.UseFont = true;
			this.bMenu33.Appearance.Options.UseTextOptions = true;
			this.bMenu33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu33.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu33.Location = new System.Drawing.Point(18, 54);
			this.bMenu33.Margin = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.bMenu33.Name = "bMenu33";
			this.bMenu33.Size = new System.Drawing.Size(7, 9);
			this.bMenu33.TabIndex = 32;
			this.bMenu33.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenu34
			// 
			this.bMenu34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu34.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu34.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu34.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenu34.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle.Bold)));
			this.bMenu34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu34.Appearance.Options.UseBackColor = true;
			this.bMenu34.Appearance.Options.UseBorderColor = true;
			this.bMenu34.Appearance.Options.UseFont = true;
			this.bMenu34.Appearance.Options.UseTextOptions = true;
			this.bMenu34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bMenu34.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu34.Location = new System.Drawing.Point(27, 54);
			this.bMenu34.Margin = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.bMenu34.Name = "bMenu34";
			this.bMenu34.Size = new System.Drawing.Size(7, 9);
			this.bMenu34.TabIndex = 33;
			this.bMenu34.Click += new EventHandler(this.bMenu_Click);
			// 
			// bMenuN
			// 
			this.bMenuN.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenuN.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenuN.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.bMenuN.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle.Bold)));
			this.bMenuN.Appearance.Options.UseBackColor = true;
			this.bMenuN.Appearance.Options.UseBorderColor = true;
			this.bMenuN.Appearance.Options.UseFont = true;
			this.bMenuN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenuN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenuN.Location = new System.Drawing.Point(36, 54);
			this.bMenuN.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.bMenuN.Name = "bMenuN";
			this.bMenuN.Size = new System.Drawing.Size(12, 9);
			this.bMenuN.TabIndex = 34;
			this.bMenuN.Text = "Next";
			this.bMenuN.Click += new EventHandler(this.bMenuN_Click);
			// 
			// plBar
			// 
			this.plBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.plBar.Controls.Add(this.tableLayoutPanel3);
			this.plBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plBar.Location = new System.Drawing.Point(0, 210);
			this.plBar.Margin = new System.Windows.Forms.Padding(0);
			this.plBar.Name = "plBar";
			this.plBar.Size = new System.Drawing.Size(94, 70);
			this.plBar.TabIndex = 3;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanel3.Controls.Add(this.simpleButton2, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label18, 1, 1);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 16);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(72, 51);
			this.tableLayoutPanel3.TabIndex = 5;
			// 
			// simpleButton2
			// 
			this.simpleButton2.Appearance.BackColor = System.Drawing.Color.Plum;
			this.simpleButton2.Appearance.Options.UseBackColor = true;
			this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.simpleButton2.Location = new System.Drawing.Point(3, 28);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(15, 20);
			this.simpleButton2.TabIndex = 1;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label18.Location = new System.Drawing.Point(24, 25);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(45, 26);
			this.label18.TabIndex = 2;
			this.label18.Text = "Saved";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// plDelivery
			// 
			this.plDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.plDelivery.Controls.Add(this.btnPaidDetailOH);
			this.plDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plDelivery.Location = new System.Drawing.Point(0, 140);
			this.plDelivery.Margin = new System.Windows.Forms.Padding(0);
			this.plDelivery.Name = "plDelivery";
			this.plDelivery.Size = new System.Drawing.Size(94, 70);
			this.plDelivery.TabIndex = 0;
			// 
			// btnPaidDetailOH
			// 
			this.btnPaidDetailOH.Appearance.BackColor = System.Drawing.Color.White;
			this.btnPaidDetailOH.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle.Bold)));
			this.btnPaidDetailOH.Appearance.Options.UseBackColor = true;
			this.btnPaidDetailOH.Appearance.Options.UseFont = true;
			this.btnPaidDetailOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnPaidDetailOH.Location = new System.Drawing.Point(9, 16);
			this.btnPaidDetailOH.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.btnPaidDetailOH.Name = "btnPaidDetailOH";
			this.btnPaidDetailOH.Size = new System.Drawing.Size(69, 54);
			this.btnPaidDetailOH.TabIndex = 8;
			this.btnPaidDetailOH.Text = "PAYMENT DETAILS";
			this.btnPaidDetailOH.Click += new EventHandler(this.btnPaidDetailOH_Click);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.lTax3, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.lTax2, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.lTaxExempt, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lTax1, 0, 2);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 560);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(94, 70);
			this.tableLayoutPanel2.TabIndex = 6;
			// 
			// lTax3
			// 
			this.lTax3.AutoSize = true;
			this.lTax3.Location = new System.Drawing.Point(3, 56);
			this.lTax3.Name = "lTax3";
			this.lTax3.Size = new System.Drawing.Size(33, 13);
			this.lTax3.TabIndex = 2;
			this.lTax3.Text = "lTax3";
			this.lTax3.Visible = false;
			// 
			// lTax2
			// 
			this.lTax2.AutoSize = true;
			this.lTax2.Location = new System.Drawing.Point(3, 42);
			this.lTax2.Name = "lTax2";
			this.lTax2.Size = new System.Drawing.Size(33, 13);
			this.lTax2.TabIndex = 1;
			this.lTax2.Text = "lTax2";
			this.lTax2.Visible = false;
			// 
			// lTaxExempt
			// 
			this.lTaxExempt.AutoSize = true;
			this.lTaxExempt.Location = new System.Drawing.Point(3, 14);
			this.lTaxExempt.Name = "lTaxExempt";
			this.lTaxExempt.Size = new System.Drawing.Size(28, 13);
			this.lTaxExempt.TabIndex = 3;
			this.lTaxExempt.Text = "0.00";
			this.lTaxExempt.Visible = false;
			// 
			// lTax1
			// 
			this.lTax1.AutoSize = true;
			this.lTax1.Location = new System.Drawing.Point(3, 28);
			this.lTax1.Name = "lTax1";
			this.lTax1.Size = new System.Drawing.Size(33, 13);
			this.lTax1.TabIndex = 0;
			this.lTax1.Text = "lTax1";
			this.lTax1.Visible = false;
			// 
			// btnTitle2
			// 
			this.btnTitle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnTitle2.ForeColor = System.Drawing.Color.White;
			this.btnTitle2.Location = new System.Drawing.Point(0, 525);
			this.btnTitle2.Margin = new System.Windows.Forms.Padding(0);
			this.btnTitle2.Name = "btnTitle2";
			this.btnTitle2.Size = new System.Drawing.Size(94, 35);
			this.btnTitle2.TabIndex = 0;
			this.btnTitle2.Text = "Order : TABLE #M3";
			this.btnTitle2.UseVisualStyleBackColor = false;
			// 
			// simpleButton3
			// 
			this.simpleButton3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.simpleButton3.Appearance.BackColor = System.Drawing.Color.Plum;
			this.simpleButton3.Appearance.Options.UseBackColor = true;
			this.simpleButton3.Appearance.Options.UseTextOptions = true;
			this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.simpleButton3.Location = new System.Drawing.Point(3, 633);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(88, 29);
			this.simpleButton3.TabIndex = 7;
			this.simpleButton3.Text = "simpleButton3 sadfsda  sdafsda  sadfsda";
			this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.btnLogoutR, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnLogoutG, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 668);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(88, 38);
			this.tableLayoutPanel1.TabIndex = 13;
			// 
			// btnLogoutR
			// 
			this.btnLogoutR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnLogoutR.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, ((System.Drawing.FontStyle.Bold)));
			this.btnLogoutR.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnLogoutR.Appearance.Options.UseBackColor = true;
			this.btnLogoutR.Appearance.Options.UseFont = true;
			this.btnLogoutR.Appearance.Options.UseForeColor = true;
			this.btnLogoutR.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnLogoutR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnLogoutR.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoutR.ImageOptions.Image")));
			this.btnLogoutR.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnLogoutR.Location = new System.Drawing.Point(0, 0);
			this.btnLogoutR.Margin = new System.Windows.Forms.Padding(0);
			this.btnLogoutR.Name = "btnLogoutR";
			this.btnLogoutR.Size = new System.Drawing.Size(44, 38);
			this.btnLogoutR.TabIndex = 13;
			this.btnLogoutR.Visible = false;
			// 
			// btnLogoutG
			// 
			this.btnLogoutG.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnLogoutG.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnLogoutG.Appearance.Options.UseBackColor = true;
			this.btnLogoutG.Appearance.Options.UseForeColor = true;
			this.btnLogoutG.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnLogoutG.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoutG.ImageOptions.Image")));
			this.btnLogoutG.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
			this.btnLogoutG.Location = new System.Drawing.Point(44, 0);
			this.btnLogoutG.Margin = new System.Windows.Forms.Padding(0);
			this.btnLogoutG.Name = "btnLogoutG";
			this.btnLogoutG.Size = new System.Drawing.Size(44, 38);
			this.btnLogoutG.TabIndex = 12;
			this.btnLogoutG.Visible = false;
			// 
			// tlPayments
			// 
			this.tlPayments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.tlPayments.ColumnCount = 1;
			this.tlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlPayments.Controls.Add(this.btnRefresh, 0, 11);
			this.tlPayments.Controls.Add(this.btnGiftcard, 0, 7);
			this.tlPayments.Controls.Add(this.btnPayout, 0, 6);
			this.tlPayments.Controls.Add(this.btnOrder, 0, 0);
			this.tlPayments.Controls.Add(this.btnPrintCheck, 0, 2);
			this.tlPayments.Controls.Add(this.bPayment, 0, 1);
			this.tlPayments.Controls.Add(this.bOrderHistory, 0, 3);
			this.tlPayments.Controls.Add(this.btnBarcodeSearch, 0, 5);
			this.tlPayments.Controls.Add(this.btnAddCustomer, 0, 4);
			this.tlPayments.Controls.Add(this.btnCallID, 0, 9);
			this.tlPayments.Controls.Add(this.btnLogout, 0, 10);
			this.tlPayments.Controls.Add(this.btnNotify, 0, 8);
			this.tlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlPayments.Location = new System.Drawing.Point(939, 53);
			this.tlPayments.Margin = new System.Windows.Forms.Padding(0);
			this.tlPayments.Name = "tlPayments";
			this.tlPayments.RowCount = 12;
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
			this.tlPayments.Size = new System.Drawing.Size(85, 715);
			this.tlPayments.TabIndex = 5;
			// 
			// btnRefresh
			// 
			this.btnRefresh.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnRefresh.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F, ((System.Drawing.FontStyle.Bold)));
			this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnRefresh.Appearance.Options.UseBackColor = true;
			this.btnRefresh.Appearance.Options.UseFont = true;
			this.btnRefresh.Appearance.Options.UseForeColor = true;
			this.btnRefresh.Appearance.Options.UseTextOptions = true;
			this.btnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
			this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnRefresh.Location = new System.Drawing.Point(0, 660);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(85, 55);
			this.btnRefresh.TabIndex = 13;
			this.btnRefresh.Text = "ORDER REFRESH";
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			// 
			// btnGiftcard
			// 
			this.btnGiftcard.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.btnGiftcard.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnGiftcard.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, ((System.Drawing.FontStyle.Bold)));
			this.btnGiftcard.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnGiftcard.Appearance.Options.UseBackColor = true;
			this.btnGiftcard.Appearance.Options.UseFont = true;
			this.btnGiftcard.Appearance.Options.UseForeColor = true;
			this.btnGiftcard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnGiftcard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnGiftcard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGiftcard.ImageOptions.Image")));
			this.btnGiftcard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnGiftcard.Location = new System.Drawing.Point(0, 420);
			this.btnGiftcard.Margin = new System.Windows.Forms.Padding(0);
			this.btnGiftcard.Name = "btnGiftcard";
			this.btnGiftcard.Size = new System.Drawing.Size(85, 60);
			this.btnGiftcard.TabIndex = 10;
			this.btnGiftcard.Text = "GIFTCARD";
			this.btnGiftcard.Click += new EventHandler(this.btnGiftcard_Click);
			// 
			// btnPayout
			// 
			this.btnPayout.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.btnPayout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnPayout.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, ((System.Drawing.FontStyle.Bold)));
			this.btnPayout.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPayout.Appearance.Options.UseBackColor = true;
			this.btnPayout.Appearance.Options.UseFont = true;
			this.btnPayout.Appearance.Options.UseForeColor = true;
			this.btnPayout.Appearance.Options.UseTextOptions = true;
			this.btnPayout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnPayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPayout.ImageOptions.Image")));
			this.btnPayout.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnPayout.Location = new System.Drawing.Point(0, 360);
			this.btnPayout.Margin = new System.Windows.Forms.Padding(0);
			this.btnPayout.Name = "btnPayout";
			this.btnPayout.Size = new System.Drawing.Size(85, 60);
			this.btnPayout.TabIndex = 9;
			this.btnPayout.Text = "PAYOUT";
			this.btnPayout.Click += new EventHandler(this.btnPayout_Click);
			// 
			// btnOrder
			// 
			this.btnOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnOrder.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, ((System.Drawing.FontStyle.Bold)));
			this.btnOrder.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnOrder.Appearance.Options.UseBackColor = true;
			this.btnOrder.Appearance.Options.UseFont = true;
			this.btnOrder.Appearance.Options.UseForeColor = true;
			this.btnOrder.Appearance.Options.UseImage = true;
			this.btnOrder.AutoSize = true;
			this.btnOrder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnOrder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrder.ImageOptions.Image")));
			this.btnOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnOrder.Location = new System.Drawing.Point(0, 0);
			this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
			this.btnOrder.Name = "btnOrder";
			this.btnOrder.Size = new System.Drawing.Size(85, 60);
			this.btnOrder.TabIndex = 4;
			this.btnOrder.Text = "ORDER";
			this.btnOrder.Click += new EventHandler(this.btnOrder_Click);
			// 
			// btnPrintCheck
			// 
			this.btnPrintCheck.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnPrintCheck.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.btnPrintCheck.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F, ((System.Drawing.FontStyle.Bold)));
			this.btnPrintCheck.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPrintCheck.Appearance.Options.UseBackColor = true;
			this.btnPrintCheck.Appearance.Options.UseBorderColor = true;
			this.btnPrintCheck.Appearance.Options.UseFont = true;
			this.btnPrintCheck.Appearance.Options.UseForeColor = true;
			this.btnPrintCheck.Appearance.Options.UseTextOptions = true;
			this.btnPrintCheck.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrintCheck.AutoSize = true;
			this.btnPrintCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.btnPrintCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPrintCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCheck.ImageOptions.Image")));
			this.btnPrintCheck.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.btnPrintCheck.Location = new System.Drawing.Point(0, 120);
			this.btnPrintCheck.Margin = new System.Windows.Forms.Padding(0);
			this.btnPrintCheck.Name = "btnPrintCheck";
			this.btnPrintCheck.Size = new System.Drawing.Size(85, 60);
			this.btnPrintCheck.TabIndex = 3;
			this.btnPrintCheck.Text = "PRINT      CHECK";
			this.btnPrintCheck.Click += new EventHandler(this.btnPrintCheck_Click);
			// 
			// bPayment
			// 
			this.bPayment.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.bPayment.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.bPayment.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, ((System.Drawing.FontStyle.Bold)));
			this.bPayment.Appearance.ForeColor = System.Drawing.Color.White;
			this.bPayment.Appearance.Options.UseBackColor = true;
			this.bPayment.Appearance.Options.UseBorderColor = true;
			this.bPayment.Appearance.Options.UseFont = true;
			this.bPayment.Appearance.Options.UseForeColor = true;
			this.bPayment.AutoSize = true;
			this.bPayment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.bPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bPayment.ImageOptions.Image")));
			this.bPayment.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.bPayment.Location = new System.Drawing.Point(0, 60);
			this.bPayment.Margin = new System.Windows.Forms.Padding(0);
			this.bPayment.Name = "bPayment";
			this.bPayment.Size = new System.Drawing.Size(85, 60);
			this.bPayment.TabIndex = 0;
			this.bPayment.Text = "PAY";
			this.bPayment.Click += new EventHandler(this.bPayment_Click);
			// 
			// bOrderHistory
			// 
			this.bOrderHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.bOrderHistory.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F, ((System.Drawing.FontStyle.Bold)));
			this.bOrderHistory.Appearance.ForeColor = System.Drawing.Color.White;
			this.bOrderHistory.Appearance.Options.UseBackColor = true;
			this.bOrderHistory.Appearance.Options.UseFont = true;
			this.bOrderHistory.Appearance.Options.UseForeColor = true;
			this.bOrderHistory.Appearance.Options.UseTextOptions = true;
			this.bOrderHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bOrderHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.bOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bOrderHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bOrderHistory.ImageOptions.Image")));
			this.bOrderHistory.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.bOrderHistory.Location = new System.Drawing.Point(0, 185);
			this.bOrderHistory.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.bOrderHistory.Name = "bOrderHistory";
			this.bOrderHistory.Size = new System.Drawing.Size(85, 55);
			this.bOrderHistory.TabIndex = 2;
			this.bOrderHistory.Text = "ORDER HISTORY";
			this.bOrderHistory.Click += new EventHandler(this.MainMenu_Click);
			// 
			// btnBarcodeSearch
			// 
			this.btnBarcodeSearch.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.btnBarcodeSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnBarcodeSearch.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F, ((System.Drawing.FontStyle.Bold)));
			this.btnBarcodeSearch.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnBarcodeSearch.Appearance.Options.UseBackColor = true;
			this.btnBarcodeSearch.Appearance.Options.UseFont = true;
			this.btnBarcodeSearch.Appearance.Options.UseForeColor = true;
			this.btnBarcodeSearch.Appearance.Options.UseTextOptions = true;
		}
		#endregion
	}
}
#pragma warning restore 1591
