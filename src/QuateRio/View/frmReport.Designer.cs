namespace QuateRio.View
{
    partial class frmReport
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
            this.tlReport = new System.Windows.Forms.TableLayoutPanel();
            this.tlReportBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.bGroup6 = new DevExpress.XtraEditors.SimpleButton();
            this.tlReportMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.bDetail12 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail10 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail4 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail1 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail7 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail5 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail6 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail77 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail9 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail2 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail8 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail3 = new DevExpress.XtraEditors.SimpleButton();
            this.bDetail11 = new DevExpress.XtraEditors.SimpleButton();
            this.tlReport.SuspendLayout();
            this.tlReportTopMenu.SuspendLayout();
            this.tlReportMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlReport
            // 
            this.tlReport.BackColor = System.Drawing.Color.Transparent;
            this.tlReport.ColumnCount = 1;
            this.tlReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReport.Controls.Add(this.tlReportBottom, 0, 3);
            this.tlReport.Controls.Add(this.tlReportTopMenu, 0, 1);
            this.tlReport.Controls.Add(this.tlReportMiddle, 0, 2);
            this.tlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReport.Location = new System.Drawing.Point(0, 0);
            this.tlReport.Name = "tlReport";
            this.tlReport.RowCount = 4;
            this.tlReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69F));
            this.tlReport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReport.Size = new System.Drawing.Size(1008, 729);
            this.tlReport.TabIndex = 0;
            // 
            // tlReportBottom
            // 
            this.tlReportBottom.ColumnCount = 8;
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlReportBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportBottom.Location = new System.Drawing.Point(3, 658);
            this.tlReportBottom.Name = "tlReportBottom";
            this.tlReportBottom.RowCount = 1;
            this.tlReportBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlReportBottom.Size = new System.Drawing.Size(1002, 68);
            this.tlReportBottom.TabIndex = 1;
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 9;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlReportTopMenu.Controls.Add(this.btnOK, 7, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup1, 1, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup2, 2, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup3, 3, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup4, 4, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup5, 5, 0);
            this.tlReportTopMenu.Controls.Add(this.bGroup6, 6, 0);
            this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportTopMenu.Location = new System.Drawing.Point(3, 97);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(1002, 52);
            this.tlReportTopMenu.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Gray;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOK.Location = new System.Drawing.Point(863, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 46);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Home";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // bGroup1
            // 
            this.bGroup1.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bGroup1.Appearance.Options.UseBackColor = true;
            this.bGroup1.Appearance.Options.UseFont = true;
            this.bGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup1.Location = new System.Drawing.Point(30, 5);
            this.bGroup1.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup1.Name = "bGroup1";
            this.bGroup1.Size = new System.Drawing.Size(120, 42);
            this.bGroup1.TabIndex = 0;
            this.bGroup1.Text = "Sales/Inventory";
            this.bGroup1.Click += new System.EventHandler(this.Group_Click);
            // 
            // bGroup2
            // 
            this.bGroup2.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bGroup2.Appearance.Options.UseBackColor = true;
            this.bGroup2.Appearance.Options.UseFont = true;
            this.bGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup2.Location = new System.Drawing.Point(170, 5);
            this.bGroup2.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup2.Name = "bGroup2";
            this.bGroup2.Size = new System.Drawing.Size(120, 42);
            this.bGroup2.TabIndex = 1;
            this.bGroup2.Text = "Employees";
            this.bGroup2.Click += new System.EventHandler(this.Group_Click);
            // 
            // bGroup3
            // 
            this.bGroup3.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bGroup3.Appearance.Options.UseBackColor = true;
            this.bGroup3.Appearance.Options.UseFont = true;
            this.bGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup3.Location = new System.Drawing.Point(310, 5);
            this.bGroup3.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup3.Name = "bGroup3";
            this.bGroup3.Size = new System.Drawing.Size(120, 42);
            this.bGroup3.TabIndex = 2;
            this.bGroup3.Text = "Payment";
            this.bGroup3.Click += new System.EventHandler(this.Group_Click);
            // 
            // bGroup4
            // 
            this.bGroup4.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup4.Appearance.Options.UseBackColor = true;
            this.bGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup4.Location = new System.Drawing.Point(450, 5);
            this.bGroup4.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup4.Name = "bGroup4";
            this.bGroup4.Size = new System.Drawing.Size(120, 42);
            this.bGroup4.TabIndex = 3;
            this.bGroup4.Text = "Employees";
            this.bGroup4.Visible = false;
            // 
            // bGroup5
            // 
            this.bGroup5.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup5.Appearance.Options.UseBackColor = true;
            this.bGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup5.Location = new System.Drawing.Point(590, 5);
            this.bGroup5.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup5.Name = "bGroup5";
            this.bGroup5.Size = new System.Drawing.Size(120, 42);
            this.bGroup5.TabIndex = 4;
            this.bGroup5.Text = "simpleButton5";
            this.bGroup5.Visible = false;
            // 
            // bGroup6
            // 
            this.bGroup6.Appearance.BackColor = System.Drawing.Color.Gray;
            this.bGroup6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bGroup6.Appearance.Options.UseBackColor = true;
            this.bGroup6.Appearance.Options.UseFont = true;
            this.bGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGroup6.Location = new System.Drawing.Point(730, 5);
            this.bGroup6.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.bGroup6.Name = "bGroup6";
            this.bGroup6.Size = new System.Drawing.Size(120, 42);
            this.bGroup6.TabIndex = 5;
            this.bGroup6.Text = "ID Card";
            this.bGroup6.Visible = false;
            this.bGroup6.Click += new System.EventHandler(this.Group_Click);
            // 
            // tlReportMiddle
            // 
            this.tlReportMiddle.ColumnCount = 5;
            this.tlReportMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlReportMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tlReportMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tlReportMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tlReportMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlReportMiddle.Controls.Add(this.bDetail12, 3, 4);
            this.tlReportMiddle.Controls.Add(this.bDetail10, 1, 4);
            this.tlReportMiddle.Controls.Add(this.bDetail4, 1, 2);
            this.tlReportMiddle.Controls.Add(this.bDetail1, 1, 1);
            this.tlReportMiddle.Controls.Add(this.bDetail7, 1, 3);
            this.tlReportMiddle.Controls.Add(this.bDetail5, 2, 2);
            this.tlReportMiddle.Controls.Add(this.bDetail6, 3, 2);
            this.tlReportMiddle.Controls.Add(this.bDetail77, 4, 1);
            this.tlReportMiddle.Controls.Add(this.bDetail9, 3, 3);
            this.tlReportMiddle.Controls.Add(this.bDetail2, 2, 1);
            this.tlReportMiddle.Controls.Add(this.bDetail8, 2, 3);
            this.tlReportMiddle.Controls.Add(this.bDetail3, 3, 1);
            this.tlReportMiddle.Controls.Add(this.bDetail11, 2, 4);
            this.tlReportMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportMiddle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlReportMiddle.Location = new System.Drawing.Point(3, 155);
            this.tlReportMiddle.Name = "tlReportMiddle";
            this.tlReportMiddle.RowCount = 7;
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportMiddle.Size = new System.Drawing.Size(1002, 497);
            this.tlReportMiddle.TabIndex = 2;
            this.tlReportMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.tlReportMiddle_Paint);
            // 
            // bDetail12
            // 
            this.bDetail12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail12.Appearance.Options.UseFont = true;
            this.bDetail12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail12.Location = new System.Drawing.Point(640, 341);
            this.bDetail12.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail12.Name = "bDetail12";
            this.bDetail12.Size = new System.Drawing.Size(240, 59);
            this.bDetail12.TabIndex = 12;
            this.bDetail12.Text = "Sales By Category Group";
            this.bDetail12.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail10
            // 
            this.bDetail10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail10.Appearance.Options.UseFont = true;
            this.bDetail10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail10.Location = new System.Drawing.Point(120, 341);
            this.bDetail10.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail10.Name = "bDetail10";
            this.bDetail10.Size = new System.Drawing.Size(240, 59);
            this.bDetail10.TabIndex = 10;
            this.bDetail10.Text = "Employee Tip Report";
            this.bDetail10.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail4
            // 
            this.bDetail4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail4.Appearance.Options.UseFont = true;
            this.bDetail4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail4.Location = new System.Drawing.Point(120, 143);
            this.bDetail4.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail4.Name = "bDetail4";
            this.bDetail4.Size = new System.Drawing.Size(240, 59);
            this.bDetail4.TabIndex = 9;
            this.bDetail4.Text = "Sales By Item";
            this.bDetail4.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail1
            // 
            this.bDetail1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail1.Appearance.Options.UseFont = true;
            this.bDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail1.Location = new System.Drawing.Point(120, 44);
            this.bDetail1.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail1.Name = "bDetail1";
            this.bDetail1.Size = new System.Drawing.Size(240, 59);
            this.bDetail1.TabIndex = 0;
            this.bDetail1.Text = "Sales Summary";
            this.bDetail1.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail7
            // 
            this.bDetail7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail7.Appearance.Options.UseFont = true;
            this.bDetail7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail7.Location = new System.Drawing.Point(120, 242);
            this.bDetail7.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail7.Name = "bDetail7";
            this.bDetail7.Size = new System.Drawing.Size(240, 59);
            this.bDetail7.TabIndex = 2;
            this.bDetail7.Text = "Hourly Analysis(Sales)";
            this.bDetail7.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail5
            // 
            this.bDetail5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail5.Appearance.Options.UseFont = true;
            this.bDetail5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail5.Location = new System.Drawing.Point(380, 143);
            this.bDetail5.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail5.Name = "bDetail5";
            this.bDetail5.Size = new System.Drawing.Size(240, 59);
            this.bDetail5.TabIndex = 3;
            this.bDetail5.Text = "Sales By Item(Graph)";
            this.bDetail5.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail6
            // 
            this.bDetail6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail6.Appearance.Options.UseFont = true;
            this.bDetail6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail6.Location = new System.Drawing.Point(640, 143);
            this.bDetail6.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail6.Name = "bDetail6";
            this.bDetail6.Size = new System.Drawing.Size(240, 59);
            this.bDetail6.TabIndex = 5;
            this.bDetail6.Text = "Credit Card Transaction";
            this.bDetail6.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail77
            // 
            this.bDetail77.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bDetail77.Appearance.Options.UseFont = true;
            this.bDetail77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail77.Location = new System.Drawing.Point(900, 44);
            this.bDetail77.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail77.Name = "bDetail77";
            this.bDetail77.Size = new System.Drawing.Size(92, 59);
            this.bDetail77.TabIndex = 6;
            this.bDetail77.Text = "Order Type";
            this.bDetail77.Visible = false;
            this.bDetail77.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail9
            // 
            this.bDetail9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bDetail9.Appearance.Options.UseFont = true;
            this.bDetail9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail9.Location = new System.Drawing.Point(640, 242);
            this.bDetail9.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail9.Name = "bDetail9";
            this.bDetail9.Size = new System.Drawing.Size(240, 59);
            this.bDetail9.TabIndex = 7;
            this.bDetail9.Text = "Wage";
            this.bDetail9.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail2
            // 
            this.bDetail2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail2.Appearance.Options.UseFont = true;
            this.bDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail2.Location = new System.Drawing.Point(380, 44);
            this.bDetail2.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail2.Name = "bDetail2";
            this.bDetail2.Size = new System.Drawing.Size(240, 59);
            this.bDetail2.TabIndex = 8;
            this.bDetail2.Text = "Sales By Category(Graph)";
            this.bDetail2.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail8
            // 
            this.bDetail8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail8.Appearance.Options.UseFont = true;
            this.bDetail8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail8.Location = new System.Drawing.Point(380, 242);
            this.bDetail8.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail8.Name = "bDetail8";
            this.bDetail8.Size = new System.Drawing.Size(240, 59);
            this.bDetail8.TabIndex = 1;
            this.bDetail8.Text = "Discount";
            this.bDetail8.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail3
            // 
            this.bDetail3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail3.Appearance.Options.UseFont = true;
            this.bDetail3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail3.Location = new System.Drawing.Point(640, 44);
            this.bDetail3.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail3.Name = "bDetail3";
            this.bDetail3.Size = new System.Drawing.Size(240, 59);
            this.bDetail3.TabIndex = 4;
            this.bDetail3.Text = "Taxes";
            this.bDetail3.Click += new System.EventHandler(this.Detail_Click);
            // 
            // bDetail11
            // 
            this.bDetail11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bDetail11.Appearance.Options.UseFont = true;
            this.bDetail11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDetail11.Location = new System.Drawing.Point(380, 341);
            this.bDetail11.Margin = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.bDetail11.Name = "bDetail11";
            this.bDetail11.Size = new System.Drawing.Size(240, 59);
            this.bDetail11.TabIndex = 11;
            this.bDetail11.Text = "Employee Tip Report";
            this.bDetail11.Visible = false;
            this.bDetail11.Click += new System.EventHandler(this.Detail_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.Shown += new System.EventHandler(this.frmReport_Shown);
            this.tlReport.ResumeLayout(false);
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlReport;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private DevExpress.XtraEditors.SimpleButton bGroup1;
        private DevExpress.XtraEditors.SimpleButton bGroup2;
        private DevExpress.XtraEditors.SimpleButton bGroup3;
        private DevExpress.XtraEditors.SimpleButton bGroup4;
        private DevExpress.XtraEditors.SimpleButton bGroup5;
        private DevExpress.XtraEditors.SimpleButton bGroup6;
        private System.Windows.Forms.TableLayoutPanel tlReportBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlReportMiddle;
        private DevExpress.XtraEditors.SimpleButton bDetail1;
        private DevExpress.XtraEditors.SimpleButton bDetail8;
        private DevExpress.XtraEditors.SimpleButton bDetail7;
        private DevExpress.XtraEditors.SimpleButton bDetail5;
        private DevExpress.XtraEditors.SimpleButton bDetail3;
        private DevExpress.XtraEditors.SimpleButton bDetail6;
        private DevExpress.XtraEditors.SimpleButton bDetail77;
        private DevExpress.XtraEditors.SimpleButton bDetail9;
        private DevExpress.XtraEditors.SimpleButton bDetail2;
        private DevExpress.XtraEditors.SimpleButton bDetail4;
        private DevExpress.XtraEditors.SimpleButton bDetail10;
        private DevExpress.XtraEditors.SimpleButton bDetail11;
        private DevExpress.XtraEditors.SimpleButton bDetail12;
    }
}
