namespace QuateRio.View.BackOffice
{
    partial class frmMemoSpecial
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuRightBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tlCategoryButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlPrefix = new System.Windows.Forms.TableLayoutPanel();
            this.btnSubGroup6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlItemButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnMemo34 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo33 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo32 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo35 = new DevExpress.XtraEditors.SimpleButton();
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
            this.btnMemo15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo30 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo31 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlCategory = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlSubCategory = new System.Windows.Forms.TableLayoutPanel();
            this.chkSub_withItem = new DevExpress.XtraEditors.CheckEdit();
            this.txtSubName2 = new System.Windows.Forms.TextBox();
            this.txtSubName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tlItems = new System.Windows.Forms.TableLayoutPanel();
            this.txtPrice1 = new System.Windows.Forms.TextBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkItem_WithSub = new DevExpress.XtraEditors.CheckEdit();
            this.txtItemName2 = new System.Windows.Forms.TextBox();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.tlMenuRightBottom.SuspendLayout();
            this.tlCategoryButtons.SuspendLayout();
            this.tlPrefix.SuspendLayout();
            this.tlItemButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlCategory.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tlSubCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSub_withItem.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.tlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem_WithSub.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.Color.White;
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlMain.Controls.Add(this.tlMenuRightBottom, 1, 3);
            this.tlMain.Controls.Add(this.tlCategoryButtons, 0, 0);
            this.tlMain.Controls.Add(this.tlPrefix, 0, 1);
            this.tlMain.Controls.Add(this.tlItemButtons, 0, 2);
            this.tlMain.Controls.Add(this.panel1, 1, 0);
            this.tlMain.Controls.Add(this.panel2, 1, 1);
            this.tlMain.Controls.Add(this.panel3, 1, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.Size = new System.Drawing.Size(1020, 760);
            this.tlMain.TabIndex = 2;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.ColumnCount = 3;
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMenuRightBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 2, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuRightBottom.Location = new System.Drawing.Point(714, 683);
            this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuRightBottom.Size = new System.Drawing.Size(306, 77);
            this.tlMenuRightBottom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(190, 30, 45);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 71);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(186, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(117, 71);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tlCategoryButtons
            // 
            this.tlCategoryButtons.BackColor = System.Drawing.Color.SkyBlue;
            this.tlCategoryButtons.ColumnCount = 5;
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryButtons.Controls.Add(this.btnGroup5, 4, 0);
            this.tlCategoryButtons.Controls.Add(this.btnGroup4, 3, 0);
            this.tlCategoryButtons.Controls.Add(this.btnGroup3, 2, 0);
            this.tlCategoryButtons.Controls.Add(this.btnGroup2, 1, 0);
            this.tlCategoryButtons.Controls.Add(this.btnGroup1, 0, 0);
            this.tlCategoryButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCategoryButtons.Location = new System.Drawing.Point(0, 0);
            this.tlCategoryButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlCategoryButtons.Name = "tlCategoryButtons";
            this.tlCategoryButtons.RowCount = 1;
            this.tlCategoryButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCategoryButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tlCategoryButtons.Size = new System.Drawing.Size(714, 64);
            this.tlCategoryButtons.TabIndex = 5;
            // 
            // btnGroup5
            // 
            this.btnGroup5.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnGroup5.Appearance.Options.UseFont = true;
            this.btnGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup5.Location = new System.Drawing.Point(571, 3);
            this.btnGroup5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnGroup5.Name = "btnGroup5";
            this.btnGroup5.Size = new System.Drawing.Size(140, 56);
            this.btnGroup5.TabIndex = 7;
            this.btnGroup5.Click += new System.EventHandler(this.GroupButton_Click);
            // 
            // btnGroup4
            // 
            this.btnGroup4.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnGroup4.Appearance.Options.UseFont = true;
            this.btnGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup4.Location = new System.Drawing.Point(429, 3);
            this.btnGroup4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnGroup4.Name = "btnGroup4";
            this.btnGroup4.Size = new System.Drawing.Size(136, 56);
            this.btnGroup4.TabIndex = 4;
            this.btnGroup4.Click += new System.EventHandler(this.GroupButton_Click);
            // 
            // btnGroup3
            // 
            this.btnGroup3.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnGroup3.Appearance.Options.UseFont = true;
            this.btnGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup3.Location = new System.Drawing.Point(287, 3);
            this.btnGroup3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnGroup3.Name = "btnGroup3";
            this.btnGroup3.Size = new System.Drawing.Size(136, 56);
            this.btnGroup3.TabIndex = 3;
            this.btnGroup3.Click += new System.EventHandler(this.GroupButton_Click);
            // 
            // btnGroup2
            // 
            this.btnGroup2.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnGroup2.Appearance.Options.UseFont = true;
            this.btnGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup2.Location = new System.Drawing.Point(145, 3);
            this.btnGroup2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnGroup2.Name = "btnGroup2";
            this.btnGroup2.Size = new System.Drawing.Size(136, 56);
            this.btnGroup2.TabIndex = 2;
            this.btnGroup2.Click += new System.EventHandler(this.GroupButton_Click);
            // 
            // btnGroup1
            // 
            this.btnGroup1.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnGroup1.Appearance.Options.UseFont = true;
            this.btnGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup1.Location = new System.Drawing.Point(3, 3);
            this.btnGroup1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnGroup1.Name = "btnGroup1";
            this.btnGroup1.Size = new System.Drawing.Size(136, 56);
            this.btnGroup1.TabIndex = 1;
            this.btnGroup1.Click += new System.EventHandler(this.GroupButton_Click);
            // 
            // tlPrefix
            // 
            this.tlPrefix.BackColor = System.Drawing.Color.Purple;
            this.tlPrefix.ColumnCount = 5;
            this.tlPrefix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrefix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrefix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrefix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrefix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrefix.Controls.Add(this.btnSubGroup6, 0, 1);
            this.tlPrefix.Controls.Add(this.btnSubGroup8, 0, 1);
            this.tlPrefix.Controls.Add(this.btnSubGroup7, 0, 1);
            this.tlPrefix.Controls.Add(this.btnSubGroup10, 0, 1);
            this.tlPrefix.Controls.Add(this.btnSubGroup9, 0, 1);
            this.tlPrefix.Controls.Add(this.btnSubGroup5, 4, 0);
            this.tlPrefix.Controls.Add(this.btnSubGroup4, 3, 0);
            this.tlPrefix.Controls.Add(this.btnSubGroup3, 2, 0);
            this.tlPrefix.Controls.Add(this.btnSubGroup2, 1, 0);
            this.tlPrefix.Controls.Add(this.btnSubGroup1, 0, 0);
            this.tlPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPrefix.Location = new System.Drawing.Point(0, 64);
            this.tlPrefix.Margin = new System.Windows.Forms.Padding(0);
            this.tlPrefix.Name = "tlPrefix";
            this.tlPrefix.RowCount = 2;
            this.tlPrefix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlPrefix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlPrefix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlPrefix.Size = new System.Drawing.Size(714, 152);
            this.tlPrefix.TabIndex = 0;
            // 
            // btnSubGroup6
            // 
            this.btnSubGroup6.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup6.Appearance.Options.UseFont = true;
            this.btnSubGroup6.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup6.Location = new System.Drawing.Point(3, 79);
            this.btnSubGroup6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnSubGroup6.Name = "btnSubGroup6";
            this.btnSubGroup6.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup6.TabIndex = 12;
            this.btnSubGroup6.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup8
            // 
            this.btnSubGroup8.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup8.Appearance.Options.UseFont = true;
            this.btnSubGroup8.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup8.Location = new System.Drawing.Point(287, 79);
            this.btnSubGroup8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnSubGroup8.Name = "btnSubGroup8";
            this.btnSubGroup8.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup8.TabIndex = 11;
            this.btnSubGroup8.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup7
            // 
            this.btnSubGroup7.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup7.Appearance.Options.UseFont = true;
            this.btnSubGroup7.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup7.Location = new System.Drawing.Point(145, 79);
            this.btnSubGroup7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnSubGroup7.Name = "btnSubGroup7";
            this.btnSubGroup7.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup7.TabIndex = 10;
            this.btnSubGroup7.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup10
            // 
            this.btnSubGroup10.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup10.Appearance.Options.UseFont = true;
            this.btnSubGroup10.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup10.Location = new System.Drawing.Point(571, 79);
            this.btnSubGroup10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnSubGroup10.Name = "btnSubGroup10";
            this.btnSubGroup10.Size = new System.Drawing.Size(140, 68);
            this.btnSubGroup10.TabIndex = 9;
            this.btnSubGroup10.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup9
            // 
            this.btnSubGroup9.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup9.Appearance.Options.UseFont = true;
            this.btnSubGroup9.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup9.Location = new System.Drawing.Point(429, 79);
            this.btnSubGroup9.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.btnSubGroup9.Name = "btnSubGroup9";
            this.btnSubGroup9.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup9.TabIndex = 8;
            this.btnSubGroup9.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup5
            // 
            this.btnSubGroup5.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup5.Appearance.Options.UseFont = true;
            this.btnSubGroup5.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup5.Location = new System.Drawing.Point(571, 5);
            this.btnSubGroup5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSubGroup5.Name = "btnSubGroup5";
            this.btnSubGroup5.Size = new System.Drawing.Size(140, 68);
            this.btnSubGroup5.TabIndex = 7;
            this.btnSubGroup5.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup4
            // 
            this.btnSubGroup4.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup4.Appearance.Options.UseFont = true;
            this.btnSubGroup4.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup4.Location = new System.Drawing.Point(429, 5);
            this.btnSubGroup4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSubGroup4.Name = "btnSubGroup4";
            this.btnSubGroup4.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup4.TabIndex = 4;
            this.btnSubGroup4.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup3
            // 
            this.btnSubGroup3.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup3.Appearance.Options.UseFont = true;
            this.btnSubGroup3.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup3.Location = new System.Drawing.Point(287, 5);
            this.btnSubGroup3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSubGroup3.Name = "btnSubGroup3";
            this.btnSubGroup3.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup3.TabIndex = 3;
            this.btnSubGroup3.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup2
            // 
            this.btnSubGroup2.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup2.Appearance.Options.UseFont = true;
            this.btnSubGroup2.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup2.Location = new System.Drawing.Point(145, 5);
            this.btnSubGroup2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSubGroup2.Name = "btnSubGroup2";
            this.btnSubGroup2.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup2.TabIndex = 2;
            this.btnSubGroup2.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // btnSubGroup1
            // 
            this.btnSubGroup1.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.btnSubGroup1.Appearance.Options.UseFont = true;
            this.btnSubGroup1.Appearance.Options.UseTextOptions = true;
            this.btnSubGroup1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSubGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSubGroup1.Location = new System.Drawing.Point(3, 5);
            this.btnSubGroup1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSubGroup1.Name = "btnSubGroup1";
            this.btnSubGroup1.Size = new System.Drawing.Size(136, 68);
            this.btnSubGroup1.TabIndex = 1;
            this.btnSubGroup1.Click += new System.EventHandler(this.PrefixButton_Click);
            // 
            // tlItemButtons
            // 
            this.tlItemButtons.BackColor = System.Drawing.Color.DarkGray;
            this.tlItemButtons.ColumnCount = 5;
            this.tlItemButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlItemButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlItemButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlItemButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlItemButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlItemButtons.Controls.Add(this.btnMemo34, 0, 6);
            this.tlItemButtons.Controls.Add(this.btnMemo33, 0, 6);
            this.tlItemButtons.Controls.Add(this.btnMemo32, 0, 6);
            this.tlItemButtons.Controls.Add(this.btnMemo35, 0, 6);
            this.tlItemButtons.Controls.Add(this.btnMemo1, 0, 0);
            this.tlItemButtons.Controls.Add(this.btnMemo2, 1, 0);
            this.tlItemButtons.Controls.Add(this.btnMemo3, 2, 0);
            this.tlItemButtons.Controls.Add(this.btnMemo4, 3, 0);
            this.tlItemButtons.Controls.Add(this.btnMemo5, 4, 0);
            this.tlItemButtons.Controls.Add(this.btnMemo6, 0, 1);
            this.tlItemButtons.Controls.Add(this.btnMemo7, 1, 1);
            this.tlItemButtons.Controls.Add(this.btnMemo8, 2, 1);
            this.tlItemButtons.Controls.Add(this.btnMemo9, 3, 1);
            this.tlItemButtons.Controls.Add(this.btnMemo10, 4, 1);
            this.tlItemButtons.Controls.Add(this.btnMemo11, 0, 2);
            this.tlItemButtons.Controls.Add(this.btnMemo12, 1, 2);
            this.tlItemButtons.Controls.Add(this.btnMemo13, 2, 2);
            this.tlItemButtons.Controls.Add(this.btnMemo14, 3, 2);
            this.tlItemButtons.Controls.Add(this.btnMemo15, 4, 2);
            this.tlItemButtons.Controls.Add(this.btnMemo16, 0, 3);
            this.tlItemButtons.Controls.Add(this.btnMemo17, 1, 3);
            this.tlItemButtons.Controls.Add(this.btnMemo18, 2, 3);
            this.tlItemButtons.Controls.Add(this.btnMemo19, 3, 3);
            this.tlItemButtons.Controls.Add(this.btnMemo20, 4, 3);
            this.tlItemButtons.Controls.Add(this.btnMemo21, 0, 4);
            this.tlItemButtons.Controls.Add(this.btnMemo22, 1, 4);
            this.tlItemButtons.Controls.Add(this.btnMemo23, 2, 4);
            this.tlItemButtons.Controls.Add(this.btnMemo24, 3, 4);
            this.tlItemButtons.Controls.Add(this.btnMemo25, 4, 4);
            this.tlItemButtons.Controls.Add(this.btnMemo26, 0, 5);
            this.tlItemButtons.Controls.Add(this.btnMemo27, 1, 5);
            this.tlItemButtons.Controls.Add(this.btnMemo28, 2, 5);
            this.tlItemButtons.Controls.Add(this.btnMemo29, 3, 5);
            this.tlItemButtons.Controls.Add(this.btnMemo30, 4, 5);
            this.tlItemButtons.Controls.Add(this.btnMemo31, 0, 6);
            this.tlItemButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlItemButtons.Location = new System.Drawing.Point(0, 216);
            this.tlItemButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlItemButtons.Name = "tlItemButtons";
            this.tlItemButtons.RowCount = 7;
            this.tlMain.SetRowSpan(this.tlItemButtons, 2);
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlItemButtons.Size = new System.Drawing.Size(714, 544);
            this.tlItemButtons.TabIndex = 2;
            // 
            // btnMemo34
            // 
            this.btnMemo34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo34.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo34.Appearance.Options.UseFont = true;
            this.btnMemo34.Appearance.Options.UseTextOptions = true;
            this.btnMemo34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo34.Location = new System.Drawing.Point(429, 465);
            this.btnMemo34.Name = "btnMemo34";
            this.btnMemo34.Size = new System.Drawing.Size(136, 76);
            this.btnMemo34.TabIndex = 34;
            this.btnMemo34.Text = "simpleButton20";
            this.btnMemo34.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo33
            // 
            this.btnMemo33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo33.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo33.Appearance.Options.UseFont = true;
            this.btnMemo33.Appearance.Options.UseTextOptions = true;
            this.btnMemo33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo33.Location = new System.Drawing.Point(287, 465);
            this.btnMemo33.Name = "btnMemo33";
            this.btnMemo33.Size = new System.Drawing.Size(136, 76);
            this.btnMemo33.TabIndex = 33;
            this.btnMemo33.Text = "simpleButton20";
            this.btnMemo33.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo32
            // 
            this.btnMemo32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo32.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo32.Appearance.Options.UseFont = true;
            this.btnMemo32.Appearance.Options.UseTextOptions = true;
            this.btnMemo32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo32.Location = new System.Drawing.Point(145, 465);
            this.btnMemo32.Name = "btnMemo32";
            this.btnMemo32.Size = new System.Drawing.Size(136, 76);
            this.btnMemo32.TabIndex = 32;
            this.btnMemo32.Text = "simpleButton20";
            this.btnMemo32.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo35
            // 
            this.btnMemo35.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo35.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo35.Appearance.Options.UseFont = true;
            this.btnMemo35.Appearance.Options.UseTextOptions = true;
            this.btnMemo35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo35.Location = new System.Drawing.Point(571, 465);
            this.btnMemo35.Name = "btnMemo35";
            this.btnMemo35.Size = new System.Drawing.Size(140, 76);
            this.btnMemo35.TabIndex = 31;
            this.btnMemo35.Text = "simpleButton20";
            this.btnMemo35.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo1
            // 
            this.btnMemo1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo1.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo1.Appearance.Options.UseFont = true;
            this.btnMemo1.Appearance.Options.UseTextOptions = true;
            this.btnMemo1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo1.Location = new System.Drawing.Point(3, 3);
            this.btnMemo1.Name = "btnMemo1";
            this.btnMemo1.Size = new System.Drawing.Size(136, 71);
            this.btnMemo1.TabIndex = 0;
            this.btnMemo1.Text = "General Tso\'s Sauce";
            this.btnMemo1.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo2
            // 
            this.btnMemo2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo2.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo2.Appearance.Options.UseFont = true;
            this.btnMemo2.Appearance.Options.UseTextOptions = true;
            this.btnMemo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo2.Location = new System.Drawing.Point(145, 3);
            this.btnMemo2.Name = "btnMemo2";
            this.btnMemo2.Size = new System.Drawing.Size(136, 71);
            this.btnMemo2.TabIndex = 1;
            this.btnMemo2.Text = "simpleButton2";
            this.btnMemo2.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo3
            // 
            this.btnMemo3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo3.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo3.Appearance.Options.UseFont = true;
            this.btnMemo3.Appearance.Options.UseTextOptions = true;
            this.btnMemo3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo3.Location = new System.Drawing.Point(287, 3);
            this.btnMemo3.Name = "btnMemo3";
            this.btnMemo3.Size = new System.Drawing.Size(136, 71);
            this.btnMemo3.TabIndex = 2;
            this.btnMemo3.Text = "simpleButton3";
            this.btnMemo3.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo4
            // 
            this.btnMemo4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo4.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo4.Appearance.Options.UseFont = true;
            this.btnMemo4.Appearance.Options.UseTextOptions = true;
            this.btnMemo4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo4.Location = new System.Drawing.Point(429, 3);
            this.btnMemo4.Name = "btnMemo4";
            this.btnMemo4.Size = new System.Drawing.Size(136, 71);
            this.btnMemo4.TabIndex = 3;
            this.btnMemo4.Text = "simpleButton4";
            this.btnMemo4.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo5
            // 
            this.btnMemo5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo5.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo5.Appearance.Options.UseFont = true;
            this.btnMemo5.Appearance.Options.UseTextOptions = true;
            this.btnMemo5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo5.Location = new System.Drawing.Point(571, 3);
            this.btnMemo5.Name = "btnMemo5";
            this.btnMemo5.Size = new System.Drawing.Size(140, 71);
            this.btnMemo5.TabIndex = 4;
            this.btnMemo5.Text = "simpleButton5";
            this.btnMemo5.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo6
            // 
            this.btnMemo6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo6.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo6.Appearance.Options.UseFont = true;
            this.btnMemo6.Appearance.Options.UseTextOptions = true;
            this.btnMemo6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo6.Location = new System.Drawing.Point(3, 80);
            this.btnMemo6.Name = "btnMemo6";
            this.btnMemo6.Size = new System.Drawing.Size(136, 71);
            this.btnMemo6.TabIndex = 5;
            this.btnMemo6.Text = "simpleButton6";
            this.btnMemo6.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo7
            // 
            this.btnMemo7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo7.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo7.Appearance.Options.UseFont = true;
            this.btnMemo7.Appearance.Options.UseTextOptions = true;
            this.btnMemo7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo7.Location = new System.Drawing.Point(145, 80);
            this.btnMemo7.Name = "btnMemo7";
            this.btnMemo7.Size = new System.Drawing.Size(136, 71);
            this.btnMemo7.TabIndex = 6;
            this.btnMemo7.Text = "simpleButton7";
            this.btnMemo7.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo8
            // 
            this.btnMemo8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo8.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo8.Appearance.Options.UseFont = true;
            this.btnMemo8.Appearance.Options.UseTextOptions = true;
            this.btnMemo8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo8.Location = new System.Drawing.Point(287, 80);
            this.btnMemo8.Name = "btnMemo8";
            this.btnMemo8.Size = new System.Drawing.Size(136, 71);
            this.btnMemo8.TabIndex = 7;
            this.btnMemo8.Text = "simpleButton8";
            this.btnMemo8.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo9
            // 
            this.btnMemo9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo9.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo9.Appearance.Options.UseFont = true;
            this.btnMemo9.Appearance.Options.UseTextOptions = true;
            this.btnMemo9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo9.Location = new System.Drawing.Point(429, 80);
            this.btnMemo9.Name = "btnMemo9";
            this.btnMemo9.Size = new System.Drawing.Size(136, 71);
            this.btnMemo9.TabIndex = 8;
            this.btnMemo9.Text = "simpleButton9";
            this.btnMemo9.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo10
            // 
            this.btnMemo10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo10.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo10.Appearance.Options.UseFont = true;
            this.btnMemo10.Appearance.Options.UseTextOptions = true;
            this.btnMemo10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo10.Location = new System.Drawing.Point(571, 80);
            this.btnMemo10.Name = "btnMemo10";
            this.btnMemo10.Size = new System.Drawing.Size(140, 71);
            this.btnMemo10.TabIndex = 9;
            this.btnMemo10.Text = "simpleButton10";
            this.btnMemo10.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo11
            // 
            this.btnMemo11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo11.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo11.Appearance.Options.UseFont = true;
            this.btnMemo11.Appearance.Options.UseTextOptions = true;
            this.btnMemo11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo11.Location = new System.Drawing.Point(3, 157);
            this.btnMemo11.Name = "btnMemo11";
            this.btnMemo11.Size = new System.Drawing.Size(136, 71);
            this.btnMemo11.TabIndex = 10;
            this.btnMemo11.Text = "simpleButton11";
            this.btnMemo11.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo12
            // 
            this.btnMemo12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo12.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo12.Appearance.Options.UseFont = true;
            this.btnMemo12.Appearance.Options.UseTextOptions = true;
            this.btnMemo12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo12.Location = new System.Drawing.Point(145, 157);
            this.btnMemo12.Name = "btnMemo12";
            this.btnMemo12.Size = new System.Drawing.Size(136, 71);
            this.btnMemo12.TabIndex = 11;
            this.btnMemo12.Text = "simpleButton12";
            this.btnMemo12.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo13
            // 
            this.btnMemo13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo13.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo13.Appearance.Options.UseFont = true;
            this.btnMemo13.Appearance.Options.UseTextOptions = true;
            this.btnMemo13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo13.Location = new System.Drawing.Point(287, 157);
            this.btnMemo13.Name = "btnMemo13";
            this.btnMemo13.Size = new System.Drawing.Size(136, 71);
            this.btnMemo13.TabIndex = 12;
            this.btnMemo13.Text = "simpleButton13";
            this.btnMemo13.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo14
            // 
            this.btnMemo14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo14.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo14.Appearance.Options.UseFont = true;
            this.btnMemo14.Appearance.Options.UseTextOptions = true;
            this.btnMemo14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo14.Location = new System.Drawing.Point(429, 157);
            this.btnMemo14.Name = "btnMemo14";
            this.btnMemo14.Size = new System.Drawing.Size(136, 71);
            this.btnMemo14.TabIndex = 13;
            this.btnMemo14.Text = "simpleButton14";
            this.btnMemo14.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo15
            // 
            this.btnMemo15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo15.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo15.Appearance.Options.UseFont = true;
            this.btnMemo15.Appearance.Options.UseTextOptions = true;
            this.btnMemo15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo15.Location = new System.Drawing.Point(571, 157);
            this.btnMemo15.Name = "btnMemo15";
            this.btnMemo15.Size = new System.Drawing.Size(140, 71);
            this.btnMemo15.TabIndex = 14;
            this.btnMemo15.Text = "simpleButton15";
            this.btnMemo15.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo16
            // 
            this.btnMemo16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo16.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo16.Appearance.Options.UseFont = true;
            this.btnMemo16.Appearance.Options.UseTextOptions = true;
            this.btnMemo16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo16.Location = new System.Drawing.Point(3, 234);
            this.btnMemo16.Name = "btnMemo16";
            this.btnMemo16.Size = new System.Drawing.Size(136, 71);
            this.btnMemo16.TabIndex = 15;
            this.btnMemo16.Text = "simpleButton16";
            this.btnMemo16.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo17
            // 
            this.btnMemo17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo17.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo17.Appearance.Options.UseFont = true;
            this.btnMemo17.Appearance.Options.UseTextOptions = true;
            this.btnMemo17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo17.Location = new System.Drawing.Point(145, 234);
            this.btnMemo17.Name = "btnMemo17";
            this.btnMemo17.Size = new System.Drawing.Size(136, 71);
            this.btnMemo17.TabIndex = 16;
            this.btnMemo17.Text = "simpleButton17";
            this.btnMemo17.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo18
            // 
            this.btnMemo18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo18.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo18.Appearance.Options.UseFont = true;
            this.btnMemo18.Appearance.Options.UseTextOptions = true;
            this.btnMemo18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo18.Location = new System.Drawing.Point(287, 234);
            this.btnMemo18.Name = "btnMemo18";
            this.btnMemo18.Size = new System.Drawing.Size(136, 71);
            this.btnMemo18.TabIndex = 17;
            this.btnMemo18.Text = "simpleButton18";
            this.btnMemo18.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo19
            // 
            this.btnMemo19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo19.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo19.Appearance.Options.UseFont = true;
            this.btnMemo19.Appearance.Options.UseTextOptions = true;
            this.btnMemo19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo19.Location = new System.Drawing.Point(429, 234);
            this.btnMemo19.Name = "btnMemo19";
            this.btnMemo19.Size = new System.Drawing.Size(136, 71);
            this.btnMemo19.TabIndex = 18;
            this.btnMemo19.Text = "simpleButton19";
            this.btnMemo19.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo20
            // 
            this.btnMemo20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo20.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo20.Appearance.Options.UseFont = true;
            this.btnMemo20.Appearance.Options.UseTextOptions = true;
            this.btnMemo20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo20.Location = new System.Drawing.Point(571, 234);
            this.btnMemo20.Name = "btnMemo20";
            this.btnMemo20.Size = new System.Drawing.Size(140, 71);
            this.btnMemo20.TabIndex = 19;
            this.btnMemo20.Text = "simpleButton20";
            this.btnMemo20.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo21
            // 
            this.btnMemo21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo21.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo21.Appearance.Options.UseFont = true;
            this.btnMemo21.Appearance.Options.UseTextOptions = true;
            this.btnMemo21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo21.Location = new System.Drawing.Point(3, 311);
            this.btnMemo21.Name = "btnMemo21";
            this.btnMemo21.Size = new System.Drawing.Size(136, 71);
            this.btnMemo21.TabIndex = 20;
            this.btnMemo21.Text = "simpleButton20";
            this.btnMemo21.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo22
            // 
            this.btnMemo22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo22.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo22.Appearance.Options.UseFont = true;
            this.btnMemo22.Appearance.Options.UseTextOptions = true;
            this.btnMemo22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo22.Location = new System.Drawing.Point(145, 311);
            this.btnMemo22.Name = "btnMemo22";
            this.btnMemo22.Size = new System.Drawing.Size(136, 71);
            this.btnMemo22.TabIndex = 21;
            this.btnMemo22.Text = "simpleButton20";
            this.btnMemo22.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo23
            // 
            this.btnMemo23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo23.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo23.Appearance.Options.UseFont = true;
            this.btnMemo23.Appearance.Options.UseTextOptions = true;
            this.btnMemo23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo23.Location = new System.Drawing.Point(287, 311);
            this.btnMemo23.Name = "btnMemo23";
            this.btnMemo23.Size = new System.Drawing.Size(136, 71);
            this.btnMemo23.TabIndex = 22;
            this.btnMemo23.Text = "simpleButton20";
            this.btnMemo23.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo24
            // 
            this.btnMemo24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo24.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo24.Appearance.Options.UseFont = true;
            this.btnMemo24.Appearance.Options.UseTextOptions = true;
            this.btnMemo24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo24.Location = new System.Drawing.Point(429, 311);
            this.btnMemo24.Name = "btnMemo24";
            this.btnMemo24.Size = new System.Drawing.Size(136, 71);
            this.btnMemo24.TabIndex = 23;
            this.btnMemo24.Text = "simpleButton20";
            this.btnMemo24.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo25
            // 
            this.btnMemo25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo25.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo25.Appearance.Options.UseFont = true;
            this.btnMemo25.Appearance.Options.UseTextOptions = true;
            this.btnMemo25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo25.Location = new System.Drawing.Point(571, 311);
            this.btnMemo25.Name = "btnMemo25";
            this.btnMemo25.Size = new System.Drawing.Size(140, 71);
            this.btnMemo25.TabIndex = 24;
            this.btnMemo25.Text = "simpleButton20";
            this.btnMemo25.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo26
            // 
            this.btnMemo26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo26.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo26.Appearance.Options.UseFont = true;
            this.btnMemo26.Appearance.Options.UseTextOptions = true;
            this.btnMemo26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo26.Location = new System.Drawing.Point(3, 388);
            this.btnMemo26.Name = "btnMemo26";
            this.btnMemo26.Size = new System.Drawing.Size(136, 71);
            this.btnMemo26.TabIndex = 25;
            this.btnMemo26.Text = "simpleButton20";
            this.btnMemo26.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo27
            // 
            this.btnMemo27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo27.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo27.Appearance.Options.UseFont = true;
            this.btnMemo27.Appearance.Options.UseTextOptions = true;
            this.btnMemo27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo27.Location = new System.Drawing.Point(145, 388);
            this.btnMemo27.Name = "btnMemo27";
            this.btnMemo27.Size = new System.Drawing.Size(136, 71);
            this.btnMemo27.TabIndex = 26;
            this.btnMemo27.Text = "simpleButton20";
            this.btnMemo27.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo28
            // 
            this.btnMemo28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo28.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo28.Appearance.Options.UseFont = true;
            this.btnMemo28.Appearance.Options.UseTextOptions = true;
            this.btnMemo28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo28.Location = new System.Drawing.Point(287, 388);
            this.btnMemo28.Name = "btnMemo28";
            this.btnMemo28.Size = new System.Drawing.Size(136, 71);
            this.btnMemo28.TabIndex = 27;
            this.btnMemo28.Text = "simpleButton20";
            this.btnMemo28.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo29
            // 
            this.btnMemo29.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo29.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo29.Appearance.Options.UseFont = true;
            this.btnMemo29.Appearance.Options.UseTextOptions = true;
            this.btnMemo29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo29.Location = new System.Drawing.Point(429, 388);
            this.btnMemo29.Name = "btnMemo29";
            this.btnMemo29.Size = new System.Drawing.Size(136, 71);
            this.btnMemo29.TabIndex = 28;
            this.btnMemo29.Text = "simpleButton20";
            this.btnMemo29.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo30
            // 
            this.btnMemo30.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo30.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo30.Appearance.Options.UseFont = true;
            this.btnMemo30.Appearance.Options.UseTextOptions = true;
            this.btnMemo30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo30.Location = new System.Drawing.Point(571, 388);
            this.btnMemo30.Name = "btnMemo30";
            this.btnMemo30.Size = new System.Drawing.Size(140, 71);
            this.btnMemo30.TabIndex = 29;
            this.btnMemo30.Text = "simpleButton20";
            this.btnMemo30.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // btnMemo31
            // 
            this.btnMemo31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo31.Appearance.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.btnMemo31.Appearance.Options.UseFont = true;
            this.btnMemo31.Appearance.Options.UseTextOptions = true;
            this.btnMemo31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMemo31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo31.Location = new System.Drawing.Point(3, 465);
            this.btnMemo31.Name = "btnMemo31";
            this.btnMemo31.Size = new System.Drawing.Size(136, 76);
            this.btnMemo31.TabIndex = 30;
            this.btnMemo31.Text = "simpleButton20";
            this.btnMemo31.Click += new System.EventHandler(this.ItemButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.panel1.Controls.Add(this.tlCategory);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(714, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(306, 64);
            this.panel1.TabIndex = 9;
            // 
            // tlCategory
            // 
            this.tlCategory.BackColor = System.Drawing.SystemColors.Control;
            this.tlCategory.ColumnCount = 2;
            this.tlCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlCategory.Controls.Add(this.label1, 0, 0);
            this.tlCategory.Controls.Add(this.txtCategoryName, 1, 0);
            this.tlCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCategory.Location = new System.Drawing.Point(3, 3);
            this.tlCategory.Margin = new System.Windows.Forms.Padding(0);
            this.tlCategory.Name = "tlCategory";
            this.tlCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tlCategory.RowCount = 1;
            this.tlCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCategory.Size = new System.Drawing.Size(300, 58);
            this.tlCategory.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Category";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCategoryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCategoryName.Location = new System.Drawing.Point(94, 16);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(196, 26);
            this.txtCategoryName.TabIndex = 1;
            this.txtCategoryName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCategoryName.Click += new System.EventHandler(this.TextBox_Click);
            this.txtCategoryName.TextChanged += new System.EventHandler(this.TextBox_Changed);
            this.txtCategoryName.Leave += new System.EventHandler(this.txtCategoryName_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Pink;
            this.panel2.Controls.Add(this.tlSubCategory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(714, 64);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(306, 152);
            this.panel2.TabIndex = 10;
            // 
            // tlSubCategory
            // 
            this.tlSubCategory.BackColor = System.Drawing.SystemColors.Control;
            this.tlSubCategory.ColumnCount = 2;
            this.tlSubCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlSubCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlSubCategory.Controls.Add(this.chkSub_withItem, 1, 2);
            this.tlSubCategory.Controls.Add(this.txtSubName2, 1, 1);
            this.tlSubCategory.Controls.Add(this.txtSubName, 1, 0);
            this.tlSubCategory.Controls.Add(this.label4, 0, 2);
            this.tlSubCategory.Controls.Add(this.label3, 0, 1);
            this.tlSubCategory.Controls.Add(this.label2, 0, 0);
            this.tlSubCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSubCategory.Location = new System.Drawing.Point(3, 3);
            this.tlSubCategory.Name = "tlSubCategory";
            this.tlSubCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tlSubCategory.RowCount = 3;
            this.tlSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlSubCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlSubCategory.Size = new System.Drawing.Size(300, 146);
            this.tlSubCategory.TabIndex = 7;
            // 
            // chkSub_withItem
            // 
            this.chkSub_withItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSub_withItem.Location = new System.Drawing.Point(111, 98);
            this.chkSub_withItem.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSub_withItem.Name = "chkSub_withItem";
            this.chkSub_withItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkSub_withItem.Properties.Appearance.Options.UseFont = true;
            this.chkSub_withItem.Properties.Caption = "";
            this.chkSub_withItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkSub_withItem.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkSub_withItem.Size = new System.Drawing.Size(183, 42);
            this.chkSub_withItem.TabIndex = 32;
            this.chkSub_withItem.Visible = false;
            this.chkSub_withItem.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtSubName2
            // 
            this.txtSubName2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSubName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSubName2.Location = new System.Drawing.Point(94, 59);
            this.txtSubName2.Name = "txtSubName2";
            this.txtSubName2.Size = new System.Drawing.Size(196, 26);
            this.txtSubName2.TabIndex = 5;
            this.txtSubName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubName2.Click += new System.EventHandler(this.TextBox_Click);
            this.txtSubName2.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // txtSubName
            // 
            this.txtSubName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSubName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSubName.Location = new System.Drawing.Point(94, 13);
            this.txtSubName.Name = "txtSubName";
            this.txtSubName.Size = new System.Drawing.Size(196, 26);
            this.txtSubName.TabIndex = 4;
            this.txtSubName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSubName.Click += new System.EventHandler(this.TextBox_Click);
            this.txtSubName.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(6, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 48);
            this.label4.TabIndex = 3;
            this.label4.Text = "With Item";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 46);
            this.label3.TabIndex = 2;
            this.label3.Text = "Name to Kitchen";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(6, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 46);
            this.label2.TabIndex = 1;
            this.label2.Text = "Prefix Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panel3.Controls.Add(this.tlItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(714, 216);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(306, 467);
            this.panel3.TabIndex = 11;
            // 
            // tlItems
            // 
            this.tlItems.BackColor = System.Drawing.SystemColors.Control;
            this.tlItems.ColumnCount = 2;
            this.tlItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlItems.Controls.Add(this.txtPrice1, 1, 3);
            this.tlItems.Controls.Add(this.txtPrice, 1, 2);
            this.tlItems.Controls.Add(this.label9, 0, 3);
            this.tlItems.Controls.Add(this.label8, 0, 2);
            this.tlItems.Controls.Add(this.chkItem_WithSub, 1, 4);
            this.tlItems.Controls.Add(this.txtItemName2, 1, 1);
            this.tlItems.Controls.Add(this.txtItemName, 1, 0);
            this.tlItems.Controls.Add(this.label5, 0, 4);
            this.tlItems.Controls.Add(this.label6, 0, 1);
            this.tlItems.Controls.Add(this.label7, 0, 0);
            this.tlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlItems.Location = new System.Drawing.Point(3, 3);
            this.tlItems.Name = "tlItems";
            this.tlItems.Padding = new System.Windows.Forms.Padding(3);
            this.tlItems.RowCount = 8;
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlItems.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlItems.Size = new System.Drawing.Size(300, 461);
            this.tlItems.TabIndex = 8;
            // 
            // txtPrice1
            // 
            this.txtPrice1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPrice1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrice1.Location = new System.Drawing.Point(94, 179);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(196, 26);
            this.txtPrice1.TabIndex = 36;
            this.txtPrice1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice1.Visible = false;
            this.txtPrice1.Click += new System.EventHandler(this.TextBox_Click);
            this.txtPrice1.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // txtPrice
            // 
            this.txtPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrice.Location = new System.Drawing.Point(94, 125);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(196, 26);
            this.txtPrice.TabIndex = 35;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.Click += new System.EventHandler(this.TextBox_Click);
            this.txtPrice.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(6, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 54);
            this.label9.TabIndex = 34;
            this.label9.Text = "Price 2";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(6, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 54);
            this.label8.TabIndex = 33;
            this.label8.Text = "Price";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkItem_WithSub
            // 
            this.chkItem_WithSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkItem_WithSub.Location = new System.Drawing.Point(111, 222);
            this.chkItem_WithSub.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkItem_WithSub.Name = "chkItem_WithSub";
            this.chkItem_WithSub.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkItem_WithSub.Properties.Appearance.Options.UseFont = true;
            this.chkItem_WithSub.Properties.Caption = "";
            this.chkItem_WithSub.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkItem_WithSub.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkItem_WithSub.Size = new System.Drawing.Size(183, 48);
            this.chkItem_WithSub.TabIndex = 32;
            this.chkItem_WithSub.Visible = false;
            this.chkItem_WithSub.CheckedChanged += new System.EventHandler(this.CheckBox_Changed);
            // 
            // txtItemName2
            // 
            this.txtItemName2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtItemName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtItemName2.Location = new System.Drawing.Point(94, 71);
            this.txtItemName2.Name = "txtItemName2";
            this.txtItemName2.Size = new System.Drawing.Size(196, 26);
            this.txtItemName2.TabIndex = 5;
            this.txtItemName2.Click += new System.EventHandler(this.TextBox_Click);
            this.txtItemName2.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtItemName.Location = new System.Drawing.Point(94, 17);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(196, 26);
            this.txtItemName.TabIndex = 4;
            this.txtItemName.Click += new System.EventHandler(this.TextBox_Click);
            this.txtItemName.TextChanged += new System.EventHandler(this.TextBox_Changed);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(6, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 54);
            this.label5.TabIndex = 3;
            this.label5.Text = "With Sub";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(6, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 54);
            this.label6.TabIndex = 2;
            this.label6.Text = "Name to Kitchen";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 54);
            this.label7.TabIndex = 1;
            this.label7.Text = "Item Name";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMemoSpecial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 760);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMemoSpecial";
            this.Text = "frmMemoSpecial";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMemoSpecial_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMenuRightBottom.ResumeLayout(false);
            this.tlCategoryButtons.ResumeLayout(false);
            this.tlPrefix.ResumeLayout(false);
            this.tlItemButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlCategory.ResumeLayout(false);
            this.tlCategory.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tlSubCategory.ResumeLayout(false);
            this.tlSubCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSub_withItem.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tlItems.ResumeLayout(false);
            this.tlItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem_WithSub.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlPrefix;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup5;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup4;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup3;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup2;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup1;
        private System.Windows.Forms.TableLayoutPanel tlItemButtons;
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
        private DevExpress.XtraEditors.SimpleButton btnMemo15;
        private DevExpress.XtraEditors.SimpleButton btnMemo16;
        private DevExpress.XtraEditors.SimpleButton btnMemo17;
        private DevExpress.XtraEditors.SimpleButton btnMemo18;
        private DevExpress.XtraEditors.SimpleButton btnMemo19;
        private DevExpress.XtraEditors.SimpleButton btnMemo20;
        private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
        private System.Windows.Forms.TableLayoutPanel tlCategoryButtons;
        private DevExpress.XtraEditors.SimpleButton btnGroup5;
        private DevExpress.XtraEditors.SimpleButton btnGroup4;
        private DevExpress.XtraEditors.SimpleButton btnGroup3;
        private DevExpress.XtraEditors.SimpleButton btnGroup2;
        private DevExpress.XtraEditors.SimpleButton btnGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup6;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup8;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup7;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup10;
        private DevExpress.XtraEditors.SimpleButton btnSubGroup9;
        private DevExpress.XtraEditors.SimpleButton btnMemo34;
        private DevExpress.XtraEditors.SimpleButton btnMemo33;
        private DevExpress.XtraEditors.SimpleButton btnMemo32;
        private DevExpress.XtraEditors.SimpleButton btnMemo35;
        private DevExpress.XtraEditors.SimpleButton btnMemo21;
        private DevExpress.XtraEditors.SimpleButton btnMemo22;
        private DevExpress.XtraEditors.SimpleButton btnMemo23;
        private DevExpress.XtraEditors.SimpleButton btnMemo24;
        private DevExpress.XtraEditors.SimpleButton btnMemo25;
        private DevExpress.XtraEditors.SimpleButton btnMemo26;
        private DevExpress.XtraEditors.SimpleButton btnMemo27;
        private DevExpress.XtraEditors.SimpleButton btnMemo28;
        private DevExpress.XtraEditors.SimpleButton btnMemo29;
        private DevExpress.XtraEditors.SimpleButton btnMemo30;
        private DevExpress.XtraEditors.SimpleButton btnMemo31;
        private System.Windows.Forms.TableLayoutPanel tlCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCategoryName;
        private System.Windows.Forms.TableLayoutPanel tlSubCategory;
        private System.Windows.Forms.TextBox txtSubName2;
        private System.Windows.Forms.TextBox txtSubName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlItems;
        private System.Windows.Forms.TextBox txtPrice1;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit chkItem_WithSub;
        private System.Windows.Forms.TextBox txtItemName2;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckEdit chkSub_withItem;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
