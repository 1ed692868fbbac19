using System;
using System.Windows.Forms;

namespace QuateRio.View
{
    partial class frmToDining
    {
        private void InitializeComponent()
        {

            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.lTitle = new System.Windows.Forms.Label();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.tpTables = new TableLayoutPanel();
            bT69 = new DevExpress.XtraEditors.SimpleButton();
            bT63 = new DevExpress.XtraEditors.SimpleButton();
            bT70 = new DevExpress.XtraEditors.SimpleButton();
            bT62 = new DevExpress.XtraEditors.SimpleButton();
            bT68 = new DevExpress.XtraEditors.SimpleButton();
            bT61 = new DevExpress.XtraEditors.SimpleButton();
            bT64 = new DevExpress.XtraEditors.SimpleButton();
            bT67 = new DevExpress.XtraEditors.SimpleButton();
            bT66 = new DevExpress.XtraEditors.SimpleButton();
            bT65 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM1 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM2 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM3 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM4 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM5 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM6 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM7 = new DevExpress.XtraEditors.SimpleButton();
            btnDineM8 = new DevExpress.XtraEditors.SimpleButton();
            bT1 = new DevExpress.XtraEditors.SimpleButton();
            bT2 = new DevExpress.XtraEditors.SimpleButton();
            bT3 = new DevExpress.XtraEditors.SimpleButton();
            bT4 = new DevExpress.XtraEditors.SimpleButton();
            bT5 = new DevExpress.XtraEditors.SimpleButton();
            bT6 = new DevExpress.XtraEditors.SimpleButton();
            bT7 = new DevExpress.XtraEditors.SimpleButton();
            bT8 = new DevExpress.XtraEditors.SimpleButton();
            bT9 = new DevExpress.XtraEditors.SimpleButton();
            bT10 = new DevExpress.XtraEditors.SimpleButton();
            bT11 = new DevExpress.XtraEditors.SimpleButton();
            bT12 = new DevExpress.XtraEditors.SimpleButton();
            bT13 = new DevExpress.XtraEditors.SimpleButton();
            bT14 = new DevExpress.XtraEditors.SimpleButton();
            bT15 = new DevExpress.XtraEditors.SimpleButton();
            bT16 = new DevExpress.XtraEditors.SimpleButton();
            bT17 = new DevExpress.XtraEditors.SimpleButton();
            bT18 = new DevExpress.XtraEditors.SimpleButton();
            bT19 = new DevExpress.XtraEditors.SimpleButton();
            bT20 = new DevExpress.XtraEditors.SimpleButton();
            bT21 = new DevExpress.XtraEditors.SimpleButton();
            bT22 = new DevExpress.XtraEditors.SimpleButton();
            bT23 = new DevExpress.XtraEditors.SimpleButton();
            bT24 = new DevExpress.XtraEditors.SimpleButton();
            bT25 = new DevExpress.XtraEditors.SimpleButton();
            bT26 = new DevExpress.XtraEditors.SimpleButton();
            bT27 = new DevExpress.XtraEditors.SimpleButton();
            bT28 = new DevExpress.XtraEditors.SimpleButton();
            bT29 = new DevExpress.XtraEditors.SimpleButton();
            bT30 = new DevExpress.XtraEditors.SimpleButton();
            bT31 = new DevExpress.XtraEditors.SimpleButton();
            bT32 = new DevExpress.XtraEditors.SimpleButton();
            bT33 = new DevExpress.XtraEditors.SimpleButton();
            bT34 = new DevExpress.XtraEditors.SimpleButton();
            bT35 = new DevExpress.XtraEditors.SimpleButton();
            bT36 = new DevExpress.XtraEditors.SimpleButton();
            bT37 = new DevExpress.XtraEditors.SimpleButton();
            bT38 = new DevExpress.XtraEditors.SimpleButton();
            bT39 = new DevExpress.XtraEditors.SimpleButton();
            bT40 = new DevExpress.XtraEditors.SimpleButton();
            bT41 = new DevExpress.XtraEditors.SimpleButton();
            bT42 = new DevExpress.XtraEditors.SimpleButton();
            bT43 = new DevExpress.XtraEditors.SimpleButton();
            bT44 = new DevExpress.XtraEditors.SimpleButton();
            bT45 = new DevExpress.XtraEditors.SimpleButton();
            bT46 = new DevExpress.XtraEditors.SimpleButton();
            bT47 = new DevExpress.XtraEditors.SimpleButton();
            bT48 = new DevExpress.XtraEditors.SimpleButton();
            bT49 = new DevExpress.XtraEditors.SimpleButton();
            bT50 = new DevExpress.XtraEditors.SimpleButton();
            bT51 = new DevExpress.XtraEditors.SimpleButton();
            bT52 = new DevExpress.XtraEditors.SimpleButton();
            bT53 = new DevExpress.XtraEditors.SimpleButton();
            bT54 = new DevExpress.XtraEditors.SimpleButton();
            bT55 = new DevExpress.XtraEditors.SimpleButton();
            bT56 = new DevExpress.XtraEditors.SimpleButton();
            bT57 = new DevExpress.XtraEditors.SimpleButton();
            bT58 = new DevExpress.XtraEditors.SimpleButton();
            bT59 = new DevExpress.XtraEditors.SimpleButton();
            bT60 = new DevExpress.XtraEditors.SimpleButton();
            label1 = new Label();

            this.tlMain.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.tpTables.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tlMain.ColumnCount = 3;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));

            this.tlMain.Controls.Add(this.lTitle, 1, 0);
            this.tlMain.Controls.Add(this.tlBottom, 1, 2);
            this.tlMain.Controls.Add(this.tpTables, 1, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";

            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));

            this.tlMain.Size = new System.Drawing.Size(1000, 750);
            this.tlMain.TabIndex = 1;

            // 
            // tlMain Elements
            // 

            // lTitle
            this.lTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(10, 4);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(980, 48);
            this.lTitle.TabIndex = 42;
            this.lTitle.Text = "   Change to Dining ( Choose a destination table )";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // tlBottom
            this.tlBottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlBottom.ColumnCount = 5;
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlBottom.Controls.Add(this.btnAccept, 5, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(10, 677);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(980, 70);
            this.tlBottom.TabIndex = 44;

            // btnCancel
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(190, 30, 45);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(193, 70);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // btnAccept
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.Appearance.Options.UseFont = true;
            this.btnAccept.Appearance.Options.UseForeColor = true;
            this.btnAccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Location = new System.Drawing.Point(787, 0);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(193, 70);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);

            //tpTables
            this.tpTables.ColumnCount = 10;
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tpTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

            this.tpTables.Controls.Add(this.bT69, 8, 8);
            this.tpTables.Controls.Add(this.bT63, 2, 8);
            this.tpTables.Controls.Add(this.bT70, 9, 8);
            this.tpTables.Controls.Add(this.bT62, 1, 8);
            this.tpTables.Controls.Add(this.bT68, 7, 8);
            this.tpTables.Controls.Add(this.bT61, 0, 8);
            this.tpTables.Controls.Add(this.bT64, 3, 8);
            this.tpTables.Controls.Add(this.bT67, 6, 8);
            this.tpTables.Controls.Add(this.bT66, 5, 8);
            this.tpTables.Controls.Add(this.bT65, 4, 8);

            this.tpTables.Controls.Add(this.btnDineM1, 0, 0);
            this.tpTables.Controls.Add(this.btnDineM2, 1, 0);
            this.tpTables.Controls.Add(this.btnDineM3, 2, 0);
            this.tpTables.Controls.Add(this.btnDineM4, 3, 0);
            this.tpTables.Controls.Add(this.btnDineM5, 4, 0);
            this.tpTables.Controls.Add(this.btnDineM6, 5, 0);
            this.tpTables.Controls.Add(this.btnDineM7, 6, 0);
            this.tpTables.Controls.Add(this.btnDineM8, 7, 0);

            this.tpTables.Controls.Add(this.bT1, 0, 2);
            this.tpTables.Controls.Add(this.bT2, 1, 2);
            this.tpTables.Controls.Add(this.bT3, 2, 2);
            this.tpTables.Controls.Add(this.bT4, 3, 2);
            this.tpTables.Controls.Add(this.bT5, 4, 2);
            this.tpTables.Controls.Add(this.bT6, 5, 2);
            this.tpTables.Controls.Add(this.bT7, 6, 2);
            this.tpTables.Controls.Add(this.bT8, 7, 2);
            this.tpTables.Controls.Add(this.bT9, 8, 2);
            this.tpTables.Controls.Add(this.bT10, 9, 2);

            this.tpTables.Controls.Add(this.bT11, 0, 3);
            this.tpTables.Controls.Add(this.bT12, 1, 3);
            this.tpTables.Controls.Add(this.bT13, 2, 3);
            this.tpTables.Controls.Add(this.bT14, 3, 3);
            this.tpTables.Controls.Add(this.bT15, 4, 3);
            this.tpTables.Controls.Add(this.bT16, 5, 3);
            this.tpTables.Controls.Add(this.bT17, 6, 3);
            this.tpTables.Controls.Add(this.bT18, 7, 3);
            this.tpTables.Controls.Add(this.bT19, 8, 3);
            this.tpTables.Controls.Add(this.bT20, 9, 3);

            this.tpTables.Controls.Add(this.bT21, 0, 4);
            this.tpTables.Controls.Add(this.bT22, 1, 4);
            this.tpTables.Controls.Add(this.bT23, 2, 4);
            this.tpTables.Controls.Add(this.bT24, 3, 4);
            this.tpTables.Controls.Add(this.bT25, 4, 4);
            this.tpTables.Controls.Add(this.bT26, 5, 4);
            this.tpTables.Controls.Add(this.bT27, 6, 4);
            this.tpTables.Controls.Add(this.bT28, 7, 4);
            this.tpTables.Controls.Add(this.bT29, 8, 4);
            this.tpTables.Controls.Add(this.bT30, 9, 4);

            this.tpTables.Controls.Add(this.bT31, 0, 5);
            this.tpTables.Controls.Add(this.bT32, 1, 5);
            this.tpTables.Controls.Add(this.bT33, 2, 5);
            this.tpTables.Controls.Add(this.bT34, 3, 5);
            this.tpTables.Controls.Add(this.bT35, 4, 5);
            this.tpTables.Controls.Add(this.bT36, 5, 5);
            this.tpTables.Controls.Add(this.bT37, 6, 5);
            this.tpTables.Controls.Add(this.bT38, 7, 5);
            this.tpTables.Controls.Add(this.bT39, 8, 5);
            this.tpTables.Controls.Add(this.bT40, 9, 5);

            this.tpTables.Controls.Add(this.bT41, 0, 6);
            this.tpTables.Controls.Add(this.bT42, 1, 6);
            this.tpTables.Controls.Add(this.bT43, 2, 6);
            this.tpTables.Controls.Add(this.bT44, 3, 6);
            this.tpTables.Controls.Add(this.bT45, 4, 6);
            this.tpTables.Controls.Add(this.bT46, 5, 6);
            this.tpTables.Controls.Add(this.bT47, 6, 6);
            this.tpTables.Controls.Add(this.bT48, 7, 6);
            this.tpTables.Controls.Add(this.bT49, 8, 6);
            this.tpTables.Controls.Add(this.bT50, 9, 6);

            this.tpTables.Controls.Add(this.bT51, 0, 7);
            this.tpTables.Controls.Add(this.bT52, 1, 7);
            this.tpTables.Controls.Add(this.bT53, 2, 7);
            this.tpTables.Controls.Add(this.bT54, 3, 7);
            this.tpTables.Controls.Add(this.bT55, 4, 7);
            this.tpTables.Controls.Add(this.bT56, 5, 7);
            this.tpTables.Controls.Add(this.bT57, 6, 7);
            this.tpTables.Controls.Add(this.bT58, 7, 7);
            this.tpTables.Controls.Add(this.bT59, 8, 7);
            this.tpTables.Controls.Add(this.bT60, 9, 7);

            this.tpTables.Controls.Add(this.label1, 0, 1);


            this.tpTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTables.Location = new System.Drawing.Point(13, 55);
            this.tpTables.Name = "tpTables";
            this.tpTables.RowCount = 9;
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999999F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 0.400000F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 12.8F));
            this.tpTables.Size = new System.Drawing.Size(974, 616);
            this.tpTables.TabIndex = 45;

            //
            // tpTables Elements
            //
            EventHandler clickEvent = new EventHandler(this.Table_Click);
            PaintEventHandler paintEvent = new PaintEventHandler(this.Table_Paint);

            //bT69
            bT69.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT69.Appearance.BackColor = System.Drawing.Color.White;
            bT69.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT69.Appearance.Options.UseBackColor = true;
            bT69.Appearance.Options.UseFont = true;
            bT69.Appearance.Options.UseForeColor = true;
            bT69.Appearance.Options.UseTextOptions = true;
            bT69.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT69.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT69.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT69.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT69.Dock = DockStyle.Fill;
            bT69.Location = new System.Drawing.Point(778, 533);
            bT69.Margin = new Padding(2);
            bT69.Name = "bT69";
            bT69.Size = new System.Drawing.Size(93, 81);
            bT69.TabIndex = 80;
            bT69.Text = "Subscript: H<sub>2</sub>O";
            bT69.Click += clickEvent;
            bT69.Paint += paintEvent;

            //bT63
            bT63.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT63.Appearance.BackColor = System.Drawing.Color.White;
            bT63.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT63.Appearance.Options.UseBackColor = true;
            bT63.Appearance.Options.UseFont = true;
            bT63.Appearance.Options.UseForeColor = true;
            bT63.Appearance.Options.UseTextOptions = true;
            bT63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT63.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT63.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT63.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT63.Dock = DockStyle.Fill;
            bT63.Location = new System.Drawing.Point(196, 533);
            bT63.Margin = new Padding(2);
            bT63.Name = "bT63";
            bT63.Size = new System.Drawing.Size(93, 81);
            bT63.TabIndex = 79;
            bT63.Text = "Subscript: H<sub>2</sub>O";
            bT63.Click += clickEvent;
            bT63.Paint += paintEvent;

            //bT70
            bT70.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT70.Appearance.BackColor = System.Drawing.Color.White;
            bT70.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT70.Appearance.Options.UseBackColor = true;
            bT70.Appearance.Options.UseFont = true;
            bT70.Appearance.Options.UseForeColor = true;
            bT70.Appearance.Options.UseTextOptions = true;
            bT70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT70.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT70.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT70.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT70.Dock = DockStyle.Fill;
            bT70.Location = new System.Drawing.Point(875, 533);
            bT70.Margin = new Padding(2);
            bT70.Name = "bT70";
            bT70.Size = new System.Drawing.Size(97, 81);
            bT70.TabIndex = 78;
            bT70.Text = "Subscript: H<sub>2</sub>O";
            bT70.Click += clickEvent;
            bT70.Paint += paintEvent;

            //bT62
            bT62.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT62.Appearance.BackColor = System.Drawing.Color.White;
            bT62.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT62.Appearance.Options.UseBackColor = true;
            bT62.Appearance.Options.UseFont = true;
            bT62.Appearance.Options.UseForeColor = true;
            bT62.Appearance.Options.UseTextOptions = true;
            bT62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT62.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT62.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT62.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT62.Dock = DockStyle.Fill;
            bT62.Location = new System.Drawing.Point(99, 533);
            bT62.Margin = new Padding(2);
            bT62.Name = "bT62";
            bT62.Size = new System.Drawing.Size(93, 81);
            bT62.TabIndex = 77;
            bT62.Text = "Subscript: H<sub>2</sub>O";
            bT62.Click += clickEvent;
            bT62.Paint += paintEvent;

            //bT68
            bT68.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT68.Appearance.BackColor = System.Drawing.Color.White;
            bT68.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT68.Appearance.Options.UseBackColor = true;
            bT68.Appearance.Options.UseFont = true;
            bT68.Appearance.Options.UseForeColor = true;
            bT68.Appearance.Options.UseTextOptions = true;
            bT68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT68.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT68.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT68.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT68.Dock = DockStyle.Fill;
            bT68.Location = new System.Drawing.Point(681, 533);
            bT68.Margin = new Padding(2);
            bT68.Name = "bT68";
            bT68.Size = new System.Drawing.Size(93, 81);
            bT68.TabIndex = 76;
            bT68.Text = "Subscript: H<sub>2</sub>O";
            bT68.Click += clickEvent;
            bT68.Paint += paintEvent;

            //bT61
            bT61.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT61.Appearance.BackColor = System.Drawing.Color.White;
            bT61.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT61.Appearance.Options.UseBackColor = true;
            bT61.Appearance.Options.UseFont = true;
            bT61.Appearance.Options.UseForeColor = true;
            bT61.Appearance.Options.UseTextOptions = true;
            bT61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT61.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT61.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT61.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT61.Dock = DockStyle.Fill;
            bT61.Location = new System.Drawing.Point(2, 533);
            bT61.Margin = new Padding(2);
            bT61.Name = "bT61";
            bT61.Size = new System.Drawing.Size(93, 81);
            bT61.TabIndex = 75;
            bT61.Text = "Subscript: H<sub>2</sub>O";
            bT61.Click += clickEvent;
            bT61.Paint += paintEvent;

            //bT64
            bT64.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT64.Appearance.BackColor = System.Drawing.Color.White;
            bT64.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT64.Appearance.Options.UseBackColor = true;
            bT64.Appearance.Options.UseFont = true;
            bT64.Appearance.Options.UseForeColor = true;
            bT64.Appearance.Options.UseTextOptions = true;
            bT64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT64.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT64.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT64.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT64.Dock = DockStyle.Fill;
            bT64.Location = new System.Drawing.Point(293, 533);
            bT64.Margin = new Padding(2);
            bT64.Name = "bT64";
            bT64.Size = new System.Drawing.Size(93, 81);
            bT64.TabIndex = 74;
            bT64.Text = "Subscript: H<sub>2</sub>O";
            bT64.Click += clickEvent;
            bT64.Paint += paintEvent;

            //bT67
            bT67.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT67.Appearance.BackColor = System.Drawing.Color.White;
            bT67.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT67.Appearance.Options.UseBackColor = true;
            bT67.Appearance.Options.UseFont = true;
            bT67.Appearance.Options.UseForeColor = true;
            bT67.Appearance.Options.UseTextOptions = true;
            bT67.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT67.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT67.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT67.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT67.Dock = DockStyle.Fill;
            bT67.Location = new System.Drawing.Point(584, 533);
            bT67.Margin = new Padding(2);
            bT67.Name = "bT67";
            bT67.Size = new System.Drawing.Size(93, 81);
            bT67.TabIndex = 73;
            bT67.Text = "Subscript: H<sub>2</sub>O";
            bT67.Click += clickEvent;
            bT67.Paint += paintEvent;

            //bT66
            bT66.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT66.Appearance.BackColor = System.Drawing.Color.White;
            bT66.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT66.Appearance.Options.UseBackColor = true;
            bT66.Appearance.Options.UseFont = true;
            bT66.Appearance.Options.UseForeColor = true;
            bT66.Appearance.Options.UseTextOptions = true;
            bT66.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT66.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT66.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT66.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT66.Dock = DockStyle.Fill;
            bT66.Location = new System.Drawing.Point(487, 533);
            bT66.Margin = new Padding(2);
            bT66.Name = "bT66";
            bT66.Size = new System.Drawing.Size(93, 81);
            bT66.TabIndex = 72;
            bT66.Text = "Subscript: H<sub>2</sub>O";
            bT66.Click += clickEvent;
            bT66.Paint += paintEvent;

            //bT65
            bT65.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT65.Appearance.BackColor = System.Drawing.Color.White;
            bT65.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT65.Appearance.Options.UseBackColor = true;
            bT65.Appearance.Options.UseFont = true;
            bT65.Appearance.Options.UseForeColor = true;
            bT65.Appearance.Options.UseTextOptions = true;
            bT65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT65.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT65.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT65.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT65.Dock = DockStyle.Fill;
            bT65.Location = new System.Drawing.Point(390, 533);
            bT65.Margin = new Padding(2);
            bT65.Name = "bT65";
            bT65.Size = new System.Drawing.Size(93, 81);
            bT65.TabIndex = 71;
            bT65.Text = "Subscript: H<sub>2</sub>O";
            bT65.Click += clickEvent;
            bT65.Paint += paintEvent;

            //btnDineM1
            this.btnDineM1.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM1.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM1.Appearance.Options.UseBackColor = true;
            this.btnDineM1.Appearance.Options.UseBorderColor = true;
            this.btnDineM1.Appearance.Options.UseFont = true;
            this.btnDineM1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM1.Location = new System.Drawing.Point(0, 0);
            this.btnDineM1.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM1.Name = "btnDineM1";
            this.btnDineM1.Size = new System.Drawing.Size(97, 61);
            this.btnDineM1.TabIndex = 1;
            this.btnDineM1.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM1.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            //btnDineM2
            this.btnDineM2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM2.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM2.Appearance.Options.UseBackColor = true;
            this.btnDineM2.Appearance.Options.UseBorderColor = true;
            this.btnDineM2.Appearance.Options.UseFont = true;
            this.btnDineM2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM2.Location = new System.Drawing.Point(97, 0);
            this.btnDineM2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM2.Name = "btnDineM2";
            this.btnDineM2.Size = new System.Drawing.Size(97, 61);
            this.btnDineM2.TabIndex = 2;
            this.btnDineM2.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM2.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM3
            this.btnDineM3.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM3.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM3.Appearance.Options.UseBackColor = true;
            this.btnDineM3.Appearance.Options.UseBorderColor = true;
            this.btnDineM3.Appearance.Options.UseFont = true;
            this.btnDineM3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM3.Location = new System.Drawing.Point(194, 0);
            this.btnDineM3.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM3.Name = "btnDineM3";
            this.btnDineM3.Size = new System.Drawing.Size(97, 61);
            this.btnDineM3.TabIndex = 3;
            this.btnDineM3.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM3.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM4
            this.btnDineM4.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM4.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM4.Appearance.Options.UseBackColor = true;
            this.btnDineM4.Appearance.Options.UseBorderColor = true;
            this.btnDineM4.Appearance.Options.UseFont = true;
            this.btnDineM4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM4.Location = new System.Drawing.Point(291, 0);
            this.btnDineM4.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM4.Name = "btnDineM4";
            this.btnDineM4.Size = new System.Drawing.Size(97, 61);
            this.btnDineM4.TabIndex = 6;
            this.btnDineM4.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM4.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM5
            this.btnDineM5.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM5.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM5.Appearance.Options.UseBackColor = true;
            this.btnDineM5.Appearance.Options.UseBorderColor = true;
            this.btnDineM5.Appearance.Options.UseFont = true;
            this.btnDineM5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM5.Location = new System.Drawing.Point(388, 0);
            this.btnDineM5.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM5.Name = "btnDineM5";
            this.btnDineM5.Size = new System.Drawing.Size(97, 61);
            this.btnDineM5.TabIndex = 7;
            this.btnDineM5.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM5.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM6
            this.btnDineM6.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM6.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM6.Appearance.Options.UseBackColor = true;
            this.btnDineM6.Appearance.Options.UseBorderColor = true;
            this.btnDineM6.Appearance.Options.UseFont = true;
            this.btnDineM6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM6.Location = new System.Drawing.Point(485, 0);
            this.btnDineM6.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM6.Name = "btnDineM6";
            this.btnDineM6.Size = new System.Drawing.Size(97, 61);
            this.btnDineM6.TabIndex = 5;
            this.btnDineM6.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM6.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM7
            this.btnDineM7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM7.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM7.Appearance.Options.UseBackColor = true;
            this.btnDineM7.Appearance.Options.UseBorderColor = true;
            this.btnDineM7.Appearance.Options.UseFont = true;
            this.btnDineM7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM7.Location = new System.Drawing.Point(582, 0);
            this.btnDineM7.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM7.Name = "btnDineM7";
            this.btnDineM7.Size = new System.Drawing.Size(97, 61);
            this.btnDineM7.TabIndex = 4;
            this.btnDineM7.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM7.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // btnDineM8
            this.btnDineM8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM8.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDineM8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnDineM8.Appearance.Options.UseBackColor = true;
            this.btnDineM8.Appearance.Options.UseBorderColor = true;
            this.btnDineM8.Appearance.Options.UseFont = true;
            this.btnDineM8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM8.Location = new System.Drawing.Point(679, 0);
            this.btnDineM8.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM8.Name = "btnDineM8";
            this.btnDineM8.Size = new System.Drawing.Size(97, 61);
            this.btnDineM8.TabIndex = 10;
            this.btnDineM8.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM8.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);

            // bT1
            bT1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT1.Appearance.BackColor = System.Drawing.Color.White;
            bT1.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT1.Appearance.Options.UseBackColor = true;
            bT1.Appearance.Options.UseFont = true;
            bT1.Appearance.Options.UseForeColor = true;
            bT1.Appearance.Options.UseTextOptions = true;
            bT1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT1.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT1.Dock = DockStyle.Fill;
            bT1.Location = new System.Drawing.Point(2, 65);
            bT1.Margin = new Padding(2);
            bT1.Name = "bT1";
            bT1.Size = new System.Drawing.Size(93, 74);
            bT1.TabIndex = 20;
            bT1.Text = "Subscript: H<sub>2</sub>O";
            bT1.Click += clickEvent;
            bT1.Paint += paintEvent;

            // bT2
            bT2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT2.Appearance.BackColor = System.Drawing.Color.White;
            bT2.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT2.Appearance.Options.UseBackColor = true;
            bT2.Appearance.Options.UseFont = true;
            bT2.Appearance.Options.UseForeColor = true;
            bT2.Appearance.Options.UseTextOptions = true;
            bT2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT2.Dock = DockStyle.Fill;
            bT2.Location = new System.Drawing.Point(99, 65);
            bT2.Margin = new Padding(2);
            bT2.Name = "bT2";
            bT2.Size = new System.Drawing.Size(93, 74);
            bT2.TabIndex = 17;
            bT2.Text = "Subscript: H<sub>2</sub>O";
            bT2.Click += clickEvent;
            bT2.Paint += paintEvent;

            // bT3
            bT3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT3.Appearance.BackColor = System.Drawing.Color.White;
            bT3.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT3.Appearance.Options.UseBackColor = true;
            bT3.Appearance.Options.UseFont = true;
            bT3.Appearance.Options.UseForeColor = true;
            bT3.Appearance.Options.UseTextOptions = true;
            bT3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT3.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT3.Dock = DockStyle.Fill;
            bT3.Location = new System.Drawing.Point(196, 65);
            bT3.Margin = new Padding(2);
            bT3.Name = "bT3";
            bT3.Size = new System.Drawing.Size(93, 74);
            bT3.TabIndex = 16;
            bT3.Text = "Subscript: H<sub>2</sub>O";
            bT3.Click += clickEvent;
            bT3.Paint += paintEvent;

            // bT4
            bT4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT4.Appearance.BackColor = System.Drawing.Color.White;
            bT4.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT4.Appearance.Options.UseBackColor = true;
            bT4.Appearance.Options.UseFont = true;
            bT4.Appearance.Options.UseForeColor = true;
            bT4.Appearance.Options.UseTextOptions = true;
            bT4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT4.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT4.Dock = DockStyle.Fill;
            bT4.Location = new System.Drawing.Point(293, 65);
            bT4.Margin = new Padding(2);
            bT4.Name = "bT4";
            bT4.Size = new System.Drawing.Size(93, 74);
            bT4.TabIndex = 15;
            bT4.Text = "Subscript: H<sub>2</sub>O";
            bT4.Click += clickEvent;
            bT4.Paint += paintEvent;

            // bT5
            bT5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT5.Appearance.BackColor = System.Drawing.Color.White;
            bT5.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT5.Appearance.Options.UseBackColor = true;
            bT5.Appearance.Options.UseFont = true;
            bT5.Appearance.Options.UseForeColor = true;
            bT5.Appearance.Options.UseTextOptions = true;
            bT5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT5.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT5.Dock = DockStyle.Fill;
            bT5.Location = new System.Drawing.Point(390, 65);
            bT5.Margin = new Padding(2);
            bT5.Name = "bT5";
            bT5.Size = new System.Drawing.Size(93, 74);
            bT5.TabIndex = 14;
            bT5.Text = "Subscript: H<sub>2</sub>O";
            bT5.Click += clickEvent;
            bT5.Paint += paintEvent;

            // bT6
            bT6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT6.Appearance.BackColor = System.Drawing.Color.White;
            bT6.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT6.Appearance.Options.UseBackColor = true;
            bT6.Appearance.Options.UseFont = true;
            bT6.Appearance.Options.UseForeColor = true;
            bT6.Appearance.Options.UseTextOptions = true;
            bT6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT6.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT6.Dock = DockStyle.Fill;
            bT6.Location = new System.Drawing.Point(487, 65);
            bT6.Margin = new Padding(2);
            bT6.Name = "bT6";
            bT6.Size = new System.Drawing.Size(93, 74);
            bT6.TabIndex = 18;
            bT6.Text = "Subscript: H<sub>2</sub>O";
            bT6.Click += clickEvent;
            bT6.Paint += paintEvent;

            // bT7
            bT7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT7.Appearance.BackColor = System.Drawing.Color.White;
            bT7.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT7.Appearance.Options.UseBackColor = true;
            bT7.Appearance.Options.UseFont = true;
            bT7.Appearance.Options.UseForeColor = true;
            bT7.Appearance.Options.UseTextOptions = true;
            bT7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT7.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT7.Dock = DockStyle.Fill;
            bT7.Location = new System.Drawing.Point(584, 65);
            bT7.Margin = new Padding(2);
            bT7.Name = "bT7";
            bT7.Size = new System.Drawing.Size(93, 74);
            bT7.TabIndex = 13;
            bT7.Text = "Subscript: H<sub>2</sub>O";
            bT7.Click += clickEvent;
            bT7.Paint += paintEvent;

            // bT8
            bT8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT8.Appearance.BackColor = System.Drawing.Color.White;
            bT8.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT8.Appearance.Options.UseBackColor = true;
            bT8.Appearance.Options.UseFont = true;
            bT8.Appearance.Options.UseForeColor = true;
            bT8.Appearance.Options.UseTextOptions = true;
            bT8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT8.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT8.Dock = DockStyle.Fill;
            bT8.Location = new System.Drawing.Point(681, 65);
            bT8.Margin = new Padding(2);
            bT8.Name = "bT8";
            bT8.Size = new System.Drawing.Size(93, 74);
            bT8.TabIndex = 19;
            bT8.Text = "Subscript: H<sub>2</sub>O";
            bT8.Click += clickEvent;
            bT8.Paint += paintEvent;

            // bT9
            bT9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT9.Appearance.BackColor = System.Drawing.Color.White;
            bT9.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT9.Appearance.Options.UseBackColor = true;
            bT9.Appearance.Options.UseFont = true;
            bT9.Appearance.Options.UseForeColor = true;
            bT9.Appearance.Options.UseTextOptions = true;
            bT9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT9.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT9.Dock = DockStyle.Fill;
            bT9.Location = new System.Drawing.Point(778, 65);
            bT9.Margin = new Padding(2);
            bT9.Name = "bT9";
            bT9.Size = new System.Drawing.Size(93, 74);
            bT9.TabIndex = 12;
            bT9.Text = "Subscript: H<sub>2</sub>O";
            bT9.Click += clickEvent;
            bT9.Paint += paintEvent;

            // bT10
            bT10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT10.Appearance.BackColor = System.Drawing.Color.White;
            bT10.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT10.Appearance.Options.UseBackColor = true;
            bT10.Appearance.Options.UseFont = true;
            bT10.Appearance.Options.UseForeColor = true;
            bT10.Appearance.Options.UseTextOptions = true;
            bT10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT10.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT10.Dock = DockStyle.Fill;
            bT10.Location = new System.Drawing.Point(875, 65);
            bT10.Margin = new Padding(2);
            bT10.Name = "bT10";
            bT10.Size = new System.Drawing.Size(97, 74);
            bT10.TabIndex = 11;
            bT10.Text = "Subscript: H<sub>2</sub>O";
            bT10.Click += clickEvent;
            bT10.Paint += paintEvent;

            // bT11
            bT11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT11.Appearance.BackColor = System.Drawing.Color.White;
            bT11.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT11.Appearance.Options.UseBackColor = true;
            bT11.Appearance.Options.UseFont = true;
            bT11.Appearance.Options.UseForeColor = true;
            bT11.Appearance.Options.UseTextOptions = true;
            bT11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT11.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT11.Dock = DockStyle.Fill;
            bT11.Location = new System.Drawing.Point(2, 143);
            bT11.Margin = new Padding(2);
            bT11.Name = "bT11";
            bT11.Size = new System.Drawing.Size(93, 74);
            bT11.TabIndex = 27;
            bT11.Text = "Subscript: H<sub>2</sub>O";
            bT11.Click += clickEvent;
            bT11.Paint += paintEvent;

            // bT12
            bT12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT12.Appearance.BackColor = System.Drawing.Color.White;
            bT12.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT12.Appearance.Options.UseBackColor = true;
            bT12.Appearance.Options.UseFont = true;
            bT12.Appearance.Options.UseForeColor = true;
            bT12.Appearance.Options.UseTextOptions = true;
            bT12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT12.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT12.Dock = DockStyle.Fill;
            bT12.Location = new System.Drawing.Point(99, 143);
            bT12.Margin = new Padding(2);
            bT12.Name = "bT12";
            bT12.Size = new System.Drawing.Size(93, 74);
            bT12.TabIndex = 28;
            bT12.Text = "Subscript: H<sub>2</sub>O";
            bT12.Click += clickEvent;
            bT12.Paint += paintEvent;

            // bT13
            bT13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT13.Appearance.BackColor = System.Drawing.Color.White;
            bT13.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT13.Appearance.Options.UseBackColor = true;
            bT13.Appearance.Options.UseFont = true;
            bT13.Appearance.Options.UseForeColor = true;
            bT13.Appearance.Options.UseTextOptions = true;
            bT13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT13.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT13.Dock = DockStyle.Fill;
            bT13.Location = new System.Drawing.Point(196, 143);
            bT13.Margin = new Padding(2);
            bT13.Name = "bT13";
            bT13.Size = new System.Drawing.Size(93, 74);
            bT13.TabIndex = 26;
            bT13.Text = "Subscript: H<sub>2</sub>O";
            bT13.Click += clickEvent;
            bT13.Paint += paintEvent;

            // bT14
            bT14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT14.Appearance.BackColor = System.Drawing.Color.White;
            bT14.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT14.Appearance.Options.UseBackColor = true;
            bT14.Appearance.Options.UseFont = true;
            bT14.Appearance.Options.UseForeColor = true;
            bT14.Appearance.Options.UseTextOptions = true;
            bT14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT14.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT14.Dock = DockStyle.Fill;
            bT14.Location = new System.Drawing.Point(293, 143);
            bT14.Margin = new Padding(2);
            bT14.Name = "bT14";
            bT14.Size = new System.Drawing.Size(93, 74);
            bT14.TabIndex = 25;
            bT14.Text = "Subscript: H<sub>2</sub>O";
            bT14.Click += clickEvent;
            bT14.Paint += paintEvent;

            // bT15
            bT15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT15.Appearance.BackColor = System.Drawing.Color.White;
            bT15.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT15.Appearance.Options.UseBackColor = true;
            bT15.Appearance.Options.UseFont = true;
            bT15.Appearance.Options.UseForeColor = true;
            bT15.Appearance.Options.UseTextOptions = true;
            bT15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT15.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT15.Dock = DockStyle.Fill;
            bT15.Location = new System.Drawing.Point(390, 143);
            bT15.Margin = new Padding(2);
            bT15.Name = "bT15";
            bT15.Size = new System.Drawing.Size(93, 74);
            bT15.TabIndex = 24;
            bT15.Text = "Subscript: H<sub>2</sub>O";
            bT15.Click += clickEvent;
            bT15.Paint += paintEvent;

            // bT16
            bT16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT16.Appearance.BackColor = System.Drawing.Color.White;
            bT16.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT16.Appearance.Options.UseBackColor = true;
            bT16.Appearance.Options.UseFont = true;
            bT16.Appearance.Options.UseForeColor = true;
            bT16.Appearance.Options.UseTextOptions = true;
            bT16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT16.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT16.Dock = DockStyle.Fill;
            bT16.Location = new System.Drawing.Point(487, 143);
            bT16.Margin = new Padding(2);
            bT16.Name = "bT16";
            bT16.Size = new System.Drawing.Size(93, 74);
            bT16.TabIndex = 29;
            bT16.Text = "Subscript: H<sub>2</sub>O";
            bT16.Click += clickEvent;
            bT16.Paint += paintEvent;

            // bT17
            bT17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT17.Appearance.BackColor = System.Drawing.Color.White;
            bT17.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT17.Appearance.Options.UseBackColor = true;
            bT17.Appearance.Options.UseFont = true;
            bT17.Appearance.Options.UseForeColor = true;
            bT17.Appearance.Options.UseTextOptions = true;
            bT17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT17.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT17.Dock = DockStyle.Fill;
            bT17.Location = new System.Drawing.Point(584, 143);
            bT17.Margin = new Padding(2);
            bT17.Name = "bT17";
            bT17.Size = new System.Drawing.Size(93, 74);
            bT17.TabIndex = 23;
            bT17.Text = "Subscript: H<sub>2</sub>O";
            bT17.Click += clickEvent;
            bT17.Paint += paintEvent;

            // bT18
            bT18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT18.Appearance.BackColor = System.Drawing.Color.White;
            bT18.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT18.Appearance.Options.UseBackColor = true;
            bT18.Appearance.Options.UseFont = true;
            bT18.Appearance.Options.UseForeColor = true;
            bT18.Appearance.Options.UseTextOptions = true;
            bT18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT18.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT18.Dock = DockStyle.Fill;
            bT18.Location = new System.Drawing.Point(681, 143);
            bT18.Margin = new Padding(2);
            bT18.Name = "bT18";
            bT18.Size = new System.Drawing.Size(93, 74);
            bT18.TabIndex = 30;
            bT18.Text = "Subscript: H<sub>2</sub>O";
            bT18.Click += clickEvent;
            bT18.Paint += paintEvent;

            // bT19
            bT19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT19.Appearance.BackColor = System.Drawing.Color.White;
            bT19.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT19.Appearance.Options.UseBackColor = true;
            bT19.Appearance.Options.UseFont = true;
            bT19.Appearance.Options.UseForeColor = true;
            bT19.Appearance.Options.UseTextOptions = true;
            bT19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT19.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT19.Dock = DockStyle.Fill;
            bT19.Location = new System.Drawing.Point(778, 143);
            bT19.Margin = new Padding(2);
            bT19.Name = "bT19";
            bT19.Size = new System.Drawing.Size(93, 74);
            bT19.TabIndex = 22;
            bT19.Text = "Subscript: H<sub>2</sub>O";
            bT19.Click += clickEvent;
            bT19.Paint += paintEvent;

            // bT20
            bT20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT20.Appearance.BackColor = System.Drawing.Color.White;
            bT20.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT20.Appearance.Options.UseBackColor = true;
            bT20.Appearance.Options.UseFont = true;
            bT20.Appearance.Options.UseForeColor = true;
            bT20.Appearance.Options.UseTextOptions = true;
            bT20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT20.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT20.Dock = DockStyle.Fill;
            bT20.Location = new System.Drawing.Point(875, 143);
            bT20.Margin = new Padding(2);
            bT20.Name = "bT20";
            bT20.Size = new System.Drawing.Size(97, 74);
            bT20.TabIndex = 21;
            bT20.Text = "Subscript: H<sub>2</sub>O";
            bT20.Click += clickEvent;
            bT20.Paint += paintEvent;

            // bT21
            bT21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT21.Appearance.BackColor = System.Drawing.Color.White;
            bT21.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT21.Appearance.Options.UseBackColor = true;
            bT21.Appearance.Options.UseFont = true;
            bT21.Appearance.Options.UseForeColor = true;
            bT21.Appearance.Options.UseTextOptions = true;
            bT21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT21.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT21.Dock = DockStyle.Fill;
            bT21.Location = new System.Drawing.Point(2, 221);
            bT21.Margin = new Padding(2);
            bT21.Name = "bT21";
            bT21.Size = new System.Drawing.Size(93, 74);
            bT21.TabIndex = 37;
            bT21.Text = "Subscript: H<sub>2</sub>O";
            bT21.Click += clickEvent;
            bT21.Paint += paintEvent;

            // bT22
            bT22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT22.Appearance.BackColor = System.Drawing.Color.White;
            bT22.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT22.Appearance.Options.UseBackColor = true;
            bT22.Appearance.Options.UseFont = true;
            bT22.Appearance.Options.UseForeColor = true;
            bT22.Appearance.Options.UseTextOptions = true;
            bT22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT22.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT22.Dock = DockStyle.Fill;
            bT22.Location = new System.Drawing.Point(99, 221);
            bT22.Margin = new Padding(2);
            bT22.Name = "bT22";
            bT22.Size = new System.Drawing.Size(93, 74);
            bT22.TabIndex = 38;
            bT22.Text = "Subscript: H<sub>2</sub>O";
            bT22.Click += clickEvent;
            bT22.Paint += paintEvent;

            // bT23
            bT23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT23.Appearance.BackColor = System.Drawing.Color.White;
            bT23.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT23.Appearance.Options.UseBackColor = true;
            bT23.Appearance.Options.UseFont = true;
            bT23.Appearance.Options.UseForeColor = true;
            bT23.Appearance.Options.UseTextOptions = true;
            bT23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT23.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT23.Dock = DockStyle.Fill;
            bT23.Location = new System.Drawing.Point(196, 221);
            bT23.Margin = new Padding(2);
            bT23.Name = "bT23";
            bT23.Size = new System.Drawing.Size(93, 74);
            bT23.TabIndex = 36;
            bT23.Text = "Subscript: H<sub>2</sub>O";
            bT23.Click += clickEvent;
            bT23.Paint += paintEvent;

            //bT24
            bT24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT24.Appearance.BackColor = System.Drawing.Color.White;
            bT24.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT24.Appearance.Options.UseBackColor = true;
            bT24.Appearance.Options.UseFont = true;
            bT24.Appearance.Options.UseForeColor = true;
            bT24.Appearance.Options.UseTextOptions = true;
            bT24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT24.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT24.Dock = DockStyle.Fill;
            bT24.Location = new System.Drawing.Point(293, 221);
            bT24.Margin = new Padding(2);
            bT24.Name = "bT24";
            bT24.Size = new System.Drawing.Size(93, 74);
            bT24.TabIndex = 35;
            bT24.Text = "Subscript: H<sub>2</sub>O";
            bT24.Click += clickEvent;
            bT24.Paint += paintEvent;

            //bT25
            bT25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT25.Appearance.BackColor = System.Drawing.Color.White;
            bT25.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT25.Appearance.Options.UseBackColor = true;
            bT25.Appearance.Options.UseFont = true;
            bT25.Appearance.Options.UseForeColor = true;
            bT25.Appearance.Options.UseTextOptions = true;
            bT25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT25.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT25.Dock = DockStyle.Fill;
            bT25.Location = new System.Drawing.Point(390, 221);
            bT25.Margin = new Padding(2);
            bT25.Name = "bT25";
            bT25.Size = new System.Drawing.Size(93, 74);
            bT25.TabIndex = 34;
            bT25.Text = "Subscript: H<sub>2</sub>O";
            bT25.Click += clickEvent;
            bT25.Paint += paintEvent;

            // bT26
            bT26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT26.Appearance.BackColor = System.Drawing.Color.White;
            bT26.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT26.Appearance.Options.UseBackColor = true;
            bT26.Appearance.Options.UseFont = true;
            bT26.Appearance.Options.UseForeColor = true;
            bT26.Appearance.Options.UseTextOptions = true;
            bT26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT26.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT26.Dock = DockStyle.Fill;
            bT26.Location = new System.Drawing.Point(487, 221);
            bT26.Margin = new Padding(2);
            bT26.Name = "bT26";
            bT26.Size = new System.Drawing.Size(93, 74);
            bT26.TabIndex = 39;
            bT26.Text = "Subscript: H<sub>2</sub>O";
            bT26.Click += clickEvent;
            bT26.Paint += paintEvent;

            // bT27
            bT27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT27.Appearance.BackColor = System.Drawing.Color.White;
            bT27.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT27.Appearance.Options.UseBackColor = true;
            bT27.Appearance.Options.UseFont = true;
            bT27.Appearance.Options.UseForeColor = true;
            bT27.Appearance.Options.UseTextOptions = true;
            bT27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT27.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT27.Dock = DockStyle.Fill;
            bT27.Location = new System.Drawing.Point(584, 221);
            bT27.Margin = new Padding(2);
            bT27.Name = "bT27";
            bT27.Size = new System.Drawing.Size(93, 74);
            bT27.TabIndex = 33;
            bT27.Text = "Subscript: H<sub>2</sub>O";
            bT27.Click += clickEvent;
            bT27.Paint += paintEvent;

            // bT28
            bT28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT28.Appearance.BackColor = System.Drawing.Color.White;
            bT28.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT28.Appearance.Options.UseBackColor = true;
            bT28.Appearance.Options.UseFont = true;
            bT28.Appearance.Options.UseForeColor = true;
            bT28.Appearance.Options.UseTextOptions = true;
            bT28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT28.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT28.Dock = DockStyle.Fill;
            bT28.Location = new System.Drawing.Point(681, 221);
            bT28.Margin = new Padding(2);
            bT28.Name = "bT28";
            bT28.Size = new System.Drawing.Size(93, 74);
            bT28.TabIndex = 40;
            bT28.Text = "Subscript: H<sub>2</sub>O";
            bT28.Click += clickEvent;
            bT28.Paint += paintEvent;

            //bT29
            bT29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT29.Appearance.BackColor = System.Drawing.Color.White;
            bT29.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT29.Appearance.Options.UseBackColor = true;
            bT29.Appearance.Options.UseFont = true;
            bT29.Appearance.Options.UseForeColor = true;
            bT29.Appearance.Options.UseTextOptions = true;
            bT29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT29.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT29.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT29.Dock = DockStyle.Fill;
            bT29.Location = new System.Drawing.Point(778, 221);
            bT29.Margin = new Padding(2);
            bT29.Name = "bT29";
            bT29.Size = new System.Drawing.Size(93, 74);
            bT29.TabIndex = 32;
            bT29.Text = "Subscript: H<sub>2</sub>O";
            bT29.Click += clickEvent;
            bT29.Paint += paintEvent;

            // bT30
            bT30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT30.Appearance.BackColor = System.Drawing.Color.White;
            bT30.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT30.Appearance.Options.UseBackColor = true;
            bT30.Appearance.Options.UseFont = true;
            bT30.Appearance.Options.UseForeColor = true;
            bT30.Appearance.Options.UseTextOptions = true;
            bT30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT30.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT30.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT30.Dock = DockStyle.Fill;
            bT30.Location = new System.Drawing.Point(875, 221);
            bT30.Margin = new Padding(2);
            bT30.Name = "bT30";
            bT30.Size = new System.Drawing.Size(97, 74);
            bT30.TabIndex = 31;
            bT30.Text = "Subscript: H<sub>2</sub>O";
            bT30.Click += clickEvent;
            bT30.Paint += paintEvent;

            // bT31
            bT31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT31.Appearance.BackColor = System.Drawing.Color.White;
            bT31.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT31.Appearance.Options.UseBackColor = true;
            bT31.Appearance.Options.UseFont = true;
            bT31.Appearance.Options.UseForeColor = true;
            bT31.Appearance.Options.UseTextOptions = true;
            bT31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT31.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT31.Dock = DockStyle.Fill;
            bT31.Location = new System.Drawing.Point(2, 299);
            bT31.Margin = new Padding(2);
            bT31.Name = "bT31";
            bT31.Size = new System.Drawing.Size(93, 74);
            bT31.TabIndex = 47;
            bT31.Text = "Subscript: H<sub>2</sub>O";
            bT31.Click += clickEvent;
            bT31.Paint += paintEvent;

            // bT32
            bT32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT32.Appearance.BackColor = System.Drawing.Color.White;
            bT32.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT32.Appearance.Options.UseBackColor = true;
            bT32.Appearance.Options.UseFont = true;
            bT32.Appearance.Options.UseForeColor = true;
            bT32.Appearance.Options.UseTextOptions = true;
            bT32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT32.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT32.Dock = DockStyle.Fill;
            bT32.Location = new System.Drawing.Point(99, 299);
            bT32.Margin = new Padding(2);
            bT32.Name = "bT32";
            bT32.Size = new System.Drawing.Size(93, 74);
            bT32.TabIndex = 48;
            bT32.Text = "Subscript: H<sub>2</sub>O";
            bT32.Click += clickEvent;
            bT32.Paint += paintEvent;

            // bT33
            bT33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT33.Appearance.BackColor = System.Drawing.Color.White;
            bT33.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT33.Appearance.Options.UseBackColor = true;
            bT33.Appearance.Options.UseFont = true;
            bT33.Appearance.Options.UseForeColor = true;
            bT33.Appearance.Options.UseTextOptions = true;
            bT33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT33.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT33.Dock = DockStyle.Fill;
            bT33.Location = new System.Drawing.Point(196, 299);
            bT33.Margin = new Padding(2);
            bT33.Name = "bT33";
            bT33.Size = new System.Drawing.Size(93, 74);
            bT33.TabIndex = 46;
            bT33.Text = "Subscript: H<sub>2</sub>O";
            bT33.Click += clickEvent;
            bT33.Paint += paintEvent;

            // bT34
            bT34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT34.Appearance.BackColor = System.Drawing.Color.White;
            bT34.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT34.Appearance.Options.UseBackColor = true;
            bT34.Appearance.Options.UseFont = true;
            bT34.Appearance.Options.UseForeColor = true;
            bT34.Appearance.Options.UseTextOptions = true;
            bT34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT34.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT34.Dock = DockStyle.Fill;
            bT34.Location = new System.Drawing.Point(293, 299);
            bT34.Margin = new Padding(2);
            bT34.Name = "bT34";
            bT34.Size = new System.Drawing.Size(93, 74);
            bT34.TabIndex = 45;
            bT34.Text = "Subscript: H<sub>2</sub>O";
            bT34.Click += clickEvent;
            bT34.Paint += paintEvent;

            // bT35
            bT35.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT35.Appearance.BackColor = System.Drawing.Color.White;
            bT35.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT35.Appearance.Options.UseBackColor = true;
            bT35.Appearance.Options.UseFont = true;
            bT35.Appearance.Options.UseForeColor = true;
            bT35.Appearance.Options.UseTextOptions = true;
            bT35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT35.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT35.Dock = DockStyle.Fill;
            bT35.Location = new System.Drawing.Point(390, 299);
            bT35.Margin = new Padding(2);
            bT35.Name = "bT35";
            bT35.Size = new System.Drawing.Size(93, 74);
            bT35.TabIndex = 44;
            bT35.Text = "Subscript: H<sub>2</sub>O";
            bT35.Click += clickEvent;
            bT35.Paint += paintEvent;

            // bT36
            bT36.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT36.Appearance.BackColor = System.Drawing.Color.White;
            bT36.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT36.Appearance.Options.UseBackColor = true;
            bT36.Appearance.Options.UseFont = true;
            bT36.Appearance.Options.UseForeColor = true;
            bT36.Appearance.Options.UseTextOptions = true;
            bT36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT36.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT36.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT36.Dock = DockStyle.Fill;
            bT36.Location = new System.Drawing.Point(487, 299);
            bT36.Margin = new Padding(2);
            bT36.Name = "bT36";
            bT36.Size = new System.Drawing.Size(93, 74);
            bT36.TabIndex = 49;
            bT36.Text = "Subscript: H<sub>2</sub>O";
            bT36.Click += clickEvent;
            bT36.Paint += paintEvent;

            // bT37
            bT37.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT37.Appearance.BackColor = System.Drawing.Color.White;
            bT37.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT37.Appearance.Options.UseBackColor = true;
            bT37.Appearance.Options.UseFont = true;
            bT37.Appearance.Options.UseForeColor = true;
            bT37.Appearance.Options.UseTextOptions = true;
            bT37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT37.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT37.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT37.Dock = DockStyle.Fill;
            bT37.Location = new System.Drawing.Point(584, 299);
            bT37.Margin = new Padding(2);
            bT37.Name = "bT37";
            bT37.Size = new System.Drawing.Size(93, 74);
            bT37.TabIndex = 43;
            bT37.Text = "Subscript: H<sub>2</sub>O";
            bT37.Click += clickEvent;
            bT37.Paint += paintEvent;

            // bT38
            bT38.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT38.Appearance.BackColor = System.Drawing.Color.White;
            bT38.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT38.Appearance.Options.UseBackColor = true;
            bT38.Appearance.Options.UseFont = true;
            bT38.Appearance.Options.UseForeColor = true;
            bT38.Appearance.Options.UseTextOptions = true;
            bT38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT38.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT38.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT38.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT38.Dock = DockStyle.Fill;
            bT38.Location = new System.Drawing.Point(681, 299);
            bT38.Margin = new Padding(2);
            bT38.Name = "bT38";
            bT38.Size = new System.Drawing.Size(93, 74);
            bT38.TabIndex = 50;
            bT38.Text = "Subscript: H<sub>2</sub>O";
            bT38.Click += clickEvent;
            bT38.Paint += paintEvent;

            // bT39
            bT39.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT39.Appearance.BackColor = System.Drawing.Color.White;
            bT39.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT39.Appearance.Options.UseBackColor = true;
            bT39.Appearance.Options.UseFont = true;
            bT39.Appearance.Options.UseForeColor = true;
            bT39.Appearance.Options.UseTextOptions = true;
            bT39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT39.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT39.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT39.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT39.Dock = DockStyle.Fill;
            bT39.Location = new System.Drawing.Point(778, 299);
            bT39.Margin = new Padding(2);
            bT39.Name = "bT39";
            bT39.Size = new System.Drawing.Size(93, 74);
            bT39.TabIndex = 42;
            bT39.Text = "Subscript: H<sub>2</sub>O";
            bT39.Click += clickEvent;
            bT39.Paint += paintEvent;

            // bT40
            bT40.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT40.Appearance.BackColor = System.Drawing.Color.White;
            bT40.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT40.Appearance.Options.UseBackColor = true;
            bT40.Appearance.Options.UseFont = true;
            bT40.Appearance.Options.UseForeColor = true;
            bT40.Appearance.Options.UseTextOptions = true;
            bT40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT40.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT40.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT40.Dock = DockStyle.Fill;
            bT40.Location = new System.Drawing.Point(875, 299);
            bT40.Margin = new Padding(2);
            bT40.Name = "bT40";
            bT40.Size = new System.Drawing.Size(97, 74);
            bT40.TabIndex = 41;
            bT40.Text = "Subscript: H<sub>2</sub>O";
            bT40.Click += clickEvent;
            bT40.Paint += paintEvent;

            // bT41
            bT41.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT41.Appearance.BackColor = System.Drawing.Color.White;
            bT41.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT41.Appearance.Options.UseBackColor = true;
            bT41.Appearance.Options.UseFont = true;
            bT41.Appearance.Options.UseForeColor = true;
            bT41.Appearance.Options.UseTextOptions = true;
            bT41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT41.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT41.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT41.Dock = DockStyle.Fill;
            bT41.Location = new System.Drawing.Point(2, 377);
            bT41.Margin = new Padding(2);
            bT41.Name = "bT41";
            bT41.Size = new System.Drawing.Size(93, 74);
            bT41.TabIndex = 57;
            bT41.Text = "Subscript: H<sub>2</sub>O";
            bT41.Click += clickEvent;
            bT41.Paint += paintEvent;

            // bT42
            bT42.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT42.Appearance.BackColor = System.Drawing.Color.White;
            bT42.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT42.Appearance.Options.UseBackColor = true;
            bT42.Appearance.Options.UseFont = true;
            bT42.Appearance.Options.UseForeColor = true;
            bT42.Appearance.Options.UseTextOptions = true;
            bT42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT42.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT42.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT42.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT42.Dock = DockStyle.Fill;
            bT42.Location = new System.Drawing.Point(99, 377);
            bT42.Margin = new Padding(2);
            bT42.Name = "bT42";
            bT42.Size = new System.Drawing.Size(93, 74);
            bT42.TabIndex = 58;
            bT42.Text = "Subscript: H<sub>2</sub>O";
            bT42.Click += clickEvent;
            bT42.Paint += paintEvent;

            // bT43
            bT43.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT43.Appearance.BackColor = System.Drawing.Color.White;
            bT43.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT43.Appearance.Options.UseBackColor = true;
            bT43.Appearance.Options.UseFont = true;
            bT43.Appearance.Options.UseForeColor = true;
            bT43.Appearance.Options.UseTextOptions = true;
            bT43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT43.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT43.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT43.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT43.Dock = DockStyle.Fill;
            bT43.Location = new System.Drawing.Point(196, 377);
            bT43.Margin = new Padding(2);
            bT43.Name = "bT43";
            bT43.Size = new System.Drawing.Size(93, 74);
            bT43.TabIndex = 56;
            bT43.Text = "Subscript: H<sub>2</sub>O";
            bT43.Click += clickEvent;
            bT43.Paint += paintEvent;

            // bT44
            bT44.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT44.Appearance.BackColor = System.Drawing.Color.White;
            bT44.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT44.Appearance.Options.UseBackColor = true;
            bT44.Appearance.Options.UseFont = true;
            bT44.Appearance.Options.UseForeColor = true;
            bT44.Appearance.Options.UseTextOptions = true;
            bT44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT44.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT44.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT44.Dock = DockStyle.Fill;
            bT44.Location = new System.Drawing.Point(293, 377);
            bT44.Margin = new Padding(2);
            bT44.Name = "bT44";
            bT44.Size = new System.Drawing.Size(93, 74);
            bT44.TabIndex = 55;
            bT44.Text = "Subscript: H<sub>2</sub>O";
            bT44.Click += clickEvent;
            bT44.Paint += paintEvent;

            // bT45
            bT45.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT45.Appearance.BackColor = System.Drawing.Color.White;
            bT45.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT45.Appearance.Options.UseBackColor = true;
            bT45.Appearance.Options.UseFont = true;
            bT45.Appearance.Options.UseForeColor = true;
            bT45.Appearance.Options.UseTextOptions = true;
            bT45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT45.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT45.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT45.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT45.Dock = DockStyle.Fill;
            bT45.Location = new System.Drawing.Point(390, 377);
            bT45.Margin = new Padding(2);
            bT45.Name = "bT45";
            bT45.Size = new System.Drawing.Size(93, 74);
            bT45.TabIndex = 54;
            bT45.Text = "Subscript: H<sub>2</sub>O";
            bT45.Click += clickEvent;
            bT45.Paint += paintEvent;

            // bT46
            bT46.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT46.Appearance.BackColor = System.Drawing.Color.White;
            bT46.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT46.Appearance.Options.UseBackColor = true;
            bT46.Appearance.Options.UseFont = true;
            bT46.Appearance.Options.UseForeColor = true;
            bT46.Appearance.Options.UseTextOptions = true;
            bT46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT46.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT46.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT46.Dock = DockStyle.Fill;
            bT46.Location = new System.Drawing.Point(487, 377);
            bT46.Margin = new Padding(2);
            bT46.Name = "bT46";
            bT46.Size = new System.Drawing.Size(93, 74);
            bT46.TabIndex = 59;
            bT46.Text = "Subscript: H<sub>2</sub>O";
            bT46.Click += clickEvent;
            bT46.Paint += paintEvent;

            // bT47
            bT47.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT47.Appearance.BackColor = System.Drawing.Color.White;
            bT47.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT47.Appearance.Options.UseBackColor = true;
            bT47.Appearance.Options.UseFont = true;
            bT47.Appearance.Options.UseForeColor = true;
            bT47.Appearance.Options.UseTextOptions = true;
            bT47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT47.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT47.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT47.Dock = DockStyle.Fill;
            bT47.Location = new System.Drawing.Point(584, 377);
            bT47.Margin = new Padding(2);
            bT47.Name = "bT47";
            bT47.Size = new System.Drawing.Size(93, 74);
            bT47.TabIndex = 53;
            bT47.Text = "Subscript: H<sub>2</sub>O";
            bT47.Click += clickEvent;
            bT47.Paint += paintEvent;

            // bT48
            bT48.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT48.Appearance.BackColor = System.Drawing.Color.White;
            bT48.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT48.Appearance.Options.UseBackColor = true;
            bT48.Appearance.Options.UseFont = true;
            bT48.Appearance.Options.UseForeColor = true;
            bT48.Appearance.Options.UseTextOptions = true;
            bT48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT48.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT48.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT48.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT48.Dock = DockStyle.Fill;
            bT48.Location = new System.Drawing.Point(681, 377);
            bT48.Margin = new Padding(2);
            bT48.Name = "bT48";
            bT48.Size = new System.Drawing.Size(93, 74);
            bT48.TabIndex = 60;
            bT48.Text = "Subscript: H<sub>2</sub>O";
            bT48.Click += clickEvent;
            bT48.Paint += paintEvent;

            // bT49
            bT49.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT49.Appearance.BackColor = System.Drawing.Color.White;
            bT49.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT49.Appearance.Options.UseBackColor = true;
            bT49.Appearance.Options.UseFont = true;
            bT49.Appearance.Options.UseForeColor = true;
            bT49.Appearance.Options.UseTextOptions = true;
            bT49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT49.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT49.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT49.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT49.Dock = DockStyle.Fill;
            bT49.Location = new System.Drawing.Point(778, 377);
            bT49.Margin = new Padding(2);
            bT49.Name = "bT49";
            bT49.Size = new System.Drawing.Size(93, 74);
            bT49.TabIndex = 52;
            bT49.Text = "Subscript: H<sub>2</sub>O";
            bT49.Click += clickEvent;
            bT49.Paint += paintEvent;

            // bT50
            bT50.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT50.Appearance.BackColor = System.Drawing.Color.White;
            bT50.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT50.Appearance.Options.UseBackColor = true;
            bT50.Appearance.Options.UseFont = true;
            bT50.Appearance.Options.UseForeColor = true;
            bT50.Appearance.Options.UseTextOptions = true;
            bT50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT50.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT50.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT50.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT50.Dock = DockStyle.Fill;
            bT50.Location = new System.Drawing.Point(875, 377);
            bT50.Margin = new Padding(2);
            bT50.Name = "bT50";
            bT50.Size = new System.Drawing.Size(97, 74);
            bT50.TabIndex = 51;
            bT50.Text = "Subscript: H<sub>2</sub>O";
            bT50.Click += clickEvent;
            bT50.Paint += paintEvent;

            // bT51
            bT51.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT51.Appearance.BackColor = System.Drawing.Color.White;
            bT51.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT51.Appearance.Options.UseBackColor = true;
            bT51.Appearance.Options.UseFont = true;
            bT51.Appearance.Options.UseForeColor = true;
            bT51.Appearance.Options.UseTextOptions = true;
            bT51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT51.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT51.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT51.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT51.Dock = DockStyle.Fill;
            bT51.Location = new System.Drawing.Point(2, 455);
            bT51.Margin = new Padding(2);
            bT51.Name = "bT51";
            bT51.Size = new System.Drawing.Size(93, 74);
            bT51.TabIndex = 67;
            bT51.Text = "Subscript: H<sub>2</sub>O";
            bT51.Click += clickEvent;
            bT51.Paint += paintEvent;

            // bT52
            bT52.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT52.Appearance.BackColor = System.Drawing.Color.White;
            bT52.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT52.Appearance.Options.UseBackColor = true;
            bT52.Appearance.Options.UseFont = true;
            bT52.Appearance.Options.UseForeColor = true;
            bT52.Appearance.Options.UseTextOptions = true;
            bT52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT52.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT52.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT52.Dock = DockStyle.Fill;
            bT52.Location = new System.Drawing.Point(99, 455);
            bT52.Margin = new Padding(2);
            bT52.Name = "bT52";
            bT52.Size = new System.Drawing.Size(93, 74);
            bT52.TabIndex = 68;
            bT52.Text = "Subscript: H<sub>2</sub>O";
            bT52.Click += clickEvent;
            bT52.Paint += paintEvent;

            // bT53
            bT53.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT53.Appearance.BackColor = System.Drawing.Color.White;
            bT53.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT53.Appearance.Options.UseBackColor = true;
            bT53.Appearance.Options.UseFont = true;
            bT53.Appearance.Options.UseForeColor = true;
            bT53.Appearance.Options.UseTextOptions = true;
            bT53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT53.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT53.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT53.Dock = DockStyle.Fill;
            bT53.Location = new System.Drawing.Point(196, 455);
            bT53.Margin = new Padding(2);
            bT53.Name = "bT53";
            bT53.Size = new System.Drawing.Size(93, 74);
            bT53.TabIndex = 66;
            bT53.Text = "Subscript: H<sub>2</sub>O";
            bT53.Click += clickEvent;
            bT53.Paint += paintEvent;

            // bT54
            bT54.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT54.Appearance.BackColor = System.Drawing.Color.White;
            bT54.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT54.Appearance.Options.UseBackColor = true;
            bT54.Appearance.Options.UseFont = true;
            bT54.Appearance.Options.UseForeColor = true;
            bT54.Appearance.Options.UseTextOptions = true;
            bT54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT54.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT54.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT54.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT54.Dock = DockStyle.Fill;
            bT54.Location = new System.Drawing.Point(293, 455);
            bT54.Margin = new Padding(2);
            bT54.Name = "bT54";
            bT54.Size = new System.Drawing.Size(93, 74);
            bT54.TabIndex = 65;
            bT54.Text = "Subscript: H<sub>2</sub>O";
            bT54.Click += clickEvent;
            bT54.Paint += paintEvent;

            // bT55
            bT55.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT55.Appearance.BackColor = System.Drawing.Color.White;
            bT55.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT55.Appearance.Options.UseBackColor = true;
            bT55.Appearance.Options.UseFont = true;
            bT55.Appearance.Options.UseForeColor = true;
            bT55.Appearance.Options.UseTextOptions = true;
            bT55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT55.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT55.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT55.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT55.Dock = DockStyle.Fill;
            bT55.Location = new System.Drawing.Point(390, 455);
            bT55.Margin = new Padding(2);
            bT55.Name = "bT55";
            bT55.Size = new System.Drawing.Size(93, 74);
            bT55.TabIndex = 64;
            bT55.Text = "Subscript: H<sub>2</sub>O";
            bT55.Click += clickEvent;
            bT55.Paint += paintEvent;

            // bT56
            bT56.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT56.Appearance.BackColor = System.Drawing.Color.White;
            bT56.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT56.Appearance.Options.UseBackColor = true;
            bT56.Appearance.Options.UseFont = true;
            bT56.Appearance.Options.UseForeColor = true;
            bT56.Appearance.Options.UseTextOptions = true;
            bT56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT56.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT56.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT56.Dock = DockStyle.Fill;
            bT56.Location = new System.Drawing.Point(487, 455);
            bT56.Margin = new Padding(2);
            bT56.Name = "bT56";
            bT56.Size = new System.Drawing.Size(93, 74);
            bT56.TabIndex = 69;
            bT56.Text = "Subscript: H<sub>2</sub>O";
            bT56.Click += clickEvent;
            bT56.Paint += paintEvent;

            // bT57
            bT57.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT57.Appearance.BackColor = System.Drawing.Color.White;
            bT57.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT57.Appearance.Options.UseBackColor = true;
            bT57.Appearance.Options.UseFont = true;
            bT57.Appearance.Options.UseForeColor = true;
            bT57.Appearance.Options.UseTextOptions = true;
            bT57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT57.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT57.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT57.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT57.Dock = DockStyle.Fill;
            bT57.Location = new System.Drawing.Point(584, 455);
            bT57.Margin = new Padding(2);
            bT57.Name = "bT57";
            bT57.Size = new System.Drawing.Size(93, 74);
            bT57.TabIndex = 63;
            bT57.Text = "Subscript: H<sub>2</sub>O";
            bT57.Click += clickEvent;
            bT57.Paint += paintEvent;

            // bT58
            bT58.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT58.Appearance.BackColor = System.Drawing.Color.White;
            bT58.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT58.Appearance.Options.UseBackColor = true;
            bT58.Appearance.Options.UseFont = true;
            bT58.Appearance.Options.UseForeColor = true;
            bT58.Appearance.Options.UseTextOptions = true;
            bT58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT58.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT58.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT58.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT58.Dock = DockStyle.Fill;
            bT58.Location = new System.Drawing.Point(681, 455);
            bT58.Margin = new Padding(2);
            bT58.Name = "bT58";
            bT58.Size = new System.Drawing.Size(93, 74);
            bT58.TabIndex = 70;
            bT58.Text = "Subscript: H<sub>2</sub>O";
            bT58.Click += clickEvent;
            bT58.Paint += paintEvent;

            // bT59
            bT59.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT59.Appearance.BackColor = System.Drawing.Color.White;
            bT59.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT59.Appearance.Options.UseBackColor = true;
            bT59.Appearance.Options.UseFont = true;
            bT59.Appearance.Options.UseForeColor = true;
            bT59.Appearance.Options.UseTextOptions = true;
            bT59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT59.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT59.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT59.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT59.Dock = DockStyle.Fill;
            bT59.Location = new System.Drawing.Point(778, 455);
            bT59.Margin = new Padding(2);
            bT59.Name = "bT59";
            bT59.Size = new System.Drawing.Size(93, 74);
            bT59.TabIndex = 62;
            bT59.Text = "Subscript: H<sub>2</sub>O";
            bT59.Click += clickEvent;
            bT59.Paint += paintEvent;

            // bT60
            bT60.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT60.Appearance.BackColor = System.Drawing.Color.White;
            bT60.Appearance.Font = new System.Drawing.Font("Consolas", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bT60.Appearance.Options.UseBackColor = true;
            bT60.Appearance.Options.UseFont = true;
            bT60.Appearance.Options.UseForeColor = true;
            bT60.Appearance.Options.UseTextOptions = true;
            bT60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT60.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            bT60.Dock = DockStyle.Fill;
            bT60.Location = new System.Drawing.Point(875, 455);
            bT60.Margin = new Padding(2);
            bT60.Name = "bT60";
            bT60.Size = new System.Drawing.Size(97, 74);
            bT60.TabIndex = 61;
            bT60.Text = "Subscript: H<sub>2</sub>O";
            bT60.Click += clickEvent;
            bT60.Paint += paintEvent;

            //label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tpTables.SetColumnSpan(this.label1, 10);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 61);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(974, 2);
            this.label1.TabIndex = 81;

            // 
            // frmToDining
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(1000, 750);
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmToDining";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmJoinTableConfirm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmToDining_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMain.PerformLayout();
            this.tlBottom.ResumeLayout(false);
            this.tpTables.ResumeLayout(false);
            this.tpTables.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
