namespace QuateRio.View
{
    partial class frmTimecardMain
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
            this.btnFingerScanner = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.bA1 = new DevExpress.XtraEditors.SimpleButton();
            this.bA2 = new DevExpress.XtraEditors.SimpleButton();
            this.bA3 = new DevExpress.XtraEditors.SimpleButton();
            this.bA4 = new DevExpress.XtraEditors.SimpleButton();
            this.bA5 = new DevExpress.XtraEditors.SimpleButton();
            this.bA6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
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
            this.tlTimecardMain.Size = new System.Drawing.Size(984, 721);
            this.tlTimecardMain.TabIndex = 0;
            // 
            // b2
            // 
            this.b2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(349, 100);
            this.b2.Margin = new System.Windows.Forms.Padding(10);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(285, 70);
            this.b2.TabIndex = 1;
            this.b2.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(654, 100);
            this.b3.Margin = new System.Windows.Forms.Padding(10);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(285, 70);
            this.b3.TabIndex = 2;
            this.b3.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(44, 190);
            this.b4.Margin = new System.Windows.Forms.Padding(10);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(285, 70);
            this.b4.TabIndex = 3;
            this.b4.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(349, 190);
            this.b5.Margin = new System.Windows.Forms.Padding(10);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(285, 70);
            this.b5.TabIndex = 4;
            this.b5.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(654, 190);
            this.b6.Margin = new System.Windows.Forms.Padding(10);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(285, 70);
            this.b6.TabIndex = 5;
            this.b6.Click += new System.EventHandler(this.b6_Click);
            // 
            // b7
            // 
            this.b7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(44, 280);
            this.b7.Margin = new System.Windows.Forms.Padding(10);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(285, 70);
            this.b7.TabIndex = 6;
            this.b7.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(349, 280);
            this.b8.Margin = new System.Windows.Forms.Padding(10);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(285, 70);
            this.b8.TabIndex = 7;
            this.b8.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b9
            // 
            this.b9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(654, 280);
            this.b9.Margin = new System.Windows.Forms.Padding(10);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(285, 70);
            this.b9.TabIndex = 8;
            this.b9.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b10
            // 
            this.b10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b10.Appearance.Options.UseFont = true;
            this.b10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b10.Location = new System.Drawing.Point(44, 370);
            this.b10.Margin = new System.Windows.Forms.Padding(10);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(285, 70);
            this.b10.TabIndex = 9;
            this.b10.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b11
            // 
            this.b11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b11.Appearance.Options.UseFont = true;
            this.b11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b11.Location = new System.Drawing.Point(349, 370);
            this.b11.Margin = new System.Windows.Forms.Padding(10);
            this.b11.Name = "b11";
            this.b11.Size = new System.Drawing.Size(285, 70);
            this.b11.TabIndex = 10;
            this.b11.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b12
            // 
            this.b12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b12.Appearance.Options.UseFont = true;
            this.b12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b12.Location = new System.Drawing.Point(654, 370);
            this.b12.Margin = new System.Windows.Forms.Padding(10);
            this.b12.Name = "b12";
            this.b12.Size = new System.Drawing.Size(285, 70);
            this.b12.TabIndex = 11;
            this.b12.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b13
            // 
            this.b13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b13.Appearance.Options.UseFont = true;
            this.b13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b13.Location = new System.Drawing.Point(44, 460);
            this.b13.Margin = new System.Windows.Forms.Padding(10);
            this.b13.Name = "b13";
            this.b13.Size = new System.Drawing.Size(285, 70);
            this.b13.TabIndex = 12;
            this.b13.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b14
            // 
            this.b14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b14.Appearance.Options.UseFont = true;
            this.b14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b14.Location = new System.Drawing.Point(349, 460);
            this.b14.Margin = new System.Windows.Forms.Padding(10);
            this.b14.Name = "b14";
            this.b14.Size = new System.Drawing.Size(285, 70);
            this.b14.TabIndex = 13;
            this.b14.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b15
            // 
            this.b15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b15.Appearance.Options.UseFont = true;
            this.b15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b15.Location = new System.Drawing.Point(654, 460);
            this.b15.Margin = new System.Windows.Forms.Padding(10);
            this.b15.Name = "b15";
            this.b15.Size = new System.Drawing.Size(285, 70);
            this.b15.TabIndex = 14;
            this.b15.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b16
            // 
            this.b16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b16.Appearance.Options.UseFont = true;
            this.b16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b16.Location = new System.Drawing.Point(44, 550);
            this.b16.Margin = new System.Windows.Forms.Padding(10);
            this.b16.Name = "b16";
            this.b16.Size = new System.Drawing.Size(285, 70);
            this.b16.TabIndex = 15;
            this.b16.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b17
            // 
            this.b17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b17.Appearance.Options.UseFont = true;
            this.b17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b17.Location = new System.Drawing.Point(349, 550);
            this.b17.Margin = new System.Windows.Forms.Padding(10);
            this.b17.Name = "b17";
            this.b17.Size = new System.Drawing.Size(285, 70);
            this.b17.TabIndex = 16;
            this.b17.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b18
            // 
            this.b18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b18.Appearance.Options.UseFont = true;
            this.b18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b18.Location = new System.Drawing.Point(654, 550);
            this.b18.Margin = new System.Windows.Forms.Padding(10);
            this.b18.Name = "b18";
            this.b18.Size = new System.Drawing.Size(285, 70);
            this.b18.TabIndex = 17;
            this.b18.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b19
            // 
            this.b19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b19.Appearance.Options.UseFont = true;
            this.b19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b19.Location = new System.Drawing.Point(44, 640);
            this.b19.Margin = new System.Windows.Forms.Padding(10);
            this.b19.Name = "b19";
            this.b19.Size = new System.Drawing.Size(285, 71);
            this.b19.TabIndex = 18;
            this.b19.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // b20
            // 
            this.b20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.b20.Appearance.Options.UseFont = true;
            this.b20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b20.Location = new System.Drawing.Point(349, 640);
            this.b20.Margin = new System.Windows.Forms.Padding(10);
            this.b20.Name = "b20";
            this.b20.Size = new System.Drawing.Size(285, 71);
            this.b20.TabIndex = 19;
            this.b20.Click += new System.EventHandler(this.Member_Clicked);
            // 
            // bNext
            // 
            this.bNext.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.bNext.Appearance.Options.UseFont = true;
            this.bNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNext.Location = new System.Drawing.Point(654, 640);
            this.bNext.Margin = new System.Windows.Forms.Padding(10);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(285, 71);
            this.bNext.TabIndex = 20;
            this.bNext.Text = "Next";
            this.bNext.Click += new System.EventHandler(this.Member_Clicked);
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
            this.tableLayoutPanel1.Controls.Add(this.btnFingerScanner, 0, 1);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(978, 84);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // btnFingerScanner
            // 
            this.btnFingerScanner.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFingerScanner.Appearance.Options.UseFont = true;
            this.btnFingerScanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFingerScanner.Location = new System.Drawing.Point(6, 48);
            this.btnFingerScanner.Margin = new System.Windows.Forms.Padding(6);
            this.btnFingerScanner.Name = "btnFingerScanner";
            this.btnFingerScanner.Size = new System.Drawing.Size(154, 30);
            this.btnFingerScanner.TabIndex = 7;
            this.btnFingerScanner.Text = "Reg. Finger Print";
            this.btnFingerScanner.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(835, 3);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnReturn.Name = "btnReturn";
            this.tableLayoutPanel1.SetRowSpan(this.btnReturn, 2);
            this.btnReturn.Size = new System.Drawing.Size(138, 78);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // bA1
            // 
            this.bA1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA1.Appearance.Options.UseFont = true;
            this.bA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA1.Location = new System.Drawing.Point(172, 6);
            this.bA1.Margin = new System.Windows.Forms.Padding(6);
            this.bA1.Name = "bA1";
            this.bA1.Size = new System.Drawing.Size(154, 30);
            this.bA1.TabIndex = 1;
            this.bA1.Text = "A - E";
            // 
            // bA2
            // 
            this.bA2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA2.Appearance.Options.UseFont = true;
            this.bA2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA2.Location = new System.Drawing.Point(338, 6);
            this.bA2.Margin = new System.Windows.Forms.Padding(6);
            this.bA2.Name = "bA2";
            this.bA2.Size = new System.Drawing.Size(154, 30);
            this.bA2.TabIndex = 2;
            this.bA2.Text = "F - I";
            // 
            // bA3
            // 
            this.bA3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA3.Appearance.Options.UseFont = true;
            this.bA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA3.Location = new System.Drawing.Point(504, 6);
            this.bA3.Margin = new System.Windows.Forms.Padding(6);
            this.bA3.Name = "bA3";
            this.bA3.Size = new System.Drawing.Size(154, 30);
            this.bA3.TabIndex = 3;
            this.bA3.Text = "J - M";
            // 
            // bA4
            // 
            this.bA4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA4.Appearance.Options.UseFont = true;
            this.bA4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA4.Location = new System.Drawing.Point(172, 48);
            this.bA4.Margin = new System.Windows.Forms.Padding(6);
            this.bA4.Name = "bA4";
            this.bA4.Size = new System.Drawing.Size(154, 30);
            this.bA4.TabIndex = 4;
            this.bA4.Text = "N - P";
            // 
            // bA5
            // 
            this.bA5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA5.Appearance.Options.UseFont = true;
            this.bA5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA5.Location = new System.Drawing.Point(338, 48);
            this.bA5.Margin = new System.Windows.Forms.Padding(6);
            this.bA5.Name = "bA5";
            this.bA5.Size = new System.Drawing.Size(154, 30);
            this.bA5.TabIndex = 5;
            this.bA5.Text = "Q - T";
            // 
            // bA6
            // 
            this.bA6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bA6.Appearance.Options.UseFont = true;
            this.bA6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bA6.Location = new System.Drawing.Point(504, 48);
            this.bA6.Margin = new System.Windows.Forms.Padding(6);
            this.bA6.Name = "bA6";
            this.bA6.Size = new System.Drawing.Size(154, 30);
            this.bA6.TabIndex = 6;
            this.bA6.Text = "U - Z";
            this.bA6.Click += new System.EventHandler(this.bA6_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(10, 190);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(14, 70);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // frmTimecardMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 721);
            this.ControlBox = false;
            this.Controls.Add(this.tlTimecardMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTimecardMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTimecardMain";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTimecardMain_Load);
            this.tlTimecardMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlTimecardMain;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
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
        private DevExpress.XtraEditors.SimpleButton btnFingerScanner;
    }
}
