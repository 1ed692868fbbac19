using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private void InitializeComponentPart3()
        {
            bTO27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bTO27.Appearance.BackColor = Color.White;
            bTO27.Appearance.BorderColor = Color.Silver;
            bTO27.Appearance.Font = new Font("Consolas", 14f, FontStyle.Bold);
            bTO27.Appearance.ForeColor = Color.Black;
            bTO27.Appearance.Options.UseBackColor = true;
            bTO27.Appearance.Options.UseBorderColor = true;
            bTO27.Appearance.Options.UseFont = true;
            bTO27.Appearance.Options.UseForeColor = true;
            bTO27.Appearance.Options.UseTextOptions = true;
            bTO27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bTO27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bTO27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bTO27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            bTO27.Dock = DockStyle.Fill;
            bTO27.Location = new Point(47, 52);
            bTO27.Margin = new Padding(1);
            bTO27.Name = "bTO27";
            bTO27.Padding = new Padding(5);
            bTO27.Size = new Size(12, PageCategoryNos);
            bTO27.TabIndex = 27;
            bTO27.Text = "#1";
            bTO27.Visible = false;
            bTO27.Click += bTO_Click;
            bTO27.Paint += bTO_Paint;
            // 
            // bTO28
            // 
            bTO28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bTO28.Appearance.BackColor = Color.White;
            bTO28.Appearance.BorderColor = Color.Silver;
            bTO28.Appearance.Font = new Font("Consolas", 14f, FontStyle.Bold);
            bTO28.Appearance.ForeColor = Color.Black;
            bTO28.Appearance.Options.UseBackColor = true;
            bTO28.Appearance.Options.UseBorderColor = true;
            bTO28.Appearance.Options.UseFont = true;
            bTO28.Appearance.Options.UseForeColor = true;
            bTO28.Appearance.Options.UseTextOptions = true;
            bTO28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bTO28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bTO28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bTO28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            bTO28.Dock = DockStyle.Fill;
            bTO28.Location = new Point(61, 52);
            bTO28.Margin = new Padding(1);
            bTO28.Name = "bTO28";
            bTO28.Padding = new Padding(5);
            bTO28.Size = new Size(12, PageCategoryNos);
            bTO28.TabIndex = PageTOButtonNos;
            bTO28.Text = "#1";
            bTO28.Visible = false;
            bTO28.Click += bTO_Click;
            bTO28.Paint += bTO_Paint;
            // 
            // bTON
            // 
            bTON.Dock = DockStyle.Fill;
            bTON.Location = new Point(75, 52);
            bTON.Margin = new Padding(1);
            bTON.Name = "bTON";
            bTON.Size = new Size(12, PageCategoryNos);
            bTON.TabIndex = 29;
            bTON.Text = "Next";
            bTON.Visible = false;
            // 
            // plDining
            // 
            plDining.BackColor = Color.Silver;
            plDining.Controls.Add(tlDining);
            plDining.Location = new Point(1, 1);
            plDining.Margin = new Padding(1);
            plDining.Name = "plDining";
            plDining.Size = new Size(93, 68);
            plDining.TabIndex = 2;
            plDining.VisibleChanged += plDining_VisibleChanged;
            // 
            // tlDining
            // 
            tlDining.BackColor = Color.PaleGoldenrod;
            tlDining.ColumnCount = 1;
            tlDining.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlDining.Controls.Add(tlDiningTop, 0, 0);
            tlDining.Controls.Add(tlDiningMain, 0, 1);
            tlDining.Controls.Add(tlDiningBottom, 0, 2);
            tlDining.Dock = DockStyle.Fill;
            tlDining.Location = new Point(0, 0);
            tlDining.Margin = new Padding(0);
            tlDining.Name = "tlDining";
            tlDining.RowCount = 3;
            tlDining.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tlDining.RowStyles.Add(new RowStyle(SizeType.Percent, 84f));
            tlDining.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tlDining.Size = new Size(93, 68);
            tlDining.TabIndex = 3;
            // 
            // tlDiningTop
            // 
            tlDiningTop.BackColor = Color.LightYellow;
            tlDiningTop.ColumnCount = 8;
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            tlDiningTop.Controls.Add(btnDineM8, 7, 0);
            tlDiningTop.Controls.Add(btnDineM7, 6, 0);
            tlDiningTop.Controls.Add(btnDineM1, 0, 0);
            tlDiningTop.Controls.Add(btnDineM2, 1, 0);
            tlDiningTop.Controls.Add(btnDineM3, 2, 0);
            tlDiningTop.Controls.Add(btnDineM4, 3, 0);
            tlDiningTop.Controls.Add(btnDineM5, 4, 0);
            tlDiningTop.Controls.Add(btnDineM6, 5, 0);
            tlDiningTop.Dock = DockStyle.Fill;
            tlDiningTop.Location = new Point(0, 0);
            tlDiningTop.Margin = new Padding(0);
            tlDiningTop.Name = "tlDiningTop";
            tlDiningTop.RowCount = 1;
            tlDiningTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlDiningTop.Size = new Size(93, 5);
            tlDiningTop.TabIndex = 0;
            // 
            // btnDineM8
            // 
            btnDineM8.Dock = DockStyle.Fill;
            btnDineM8.Location = new Point(80, 3);
            btnDineM8.Name = "btnDineM8";
            btnDineM8.Size = new Size(PageCategoryNos, 1);
            btnDineM8.TabIndex = 7;
            btnDineM8.Click += TableGroup_Click;
            btnDineM8.Paint += TableGroup_Paint;
            // 
            // btnDineM7
            // 
            btnDineM7.Dock = DockStyle.Fill;
            btnDineM7.Location = new Point(69, 3);
            btnDineM7.Name = "btnDineM7";
            btnDineM7.Size = new Size(5, 1);
            btnDineM7.TabIndex = 6;
            btnDineM7.Click += TableGroup_Click;
            btnDineM7.Paint += TableGroup_Paint;
            // 
            // btnDineM1
            // 
            btnDineM1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            btnDineM1.Appearance.Options.UseFont = true;
            btnDineM1.Dock = DockStyle.Fill;
            btnDineM1.Location = new Point(3, 3);
            btnDineM1.Name = "btnDineM1";
            btnDineM1.Size = new Size(5, 1);
            btnDineM1.TabIndex = 0;
            btnDineM1.Text = "Hall A";
            btnDineM1.Click += TableGroup_Click;
            btnDineM1.Paint += TableGroup_Paint;
            // 
            // btnDineM2
            // 
            btnDineM2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            btnDineM2.Appearance.Options.UseFont = true;
            btnDineM2.Dock = DockStyle.Fill;
            btnDineM2.Location = new Point(14, 3);
            btnDineM2.Name = "btnDineM2";
            btnDineM2.Size = new Size(5, 1);
            btnDineM2.TabIndex = 1;
            btnDineM2.Text = "Hall B";
            btnDineM2.Click += TableGroup_Click;
            btnDineM2.Paint += TableGroup_Paint;
            // 
            // btnDineM3
            // 
            btnDineM3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            btnDineM3.Appearance.Options.UseFont = true;
            btnDineM3.Dock = DockStyle.Fill;
            btnDineM3.Location = new Point(25, 3);
            btnDineM3.Name = "btnDineM3";
            btnDineM3.Size = new Size(5, 1);
            btnDineM3.TabIndex = 2;
            btnDineM3.Text = "Patio";
            btnDineM3.Click += TableGroup_Click;
            btnDineM3.Paint += TableGroup_Paint;
            // 
            // btnDineM4
            // 
            btnDineM4.Dock = DockStyle.Fill;
            btnDineM4.Location = new Point(36, 3);
            btnDineM4.Name = "btnDineM4";
            btnDineM4.Size = new Size(5, 1);
            btnDineM4.TabIndex = 3;
            btnDineM4.Click += TableGroup_Click;
            btnDineM4.Paint += TableGroup_Paint;
            // 
            // btnDineM5
            // 
            btnDineM5.Dock = DockStyle.Fill;
            btnDineM5.Location = new Point(47, 3);
            btnDineM5.Name = "btnDineM5";
            btnDineM5.Size = new Size(5, 1);
            btnDineM5.TabIndex = 4;
            btnDineM5.Click += TableGroup_Click;
            btnDineM5.Paint += TableGroup_Paint;
            // 
            // btnDineM6
            // 
            btnDineM6.Dock = DockStyle.Fill;
            btnDineM6.Location = new Point(58, 3);
            btnDineM6.Name = "btnDineM6";
            btnDineM6.Size = new Size(5, 1);
            btnDineM6.TabIndex = 5;
            btnDineM6.Click += TableGroup_Click;
            btnDineM6.Paint += TableGroup_Paint;
            // 
            // tlDiningMain
            // 
            tlDiningMain.BackColor = Color.LightYellow;
            tlDiningMain.ColumnCount = PageCategoryNos;
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.922605f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02183f));
            tlDiningMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.902759f));
            tlDiningMain.Controls.Add(bT1, 0, 0);
            tlDiningMain.Controls.Add(bT2, 1, 0);
            tlDiningMain.Controls.Add(bT3, 2, 0);
            tlDiningMain.Controls.Add(bT4, 3, 0);
            tlDiningMain.Controls.Add(bT5, 4, 0);
            tlDiningMain.Controls.Add(bT6, 5, 0);
            tlDiningMain.Controls.Add(bT7, 6, 0);
            tlDiningMain.Controls.Add(bT8, 7, 0);
            tlDiningMain.Controls.Add(bT9, 8, 0);
            tlDiningMain.Controls.Add(bT10, 9, 0);
            tlDiningMain.Controls.Add(bT11, 0, 1);
            tlDiningMain.Controls.Add(bT12, 1, 1);
            tlDiningMain.Controls.Add(bT13, 2, 1);
            tlDiningMain.Controls.Add(bT14, 3, 1);
            tlDiningMain.Controls.Add(bT15, 4, 1);
            tlDiningMain.Controls.Add(bT16, 5, 1);
            tlDiningMain.Controls.Add(bT17, 6, 1);
            tlDiningMain.Controls.Add(bT18, 7, 1);
            tlDiningMain.Controls.Add(bT19, 8, 1);
            tlDiningMain.Controls.Add(bT20, 9, 1);
            tlDiningMain.Controls.Add(bT21, 0, 2);
            tlDiningMain.Controls.Add(bT22, 1, 2);
            tlDiningMain.Controls.Add(bT23, 2, 2);
            tlDiningMain.Controls.Add(bT24, 3, 2);
            tlDiningMain.Controls.Add(bT25, 4, 2);
            tlDiningMain.Controls.Add(bT26, 5, 2);
            tlDiningMain.Controls.Add(bT27, 6, 2);
            tlDiningMain.Controls.Add(bT28, 7, 2);
            tlDiningMain.Controls.Add(bT29, 8, 2);
            tlDiningMain.Controls.Add(bT30, 9, 2);
            tlDiningMain.Controls.Add(bT31, 0, 3);
            tlDiningMain.Controls.Add(bT32, 1, 3);
            tlDiningMain.Controls.Add(bT33, 2, 3);
            tlDiningMain.Controls.Add(bT34, 3, 3);
            tlDiningMain.Controls.Add(bT35, 4, 3);
            tlDiningMain.Controls.Add(bT36, 5, 3);
            tlDiningMain.Controls.Add(bT37, 6, 3);
            tlDiningMain.Controls.Add(bT38, 7, 3);
            tlDiningMain.Controls.Add(bT39, 8, 3);
            tlDiningMain.Controls.Add(bT40, 9, 3);
            tlDiningMain.Controls.Add(bT41, 0, 4);
            tlDiningMain.Controls.Add(bT42, 1, 4);
            tlDiningMain.Controls.Add(bT43, 2, 4);
            tlDiningMain.Controls.Add(bT44, 3, 4);
            tlDiningMain.Controls.Add(bT45, 4, 4);
            tlDiningMain.Controls.Add(bT46, 5, 4);
            tlDiningMain.Controls.Add(bT47, 6, 4);
            tlDiningMain.Controls.Add(bT48, 7, 4);
            tlDiningMain.Controls.Add(bT49, 8, 4);
            tlDiningMain.Controls.Add(bT50, 9, 4);
            tlDiningMain.Controls.Add(bT51, 0, 5);
            tlDiningMain.Controls.Add(bT52, 1, 5);
            tlDiningMain.Controls.Add(bT53, 2, 5);
            tlDiningMain.Controls.Add(bT54, 3, 5);
            tlDiningMain.Controls.Add(bT55, 4, 5);
            tlDiningMain.Controls.Add(bT56, 5, 5);
            tlDiningMain.Controls.Add(bT57, 6, 5);
            tlDiningMain.Controls.Add(bT58, 7, 5);
            tlDiningMain.Controls.Add(bT59, 8, 5);
            tlDiningMain.Controls.Add(bT60, 9, 5);
            tlDiningMain.Controls.Add(bT61, 0, 6);
            tlDiningMain.Controls.Add(bT62, 1, 6);
            tlDiningMain.Controls.Add(bT63, 2, 6);
            tlDiningMain.Controls.Add(bT64, 3, 6);
            tlDiningMain.Controls.Add(bT65, 4, 6);
            tlDiningMain.Controls.Add(bT66, 5, 6);
            tlDiningMain.Controls.Add(bT67, 6, 6);
            tlDiningMain.Controls.Add(bT68, 7, 6);
            tlDiningMain.Controls.Add(bT69, 8, 6);
            tlDiningMain.Controls.Add(bT70, 9, 6);
            tlDiningMain.Dock = DockStyle.Fill;
            tlDiningMain.Location = new Point(0, 5);
            tlDiningMain.Margin = new Padding(0);
            tlDiningMain.Name = "tlDiningMain";
            tlDiningMain.RowCount = 7;
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            tlDiningMain.Size = new Size(93, 57);
            tlDiningMain.TabIndex = 1;
            // 
            // bT1
            // 
            bT1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT1.Appearance.BackColor = Color.White;
            bT1.Appearance.Font = new Font("Consolas", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT1.Appearance.Options.UseBackColor = true;
            bT1.Appearance.Options.UseBorderColor = true;
            bT1.Appearance.Options.UseFont = true;
            bT1.Appearance.Options.UseForeColor = true;
            bT1.Appearance.Options.UseTextOptions = true;
            bT1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT1.AppearancePressed.BackColor = Color.Green;
            bT1.AppearancePressed.Options.UseBackColor = true;
            bT1.Dock = DockStyle.Fill;
            bT1.Location = new Point(1, 1);
            bT1.Margin = new Padding(1);
            bT1.Name = "bT1";
            bT1.Size = new Size(7, 6);
            bT1.TabIndex = 0;
            bT1.Text = "#1<br>$15.00<br>3 Hamberger<br>4 Corns<br>3H 41M";
            bT1.Click += Table_Click;
            bT1.Paint += Table_Paint;
            bT1.DoubleClick += Table_DoubleClick;
            // 
            // bT2
            // 
            bT2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT2.Appearance.BackColor = Color.White;
            bT2.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT2.Appearance.Options.UseBackColor = true;
            bT2.Appearance.Options.UseFont = true;
            bT2.Appearance.Options.UseForeColor = true;
            bT2.Appearance.Options.UseTextOptions = true;
            bT2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            bT2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT2.Dock = DockStyle.Fill;
            bT2.Location = new Point(11, 2);
            bT2.Margin = new Padding(2);
            bT2.Name = "bT2";
            bT2.Size = new Size(5, 4);
            bT2.TabIndex = 1;
            bT2.Text = "Subscript: H<sub>2</sub>O";
            bT2.Click += Table_Click;
            bT2.Paint += Table_Paint;
            bT2.DoubleClick += Table_DoubleClick;
            // 
            // bT3
            // 
            bT3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT3.Appearance.BackColor = Color.White;
            bT3.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT3.Appearance.Options.UseBackColor = true;
            bT3.Appearance.Options.UseBorderColor = true;
            bT3.Appearance.Options.UseFont = true;
            bT3.Appearance.Options.UseForeColor = true;
            bT3.Appearance.Options.UseTextOptions = true;
            bT3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT3.Dock = DockStyle.Fill;
            bT3.Location = new Point(20, 2);
            bT3.Margin = new Padding(2);
            bT3.Name = "bT3";
            bT3.Size = new Size(5, 4);
            bT3.TabIndex = 2;
            bT3.Text = "bT3";
            bT3.Click += Table_Click;
            bT3.Paint += Table_Paint;
            bT3.DoubleClick += Table_DoubleClick;
            // 
            // bT4
            // 
            bT4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT4.Appearance.BackColor = Color.White;
            bT4.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT4.Appearance.Options.UseBackColor = true;
            bT4.Appearance.Options.UseBorderColor = true;
            bT4.Appearance.Options.UseFont = true;
            bT4.Appearance.Options.UseForeColor = true;
            bT4.Appearance.Options.UseTextOptions = true;
            bT4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT4.Dock = DockStyle.Fill;
            bT4.Location = new Point(29, 2);
            bT4.Margin = new Padding(2);
            bT4.Name = "bT4";
            bT4.Size = new Size(5, 4);
            bT4.TabIndex = 3;
            bT4.Text = "bT4";
            bT4.Click += Table_Click;
            bT4.Paint += Table_Paint;
            bT4.DoubleClick += Table_DoubleClick;
            // 
            // bT5
            // 
            bT5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT5.Appearance.BackColor = Color.White;
            bT5.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT5.Appearance.Options.UseBackColor = true;
            bT5.Appearance.Options.UseBorderColor = true;
            bT5.Appearance.Options.UseFont = true;
            bT5.Appearance.Options.UseForeColor = true;
            bT5.Appearance.Options.UseTextOptions = true;
            bT5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT5.Dock = DockStyle.Fill;
            bT5.Location = new Point(38, 2);
            bT5.Margin = new Padding(2);
            bT5.Name = "bT5";
            bT5.Size = new Size(5, 4);
            bT5.TabIndex = 4;
            bT5.Text = "bT5";
            bT5.Click += Table_Click;
            bT5.Paint += Table_Paint;
            bT5.DoubleClick += Table_DoubleClick;
            // 
            // bT6
            // 
            bT6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT6.Appearance.BackColor = Color.White;
            bT6.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT6.Appearance.Options.UseBackColor = true;
            bT6.Appearance.Options.UseBorderColor = true;
            bT6.Appearance.Options.UseFont = true;
            bT6.Appearance.Options.UseForeColor = true;
            bT6.Appearance.Options.UseTextOptions = true;
            bT6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT6.Dock = DockStyle.Fill;
            bT6.Location = new Point(47, 2);
            bT6.Margin = new Padding(2);
            bT6.Name = "bT6";
            bT6.Size = new Size(5, 4);
            bT6.TabIndex = 5;
            bT6.Text = "bT6";
            bT6.Click += Table_Click;
            bT6.Paint += Table_Paint;
            bT6.DoubleClick += Table_DoubleClick;
            // 
            // bT7
            // 
            bT7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT7.Appearance.BackColor = Color.White;
            bT7.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT7.Appearance.Options.UseBackColor = true;
            bT7.Appearance.Options.UseBorderColor = true;
            bT7.Appearance.Options.UseFont = true;
            bT7.Appearance.Options.UseForeColor = true;
            bT7.Appearance.Options.UseTextOptions = true;
            bT7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT7.Dock = DockStyle.Fill;
            bT7.Location = new Point(56, 2);
            bT7.Margin = new Padding(2);
            bT7.Name = "bT7";
            bT7.Size = new Size(5, 4);
            bT7.TabIndex = 6;
            bT7.Text = "bT7";
            bT7.Click += Table_Click;
            bT7.Paint += Table_Paint;
            bT7.DoubleClick += Table_DoubleClick;
            // 
            // bT8
            // 
            bT8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT8.Appearance.BackColor = Color.White;
            bT8.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT8.Appearance.Options.UseBackColor = true;
            bT8.Appearance.Options.UseBorderColor = true;
            bT8.Appearance.Options.UseFont = true;
            bT8.Appearance.Options.UseForeColor = true;
            bT8.Appearance.Options.UseTextOptions = true;
            bT8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT8.Dock = DockStyle.Fill;
            bT8.Location = new Point(65, 2);
            bT8.Margin = new Padding(2);
            bT8.Name = "bT8";
            bT8.Size = new Size(5, 4);
            bT8.TabIndex = 7;
            bT8.Text = "bT8";
            bT8.Click += Table_Click;
            bT8.Paint += Table_Paint;
            bT8.DoubleClick += Table_DoubleClick;
            // 
            // bT9
            // 
            bT9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT9.Appearance.BackColor = Color.White;
            bT9.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT9.Appearance.Options.UseBackColor = true;
            bT9.Appearance.Options.UseBorderColor = true;
            bT9.Appearance.Options.UseFont = true;
            bT9.Appearance.Options.UseForeColor = true;
            bT9.Appearance.Options.UseTextOptions = true;
            bT9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT9.Dock = DockStyle.Fill;
            bT9.Location = new Point(74, 2);
            bT9.Margin = new Padding(2);
            bT9.Name = "bT9";
            bT9.Size = new Size(5, 4);
            bT9.TabIndex = 8;
            bT9.Text = "bT9";
            bT9.Click += Table_Click;
            bT9.Paint += Table_Paint;
            bT9.DoubleClick += Table_DoubleClick;
            // 
            // bT10
            // 
            bT10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT10.Appearance.BackColor = Color.White;
            bT10.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT10.Appearance.Options.UseBackColor = true;
            bT10.Appearance.Options.UseBorderColor = true;
            bT10.Appearance.Options.UseFont = true;
            bT10.Appearance.Options.UseForeColor = true;
            bT10.Appearance.Options.UseTextOptions = true;
            bT10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT10.Dock = DockStyle.Fill;
            bT10.Location = new Point(83, 2);
            bT10.Margin = new Padding(2);
            bT10.Name = "bT10";
            bT10.Size = new Size(8, 4);
            bT10.TabIndex = 9;
            bT10.Text = "bT10";
            bT10.Click += Table_Click;
            bT10.Paint += Table_Paint;
            bT10.DoubleClick += Table_DoubleClick;
            // 
            // bT11
            // 
            bT11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT11.Appearance.BackColor = Color.White;
            bT11.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT11.Appearance.Options.UseBackColor = true;
            bT11.Appearance.Options.UseBorderColor = true;
            bT11.Appearance.Options.UseFont = true;
            bT11.Appearance.Options.UseForeColor = true;
            bT11.Appearance.Options.UseTextOptions = true;
            bT11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT11.Dock = DockStyle.Fill;
            bT11.Location = new Point(2, PageCategoryNos);
            bT11.Margin = new Padding(2);
            bT11.Name = "bT11";
            bT11.Size = new Size(5, 4);
            bT11.TabIndex = PageCategoryNos;
            bT11.Text = "bT11";
            bT11.Click += Table_Click;
            bT11.Paint += Table_Paint;
            bT11.DoubleClick += Table_DoubleClick;
            // 
            // bT12
            // 
            bT12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT12.Appearance.BackColor = Color.White;
            bT12.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT12.Appearance.Options.UseBackColor = true;
            bT12.Appearance.Options.UseBorderColor = true;
            bT12.Appearance.Options.UseFont = true;
            bT12.Appearance.Options.UseForeColor = true;
            bT12.Appearance.Options.UseTextOptions = true;
            bT12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT12.Dock = DockStyle.Fill;
            bT12.Location = new Point(11, PageCategoryNos);
            bT12.Margin = new Padding(2);
            bT12.Name = "bT12";
            bT12.Size = new Size(5, 4);
            bT12.TabIndex = 11;
            bT12.Text = "bT12";
            bT12.Click += Table_Click;
            bT12.Paint += Table_Paint;
            bT12.DoubleClick += Table_DoubleClick;
            // 
            // bT13
            // 
            bT13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT13.Appearance.BackColor = Color.White;
            bT13.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT13.Appearance.Options.UseBackColor = true;
            bT13.Appearance.Options.UseBorderColor = true;
            bT13.Appearance.Options.UseFont = true;
            bT13.Appearance.Options.UseForeColor = true;
            bT13.Appearance.Options.UseTextOptions = true;
            bT13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT13.Dock = DockStyle.Fill;
            bT13.Location = new Point(20, PageCategoryNos);
            bT13.Margin = new Padding(2);
            bT13.Name = "bT13";
            bT13.Size = new Size(5, 4);
            bT13.TabIndex = 12;
            bT13.Text = "bT13";
            bT13.Click += Table_Click;
            bT13.Paint += Table_Paint;
            bT13.DoubleClick += Table_DoubleClick;
            // 
            // bT14
            // 
            bT14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT14.Appearance.BackColor = Color.White;
            bT14.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT14.Appearance.Options.UseBackColor = true;
            bT14.Appearance.Options.UseBorderColor = true;
            bT14.Appearance.Options.UseFont = true;
            bT14.Appearance.Options.UseForeColor = true;
            bT14.Appearance.Options.UseTextOptions = true;
            bT14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT14.Dock = DockStyle.Fill;
            bT14.Location = new Point(29, PageCategoryNos);
            bT14.Margin = new Padding(2);
            bT14.Name = "bT14";
            bT14.Size = new Size(5, 4);
            bT14.TabIndex = 13;
            bT14.Text = "bT14";
            bT14.Click += Table_Click;
            bT14.Paint += Table_Paint;
            bT14.DoubleClick += Table_DoubleClick;
            // 
            // bT15
            // 
            bT15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT15.Appearance.BackColor = Color.White;
            bT15.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT15.Appearance.Options.UseBackColor = true;
            bT15.Appearance.Options.UseBorderColor = true;
            bT15.Appearance.Options.UseFont = true;
            bT15.Appearance.Options.UseForeColor = true;
            bT15.Appearance.Options.UseTextOptions = true;
            bT15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT15.Dock = DockStyle.Fill;
            bT15.Location = new Point(38, PageCategoryNos);
            bT15.Margin = new Padding(2);
            bT15.Name = "bT15";
            bT15.Size = new Size(5, 4);
            bT15.TabIndex = 14;
            bT15.Text = "bT15";
            bT15.Click += Table_Click;
            bT15.Paint += Table_Paint;
            bT15.DoubleClick += Table_DoubleClick;
            // 
            // bT16
            // 
            bT16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            bT16.Appearance.BackColor = Color.White;
            bT16.Appearance.Font = new Font("Consolas", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            bT16.Appearance.Options.UseBackColor = true;
            bT16.Appearance.Options.UseBorderColor = true;
            bT16.Appearance.Options.UseFont = true;
            bT16.Appearance.Options.UseForeColor = true;
            bT16.Appearance.Options.UseTextOptions = true;
            bT16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            bT16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            bT16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bT16.Dock = DockStyle.Fill;
            bT16.Location = new Point(47, PageCategoryNos);
            bT16.Margin = new Padding(2);
            bT16.Name = "bT16";
        }
    }
}
