namespace QuateRio.View.BackOffice
{
    public partial class frmGroupItem : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnMove = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlSalesMenuMain = new System.Windows.Forms.TableLayoutPanel();
            this.bMenu25 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu24 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu23 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu22 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu21 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu20 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu19 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu18 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu17 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu16 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu15 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu14 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu13 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu12 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu11 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu10 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu9 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu8 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu7 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu6 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu5 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu4 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu26 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu27 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu28 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu29 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu30 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu31 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu32 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu33 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu34 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenuM = new DevExpress.XtraEditors.SimpleButton();
            this.tlRightTop = new System.Windows.Forms.TableLayoutPanel();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tlLeft = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.bGIMenu25 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu24 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu23 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu22 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu21 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu20 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu19 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu18 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu17 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu16 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu15 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu14 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu13 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu12 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu11 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu10 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu9 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu8 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu7 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu6 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu5 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu4 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu3 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu2 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu1 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu26 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu27 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu28 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu29 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu30 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu31 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu32 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu33 = new DevExpress.XtraEditors.SimpleButton();
            this.bGIMenu34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlSalesMenuMain.SuspendLayout();
            this.tlRightTop.SuspendLayout();
            this.tlLeft.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            //
            // tlMain
            //
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMain.Controls.Add(this.lblName, 1, 0);
            this.tlMain.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tlMain.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tlMain.Controls.Add(this.label1, 0, 0);
            this.tlMain.Controls.Add(this.tlLeft, 0, 1);
            this.tlMain.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.Size = new System.Drawing.Size(1024, 768);
            this.tlMain.TabIndex = 0;
            //
            // lblName
            //
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Location = new System.Drawing.Point(515, 0);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblName.Size = new System.Drawing.Size(506, 40);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tableLayoutPanel4
            //
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.btnDelete, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMove, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 698);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(506, 67);
            this.tableLayoutPanel4.TabIndex = 4;
            //
            // btnDelete
            //
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(255, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 61);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnMove
            //
            this.btnMove.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnMove.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMove.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMove.Appearance.Options.UseBackColor = true;
            this.btnMove.Appearance.Options.UseFont = true;
            this.btnMove.Appearance.Options.UseForeColor = true;
            this.btnMove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMove.Location = new System.Drawing.Point(380, 2);
            this.btnMove.Margin = new System.Windows.Forms.Padding(2);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(124, 63);
            this.btnMove.TabIndex = 2;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            //
            // btnCancel
            //
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 61);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tlSalesMenuMain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlRightTop, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(515, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(506, 649);
            this.tableLayoutPanel1.TabIndex = 2;
            //
            // tlSalesMenuMain
            //
            this.tlSalesMenuMain.ColumnCount = 5;
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.Controls.Add(this.bMenu25, 4, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu24, 3, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu23, 2, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu22, 1, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu21, 0, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu20, 4, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu19, 3, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu18, 2, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu17, 1, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu16, 0, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu15, 4, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu14, 3, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu13, 2, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu12, 1, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu11, 0, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu10, 4, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu9, 3, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu8, 2, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu7, 1, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu6, 0, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu5, 4, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu4, 3, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu3, 2, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu2, 1, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu1, 0, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu26, 0, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu27, 1, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu28, 2, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu29, 3, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu30, 4, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu31, 0, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu32, 1, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu33, 2, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu34, 3, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenuM, 4, 7);
            this.tlSalesMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuMain.Location = new System.Drawing.Point(2, 64);
            this.tlSalesMenuMain.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tlSalesMenuMain.Name = "tlSalesMenuMain";
            this.tlSalesMenuMain.RowCount = 8;
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.Size = new System.Drawing.Size(504, 585);
            this.tlSalesMenuMain.TabIndex = 10;
            //
            // bMenu25
            //
            this.bMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu25.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu25.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu25.Appearance.Options.UseBackColor = true;
            this.bMenu25.Appearance.Options.UseBorderColor = true;
            this.bMenu25.Appearance.Options.UseFont = true;
            this.bMenu25.Appearance.Options.UseTextOptions = true;
            this.bMenu25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu25.AppearancePressed.BorderColor = System.Drawing.Color.Blue;
            this.bMenu25.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu25.Location = new System.Drawing.Point(401, 336);
            this.bMenu25.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu25.Name = "bMenu25";
            this.bMenu25.ShowToolTips = false;
            this.bMenu25.Size = new System.Drawing.Size(102, 81);
            this.bMenu25.TabIndex = 24;
            this.bMenu25.Text = "simpleButton25";
            this.bMenu25.Visible = false;
            this.bMenu25.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu24
            //
            this.bMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu24.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu24.Appearance.Options.UseBackColor = true;
            this.bMenu24.Appearance.Options.UseFont = true;
            this.bMenu24.Appearance.Options.UseTextOptions = true;
            this.bMenu24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu24.Location = new System.Drawing.Point(301, 336);
            this.bMenu24.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu24.Name = "bMenu24";
            this.bMenu24.ShowToolTips = false;
            this.bMenu24.Size = new System.Drawing.Size(98, 81);
            this.bMenu24.TabIndex = 23;
            this.bMenu24.Text = "simpleButton24";
            this.bMenu24.Visible = false;
            this.bMenu24.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu23
            //
            this.bMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu23.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu23.Appearance.Options.UseBackColor = true;
            this.bMenu23.Appearance.Options.UseFont = true;
            this.bMenu23.Appearance.Options.UseTextOptions = true;
            this.bMenu23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu23.Location = new System.Drawing.Point(201, 336);
            this.bMenu23.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu23.Name = "bMenu23";
            this.bMenu23.ShowToolTips = false;
            this.bMenu23.Size = new System.Drawing.Size(98, 81);
            this.bMenu23.TabIndex = 22;
            this.bMenu23.Text = "simpleButton23";
            this.bMenu23.Visible = false;
            this.bMenu23.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu22
            //
            this.bMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu22.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu22.Appearance.Options.UseBackColor = true;
            this.bMenu22.Appearance.Options.UseFont = true;
            this.bMenu22.Appearance.Options.UseTextOptions = true;
            this.bMenu22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu22.Location = new System.Drawing.Point(101, 336);
            this.bMenu22.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu22.Name = "bMenu22";
            this.bMenu22.ShowToolTips = false;
            this.bMenu22.Size = new System.Drawing.Size(98, 81);
            this.bMenu22.TabIndex = 21;
            this.bMenu22.Text = "simpleButton22";
            this.bMenu22.Visible = false;
            this.bMenu22.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu21
            //
            this.bMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu21.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu21.Appearance.Options.UseBackColor = true;
            this.bMenu21.Appearance.Options.UseFont = true;
            this.bMenu21.Appearance.Options.UseTextOptions = true;
            this.bMenu21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu21.Location = new System.Drawing.Point(1, 336);
            this.bMenu21.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu21.Name = "bMenu21";
            this.bMenu21.ShowToolTips = false;
            this.bMenu21.Size = new System.Drawing.Size(98, 81);
            this.bMenu21.TabIndex = 20;
            this.bMenu21.Text = "simpleButton21";
            this.bMenu21.Visible = false;
            this.bMenu21.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu20
            //
            this.bMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu20.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu20.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu20.Appearance.Options.UseBackColor = true;
            this.bMenu20.Appearance.Options.UseBorderColor = true;
            this.bMenu20.Appearance.Options.UseFont = true;
            this.bMenu20.Appearance.Options.UseTextOptions = true;
            this.bMenu20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu20.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bMenu20.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu20.Location = new System.Drawing.Point(401, 253);
            this.bMenu20.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu20.Name = "bMenu20";
            this.bMenu20.ShowToolTips = false;
            this.bMenu20.Size = new System.Drawing.Size(102, 81);
            this.bMenu20.TabIndex = 19;
            this.bMenu20.Text = "simpleButton20";
            this.bMenu20.Visible = false;
            this.bMenu20.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu19
            //
            this.bMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu19.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu19.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu19.Appearance.Options.UseBackColor = true;
            this.bMenu19.Appearance.Options.UseFont = true;
            this.bMenu19.Appearance.Options.UseTextOptions = true;
            this.bMenu19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu19.Location = new System.Drawing.Point(301, 253);
            this.bMenu19.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu19.Name = "bMenu19";
            this.bMenu19.ShowToolTips = false;
            this.bMenu19.Size = new System.Drawing.Size(98, 81);
            this.bMenu19.TabIndex = 18;
            this.bMenu19.Text = "simpleButton19";
            this.bMenu19.Visible = false;
            this.bMenu19.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu18
            //
            this.bMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu18.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu18.Appearance.Options.UseBackColor = true;
            this.bMenu18.Appearance.Options.UseFont = true;
            this.bMenu18.Appearance.Options.UseTextOptions = true;
            this.bMenu18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu18.Location = new System.Drawing.Point(201, 253);
            this.bMenu18.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu18.Name = "bMenu18";
            this.bMenu18.ShowToolTips = false;
            this.bMenu18.Size = new System.Drawing.Size(98, 81);
            this.bMenu18.TabIndex = 17;
            this.bMenu18.Text = "simpleButton18";
            this.bMenu18.Visible = false;
            this.bMenu18.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu17
            //
            this.bMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu17.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu17.Appearance.Options.UseBackColor = true;
            this.bMenu17.Appearance.Options.UseFont = true;
            this.bMenu17.Appearance.Options.UseTextOptions = true;
            this.bMenu17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu17.Location = new System.Drawing.Point(101, 253);
            this.bMenu17.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu17.Name = "bMenu17";
            this.bMenu17.ShowToolTips = false;
            this.bMenu17.Size = new System.Drawing.Size(98, 81);
            this.bMenu17.TabIndex = 16;
            this.bMenu17.Text = "simpleButton17";
            this.bMenu17.Visible = false;
            this.bMenu17.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu16
            //
            this.bMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu16.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu16.Appearance.Options.UseBackColor = true;
            this.bMenu16.Appearance.Options.UseFont = true;
            this.bMenu16.Appearance.Options.UseTextOptions = true;
            this.bMenu16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu16.Location = new System.Drawing.Point(1, 253);
            this.bMenu16.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu16.Name = "bMenu16";
            this.bMenu16.ShowToolTips = false;
            this.bMenu16.Size = new System.Drawing.Size(98, 81);
            this.bMenu16.TabIndex = 15;
            this.bMenu16.Text = "simpleButton16";
            this.bMenu16.Visible = false;
            this.bMenu16.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu15
            //
            this.bMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu15.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu15.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu15.Appearance.Options.UseBackColor = true;
            this.bMenu15.Appearance.Options.UseBorderColor = true;
            this.bMenu15.Appearance.Options.UseFont = true;
            this.bMenu15.Appearance.Options.UseTextOptions = true;
            this.bMenu15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu15.Location = new System.Drawing.Point(401, 170);
            this.bMenu15.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu15.Name = "bMenu15";
            this.bMenu15.ShowToolTips = false;
            this.bMenu15.Size = new System.Drawing.Size(102, 81);
            this.bMenu15.TabIndex = 14;
            this.bMenu15.Text = "simpleButton15";
            this.bMenu15.Visible = false;
            this.bMenu15.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu14
            //
            this.bMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu14.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu14.Appearance.Options.UseBackColor = true;
            this.bMenu14.Appearance.Options.UseFont = true;
            this.bMenu14.Appearance.Options.UseTextOptions = true;
            this.bMenu14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu14.Location = new System.Drawing.Point(301, 170);
            this.bMenu14.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu14.Name = "bMenu14";
            this.bMenu14.ShowToolTips = false;
            this.bMenu14.Size = new System.Drawing.Size(98, 81);
            this.bMenu14.TabIndex = 13;
            this.bMenu14.Text = "simpleButton14";
            this.bMenu14.Visible = false;
            this.bMenu14.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu13
            //
            this.bMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu13.Appearance.Options.UseBackColor = true;
            this.bMenu13.Appearance.Options.UseFont = true;
            this.bMenu13.Appearance.Options.UseTextOptions = true;
            this.bMenu13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu13.Location = new System.Drawing.Point(201, 170);
            this.bMenu13.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu13.Name = "bMenu13";
            this.bMenu13.ShowToolTips = false;
            this.bMenu13.Size = new System.Drawing.Size(98, 81);
            this.bMenu13.TabIndex = 12;
            this.bMenu13.Text = "simpleButton13";
            this.bMenu13.Visible = false;
            this.bMenu13.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu12
            //
            this.bMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu12.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu12.Appearance.Options.UseBackColor = true;
            this.bMenu12.Appearance.Options.UseFont = true;
            this.bMenu12.Appearance.Options.UseTextOptions = true;
            this.bMenu12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu12.Location = new System.Drawing.Point(101, 170);
            this.bMenu12.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu12.Name = "bMenu12";
            this.bMenu12.ShowToolTips = false;
            this.bMenu12.Size = new System.Drawing.Size(98, 81);
            this.bMenu12.TabIndex = 11;
            this.bMenu12.Text = "simpleButton12";
            this.bMenu12.Visible = false;
            this.bMenu12.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu11
            //
            this.bMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu11.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu11.Appearance.Options.UseBackColor = true;
            this.bMenu11.Appearance.Options.UseFont = true;
            this.bMenu11.Appearance.Options.UseTextOptions = true;
            this.bMenu11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu11.Location = new System.Drawing.Point(1, 170);
            this.bMenu11.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu11.Name = "bMenu11";
            this.bMenu11.ShowToolTips = false;
            this.bMenu11.Size = new System.Drawing.Size(98, 81);
            this.bMenu11.TabIndex = 10;
            this.bMenu11.Text = "simpleButton11";
            this.bMenu11.Visible = false;
            this.bMenu11.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu10
            //
            this.bMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu10.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu10.Appearance.Options.UseBackColor = true;
            this.bMenu10.Appearance.Options.UseFont = true;
            this.bMenu10.Appearance.Options.UseTextOptions = true;
            this.bMenu10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu10.Location = new System.Drawing.Point(401, 87);
            this.bMenu10.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu10.Name = "bMenu10";
            this.bMenu10.ShowToolTips = false;
            this.bMenu10.Size = new System.Drawing.Size(102, 81);
            this.bMenu10.TabIndex = 9;
            this.bMenu10.Text = "simpleButton10";
            this.bMenu10.Visible = false;
            this.bMenu10.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu9
            //
            this.bMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu9.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu9.Appearance.Options.UseBackColor = true;
            this.bMenu9.Appearance.Options.UseFont = true;
            this.bMenu9.Appearance.Options.UseTextOptions = true;
            this.bMenu9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu9.Location = new System.Drawing.Point(301, 87);
            this.bMenu9.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu9.Name = "bMenu9";
            this.bMenu9.ShowToolTips = false;
            this.bMenu9.Size = new System.Drawing.Size(98, 81);
            this.bMenu9.TabIndex = 8;
            this.bMenu9.Text = "simpleButton9";
            this.bMenu9.Visible = false;
            this.bMenu9.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu8
            //
            this.bMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu8.Appearance.Options.UseBackColor = true;
            this.bMenu8.Appearance.Options.UseFont = true;
            this.bMenu8.Appearance.Options.UseTextOptions = true;
            this.bMenu8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu8.Location = new System.Drawing.Point(201, 87);
            this.bMenu8.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu8.Name = "bMenu8";
            this.bMenu8.ShowToolTips = false;
            this.bMenu8.Size = new System.Drawing.Size(98, 81);
            this.bMenu8.TabIndex = 7;
            this.bMenu8.Text = "simpleButton8";
            this.bMenu8.Visible = false;
            this.bMenu8.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu7
            //
            this.bMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu7.Appearance.Options.UseBackColor = true;
            this.bMenu7.Appearance.Options.UseFont = true;
            this.bMenu7.Appearance.Options.UseTextOptions = true;
            this.bMenu7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu7.Location = new System.Drawing.Point(101, 87);
            this.bMenu7.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu7.Name = "bMenu7";
            this.bMenu7.ShowToolTips = false;
            this.bMenu7.Size = new System.Drawing.Size(98, 81);
            this.bMenu7.TabIndex = 6;
            this.bMenu7.Text = "simpleButton7";
            this.bMenu7.Visible = false;
            this.bMenu7.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu6
            //
            this.bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu6.Appearance.Options.UseBackColor = true;
            this.bMenu6.Appearance.Options.UseFont = true;
            this.bMenu6.Appearance.Options.UseTextOptions = true;
            this.bMenu6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu6.Location = new System.Drawing.Point(1, 87);
            this.bMenu6.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu6.Name = "bMenu6";
            this.bMenu6.ShowToolTips = false;
            this.bMenu6.Size = new System.Drawing.Size(98, 81);
            this.bMenu6.TabIndex = 5;
            this.bMenu6.Text = "simpleButton6";
            this.bMenu6.Visible = false;
            this.bMenu6.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu5
            //
            this.bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu5.Appearance.Options.UseBackColor = true;
            this.bMenu5.Appearance.Options.UseFont = true;
            this.bMenu5.Appearance.Options.UseTextOptions = true;
            this.bMenu5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu5.Location = new System.Drawing.Point(401, 4);
            this.bMenu5.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu5.Name = "bMenu5";
            this.bMenu5.ShowToolTips = false;
            this.bMenu5.Size = new System.Drawing.Size(102, 81);
            this.bMenu5.TabIndex = 4;
            this.bMenu5.Text = "simpleButton5";
            this.bMenu5.Visible = false;
            this.bMenu5.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu4
            //
            this.bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu4.Appearance.Options.UseBackColor = true;
            this.bMenu4.Appearance.Options.UseFont = true;
            this.bMenu4.Appearance.Options.UseTextOptions = true;
            this.bMenu4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu4.Location = new System.Drawing.Point(301, 4);
            this.bMenu4.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu4.Name = "bMenu4";
            this.bMenu4.ShowToolTips = false;
            this.bMenu4.Size = new System.Drawing.Size(98, 81);
            this.bMenu4.TabIndex = 3;
            this.bMenu4.Text = "simpleButton4";
            this.bMenu4.Visible = false;
            this.bMenu4.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu3
            //
            this.bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu3.Appearance.Options.UseBackColor = true;
            this.bMenu3.Appearance.Options.UseFont = true;
            this.bMenu3.Appearance.Options.UseTextOptions = true;
            this.bMenu3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu3.Location = new System.Drawing.Point(201, 4);
            this.bMenu3.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu3.Name = "bMenu3";
            this.bMenu3.ShowToolTips = false;
            this.bMenu3.Size = new System.Drawing.Size(98, 81);
            this.bMenu3.TabIndex = 2;
            this.bMenu3.Text = "simpleButton3";
            this.bMenu3.Visible = false;
            this.bMenu3.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu2
            //
            this.bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu2.Appearance.Options.UseBackColor = true;
            this.bMenu2.Appearance.Options.UseFont = true;
            this.bMenu2.Appearance.Options.UseTextOptions = true;
            this.bMenu2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu2.Location = new System.Drawing.Point(101, 4);
            this.bMenu2.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu2.Name = "bMenu2";
            this.bMenu2.ShowToolTips = false;
            this.bMenu2.Size = new System.Drawing.Size(98, 81);
            this.bMenu2.TabIndex = 1;
            this.bMenu2.Tag = "";
            this.bMenu2.Text = "1<br>2<br>3<br>4<br>5<br>";
            this.bMenu2.Visible = false;
            this.bMenu2.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu1
            //
            this.bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.bMenu1.Appearance.Options.UseBackColor = true;
            this.bMenu1.Appearance.Options.UseFont = true;
            this.bMenu1.Appearance.Options.UseTextOptions = true;
            this.bMenu1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu1.Location = new System.Drawing.Point(1, 4);
            this.bMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu1.Name = "bMenu1";
            this.bMenu1.Size = new System.Drawing.Size(98, 81);
            this.bMenu1.TabIndex = 0;
            this.bMenu1.Text = "this a button test sadfasd asdfasd asdfasdf ";
            this.bMenu1.Visible = false;
            this.bMenu1.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu26
            //
            this.bMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu26.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu26.Appearance.Options.UseBackColor = true;
            this.bMenu26.Appearance.Options.UseFont = true;
            this.bMenu26.Appearance.Options.UseTextOptions = true;
            this.bMenu26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu26.Location = new System.Drawing.Point(1, 419);
            this.bMenu26.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu26.Name = "bMenu26";
            this.bMenu26.ShowToolTips = false;
            this.bMenu26.Size = new System.Drawing.Size(98, 81);
            this.bMenu26.TabIndex = 25;
            this.bMenu26.Text = "simpleButton1";
            this.bMenu26.Visible = false;
            this.bMenu26.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu27
            //
            this.bMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu27.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu27.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu27.Appearance.Options.UseBackColor = true;
            this.bMenu27.Appearance.Options.UseFont = true;
            this.bMenu27.Appearance.Options.UseTextOptions = true;
            this.bMenu27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu27.Location = new System.Drawing.Point(101, 419);
            this.bMenu27.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu27.Name = "bMenu27";
            this.bMenu27.ShowToolTips = false;
            this.bMenu27.Size = new System.Drawing.Size(98, 81);
            this.bMenu27.TabIndex = 26;
            this.bMenu27.Text = "simpleButton2";
            this.bMenu27.Visible = false;
            this.bMenu27.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu28
            //
            this.bMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu28.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu28.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu28.Appearance.Options.UseBackColor = true;
            this.bMenu28.Appearance.Options.UseFont = true;
            this.bMenu28.Appearance.Options.UseTextOptions = true;
            this.bMenu28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu28.Location = new System.Drawing.Point(201, 419);
            this.bMenu28.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu28.Name = "bMenu28";
            this.bMenu28.ShowToolTips = false;
            this.bMenu28.Size = new System.Drawing.Size(98, 81);
            this.bMenu28.TabIndex = 27;
            this.bMenu28.Text = "simpleButton3";
            this.bMenu28.Visible = false;
            this.bMenu28.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu29
            //
            this.bMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu29.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu29.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu29.Appearance.Options.UseBackColor = true;
            this.bMenu29.Appearance.Options.UseFont = true;
            this.bMenu29.Appearance.Options.UseTextOptions = true;
            this.bMenu29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu29.Location = new System.Drawing.Point(301, 419);
            this.bMenu29.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu29.Name = "bMenu29";
            this.bMenu29.ShowToolTips = false;
            this.bMenu29.Size = new System.Drawing.Size(98, 81);
            this.bMenu29.TabIndex = 28;
            this.bMenu29.Text = "simpleButton4";
            this.bMenu29.Visible = false;
            this.bMenu29.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu30
            //
            this.bMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu30.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu30.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu30.Appearance.Options.UseBackColor = true;
            this.bMenu30.Appearance.Options.UseFont = true;
            this.bMenu30.Appearance.Options.UseTextOptions = true;
            this.bMenu30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu30.Location = new System.Drawing.Point(401, 419);
            this.bMenu30.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu30.Name = "bMenu30";
            this.bMenu30.ShowToolTips = false;
            this.bMenu30.Size = new System.Drawing.Size(102, 81);
            this.bMenu30.TabIndex = 29;
            this.bMenu30.Text = "simpleButton5";
            this.bMenu30.Visible = false;
            this.bMenu30.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu31
            //
            this.bMenu31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu31.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu31.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu31.Appearance.Options.UseBackColor = true;
            this.bMenu31.Appearance.Options.UseFont = true;
            this.bMenu31.Appearance.Options.UseTextOptions = true;
            this.bMenu31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu31.Location = new System.Drawing.Point(1, 502);
            this.bMenu31.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu31.Name = "bMenu31";
            this.bMenu31.ShowToolTips = false;
            this.bMenu31.Size = new System.Drawing.Size(98, 82);
            this.bMenu31.TabIndex = 30;
            this.bMenu31.Text = "simpleButton6";
            this.bMenu31.Visible = false;
            this.bMenu31.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu32
            //
            this.bMenu32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu32.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu32.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu32.Appearance.Options.UseBackColor = true;
            this.bMenu32.Appearance.Options.UseFont = true;
            this.bMenu32.Appearance.Options.UseTextOptions = true;
            this.bMenu32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu32.Location = new System.Drawing.Point(101, 502);
            this.bMenu32.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu32.Name = "bMenu32";
            this.bMenu32.ShowToolTips = false;
            this.bMenu32.Size = new System.Drawing.Size(98, 82);
            this.bMenu32.TabIndex = 31;
            this.bMenu32.Text = "simpleButton7";
            this.bMenu32.Visible = false;
            this.bMenu32.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu33
            //
            this.bMenu33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu33.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu33.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu33.Appearance.Options.UseBackColor = true;
            this.bMenu33.Appearance.Options.UseFont = true;
            this.bMenu33.Appearance.Options.UseTextOptions = true;
            this.bMenu33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu33.Location = new System.Drawing.Point(201, 502);
            this.bMenu33.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu33.Name = "bMenu33";
            this.bMenu33.ShowToolTips = false;
            this.bMenu33.Size = new System.Drawing.Size(98, 82);
            this.bMenu33.TabIndex = 32;
            this.bMenu33.Text = "simpleButton8";
            this.bMenu33.Visible = false;
            this.bMenu33.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenu34
            //
            this.bMenu34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bMenu34.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.bMenu34.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bMenu34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu34.Appearance.Options.UseBackColor = true;
            this.bMenu34.Appearance.Options.UseFont = true;
            this.bMenu34.Appearance.Options.UseTextOptions = true;
            this.bMenu34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu34.Location = new System.Drawing.Point(301, 502);
            this.bMenu34.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu34.Name = "bMenu34";
            this.bMenu34.ShowToolTips = false;
            this.bMenu34.Size = new System.Drawing.Size(98, 82);
            this.bMenu34.TabIndex = 33;
            this.bMenu34.Text = "simpleButton9";
            this.bMenu34.Visible = false;
            this.bMenu34.Click += new System.EventHandler(this.bMenu_Click);
            //
            // bMenuM
            //
            this.bMenuM.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.bMenuM.Appearance.BackColor2 = System.Drawing.SystemColors.Menu;
            this.bMenuM.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMenuM.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.bMenuM.Appearance.Options.UseBackColor = true;
            this.bMenuM.Appearance.Options.UseFont = true;
            this.bMenuM.Appearance.Options.UseForeColor = true;
            this.bMenuM.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bMenuM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenuM.Location = new System.Drawing.Point(400, 501);
            this.bMenuM.Margin = new System.Windows.Forms.Padding(0);
            this.bMenuM.Name = "bMenuM";
            this.bMenuM.Size = new System.Drawing.Size(104, 84);
            this.bMenuM.TabIndex = 34;
            this.bMenuM.Text = "Next";
            this.bMenuM.Click += new System.EventHandler(this.bMenuM_Click);
            //
            // tlRightTop
            //
            this.tlRightTop.ColumnCount = 1;
            this.tlRightTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlRightTop.Controls.Add(this.cbCategory, 0, 1);
            this.tlRightTop.Controls.Add(this.label2, 0, 0);
            this.tlRightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRightTop.Location = new System.Drawing.Point(0, 0);
            this.tlRightTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlRightTop.Name = "tlRightTop";
            this.tlRightTop.RowCount = 2;
            this.tlRightTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlRightTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlRightTop.Size = new System.Drawing.Size(506, 64);
            this.tlRightTop.TabIndex = 9;
            //
            // cbCategory
            //
            this.cbCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(10, 24);
            this.cbCategory.Margin = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(486, 39);
            this.cbCategory.TabIndex = 10;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(100, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "Category";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(506, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Assign Group Items";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlLeft
            //
            this.tlLeft.ColumnCount = 1;
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlLeft.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlLeft.Location = new System.Drawing.Point(3, 43);
            this.tlLeft.Name = "tlLeft";
            this.tlLeft.RowCount = 2;
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlLeft.Size = new System.Drawing.Size(506, 649);
            this.tlLeft.TabIndex = 1;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu25, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu24, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu23, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu22, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu21, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu20, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu19, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu18, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu17, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu16, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu15, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu14, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu13, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu12, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu11, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu10, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu9, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu8, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu7, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu6, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu5, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu4, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu3, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu26, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu27, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu28, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu29, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu30, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu31, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu32, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu33, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.bGIMenu34, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.simpleButton35, 4, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 64);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(504, 585);
            this.tableLayoutPanel2.TabIndex = 11;
            //
            // bGIMenu25
            //
            this.bGIMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu25.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu25.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu25.Appearance.BorderColor = System.Drawing.Color.White;
            this.bGIMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu25.Appearance.Options.UseBackColor = true;
            this.bGIMenu25.Appearance.Options.UseBorderColor = true;
            this.bGIMenu25.Appearance.Options.UseFont = true;
            this.bGIMenu25.Appearance.Options.UseTextOptions = true;
            this.bGIMenu25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu25.AppearancePressed.BorderColor = System.Drawing.Color.Blue;
            this.bGIMenu25.AppearancePressed.Options.UseBorderColor = true;
            this.bGIMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu25.Location = new System.Drawing.Point(401, 336);
            this.bGIMenu25.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu25.Name = "bGIMenu25";
            this.bGIMenu25.ShowToolTips = false;
            this.bGIMenu25.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu25.TabIndex = 24;
            this.bGIMenu25.Text = "simpleButton25";
            this.bGIMenu25.Visible = false;
            this.bGIMenu25.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu25.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu24
            //
            this.bGIMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu24.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu24.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu24.Appearance.Options.UseBackColor = true;
            this.bGIMenu24.Appearance.Options.UseFont = true;
            this.bGIMenu24.Appearance.Options.UseTextOptions = true;
            this.bGIMenu24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu24.Location = new System.Drawing.Point(301, 336);
            this.bGIMenu24.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu24.Name = "bGIMenu24";
            this.bGIMenu24.ShowToolTips = false;
            this.bGIMenu24.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu24.TabIndex = 23;
            this.bGIMenu24.Text = "simpleButton24";
            this.bGIMenu24.Visible = false;
            this.bGIMenu24.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu24.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu23
            //
            this.bGIMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu23.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu23.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu23.Appearance.Options.UseBackColor = true;
            this.bGIMenu23.Appearance.Options.UseFont = true;
            this.bGIMenu23.Appearance.Options.UseTextOptions = true;
            this.bGIMenu23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu23.Location = new System.Drawing.Point(201, 336);
            this.bGIMenu23.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu23.Name = "bGIMenu23";
            this.bGIMenu23.ShowToolTips = false;
            this.bGIMenu23.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu23.TabIndex = 22;
            this.bGIMenu23.Text = "simpleButton23";
            this.bGIMenu23.Visible = false;
            this.bGIMenu23.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu23.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu22
            //
            this.bGIMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu22.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu22.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu22.Appearance.Options.UseBackColor = true;
            this.bGIMenu22.Appearance.Options.UseFont = true;
            this.bGIMenu22.Appearance.Options.UseTextOptions = true;
            this.bGIMenu22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu22.Location = new System.Drawing.Point(101, 336);
            this.bGIMenu22.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu22.Name = "bGIMenu22";
            this.bGIMenu22.ShowToolTips = false;
            this.bGIMenu22.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu22.TabIndex = 21;
            this.bGIMenu22.Text = "simpleButton22";
            this.bGIMenu22.Visible = false;
            this.bGIMenu22.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu22.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu21
            //
            this.bGIMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu21.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu21.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu21.Appearance.Options.UseBackColor = true;
            this.bGIMenu21.Appearance.Options.UseFont = true;
            this.bGIMenu21.Appearance.Options.UseTextOptions = true;
            this.bGIMenu21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu21.Location = new System.Drawing.Point(1, 336);
            this.bGIMenu21.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu21.Name = "bGIMenu21";
            this.bGIMenu21.ShowToolTips = false;
            this.bGIMenu21.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu21.TabIndex = 20;
            this.bGIMenu21.Text = "simpleButton21";
            this.bGIMenu21.Visible = false;
            this.bGIMenu21.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu21.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu20
            //
            this.bGIMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu20.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu20.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu20.Appearance.BorderColor = System.Drawing.Color.White;
            this.bGIMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu20.Appearance.Options.UseBackColor = true;
            this.bGIMenu20.Appearance.Options.UseBorderColor = true;
            this.bGIMenu20.Appearance.Options.UseFont = true;
            this.bGIMenu20.Appearance.Options.UseTextOptions = true;
            this.bGIMenu20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu20.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bGIMenu20.AppearancePressed.Options.UseBorderColor = true;
            this.bGIMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu20.Location = new System.Drawing.Point(401, 253);
            this.bGIMenu20.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu20.Name = "bGIMenu20";
            this.bGIMenu20.ShowToolTips = false;
            this.bGIMenu20.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu20.TabIndex = 19;
            this.bGIMenu20.Text = "simpleButton20";
            this.bGIMenu20.Visible = false;
            this.bGIMenu20.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu20.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu19
            //
            this.bGIMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu19.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu19.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu19.Appearance.Options.UseBackColor = true;
            this.bGIMenu19.Appearance.Options.UseFont = true;
            this.bGIMenu19.Appearance.Options.UseTextOptions = true;
            this.bGIMenu19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu19.Location = new System.Drawing.Point(301, 253);
            this.bGIMenu19.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu19.Name = "bGIMenu19";
            this.bGIMenu19.ShowToolTips = false;
            this.bGIMenu19.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu19.TabIndex = 18;
            this.bGIMenu19.Text = "simpleButton19";
            this.bGIMenu19.Visible = false;
            this.bGIMenu19.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu19.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu18
            //
            this.bGIMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu18.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu18.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu18.Appearance.Options.UseBackColor = true;
            this.bGIMenu18.Appearance.Options.UseFont = true;
            this.bGIMenu18.Appearance.Options.UseTextOptions = true;
            this.bGIMenu18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu18.Location = new System.Drawing.Point(201, 253);
            this.bGIMenu18.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu18.Name = "bGIMenu18";
            this.bGIMenu18.ShowToolTips = false;
            this.bGIMenu18.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu18.TabIndex = 17;
            this.bGIMenu18.Text = "simpleButton18";
            this.bGIMenu18.Visible = false;
            this.bGIMenu18.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu18.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu17
            //
            this.bGIMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu17.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu17.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu17.Appearance.Options.UseBackColor = true;
            this.bGIMenu17.Appearance.Options.UseFont = true;
            this.bGIMenu17.Appearance.Options.UseTextOptions = true;
            this.bGIMenu17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu17.Location = new System.Drawing.Point(101, 253);
            this.bGIMenu17.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu17.Name = "bGIMenu17";
            this.bGIMenu17.ShowToolTips = false;
            this.bGIMenu17.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu17.TabIndex = 16;
            this.bGIMenu17.Text = "simpleButton17";
            this.bGIMenu17.Visible = false;
            this.bGIMenu17.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu17.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu16
            //
            this.bGIMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu16.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu16.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu16.Appearance.Options.UseBackColor = true;
            this.bGIMenu16.Appearance.Options.UseFont = true;
            this.bGIMenu16.Appearance.Options.UseTextOptions = true;
            this.bGIMenu16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu16.Location = new System.Drawing.Point(1, 253);
            this.bGIMenu16.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu16.Name = "bGIMenu16";
            this.bGIMenu16.ShowToolTips = false;
            this.bGIMenu16.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu16.TabIndex = 15;
            this.bGIMenu16.Text = "simpleButton16";
            this.bGIMenu16.Visible = false;
            this.bGIMenu16.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu16.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu15
            //
            this.bGIMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu15.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu15.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu15.Appearance.BorderColor = System.Drawing.Color.White;
            this.bGIMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu15.Appearance.Options.UseBackColor = true;
            this.bGIMenu15.Appearance.Options.UseBorderColor = true;
            this.bGIMenu15.Appearance.Options.UseFont = true;
            this.bGIMenu15.Appearance.Options.UseTextOptions = true;
            this.bGIMenu15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu15.Location = new System.Drawing.Point(401, 170);
            this.bGIMenu15.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu15.Name = "bGIMenu15";
            this.bGIMenu15.ShowToolTips = false;
            this.bGIMenu15.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu15.TabIndex = 14;
            this.bGIMenu15.Text = "simpleButton15";
            this.bGIMenu15.Visible = false;
            this.bGIMenu15.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu15.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu14
            //
            this.bGIMenu14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu14.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu14.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu14.Appearance.Options.UseBackColor = true;
            this.bGIMenu14.Appearance.Options.UseFont = true;
            this.bGIMenu14.Appearance.Options.UseTextOptions = true;
            this.bGIMenu14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu14.Location = new System.Drawing.Point(301, 170);
            this.bGIMenu14.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu14.Name = "bGIMenu14";
            this.bGIMenu14.ShowToolTips = false;
            this.bGIMenu14.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu14.TabIndex = 13;
            this.bGIMenu14.Text = "simpleButton14";
            this.bGIMenu14.Visible = false;
            this.bGIMenu14.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu14.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu13
            //
            this.bGIMenu13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu13.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu13.Appearance.Options.UseBackColor = true;
            this.bGIMenu13.Appearance.Options.UseFont = true;
            this.bGIMenu13.Appearance.Options.UseTextOptions = true;
            this.bGIMenu13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu13.Location = new System.Drawing.Point(201, 170);
            this.bGIMenu13.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu13.Name = "bGIMenu13";
            this.bGIMenu13.ShowToolTips = false;
            this.bGIMenu13.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu13.TabIndex = 12;
            this.bGIMenu13.Text = "simpleButton13";
            this.bGIMenu13.Visible = false;
            this.bGIMenu13.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu13.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu12
            //
            this.bGIMenu12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu12.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu12.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu12.Appearance.Options.UseBackColor = true;
            this.bGIMenu12.Appearance.Options.UseFont = true;
            this.bGIMenu12.Appearance.Options.UseTextOptions = true;
            this.bGIMenu12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu12.Location = new System.Drawing.Point(101, 170);
            this.bGIMenu12.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu12.Name = "bGIMenu12";
            this.bGIMenu12.ShowToolTips = false;
            this.bGIMenu12.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu12.TabIndex = 11;
            this.bGIMenu12.Text = "simpleButton12";
            this.bGIMenu12.Visible = false;
            this.bGIMenu12.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu12.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu11
            //
            this.bGIMenu11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu11.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu11.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu11.Appearance.Options.UseBackColor = true;
            this.bGIMenu11.Appearance.Options.UseFont = true;
            this.bGIMenu11.Appearance.Options.UseTextOptions = true;
            this.bGIMenu11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu11.Location = new System.Drawing.Point(1, 170);
            this.bGIMenu11.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu11.Name = "bGIMenu11";
            this.bGIMenu11.ShowToolTips = false;
            this.bGIMenu11.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu11.TabIndex = 10;
            this.bGIMenu11.Text = "simpleButton11";
            this.bGIMenu11.Visible = false;
            this.bGIMenu11.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu11.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu10
            //
            this.bGIMenu10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu10.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu10.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu10.Appearance.Options.UseBackColor = true;
            this.bGIMenu10.Appearance.Options.UseFont = true;
            this.bGIMenu10.Appearance.Options.UseTextOptions = true;
            this.bGIMenu10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu10.Location = new System.Drawing.Point(401, 87);
            this.bGIMenu10.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu10.Name = "bGIMenu10";
            this.bGIMenu10.ShowToolTips = false;
            this.bGIMenu10.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu10.TabIndex = 9;
            this.bGIMenu10.Text = "simpleButton10";
            this.bGIMenu10.Visible = false;
            this.bGIMenu10.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu10.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu9
            //
            this.bGIMenu9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu9.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu9.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu9.Appearance.Options.UseBackColor = true;
            this.bGIMenu9.Appearance.Options.UseFont = true;
            this.bGIMenu9.Appearance.Options.UseTextOptions = true;
            this.bGIMenu9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu9.Location = new System.Drawing.Point(301, 87);
            this.bGIMenu9.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu9.Name = "bGIMenu9";
            this.bGIMenu9.ShowToolTips = false;
            this.bGIMenu9.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu9.TabIndex = 8;
            this.bGIMenu9.Text = "simpleButton9";
            this.bGIMenu9.Visible = false;
            this.bGIMenu9.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu9.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu8
            //
            this.bGIMenu8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu8.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu8.Appearance.Options.UseBackColor = true;
            this.bGIMenu8.Appearance.Options.UseFont = true;
            this.bGIMenu8.Appearance.Options.UseTextOptions = true;
            this.bGIMenu8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu8.Location = new System.Drawing.Point(201, 87);
            this.bGIMenu8.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu8.Name = "bGIMenu8";
            this.bGIMenu8.ShowToolTips = false;
            this.bGIMenu8.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu8.TabIndex = 7;
            this.bGIMenu8.Text = "simpleButton8";
            this.bGIMenu8.Visible = false;
            this.bGIMenu8.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu8.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu7
            //
            this.bGIMenu7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu7.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu7.Appearance.Options.UseBackColor = true;
            this.bGIMenu7.Appearance.Options.UseFont = true;
            this.bGIMenu7.Appearance.Options.UseTextOptions = true;
            this.bGIMenu7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu7.Location = new System.Drawing.Point(101, 87);
            this.bGIMenu7.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu7.Name = "bGIMenu7";
            this.bGIMenu7.ShowToolTips = false;
            this.bGIMenu7.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu7.TabIndex = 6;
            this.bGIMenu7.Text = "simpleButton7";
            this.bGIMenu7.Visible = false;
            this.bGIMenu7.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu7.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu6
            //
            this.bGIMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu6.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu6.Appearance.Options.UseBackColor = true;
            this.bGIMenu6.Appearance.Options.UseFont = true;
            this.bGIMenu6.Appearance.Options.UseTextOptions = true;
            this.bGIMenu6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu6.Location = new System.Drawing.Point(1, 87);
            this.bGIMenu6.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu6.Name = "bGIMenu6";
            this.bGIMenu6.ShowToolTips = false;
            this.bGIMenu6.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu6.TabIndex = 5;
            this.bGIMenu6.Text = "simpleButton6";
            this.bGIMenu6.Visible = false;
            this.bGIMenu6.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu6.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu5
            //
            this.bGIMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu5.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu5.Appearance.Options.UseBackColor = true;
            this.bGIMenu5.Appearance.Options.UseFont = true;
            this.bGIMenu5.Appearance.Options.UseTextOptions = true;
            this.bGIMenu5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu5.Location = new System.Drawing.Point(401, 4);
            this.bGIMenu5.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu5.Name = "bGIMenu5";
            this.bGIMenu5.ShowToolTips = false;
            this.bGIMenu5.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu5.TabIndex = 4;
            this.bGIMenu5.Text = "simpleButton5";
            this.bGIMenu5.Visible = false;
            this.bGIMenu5.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu5.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu4
            //
            this.bGIMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu4.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu4.Appearance.Options.UseBackColor = true;
            this.bGIMenu4.Appearance.Options.UseFont = true;
            this.bGIMenu4.Appearance.Options.UseTextOptions = true;
            this.bGIMenu4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu4.Location = new System.Drawing.Point(301, 4);
            this.bGIMenu4.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu4.Name = "bGIMenu4";
            this.bGIMenu4.ShowToolTips = false;
            this.bGIMenu4.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu4.TabIndex = 3;
            this.bGIMenu4.Text = "simpleButton4";
            this.bGIMenu4.Visible = false;
            this.bGIMenu4.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu4.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu3
            //
            this.bGIMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu3.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu3.Appearance.Options.UseBackColor = true;
            this.bGIMenu3.Appearance.Options.UseFont = true;
            this.bGIMenu3.Appearance.Options.UseTextOptions = true;
            this.bGIMenu3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu3.Location = new System.Drawing.Point(201, 4);
            this.bGIMenu3.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu3.Name = "bGIMenu3";
            this.bGIMenu3.ShowToolTips = false;
            this.bGIMenu3.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu3.TabIndex = 2;
            this.bGIMenu3.Text = "simpleButton3";
            this.bGIMenu3.Visible = false;
            this.bGIMenu3.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu3.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu2
            //
            this.bGIMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu2.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu2.Appearance.Options.UseBackColor = true;
            this.bGIMenu2.Appearance.Options.UseFont = true;
            this.bGIMenu2.Appearance.Options.UseTextOptions = true;
            this.bGIMenu2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu2.Location = new System.Drawing.Point(101, 4);
            this.bGIMenu2.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu2.Name = "bGIMenu2";
            this.bGIMenu2.ShowToolTips = false;
            this.bGIMenu2.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu2.TabIndex = 1;
            this.bGIMenu2.Tag = "";
            this.bGIMenu2.Text = "1<br>2<br>3<br>4<br>5<br>";
            this.bGIMenu2.Visible = false;
            this.bGIMenu2.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu2.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu1
            //
            this.bGIMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu1.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.bGIMenu1.Appearance.Options.UseBackColor = true;
            this.bGIMenu1.Appearance.Options.UseFont = true;
            this.bGIMenu1.Appearance.Options.UseTextOptions = true;
            this.bGIMenu1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu1.Location = new System.Drawing.Point(1, 4);
            this.bGIMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu1.Name = "bGIMenu1";
            this.bGIMenu1.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu1.TabIndex = 0;
            this.bGIMenu1.Text = "this a button test sadfasd asdfasd asdfasdf ";
            this.bGIMenu1.Visible = false;
            this.bGIMenu1.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu1.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu26
            //
            this.bGIMenu26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu26.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu26.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu26.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu26.Appearance.Options.UseBackColor = true;
            this.bGIMenu26.Appearance.Options.UseFont = true;
            this.bGIMenu26.Appearance.Options.UseTextOptions = true;
            this.bGIMenu26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu26.Location = new System.Drawing.Point(1, 419);
            this.bGIMenu26.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu26.Name = "bGIMenu26";
            this.bGIMenu26.ShowToolTips = false;
            this.bGIMenu26.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu26.TabIndex = 25;
            this.bGIMenu26.Text = "simpleButton1";
            this.bGIMenu26.Visible = false;
            this.bGIMenu26.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu26.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu27
            //
            this.bGIMenu27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu27.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu27.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu27.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu27.Appearance.Options.UseBackColor = true;
            this.bGIMenu27.Appearance.Options.UseFont = true;
            this.bGIMenu27.Appearance.Options.UseTextOptions = true;
            this.bGIMenu27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu27.Location = new System.Drawing.Point(101, 419);
            this.bGIMenu27.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu27.Name = "bGIMenu27";
            this.bGIMenu27.ShowToolTips = false;
            this.bGIMenu27.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu27.TabIndex = 26;
            this.bGIMenu27.Text = "simpleButton2";
            this.bGIMenu27.Visible = false;
            this.bGIMenu27.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu27.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu28
            //
            this.bGIMenu28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu28.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu28.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu28.Appearance.Options.UseBackColor = true;
            this.bGIMenu28.Appearance.Options.UseFont = true;
            this.bGIMenu28.Appearance.Options.UseTextOptions = true;
            this.bGIMenu28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu28.Location = new System.Drawing.Point(201, 419);
            this.bGIMenu28.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu28.Name = "bGIMenu28";
            this.bGIMenu28.ShowToolTips = false;
            this.bGIMenu28.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu28.TabIndex = 27;
            this.bGIMenu28.Text = "simpleButton3";
            this.bGIMenu28.Visible = false;
            this.bGIMenu28.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu28.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu29
            //
            this.bGIMenu29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu29.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu29.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu29.Appearance.Options.UseBackColor = true;
            this.bGIMenu29.Appearance.Options.UseFont = true;
            this.bGIMenu29.Appearance.Options.UseTextOptions = true;
            this.bGIMenu29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu29.Location = new System.Drawing.Point(301, 419);
            this.bGIMenu29.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu29.Name = "bGIMenu29";
            this.bGIMenu29.ShowToolTips = false;
            this.bGIMenu29.Size = new System.Drawing.Size(98, 81);
            this.bGIMenu29.TabIndex = 28;
            this.bGIMenu29.Text = "simpleButton4";
            this.bGIMenu29.Visible = false;
            this.bGIMenu29.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu29.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu30
            //
            this.bGIMenu30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu30.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu30.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu30.Appearance.Options.UseBackColor = true;
            this.bGIMenu30.Appearance.Options.UseFont = true;
            this.bGIMenu30.Appearance.Options.UseTextOptions = true;
            this.bGIMenu30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu30.Location = new System.Drawing.Point(401, 419);
            this.bGIMenu30.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu30.Name = "bGIMenu30";
            this.bGIMenu30.ShowToolTips = false;
            this.bGIMenu30.Size = new System.Drawing.Size(102, 81);
            this.bGIMenu30.TabIndex = 29;
            this.bGIMenu30.Text = "simpleButton5";
            this.bGIMenu30.Visible = false;
            this.bGIMenu30.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu30.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu31
            //
            this.bGIMenu31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu31.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu31.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu31.Appearance.Options.UseBackColor = true;
            this.bGIMenu31.Appearance.Options.UseFont = true;
            this.bGIMenu31.Appearance.Options.UseTextOptions = true;
            this.bGIMenu31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu31.Location = new System.Drawing.Point(1, 502);
            this.bGIMenu31.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu31.Name = "bGIMenu31";
            this.bGIMenu31.ShowToolTips = false;
            this.bGIMenu31.Size = new System.Drawing.Size(98, 82);
            this.bGIMenu31.TabIndex = 30;
            this.bGIMenu31.Text = "simpleButton6";
            this.bGIMenu31.Visible = false;
            this.bGIMenu31.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu31.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu32
            //
            this.bGIMenu32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu32.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu32.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu32.Appearance.Options.UseBackColor = true;
            this.bGIMenu32.Appearance.Options.UseFont = true;
            this.bGIMenu32.Appearance.Options.UseTextOptions = true;
            this.bGIMenu32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu32.Location = new System.Drawing.Point(101, 502);
            this.bGIMenu32.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu32.Name = "bGIMenu32";
            this.bGIMenu32.ShowToolTips = false;
            this.bGIMenu32.Size = new System.Drawing.Size(98, 82);
            this.bGIMenu32.TabIndex = 31;
            this.bGIMenu32.Text = "simpleButton7";
            this.bGIMenu32.Visible = false;
            this.bGIMenu32.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu32.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu33
            //
            this.bGIMenu33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu33.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu33.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu33.Appearance.Options.UseBackColor = true;
            this.bGIMenu33.Appearance.Options.UseFont = true;
            this.bGIMenu33.Appearance.Options.UseTextOptions = true;
            this.bGIMenu33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu33.Location = new System.Drawing.Point(201, 502);
            this.bGIMenu33.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu33.Name = "bGIMenu33";
            this.bGIMenu33.ShowToolTips = false;
            this.bGIMenu33.Size = new System.Drawing.Size(98, 82);
            this.bGIMenu33.TabIndex = 32;
            this.bGIMenu33.Text = "simpleButton8";
            this.bGIMenu33.Visible = false;
            this.bGIMenu33.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu33.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // bGIMenu34
            //
            this.bGIMenu34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.bGIMenu34.Appearance.BackColor = System.Drawing.Color.White;
            this.bGIMenu34.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bGIMenu34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGIMenu34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bGIMenu34.Appearance.Options.UseBackColor = true;
            this.bGIMenu34.Appearance.Options.UseFont = true;
            this.bGIMenu34.Appearance.Options.UseTextOptions = true;
            this.bGIMenu34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bGIMenu34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bGIMenu34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGIMenu34.Location = new System.Drawing.Point(301, 502);
            this.bGIMenu34.Margin = new System.Windows.Forms.Padding(1);
            this.bGIMenu34.Name = "bGIMenu34";
            this.bGIMenu34.ShowToolTips = false;
            this.bGIMenu34.Size = new System.Drawing.Size(98, 82);
            this.bGIMenu34.TabIndex = 33;
            this.bGIMenu34.Text = "simpleButton9";
            this.bGIMenu34.Visible = false;
            this.bGIMenu34.Click += new System.EventHandler(this.bGIMenu_Click);
            this.bGIMenu34.Paint += new System.Windows.Forms.PaintEventHandler(this.bGIMenu_Paint);
            //
            // simpleButton35
            //
            this.simpleButton35.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.simpleButton35.Appearance.BackColor2 = System.Drawing.SystemColors.Menu;
            this.simpleButton35.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton35.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.simpleButton35.Appearance.Options.UseBackColor = true;
            this.simpleButton35.Appearance.Options.UseFont = true;
            this.simpleButton35.Appearance.Options.UseForeColor = true;
            this.simpleButton35.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton35.Enabled = false;
            this.simpleButton35.Location = new System.Drawing.Point(400, 501);
            this.simpleButton35.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.Size = new System.Drawing.Size(104, 84);
            this.simpleButton35.TabIndex = 34;
            this.simpleButton35.Text = "Next";
            this.simpleButton35.Visible = false;
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(515, 698);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(506, 67);
            this.tableLayoutPanel3.TabIndex = 3;
            //
            // btnOK
            //
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(381, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(122, 61);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // frmGroupItem
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGroupItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGroupItem";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGroupItem_Load);
            this.tlMain.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlSalesMenuMain.ResumeLayout(false);
            this.tlRightTop.ResumeLayout(false);
            this.tlLeft.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
