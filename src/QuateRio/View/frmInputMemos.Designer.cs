namespace QuateRio.View
{
    partial class frmInputMemos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnMemo1;
        private DevExpress.XtraEditors.SimpleButton btnMemo2;
        private DevExpress.XtraEditors.SimpleButton btnMemo3;
        private DevExpress.XtraEditors.SimpleButton btnMemo4;
        private DevExpress.XtraEditors.SimpleButton btnMemo5;
        private DevExpress.XtraEditors.SimpleButton btnMemo6;
        private DevExpress.XtraEditors.SimpleButton btnMemo7;
        private DevExpress.XtraEditors.SimpleButton btnMemo8;
        private DevExpress.XtraEditors.SimpleButton btnMemo9;
        private DevExpress.XtraEditors.SimpleButton btnMemo10;
        private DevExpress.XtraEditors.SimpleButton btnMemo11;
        private DevExpress.XtraEditors.SimpleButton btnMemo12;
        private DevExpress.XtraEditors.SimpleButton btnMemo13;
        private DevExpress.XtraEditors.SimpleButton btnMemo14;
        private DevExpress.XtraEditors.SimpleButton btnMemo19;
        private DevExpress.XtraEditors.SimpleButton btnMemo15;
        private DevExpress.XtraEditors.SimpleButton btnMemo16;
        private DevExpress.XtraEditors.SimpleButton btnMemo17;
        private DevExpress.XtraEditors.SimpleButton btnMemo20;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tlMenuLeftBottom;
        private DevExpress.XtraEditors.SimpleButton btnGroup8;
        private DevExpress.XtraEditors.SimpleButton btnGroup7;
        private DevExpress.XtraEditors.SimpleButton btnGroup5;
        private DevExpress.XtraEditors.SimpleButton btnGroup6;
        private System.Windows.Forms.Panel plTableBottom;
        private DevExpress.XtraEditors.SimpleButton btnGroup4;
        private DevExpress.XtraEditors.SimpleButton btnGroup2;
        private System.Windows.Forms.TableLayoutPanel tlTop;
        private DevExpress.XtraEditors.SimpleButton btnGroup3;
        private DevExpress.XtraEditors.SimpleButton btnGroup1;
        private System.Windows.Forms.TableLayoutPanel tlTableMain;
        private DevExpress.XtraEditors.SimpleButton btnMemo18;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlManualInput;
        private System.Windows.Forms.TextBox txtInput;
        private DevExpress.XtraEditors.SimpleButton btnManual;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.TableLayoutPanel tlTextBox;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnGroup9;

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
            this.btnMemo1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuLeftBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup6 = new DevExpress.XtraEditors.SimpleButton();
            this.plTableBottom = new System.Windows.Forms.Panel();
            this.btnGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.tlTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroup9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlTableMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnMemo18 = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlManualInput = new System.Windows.Forms.TableLayoutPanel();
            this.btnManual = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.tlTextBox = new System.Windows.Forms.TableLayoutPanel();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlMenuLeftBottom.SuspendLayout();
            this.plTableBottom.SuspendLayout();
            this.tlTop.SuspendLayout();
            this.tlTableMain.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.tlManualInput.SuspendLayout();
            this.tlTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMemo1
            // 
            this.btnMemo1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo1.Appearance.Options.UseFont = true;
            this.btnMemo1.Appearance.Options.UseTextOptions = true;
            this.btnMemo1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo1.Location = new System.Drawing.Point(3, 3);
            this.btnMemo1.Name = "btnMemo1";
            this.btnMemo1.Size = new System.Drawing.Size(242, 100);
            this.btnMemo1.TabIndex = 0;
            this.btnMemo1.Text = "simpleButton1";
            this.btnMemo1.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo2
            // 
            this.btnMemo2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo2.Appearance.Options.UseFont = true;
            this.btnMemo2.Appearance.Options.UseTextOptions = true;
            this.btnMemo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo2.Location = new System.Drawing.Point(251, 3);
            this.btnMemo2.Name = "btnMemo2";
            this.btnMemo2.Size = new System.Drawing.Size(242, 100);
            this.btnMemo2.TabIndex = 1;
            this.btnMemo2.Text = "simpleButton2";
            this.btnMemo2.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo3
            // 
            this.btnMemo3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo3.Appearance.Options.UseFont = true;
            this.btnMemo3.Appearance.Options.UseTextOptions = true;
            this.btnMemo3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo3.Location = new System.Drawing.Point(499, 3);
            this.btnMemo3.Name = "btnMemo3";
            this.btnMemo3.Size = new System.Drawing.Size(242, 100);
            this.btnMemo3.TabIndex = 2;
            this.btnMemo3.Text = "simpleButton3";
            this.btnMemo3.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo4
            // 
            this.btnMemo4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo4.Appearance.Options.UseFont = true;
            this.btnMemo4.Appearance.Options.UseTextOptions = true;
            this.btnMemo4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo4.Location = new System.Drawing.Point(747, 3);
            this.btnMemo4.Name = "btnMemo4";
            this.btnMemo4.Size = new System.Drawing.Size(245, 100);
            this.btnMemo4.TabIndex = 3;
            this.btnMemo4.Text = "simpleButton4";
            this.btnMemo4.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo5
            // 
            this.btnMemo5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo5.Appearance.Options.UseFont = true;
            this.btnMemo5.Appearance.Options.UseTextOptions = true;
            this.btnMemo5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo5.Location = new System.Drawing.Point(3, 109);
            this.btnMemo5.Name = "btnMemo5";
            this.btnMemo5.Size = new System.Drawing.Size(242, 100);
            this.btnMemo5.TabIndex = 4;
            this.btnMemo5.Text = "simpleButton5";
            this.btnMemo5.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo6
            // 
            this.btnMemo6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo6.Appearance.Options.UseFont = true;
            this.btnMemo6.Appearance.Options.UseTextOptions = true;
            this.btnMemo6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo6.Location = new System.Drawing.Point(251, 109);
            this.btnMemo6.Name = "btnMemo6";
            this.btnMemo6.Size = new System.Drawing.Size(242, 100);
            this.btnMemo6.TabIndex = 5;
            this.btnMemo6.Text = "simpleButton6";
            this.btnMemo6.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo7
            // 
            this.btnMemo7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo7.Appearance.Options.UseFont = true;
            this.btnMemo7.Appearance.Options.UseTextOptions = true;
            this.btnMemo7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo7.Location = new System.Drawing.Point(499, 109);
            this.btnMemo7.Name = "btnMemo7";
            this.btnMemo7.Size = new System.Drawing.Size(242, 100);
            this.btnMemo7.TabIndex = 6;
            this.btnMemo7.Text = "simpleButton7";
            this.btnMemo7.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo8
            // 
            this.btnMemo8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo8.Appearance.Options.UseFont = true;
            this.btnMemo8.Appearance.Options.UseTextOptions = true;
            this.btnMemo8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo8.Location = new System.Drawing.Point(747, 109);
            this.btnMemo8.Name = "btnMemo8";
            this.btnMemo8.Size = new System.Drawing.Size(245, 100);
            this.btnMemo8.TabIndex = 7;
            this.btnMemo8.Text = "simpleButton8";
            this.btnMemo8.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo9
            // 
            this.btnMemo9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo9.Appearance.Options.UseFont = true;
            this.btnMemo9.Appearance.Options.UseTextOptions = true;
            this.btnMemo9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo9.Location = new System.Drawing.Point(3, 215);
            this.btnMemo9.Name = "btnMemo9";
            this.btnMemo9.Size = new System.Drawing.Size(242, 100);
            this.btnMemo9.TabIndex = 8;
            this.btnMemo9.Text = "simpleButton9";
            this.btnMemo9.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo10
            // 
            this.btnMemo10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo10.Appearance.Options.UseFont = true;
            this.btnMemo10.Appearance.Options.UseTextOptions = true;
            this.btnMemo10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo10.Location = new System.Drawing.Point(251, 215);
            this.btnMemo10.Name = "btnMemo10";
            this.btnMemo10.Size = new System.Drawing.Size(242, 100);
            this.btnMemo10.TabIndex = 9;
            this.btnMemo10.Text = "simpleButton10";
            this.btnMemo10.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo11
            // 
            this.btnMemo11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo11.Appearance.Options.UseFont = true;
            this.btnMemo11.Appearance.Options.UseTextOptions = true;
            this.btnMemo11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo11.Location = new System.Drawing.Point(499, 215);
            this.btnMemo11.Name = "btnMemo11";
            this.btnMemo11.Size = new System.Drawing.Size(242, 100);
            this.btnMemo11.TabIndex = 10;
            this.btnMemo11.Text = "simpleButton11";
            this.btnMemo11.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo12
            // 
            this.btnMemo12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo12.Appearance.Options.UseFont = true;
            this.btnMemo12.Appearance.Options.UseTextOptions = true;
            this.btnMemo12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo12.Location = new System.Drawing.Point(747, 215);
            this.btnMemo12.Name = "btnMemo12";
            this.btnMemo12.Size = new System.Drawing.Size(245, 100);
            this.btnMemo12.TabIndex = 11;
            this.btnMemo12.Text = "simpleButton12";
            this.btnMemo12.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo13
            // 
            this.btnMemo13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo13.Appearance.Options.UseFont = true;
            this.btnMemo13.Appearance.Options.UseTextOptions = true;
            this.btnMemo13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo13.Location = new System.Drawing.Point(3, 321);
            this.btnMemo13.Name = "btnMemo13";
            this.btnMemo13.Size = new System.Drawing.Size(242, 100);
            this.btnMemo13.TabIndex = 12;
            this.btnMemo13.Text = "simpleButton13";
            this.btnMemo13.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo14
            // 
            this.btnMemo14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo14.Appearance.Options.UseFont = true;
            this.btnMemo14.Appearance.Options.UseTextOptions = true;
            this.btnMemo14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo14.Location = new System.Drawing.Point(251, 321);
            this.btnMemo14.Name = "btnMemo14";
            this.btnMemo14.Size = new System.Drawing.Size(242, 100);
            this.btnMemo14.TabIndex = 13;
            this.btnMemo14.Text = "simpleButton14";
            this.btnMemo14.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo19
            // 
            this.btnMemo19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo19.Appearance.Options.UseFont = true;
            this.btnMemo19.Appearance.Options.UseTextOptions = true;
            this.btnMemo19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo19.Location = new System.Drawing.Point(499, 427);
            this.btnMemo19.Name = "btnMemo19";
            this.btnMemo19.Size = new System.Drawing.Size(242, 102);
            this.btnMemo19.TabIndex = 14;
            this.btnMemo19.Text = "simpleButton15";
            this.btnMemo19.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo15
            // 
            this.btnMemo15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo15.Appearance.Options.UseFont = true;
            this.btnMemo15.Appearance.Options.UseTextOptions = true;
            this.btnMemo15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo15.Location = new System.Drawing.Point(499, 321);
            this.btnMemo15.Name = "btnMemo15";
            this.btnMemo15.Size = new System.Drawing.Size(242, 100);
            this.btnMemo15.TabIndex = 15;
            this.btnMemo15.Text = "simpleButton16";
            this.btnMemo15.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo16
            // 
            this.btnMemo16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo16.Appearance.Options.UseFont = true;
            this.btnMemo16.Appearance.Options.UseTextOptions = true;
            this.btnMemo16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo16.Location = new System.Drawing.Point(747, 321);
            this.btnMemo16.Name = "btnMemo16";
            this.btnMemo16.Size = new System.Drawing.Size(245, 100);
            this.btnMemo16.TabIndex = 16;
            this.btnMemo16.Text = "simpleButton17";
            this.btnMemo16.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo17
            // 
            this.btnMemo17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo17.Appearance.Options.UseFont = true;
            this.btnMemo17.Appearance.Options.UseTextOptions = true;
            this.btnMemo17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo17.Location = new System.Drawing.Point(3, 427);
            this.btnMemo17.Name = "btnMemo17";
            this.btnMemo17.Size = new System.Drawing.Size(242, 102);
            this.btnMemo17.TabIndex = 17;
            this.btnMemo17.Text = "simpleButton18";
            this.btnMemo17.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnMemo20
            // 
            this.btnMemo20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo20.Appearance.Options.UseFont = true;
            this.btnMemo20.Appearance.Options.UseTextOptions = true;
            this.btnMemo20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo20.Location = new System.Drawing.Point(747, 427);
            this.btnMemo20.Name = "btnMemo20";
            this.btnMemo20.Size = new System.Drawing.Size(245, 102);
            this.btnMemo20.TabIndex = 19;
            this.btnMemo20.Text = "simpleButton20";
            this.btnMemo20.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(144, 71);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(353, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(144, 71);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlMenuLeftBottom, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 77);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(500, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(500, 77);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // tlMenuLeftBottom
            // 
            this.tlMenuLeftBottom.ColumnCount = 4;
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMenuLeftBottom.Controls.Add(this.btnRemove, 3, 0);
            this.tlMenuLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuLeftBottom.Location = new System.Drawing.Point(0, 0);
            this.tlMenuLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuLeftBottom.Name = "tlMenuLeftBottom";
            this.tlMenuLeftBottom.RowCount = 1;
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlMenuLeftBottom.Size = new System.Drawing.Size(500, 77);
            this.tlMenuLeftBottom.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Appearance.BackColor = System.Drawing.Color.White;
            this.btnRemove.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRemove.Appearance.Options.UseBackColor = true;
            this.btnRemove.Appearance.Options.UseFont = true;
            this.btnRemove.Location = new System.Drawing.Point(380, 5);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(5);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(114, 63);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnGroup8
            // 
            this.btnGroup8.Appearance.Options.UseTextOptions = true;
            this.btnGroup8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup8.Location = new System.Drawing.Point(766, 3);
            this.btnGroup8.Name = "btnGroup8";
            this.btnGroup8.Size = new System.Drawing.Size(103, 75);
            this.btnGroup8.TabIndex = 9;
            this.btnGroup8.Visible = false;
            this.btnGroup8.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup8.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup7
            // 
            this.btnGroup7.Appearance.Options.UseTextOptions = true;
            this.btnGroup7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup7.Location = new System.Drawing.Point(657, 3);
            this.btnGroup7.Name = "btnGroup7";
            this.btnGroup7.Size = new System.Drawing.Size(103, 75);
            this.btnGroup7.TabIndex = 8;
            this.btnGroup7.Visible = false;
            this.btnGroup7.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup7.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup5
            // 
            this.btnGroup5.Appearance.Options.UseTextOptions = true;
            this.btnGroup5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup5.Location = new System.Drawing.Point(439, 3);
            this.btnGroup5.Name = "btnGroup5";
            this.btnGroup5.Size = new System.Drawing.Size(103, 75);
            this.btnGroup5.TabIndex = 7;
            this.btnGroup5.Visible = false;
            this.btnGroup5.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup5.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup6
            // 
            this.btnGroup6.Appearance.Options.UseTextOptions = true;
            this.btnGroup6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup6.Location = new System.Drawing.Point(548, 3);
            this.btnGroup6.Name = "btnGroup6";
            this.btnGroup6.Size = new System.Drawing.Size(103, 75);
            this.btnGroup6.TabIndex = 6;
            this.btnGroup6.Visible = false;
            this.btnGroup6.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup6.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // plTableBottom
            // 
            this.plTableBottom.Controls.Add(this.tableLayoutPanel1);
            this.plTableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTableBottom.Location = new System.Drawing.Point(0, 683);
            this.plTableBottom.Margin = new System.Windows.Forms.Padding(0);
            this.plTableBottom.Name = "plTableBottom";
            this.plTableBottom.Size = new System.Drawing.Size(1000, 77);
            this.plTableBottom.TabIndex = 4;
            // 
            // btnGroup4
            // 
            this.btnGroup4.Appearance.Options.UseTextOptions = true;
            this.btnGroup4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup4.Location = new System.Drawing.Point(330, 3);
            this.btnGroup4.Name = "btnGroup4";
            this.btnGroup4.Size = new System.Drawing.Size(103, 75);
            this.btnGroup4.TabIndex = 4;
            this.btnGroup4.Visible = false;
            this.btnGroup4.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup4.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup2
            // 
            this.btnGroup2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup2.Appearance.Options.UseFont = true;
            this.btnGroup2.Appearance.Options.UseTextOptions = true;
            this.btnGroup2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup2.Location = new System.Drawing.Point(112, 3);
            this.btnGroup2.Name = "btnGroup2";
            this.btnGroup2.Size = new System.Drawing.Size(103, 75);
            this.btnGroup2.TabIndex = 2;
            this.btnGroup2.Visible = false;
            this.btnGroup2.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup2.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // tlTop
            // 
            this.tlTop.ColumnCount = 10;
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlTop.Controls.Add(this.btnGroup9, 8, 0);
            this.tlTop.Controls.Add(this.btnGroup8, 7, 0);
            this.tlTop.Controls.Add(this.btnGroup7, 6, 0);
            this.tlTop.Controls.Add(this.btnGroup5, 4, 0);
            this.tlTop.Controls.Add(this.btnGroup6, 5, 0);
            this.tlTop.Controls.Add(this.btnGroup4, 3, 0);
            this.tlTop.Controls.Add(this.btnGroup3, 2, 0);
            this.tlTop.Controls.Add(this.btnGroup2, 1, 0);
            this.tlTop.Controls.Add(this.btnGroup1, 0, 0);
            this.tlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTop.Location = new System.Drawing.Point(3, 67);
            this.tlTop.Name = "tlTop";
            this.tlTop.RowCount = 1;
            this.tlTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTop.Size = new System.Drawing.Size(994, 81);
            this.tlTop.TabIndex = 0;
            // 
            // btnGroup9
            // 
            this.btnGroup9.Appearance.Options.UseTextOptions = true;
            this.btnGroup9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup9.Location = new System.Drawing.Point(875, 3);
            this.btnGroup9.Name = "btnGroup9";
            this.btnGroup9.Size = new System.Drawing.Size(103, 75);
            this.btnGroup9.TabIndex = 10;
            this.btnGroup9.Visible = false;
            this.btnGroup9.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup9.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup3
            // 
            this.btnGroup3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup3.Appearance.Options.UseFont = true;
            this.btnGroup3.Appearance.Options.UseTextOptions = true;
            this.btnGroup3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup3.Location = new System.Drawing.Point(221, 3);
            this.btnGroup3.Name = "btnGroup3";
            this.btnGroup3.Size = new System.Drawing.Size(103, 75);
            this.btnGroup3.TabIndex = 3;
            this.btnGroup3.Visible = false;
            this.btnGroup3.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup3.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup1
            // 
            this.btnGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup1.Appearance.Options.UseFont = true;
            this.btnGroup1.Appearance.Options.UseTextOptions = true;
            this.btnGroup1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup1.Location = new System.Drawing.Point(3, 3);
            this.btnGroup1.Name = "btnGroup1";
            this.btnGroup1.Size = new System.Drawing.Size(103, 75);
            this.btnGroup1.TabIndex = 1;
            this.btnGroup1.Visible = false;
            this.btnGroup1.Click += new System.EventHandler(this.MemoGroup_Clicked);
            this.btnGroup1.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // tlTableMain
            // 
            this.tlTableMain.BackColor = System.Drawing.Color.White;
            this.tlTableMain.ColumnCount = 4;
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.Controls.Add(this.btnMemo1, 0, 0);
            this.tlTableMain.Controls.Add(this.btnMemo2, 1, 0);
            this.tlTableMain.Controls.Add(this.btnMemo3, 2, 0);
            this.tlTableMain.Controls.Add(this.btnMemo4, 3, 0);
            this.tlTableMain.Controls.Add(this.btnMemo5, 0, 1);
            this.tlTableMain.Controls.Add(this.btnMemo6, 1, 1);
            this.tlTableMain.Controls.Add(this.btnMemo7, 2, 1);
            this.tlTableMain.Controls.Add(this.btnMemo8, 3, 1);
            this.tlTableMain.Controls.Add(this.btnMemo9, 0, 2);
            this.tlTableMain.Controls.Add(this.btnMemo10, 1, 2);
            this.tlTableMain.Controls.Add(this.btnMemo11, 2, 2);
            this.tlTableMain.Controls.Add(this.btnMemo12, 3, 2);
            this.tlTableMain.Controls.Add(this.btnMemo13, 0, 3);
            this.tlTableMain.Controls.Add(this.btnMemo14, 1, 3);
            this.tlTableMain.Controls.Add(this.btnMemo19, 2, 4);
            this.tlTableMain.Controls.Add(this.btnMemo15, 2, 3);
            this.tlTableMain.Controls.Add(this.btnMemo16, 3, 3);
            this.tlTableMain.Controls.Add(this.btnMemo17, 0, 4);
            this.tlTableMain.Controls.Add(this.btnMemo18, 1, 4);
            this.tlTableMain.Controls.Add(this.btnMemo20, 3, 4);
            this.tlTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTableMain.Location = new System.Drawing.Point(0, 151);
            this.tlTableMain.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tlTableMain.Name = "tlTableMain";
            this.tlTableMain.RowCount = 5;
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTableMain.Size = new System.Drawing.Size(995, 532);
            this.tlTableMain.TabIndex = 2;
            // 
            // btnMemo18
            // 
            this.btnMemo18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnMemo18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo18.Appearance.Options.UseFont = true;
            this.btnMemo18.Appearance.Options.UseTextOptions = true;
            this.btnMemo18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo18.Location = new System.Drawing.Point(251, 427);
            this.btnMemo18.Name = "btnMemo18";
            this.btnMemo18.Size = new System.Drawing.Size(242, 102);
            this.btnMemo18.TabIndex = 18;
            this.btnMemo18.Text = "simpleButton19";
            this.btnMemo18.Click += new System.EventHandler(this.MemoButtons_Clicked);
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlTop, 0, 1);
            this.tlMain.Controls.Add(this.tlTableMain, 0, 2);
            this.tlMain.Controls.Add(this.plTableBottom, 0, 3);
            this.tlMain.Controls.Add(this.tlManualInput, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.Size = new System.Drawing.Size(1000, 760);
            this.tlMain.TabIndex = 2;
            // 
            // tlManualInput
            // 
            this.tlManualInput.ColumnCount = 3;
            this.tlManualInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlManualInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlManualInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlManualInput.Controls.Add(this.btnManual, 2, 0);
            this.tlManualInput.Controls.Add(this.btnClear, 0, 0);
            this.tlManualInput.Controls.Add(this.tlTextBox, 1, 0);
            this.tlManualInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlManualInput.Location = new System.Drawing.Point(3, 3);
            this.tlManualInput.Name = "tlManualInput";
            this.tlManualInput.RowCount = 1;
            this.tlManualInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlManualInput.Size = new System.Drawing.Size(994, 58);
            this.tlManualInput.TabIndex = 5;
            // 
            // btnManual
            // 
            this.btnManual.Appearance.BackColor = System.Drawing.Color.Blue;
            this.btnManual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnManual.Appearance.Options.UseBackColor = true;
            this.btnManual.Appearance.Options.UseFont = true;
            this.btnManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnManual.Location = new System.Drawing.Point(844, 0);
            this.btnManual.Margin = new System.Windows.Forms.Padding(0);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(150, 58);
            this.btnManual.TabIndex = 1;
            this.btnManual.Text = "Manual Input";
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(0, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(99, 58);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tlTextBox
            // 
            this.tlTextBox.ColumnCount = 1;
            this.tlTextBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTextBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTextBox.Controls.Add(this.txtInput, 0, 0);
            this.tlTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTextBox.Location = new System.Drawing.Point(102, 3);
            this.tlTextBox.Name = "tlTextBox";
            this.tlTextBox.RowCount = 1;
            this.tlTextBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTextBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tlTextBox.Size = new System.Drawing.Size(739, 52);
            this.tlTextBox.TabIndex = 3;
            // 
            // txtInput
            // 
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInput.Location = new System.Drawing.Point(3, 3);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(733, 46);
            this.txtInput.TabIndex = 0;
            this.txtInput.Click += new System.EventHandler(this.txtInput_Click);
            // 
            // frmInputMemos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInputMemos";
            this.Text = "Memos";
            this.Load += new System.EventHandler(this.frmInputMemos_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tlMenuLeftBottom.ResumeLayout(false);
            this.plTableBottom.ResumeLayout(false);
            this.tlTop.ResumeLayout(false);
            this.tlTableMain.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.tlManualInput.ResumeLayout(false);
            this.tlTextBox.ResumeLayout(false);
            this.tlTextBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
