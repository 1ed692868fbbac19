namespace QuateRio.View.BackOffice
{
    partial class frmZUtilityHidden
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
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.plTableBottom = new System.Windows.Forms.Panel();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuRightBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlReasonMain = new System.Windows.Forms.TableLayoutPanel();
            this.btn12 = new DevExpress.XtraEditors.SimpleButton();
            this.btn11 = new DevExpress.XtraEditors.SimpleButton();
            this.btn10 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn9 = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlReportTopMenu.SuspendLayout();
            this.plTableBottom.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.tlMenuRightBottom.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlReasonMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlReportTopMenu, 0, 0);
            this.tlMain.Controls.Add(this.plTableBottom, 0, 3);
            this.tlMain.Controls.Add(this.tlMainMiddle, 0, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(10, 10);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlMain.Size = new System.Drawing.Size(800, 595);
            this.tlMain.TabIndex = 6;
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 2;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlReportTopMenu.Controls.Add(this.lTitle, 0, 0);
            this.tlReportTopMenu.Controls.Add(this.label1, 1, 0);
            this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportTopMenu.Location = new System.Drawing.Point(3, 3);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(794, 83);
            this.tlReportTopMenu.TabIndex = 7;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(3, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(311, 83);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "Utility Hidden";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(320, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(471, 83);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plTableBottom
            // 
            this.plTableBottom.Controls.Add(this.tlBottom);
            this.plTableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTableBottom.Location = new System.Drawing.Point(0, 516);
            this.plTableBottom.Margin = new System.Windows.Forms.Padding(0);
            this.plTableBottom.Name = "plTableBottom";
            this.plTableBottom.Size = new System.Drawing.Size(800, 79);
            this.plTableBottom.TabIndex = 4;
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 1;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlBottom.Controls.Add(this.tlMenuRightBottom, 0, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(0, 0);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(800, 79);
            this.tlBottom.TabIndex = 0;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.ColumnCount = 5;
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 4, 0);
            this.tlMenuRightBottom.Controls.Add(this.textBox1, 1, 0);
            this.tlMenuRightBottom.Controls.Add(this.textBox2, 2, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuRightBottom.Location = new System.Drawing.Point(0, 0);
            this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuRightBottom.Size = new System.Drawing.Size(800, 79);
            this.tlMenuRightBottom.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(643, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(154, 73);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(163, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(154, 20);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(323, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(154, 20);
            this.textBox2.TabIndex = 2;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 1;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddle.Controls.Add(this.tlReasonMain, 0, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(3, 103);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(794, 410);
            this.tlMainMiddle.TabIndex = 5;
            // 
            // tlReasonMain
            // 
            this.tlReasonMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tlReasonMain.ColumnCount = 3;
            this.tlReasonMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlReasonMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlReasonMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlReasonMain.Controls.Add(this.btn12, 2, 4);
            this.tlReasonMain.Controls.Add(this.btn11, 1, 4);
            this.tlReasonMain.Controls.Add(this.btn10, 0, 4);
            this.tlReasonMain.Controls.Add(this.btn1, 0, 1);
            this.tlReasonMain.Controls.Add(this.btn2, 1, 1);
            this.tlReasonMain.Controls.Add(this.btn3, 2, 1);
            this.tlReasonMain.Controls.Add(this.btn4, 0, 2);
            this.tlReasonMain.Controls.Add(this.btn5, 1, 2);
            this.tlReasonMain.Controls.Add(this.btn6, 2, 2);
            this.tlReasonMain.Controls.Add(this.btn7, 0, 3);
            this.tlReasonMain.Controls.Add(this.btn8, 1, 3);
            this.tlReasonMain.Controls.Add(this.btn9, 2, 3);
            this.tlReasonMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReasonMain.Location = new System.Drawing.Point(0, 0);
            this.tlReasonMain.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tlReasonMain.Name = "tlReasonMain";
            this.tlReasonMain.RowCount = 6;
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.777778F));
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.88889F));
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.88889F));
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.88889F));
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.88889F));
            this.tlReasonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666667F));
            this.tlReasonMain.Size = new System.Drawing.Size(789, 410);
            this.tlReasonMain.TabIndex = 2;
            // 
            // btn12
            // 
            this.btn12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn12.Appearance.Options.UseFont = true;
            this.btn12.Appearance.Options.UseTextOptions = true;
            this.btn12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn12.Location = new System.Drawing.Point(528, 305);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(258, 91);
            this.btn12.TabIndex = 13;
            this.btn12.Text = " Restore Database";
            this.btn12.Click += new System.EventHandler(this.btn12_Click);
            // 
            // btn11
            // 
            this.btn11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn11.Appearance.Options.UseFont = true;
            this.btn11.Appearance.Options.UseTextOptions = true;
            this.btn11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn11.Location = new System.Drawing.Point(265, 305);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(257, 91);
            this.btn11.TabIndex = 12;
            this.btn11.Text = " ";
            // 
            // btn10
            // 
            this.btn10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn10.Appearance.Options.UseFont = true;
            this.btn10.Appearance.Options.UseTextOptions = true;
            this.btn10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn10.Location = new System.Drawing.Point(3, 305);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(256, 91);
            this.btn10.TabIndex = 11;
            this.btn10.Text = "  Restore Orders";
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            // 
            // btn1
            // 
            this.btn1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Appearance.Options.UseTextOptions = true;
            this.btn1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Location = new System.Drawing.Point(3, 14);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(256, 91);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "Item Sales & Summary";
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.Appearance.Options.UseTextOptions = true;
            this.btn2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Location = new System.Drawing.Point(265, 14);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(257, 91);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "LG Update Sync";
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.Appearance.Options.UseTextOptions = true;
            this.btn3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Location = new System.Drawing.Point(528, 14);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(258, 91);
            this.btn3.TabIndex = 2;
            // 
            // btn4
            // 
            this.btn4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn4.Appearance.Options.UseFont = true;
            this.btn4.Appearance.Options.UseTextOptions = true;
            this.btn4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Location = new System.Drawing.Point(3, 111);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(256, 91);
            this.btn4.TabIndex = 4;
            // 
            // btn5
            // 
            this.btn5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn5.Appearance.Options.UseFont = true;
            this.btn5.Appearance.Options.UseTextOptions = true;
            this.btn5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Location = new System.Drawing.Point(265, 111);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(257, 91);
            this.btn5.TabIndex = 5;
            // 
            // btn6
            // 
            this.btn6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn6.Appearance.Options.UseFont = true;
            this.btn6.Appearance.Options.UseTextOptions = true;
            this.btn6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Location = new System.Drawing.Point(528, 111);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(258, 91);
            this.btn6.TabIndex = 6;
            // 
            // btn7
            // 
            this.btn7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn7.Appearance.Options.UseFont = true;
            this.btn7.Appearance.Options.UseTextOptions = true;
            this.btn7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Location = new System.Drawing.Point(3, 208);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(256, 91);
            this.btn7.TabIndex = 8;
            // 
            // btn8
            // 
            this.btn8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn8.Appearance.Options.UseFont = true;
            this.btn8.Appearance.Options.UseTextOptions = true;
            this.btn8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Location = new System.Drawing.Point(265, 208);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(257, 91);
            this.btn8.TabIndex = 9;
            this.btn8.Text = " ";
            // 
            // btn9
            // 
            this.btn9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btn9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn9.Appearance.Options.UseFont = true;
            this.btn9.Appearance.Options.UseTextOptions = true;
            this.btn9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Location = new System.Drawing.Point(528, 208);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(258, 91);
            this.btn9.TabIndex = 10;
            // 
            // frmZUtilityHidden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(820, 615);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmZUtilityHidden";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmZUtility";
            this.tlMain.ResumeLayout(false);
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportTopMenu.PerformLayout();
            this.plTableBottom.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.tlMenuRightBottom.ResumeLayout(false);
            this.tlMenuRightBottom.PerformLayout();
            this.tlMainMiddle.ResumeLayout(false);
            this.tlReasonMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Panel plTableBottom;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlReasonMain;
        private DevExpress.XtraEditors.SimpleButton btn12;
        private DevExpress.XtraEditors.SimpleButton btn11;
        private DevExpress.XtraEditors.SimpleButton btn10;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
    }
}
