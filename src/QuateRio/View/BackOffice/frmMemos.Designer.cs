namespace QuateRio.View.BackOffice
{
    partial class frmMemos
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuRightBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenuLeftBottom = new System.Windows.Forms.TableLayoutPanel();
            this.plTableBottom = new System.Windows.Forms.Panel();
            this.btnGroup3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup4 = new DevExpress.XtraEditors.SimpleButton();
            this.tlTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroup9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroup1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroupDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.tlTableMain = new System.Windows.Forms.TableLayoutPanel();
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
            this.btnMemo18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo20 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlMenuRightBottom.SuspendLayout();
            this.tlMenuLeftBottom.SuspendLayout();
            this.plTableBottom.SuspendLayout();
            this.tlTop.SuspendLayout();
            this.tlMain.SuspendLayout();
            this.tlTopMenu.SuspendLayout();
            this.tlTableMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 70);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(378, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(122, 70);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tlMenuRightBottom, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlMenuLeftBottom, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1006, 76);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.ColumnCount = 4;
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 3, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuRightBottom.Location = new System.Drawing.Point(503, 0);
            this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlMenuRightBottom.Size = new System.Drawing.Size(503, 76);
            this.tlMenuRightBottom.TabIndex = 3;
            // 
            // tlMenuLeftBottom
            // 
            this.tlMenuLeftBottom.ColumnCount = 4;
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMenuLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuLeftBottom.Location = new System.Drawing.Point(0, 0);
            this.tlMenuLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuLeftBottom.Name = "tlMenuLeftBottom";
            this.tlMenuLeftBottom.RowCount = 1;
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlMenuLeftBottom.Size = new System.Drawing.Size(503, 76);
            this.tlMenuLeftBottom.TabIndex = 2;
            // 
            // plTableBottom
            // 
            this.plTableBottom.Controls.Add(this.tableLayoutPanel1);
            this.plTableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTableBottom.Location = new System.Drawing.Point(0, 670);
            this.plTableBottom.Margin = new System.Windows.Forms.Padding(0);
            this.plTableBottom.Name = "plTableBottom";
            this.plTableBottom.Size = new System.Drawing.Size(1006, 76);
            this.plTableBottom.TabIndex = 4;
            // 
            // btnGroup3
            // 
            this.btnGroup3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup3.Appearance.Options.UseFont = true;
            this.btnGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup3.Location = new System.Drawing.Point(223, 3);
            this.btnGroup3.Name = "btnGroup3";
            this.btnGroup3.Size = new System.Drawing.Size(104, 73);
            this.btnGroup3.TabIndex = 3;
            this.btnGroup3.Visible = false;
            this.btnGroup3.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup3.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup2
            // 
            this.btnGroup2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup2.Appearance.Options.UseFont = true;
            this.btnGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup2.Location = new System.Drawing.Point(113, 3);
            this.btnGroup2.Name = "btnGroup2";
            this.btnGroup2.Size = new System.Drawing.Size(104, 73);
            this.btnGroup2.TabIndex = 2;
            this.btnGroup2.Visible = false;
            this.btnGroup2.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup2.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup4
            // 
            this.btnGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup4.Location = new System.Drawing.Point(333, 3);
            this.btnGroup4.Name = "btnGroup4";
            this.btnGroup4.Size = new System.Drawing.Size(104, 73);
            this.btnGroup4.TabIndex = 4;
            this.btnGroup4.Visible = false;
            this.btnGroup4.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup4.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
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
            this.tlTop.Location = new System.Drawing.Point(3, 66);
            this.tlTop.Name = "tlTop";
            this.tlTop.RowCount = 1;
            this.tlTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTop.Size = new System.Drawing.Size(1000, 79);
            this.tlTop.TabIndex = 0;
            // 
            // btnGroup9
            // 
            this.btnGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup9.Location = new System.Drawing.Point(883, 3);
            this.btnGroup9.Name = "btnGroup9";
            this.btnGroup9.Size = new System.Drawing.Size(104, 73);
            this.btnGroup9.TabIndex = 10;
            this.btnGroup9.Visible = false;
            this.btnGroup9.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup9.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup8
            // 
            this.btnGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup8.Location = new System.Drawing.Point(773, 3);
            this.btnGroup8.Name = "btnGroup8";
            this.btnGroup8.Size = new System.Drawing.Size(104, 73);
            this.btnGroup8.TabIndex = 9;
            this.btnGroup8.Visible = false;
            this.btnGroup8.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup8.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup7
            // 
            this.btnGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup7.Location = new System.Drawing.Point(663, 3);
            this.btnGroup7.Name = "btnGroup7";
            this.btnGroup7.Size = new System.Drawing.Size(104, 73);
            this.btnGroup7.TabIndex = 8;
            this.btnGroup7.Visible = false;
            this.btnGroup7.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup7.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup5
            // 
            this.btnGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup5.Location = new System.Drawing.Point(443, 3);
            this.btnGroup5.Name = "btnGroup5";
            this.btnGroup5.Size = new System.Drawing.Size(104, 73);
            this.btnGroup5.TabIndex = 7;
            this.btnGroup5.Visible = false;
            this.btnGroup5.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup5.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup6
            // 
            this.btnGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup6.Location = new System.Drawing.Point(553, 3);
            this.btnGroup6.Name = "btnGroup6";
            this.btnGroup6.Size = new System.Drawing.Size(104, 73);
            this.btnGroup6.TabIndex = 6;
            this.btnGroup6.Visible = false;
            this.btnGroup6.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup6.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // btnGroup1
            // 
            this.btnGroup1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGroup1.Appearance.Options.UseFont = true;
            this.btnGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup1.Location = new System.Drawing.Point(3, 3);
            this.btnGroup1.Name = "btnGroup1";
            this.btnGroup1.Size = new System.Drawing.Size(104, 73);
            this.btnGroup1.TabIndex = 1;
            this.btnGroup1.Visible = false;
            this.btnGroup1.Click += new System.EventHandler(this.GroupButton_Clicked);
            this.btnGroup1.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoGroup_Paint);
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlTop, 0, 1);
            this.tlMain.Controls.Add(this.tlTopMenu, 0, 0);
            this.tlMain.Controls.Add(this.tlTableMain, 0, 2);
            this.tlMain.Controls.Add(this.plTableBottom, 0, 3);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(7, 7);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.Size = new System.Drawing.Size(1006, 746);
            this.tlMain.TabIndex = 1;
            // 
            // tlTopMenu
            // 
            this.tlTopMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tlTopMenu.ColumnCount = 6;
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.5F));
            this.tlTopMenu.Controls.Add(this.btnGroupDelete, 0, 0);
            this.tlTopMenu.Controls.Add(this.btnGroupEdit, 1, 0);
            this.tlTopMenu.Controls.Add(this.btnGroupAdd, 2, 0);
            this.tlTopMenu.Controls.Add(this.lblGroupName, 3, 0);
            this.tlTopMenu.Controls.Add(this.txtGroupName, 4, 0);
            this.tlTopMenu.Controls.Add(this.btnCreate, 5, 0);
            this.tlTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTopMenu.Location = new System.Drawing.Point(3, 3);
            this.tlTopMenu.Name = "tlTopMenu";
            this.tlTopMenu.RowCount = 1;
            this.tlTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTopMenu.Size = new System.Drawing.Size(1000, 57);
            this.tlTopMenu.TabIndex = 1;
            // 
            // btnGroupDelete
            // 
            this.btnGroupDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnGroupDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGroupDelete.Appearance.Options.UseBackColor = true;
            this.btnGroupDelete.Appearance.Options.UseForeColor = true;
            this.btnGroupDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGroupDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupDelete.Enabled = false;
            this.btnGroupDelete.Location = new System.Drawing.Point(3, 3);
            this.btnGroupDelete.Name = "btnGroupDelete";
            this.btnGroupDelete.Size = new System.Drawing.Size(79, 51);
            this.btnGroupDelete.TabIndex = 0;
            this.btnGroupDelete.Text = "Delete";
            this.btnGroupDelete.Click += new System.EventHandler(this.btnGroupDelete_Click);
            // 
            // btnGroupEdit
            // 
            this.btnGroupEdit.Appearance.BackColor = System.Drawing.Color.Blue;
            this.btnGroupEdit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGroupEdit.Appearance.Options.UseBackColor = true;
            this.btnGroupEdit.Appearance.Options.UseForeColor = true;
            this.btnGroupEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGroupEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupEdit.Enabled = false;
            this.btnGroupEdit.Location = new System.Drawing.Point(88, 3);
            this.btnGroupEdit.Name = "btnGroupEdit";
            this.btnGroupEdit.Size = new System.Drawing.Size(79, 51);
            this.btnGroupEdit.TabIndex = 1;
            this.btnGroupEdit.Text = "Edit";
            this.btnGroupEdit.Click += new System.EventHandler(this.btnGroupEdit_Click);
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnGroupAdd.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGroupAdd.Appearance.Options.UseBackColor = true;
            this.btnGroupAdd.Appearance.Options.UseForeColor = true;
            this.btnGroupAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGroupAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupAdd.Location = new System.Drawing.Point(173, 3);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Size = new System.Drawing.Size(79, 51);
            this.btnGroupAdd.TabIndex = 2;
            this.btnGroupAdd.Text = "Add";
            this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupAdd_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGroupName.Location = new System.Drawing.Point(288, 16);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(133, 25);
            this.lblGroupName.TabIndex = 3;
            this.lblGroupName.Text = "Group Name";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGroupName.Location = new System.Drawing.Point(455, 9);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(0);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(373, 38);
            this.txtGroupName.TabIndex = 4;
            this.txtGroupName.Visible = false;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            this.txtGroupName.Leave += new System.EventHandler(this.txtGroupName_Leave);
            // 
            // btnCreate
            // 
            this.btnCreate.Appearance.BackColor = System.Drawing.Color.DarkViolet;
            this.btnCreate.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCreate.Appearance.Options.UseBackColor = true;
            this.btnCreate.Appearance.Options.UseForeColor = true;
            this.btnCreate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreate.Enabled = false;
            this.btnCreate.Location = new System.Drawing.Point(908, 3);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(89, 51);
            this.btnCreate.TabIndex = 5;
            this.btnCreate.Text = "Save";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // tlTableMain
            // 
            this.tlTableMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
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
            this.tlTableMain.Location = new System.Drawing.Point(0, 148);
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
            this.tlTableMain.Size = new System.Drawing.Size(1001, 522);
            this.tlTableMain.TabIndex = 2;
            // 
            // btnMemo1
            // 
            this.btnMemo1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo1.Appearance.Options.UseFont = true;
            this.btnMemo1.Appearance.Options.UseTextOptions = true;
            this.btnMemo1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo1.Location = new System.Drawing.Point(3, 3);
            this.btnMemo1.Name = "btnMemo1";
            this.btnMemo1.Size = new System.Drawing.Size(244, 98);
            this.btnMemo1.TabIndex = 0;
            this.btnMemo1.Text = "simpleButton1";
            this.btnMemo1.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo2
            // 
            this.btnMemo2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo2.Appearance.Options.UseFont = true;
            this.btnMemo2.Appearance.Options.UseTextOptions = true;
            this.btnMemo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo2.Location = new System.Drawing.Point(253, 3);
            this.btnMemo2.Name = "btnMemo2";
            this.btnMemo2.Size = new System.Drawing.Size(244, 98);
            this.btnMemo2.TabIndex = 1;
            this.btnMemo2.Text = "simpleButton2";
            this.btnMemo2.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo3
            // 
            this.btnMemo3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo3.Appearance.Options.UseFont = true;
            this.btnMemo3.Appearance.Options.UseTextOptions = true;
            this.btnMemo3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo3.Location = new System.Drawing.Point(503, 3);
            this.btnMemo3.Name = "btnMemo3";
            this.btnMemo3.Size = new System.Drawing.Size(244, 98);
            this.btnMemo3.TabIndex = 2;
            this.btnMemo3.Text = "simpleButton3";
            this.btnMemo3.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo4
            // 
            this.btnMemo4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo4.Appearance.Options.UseFont = true;
            this.btnMemo4.Appearance.Options.UseTextOptions = true;
            this.btnMemo4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo4.Location = new System.Drawing.Point(753, 3);
            this.btnMemo4.Name = "btnMemo4";
            this.btnMemo4.Size = new System.Drawing.Size(245, 98);
            this.btnMemo4.TabIndex = 3;
            this.btnMemo4.Text = "simpleButton4";
            this.btnMemo4.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo5
            // 
            this.btnMemo5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo5.Appearance.Options.UseFont = true;
            this.btnMemo5.Appearance.Options.UseTextOptions = true;
            this.btnMemo5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo5.Location = new System.Drawing.Point(3, 107);
            this.btnMemo5.Name = "btnMemo5";
            this.btnMemo5.Size = new System.Drawing.Size(244, 98);
            this.btnMemo5.TabIndex = 4;
            this.btnMemo5.Text = "simpleButton5";
            this.btnMemo5.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo6
            // 
            this.btnMemo6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo6.Appearance.Options.UseFont = true;
            this.btnMemo6.Appearance.Options.UseTextOptions = true;
            this.btnMemo6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo6.Location = new System.Drawing.Point(253, 107);
            this.btnMemo6.Name = "btnMemo6";
            this.btnMemo6.Size = new System.Drawing.Size(244, 98);
            this.btnMemo6.TabIndex = 5;
            this.btnMemo6.Text = "simpleButton6";
            this.btnMemo6.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo7
            // 
            this.btnMemo7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo7.Appearance.Options.UseFont = true;
            this.btnMemo7.Appearance.Options.UseTextOptions = true;
            this.btnMemo7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo7.Location = new System.Drawing.Point(503, 107);
            this.btnMemo7.Name = "btnMemo7";
            this.btnMemo7.Size = new System.Drawing.Size(244, 98);
            this.btnMemo7.TabIndex = 6;
            this.btnMemo7.Text = "simpleButton7";
            this.btnMemo7.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo8
            // 
            this.btnMemo8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo8.Appearance.Options.UseFont = true;
            this.btnMemo8.Appearance.Options.UseTextOptions = true;
            this.btnMemo8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo8.Location = new System.Drawing.Point(753, 107);
            this.btnMemo8.Name = "btnMemo8";
            this.btnMemo8.Size = new System.Drawing.Size(245, 98);
            this.btnMemo8.TabIndex = 7;
            this.btnMemo8.Text = "simpleButton8";
            this.btnMemo8.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo9
            // 
            this.btnMemo9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo9.Appearance.Options.UseFont = true;
            this.btnMemo9.Appearance.Options.UseTextOptions = true;
            this.btnMemo9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo9.Location = new System.Drawing.Point(3, 211);
            this.btnMemo9.Name = "btnMemo9";
            this.btnMemo9.Size = new System.Drawing.Size(244, 98);
            this.btnMemo9.TabIndex = 8;
            this.btnMemo9.Text = "simpleButton9";
            this.btnMemo9.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo10
            // 
            this.btnMemo10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo10.Appearance.Options.UseFont = true;
            this.btnMemo10.Appearance.Options.UseTextOptions = true;
            this.btnMemo10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo10.Location = new System.Drawing.Point(253, 211);
            this.btnMemo10.Name = "btnMemo10";
            this.btnMemo10.Size = new System.Drawing.Size(244, 98);
            this.btnMemo10.TabIndex = 9;
            this.btnMemo10.Text = "simpleButton10";
            this.btnMemo10.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo11
            // 
            this.btnMemo11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo11.Appearance.Options.UseFont = true;
            this.btnMemo11.Appearance.Options.UseTextOptions = true;
            this.btnMemo11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo11.Location = new System.Drawing.Point(503, 211);
            this.btnMemo11.Name = "btnMemo11";
            this.btnMemo11.Size = new System.Drawing.Size(244, 98);
            this.btnMemo11.TabIndex = 10;
            this.btnMemo11.Text = "simpleButton11";
            this.btnMemo11.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo12
            // 
            this.btnMemo12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo12.Appearance.Options.UseFont = true;
            this.btnMemo12.Appearance.Options.UseTextOptions = true;
            this.btnMemo12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo12.Location = new System.Drawing.Point(753, 211);
            this.btnMemo12.Name = "btnMemo12";
            this.btnMemo12.Size = new System.Drawing.Size(245, 98);
            this.btnMemo12.TabIndex = 11;
            this.btnMemo12.Text = "simpleButton12";
            this.btnMemo12.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo13
            // 
            this.btnMemo13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo13.Appearance.Options.UseFont = true;
            this.btnMemo13.Appearance.Options.UseTextOptions = true;
            this.btnMemo13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo13.Location = new System.Drawing.Point(3, 315);
            this.btnMemo13.Name = "btnMemo13";
            this.btnMemo13.Size = new System.Drawing.Size(244, 98);
            this.btnMemo13.TabIndex = 12;
            this.btnMemo13.Text = "simpleButton13";
            this.btnMemo13.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo14
            // 
            this.btnMemo14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo14.Appearance.Options.UseFont = true;
            this.btnMemo14.Appearance.Options.UseTextOptions = true;
            this.btnMemo14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo14.Location = new System.Drawing.Point(253, 315);
            this.btnMemo14.Name = "btnMemo14";
            this.btnMemo14.Size = new System.Drawing.Size(244, 98);
            this.btnMemo14.TabIndex = 13;
            this.btnMemo14.Text = "simpleButton14";
            this.btnMemo14.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo19
            // 
            this.btnMemo19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo19.Appearance.Options.UseFont = true;
            this.btnMemo19.Appearance.Options.UseTextOptions = true;
            this.btnMemo19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo19.Location = new System.Drawing.Point(503, 419);
            this.btnMemo19.Name = "btnMemo19";
            this.btnMemo19.Size = new System.Drawing.Size(244, 100);
            this.btnMemo19.TabIndex = 14;
            this.btnMemo19.Text = "simpleButton15";
            this.btnMemo19.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo15
            // 
            this.btnMemo15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo15.Appearance.Options.UseFont = true;
            this.btnMemo15.Appearance.Options.UseTextOptions = true;
            this.btnMemo15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo15.Location = new System.Drawing.Point(503, 315);
            this.btnMemo15.Name = "btnMemo15";
            this.btnMemo15.Size = new System.Drawing.Size(244, 98);
            this.btnMemo15.TabIndex = 15;
            this.btnMemo15.Text = "simpleButton16";
            this.btnMemo15.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo16
            // 
            this.btnMemo16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo16.Appearance.Options.UseFont = true;
            this.btnMemo16.Appearance.Options.UseTextOptions = true;
            this.btnMemo16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo16.Location = new System.Drawing.Point(753, 315);
            this.btnMemo16.Name = "btnMemo16";
            this.btnMemo16.Size = new System.Drawing.Size(245, 98);
            this.btnMemo16.TabIndex = 16;
            this.btnMemo16.Text = "simpleButton17";
            this.btnMemo16.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo17
            // 
            this.btnMemo17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo17.Appearance.Options.UseFont = true;
            this.btnMemo17.Appearance.Options.UseTextOptions = true;
            this.btnMemo17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo17.Location = new System.Drawing.Point(3, 419);
            this.btnMemo17.Name = "btnMemo17";
            this.btnMemo17.Size = new System.Drawing.Size(244, 100);
            this.btnMemo17.TabIndex = 17;
            this.btnMemo17.Text = "simpleButton18";
            this.btnMemo17.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo18
            // 
            this.btnMemo18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo18.Appearance.Options.UseFont = true;
            this.btnMemo18.Appearance.Options.UseTextOptions = true;
            this.btnMemo18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo18.Location = new System.Drawing.Point(253, 419);
            this.btnMemo18.Name = "btnMemo18";
            this.btnMemo18.Size = new System.Drawing.Size(244, 100);
            this.btnMemo18.TabIndex = 18;
            this.btnMemo18.Text = "simpleButton19";
            this.btnMemo18.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // btnMemo20
            // 
            this.btnMemo20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMemo20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnMemo20.Appearance.Options.UseFont = true;
            this.btnMemo20.Appearance.Options.UseTextOptions = true;
            this.btnMemo20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMemo20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemo20.Location = new System.Drawing.Point(753, 419);
            this.btnMemo20.Name = "btnMemo20";
            this.btnMemo20.Size = new System.Drawing.Size(245, 100);
            this.btnMemo20.TabIndex = 19;
            this.btnMemo20.Text = "simpleButton20";
            this.btnMemo20.Click += new System.EventHandler(this.MemoButton_Clicked);
            // 
            // frmMemos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1020, 760);
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMemos";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMemos";
            this.Load += new System.EventHandler(this.frmMemos_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlMenuRightBottom.ResumeLayout(false);
            this.tlMenuLeftBottom.ResumeLayout(false);
            this.plTableBottom.ResumeLayout(false);
            this.tlTop.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.tlTopMenu.ResumeLayout(false);
            this.tlTopMenu.PerformLayout();
            this.tlTableMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlMenuRightBottom;
        private System.Windows.Forms.TableLayoutPanel tlMenuLeftBottom;
        private System.Windows.Forms.Panel plTableBottom;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlTop;
        private DevExpress.XtraEditors.SimpleButton btnGroup8;
        private DevExpress.XtraEditors.SimpleButton btnGroup7;
        private DevExpress.XtraEditors.SimpleButton btnGroup5;
        private DevExpress.XtraEditors.SimpleButton btnGroup6;
        private DevExpress.XtraEditors.SimpleButton btnGroup4;
        private DevExpress.XtraEditors.SimpleButton btnGroup3;
        private DevExpress.XtraEditors.SimpleButton btnGroup2;
        private DevExpress.XtraEditors.SimpleButton btnGroup1;
        private System.Windows.Forms.TableLayoutPanel tlTopMenu;
        private DevExpress.XtraEditors.SimpleButton btnGroupDelete;
        private DevExpress.XtraEditors.SimpleButton btnGroupEdit;
        private DevExpress.XtraEditors.SimpleButton btnGroupAdd;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.TextBox txtGroupName;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private System.Windows.Forms.TableLayoutPanel tlTableMain;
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
        private DevExpress.XtraEditors.SimpleButton btnMemo18;
        private DevExpress.XtraEditors.SimpleButton btnMemo20;
        private DevExpress.XtraEditors.SimpleButton btnGroup9;
    }
}
