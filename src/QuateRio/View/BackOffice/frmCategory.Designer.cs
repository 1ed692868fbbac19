namespace QuateRio.View.BackOffice
{
    partial class frmCategory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlCategoryLeft;
        private DevExpress.XtraGrid.GridControl gcCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gcCategoryView;
        private DevExpress.XtraGrid.Columns.GridColumn cID;
        private DevExpress.XtraGrid.Columns.GridColumn cName;
        private DevExpress.XtraGrid.Columns.GridColumn cDisplayOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlCategory;
        private System.Windows.Forms.Panel plCategoryEdit;
        private System.Windows.Forms.TableLayoutPanel tlCategoryEdit;
        private System.Windows.Forms.TableLayoutPanel tlCatEditUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTax3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTax2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTax1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtButtonColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtButtonName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlCatEditMenu;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.Windows.Forms.TextBox txtDisplayOrder;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btnRenumber;
        private DevExpress.XtraEditors.SimpleButton btnColorSample;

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
            this.tlCategoryLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcCategory = new DevExpress.XtraGrid.GridControl();
            this.gcCategoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cDisplayOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.tlCategory = new System.Windows.Forms.TableLayoutPanel();
            this.plCategoryEdit = new System.Windows.Forms.Panel();
            this.tlCategoryEdit = new System.Windows.Forms.TableLayoutPanel();
            this.tlCatEditUp = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnColorSample = new DevExpress.XtraEditors.SimpleButton();
            this.txtDisplayOrder = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTax3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTax2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTax1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtButtonColor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtButtonName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tlCatEditMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRenumber = new DevExpress.XtraEditors.SimpleButton();
            this.tlCategoryLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlCategory.SuspendLayout();
            this.plCategoryEdit.SuspendLayout();
            this.tlCategoryEdit.SuspendLayout();
            this.tlCatEditUp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlCatEditMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlCategoryLeft
            // 
            this.tlCategoryLeft.ColumnCount = 1;
            this.tlCategoryLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCategoryLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryLeft.Controls.Add(this.gcCategory, 0, 0);
            this.tlCategoryLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCategoryLeft.Location = new System.Drawing.Point(3, 69);
            this.tlCategoryLeft.Name = "tlCategoryLeft";
            this.tlCategoryLeft.RowCount = 2;
            this.tlCategoryLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlCategoryLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlCategoryLeft.Size = new System.Drawing.Size(496, 599);
            this.tlCategoryLeft.TabIndex = 1;
            // 
            // gcCategory
            // 
            this.gcCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcCategory.Location = new System.Drawing.Point(20, 20);
            this.gcCategory.MainView = this.gcCategoryView;
            this.gcCategory.Margin = new System.Windows.Forms.Padding(20);
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.Size = new System.Drawing.Size(456, 499);
            this.gcCategory.TabIndex = 0;
            this.gcCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gcCategoryView,
            this.gridView1});
            // 
            // gcCategoryView
            // 
            this.gcCategoryView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcCategoryView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gcCategoryView.Appearance.SelectedRow.BackColor = System.Drawing.Color.RoyalBlue;
            this.gcCategoryView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gcCategoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cID,
            this.cName,
            this.cDisplayOrder});
            this.gcCategoryView.GridControl = this.gcCategory;
            this.gcCategoryView.Name = "gcCategoryView";
            this.gcCategoryView.OptionsBehavior.Editable = false;
            this.gcCategoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcCategoryView.OptionsSelection.MultiSelect = true;
            this.gcCategoryView.OptionsView.ShowColumnHeaders = false;
            this.gcCategoryView.OptionsView.ShowGroupPanel = false;
            this.gcCategoryView.OptionsView.ShowIndicator = false;
            this.gcCategoryView.RowHeight = 40;
            this.gcCategoryView.Click += new System.EventHandler(this.gcCategoryView_Click);
            // 
            // cID
            // 
            this.cID.Caption = "ID";
            this.cID.FieldName = "ID";
            this.cID.Name = "cID";
            this.cID.Width = 20;
            // 
            // cName
            // 
            this.cName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cName.AppearanceCell.Options.UseFont = true;
            this.cName.Caption = "Name";
            this.cName.FieldName = "Name";
            this.cName.Name = "cName";
            this.cName.Visible = true;
            this.cName.VisibleIndex = 0;
            this.cName.Width = 350;
            // 
            // cDisplayOrder
            // 
            this.cDisplayOrder.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cDisplayOrder.AppearanceCell.Options.UseFont = true;
            this.cDisplayOrder.AppearanceCell.Options.UseTextOptions = true;
            this.cDisplayOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cDisplayOrder.Caption = "DisplayOrder";
            this.cDisplayOrder.FieldName = "DisplayOrder";
            this.cDisplayOrder.Name = "cDisplayOrder";
            this.cDisplayOrder.Visible = true;
            this.cDisplayOrder.VisibleIndex = 1;
            this.cDisplayOrder.Width = 94;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcCategory;
            this.gridView1.Name = "gridView1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(30, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(30, 10, 100, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 49);
            this.label1.TabIndex = 0;
            this.label1.Text = "     Menu Category";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlCategory
            // 
            this.tlCategory.BackColor = System.Drawing.SystemColors.Control;
            this.tlCategory.ColumnCount = 2;
            this.tlCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCategory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCategory.Controls.Add(this.label1, 0, 0);
            this.tlCategory.Controls.Add(this.tlCategoryLeft, 0, 2);
            this.tlCategory.Controls.Add(this.plCategoryEdit, 1, 2);
            this.tlCategory.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this.tlCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCategory.Location = new System.Drawing.Point(10, 10);
            this.tlCategory.Margin = new System.Windows.Forms.Padding(0);
            this.tlCategory.Name = "tlCategory";
            this.tlCategory.RowCount = 4;
            this.tlCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81F));
            this.tlCategory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlCategory.Size = new System.Drawing.Size(1004, 748);
            this.tlCategory.TabIndex = 0;
            // 
            // plCategoryEdit
            // 
            this.plCategoryEdit.Controls.Add(this.tlCategoryEdit);
            this.plCategoryEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plCategoryEdit.Location = new System.Drawing.Point(502, 66);
            this.plCategoryEdit.Margin = new System.Windows.Forms.Padding(0);
            this.plCategoryEdit.Name = "plCategoryEdit";
            this.plCategoryEdit.Size = new System.Drawing.Size(502, 605);
            this.plCategoryEdit.TabIndex = 2;
            // 
            // tlCategoryEdit
            // 
            this.tlCategoryEdit.ColumnCount = 1;
            this.tlCategoryEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCategoryEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.Controls.Add(this.tlCatEditUp, 0, 0);
            this.tlCategoryEdit.Controls.Add(this.tlCatEditMenu, 0, 1);
            this.tlCategoryEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCategoryEdit.Location = new System.Drawing.Point(0, 0);
            this.tlCategoryEdit.Margin = new System.Windows.Forms.Padding(10);
            this.tlCategoryEdit.Name = "tlCategoryEdit";
            this.tlCategoryEdit.RowCount = 2;
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCategoryEdit.Size = new System.Drawing.Size(502, 605);
            this.tlCategoryEdit.TabIndex = 0;
            this.tlCategoryEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.tlCategoryEdit_Paint);
            // 
            // tlCatEditUp
            // 
            this.tlCatEditUp.ColumnCount = 1;
            this.tlCatEditUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCatEditUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.Controls.Add(this.panel1, 0, 0);
            this.tlCatEditUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCatEditUp.Location = new System.Drawing.Point(3, 3);
            this.tlCatEditUp.Name = "tlCatEditUp";
            this.tlCatEditUp.RowCount = 2;
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditUp.Size = new System.Drawing.Size(496, 478);
            this.tlCatEditUp.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnColorSample);
            this.panel1.Controls.Add(this.txtDisplayOrder);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtTax3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtTax2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtTax1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtButtonColor);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtButtonName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 452);
            this.panel1.TabIndex = 0;
            // 
            // btnColorSample
            // 
            this.btnColorSample.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btnColorSample.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnColorSample.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnColorSample.Appearance.Options.UseFont = true;
            this.btnColorSample.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnColorSample.Location = new System.Drawing.Point(318, 235);
            this.btnColorSample.Name = "btnColorSample";
            this.btnColorSample.Size = new System.Drawing.Size(138, 55);
            this.btnColorSample.TabIndex = 43;
            this.btnColorSample.Text = "Color Box";
            this.btnColorSample.Click += new System.EventHandler(this.btnColorSample_Click);
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDisplayOrder.Location = new System.Drawing.Point(51, 410);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.txtDisplayOrder.Size = new System.Drawing.Size(117, 38);
            this.txtDisplayOrder.TabIndex = 42;
            this.txtDisplayOrder.Text = "0";
            this.txtDisplayOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(46, 382);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 25);
            this.label8.TabIndex = 41;
            this.label8.Text = "Display Order";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(51, 69);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(403, 38);
            this.txtName.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(46, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 25);
            this.label2.TabIndex = 34;
            this.label2.Text = "Name";
            // 
            // txtTax3
            // 
            this.txtTax3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTax3.Location = new System.Drawing.Point(337, 321);
            this.txtTax3.Name = "txtTax3";
            this.txtTax3.Size = new System.Drawing.Size(117, 38);
            this.txtTax3.TabIndex = 40;
            this.txtTax3.Text = "0";
            this.txtTax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(332, 293);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 25);
            this.label7.TabIndex = 32;
            this.label7.Text = "Tax3";
            // 
            // txtTax2
            // 
            this.txtTax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTax2.Location = new System.Drawing.Point(195, 321);
            this.txtTax2.Name = "txtTax2";
            this.txtTax2.Size = new System.Drawing.Size(117, 38);
            this.txtTax2.TabIndex = 39;
            this.txtTax2.Text = "0";
            this.txtTax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(190, 293);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 25);
            this.label6.TabIndex = 30;
            this.label6.Text = "Tax2";
            // 
            // txtTax1
            // 
            this.txtTax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTax1.Location = new System.Drawing.Point(51, 322);
            this.txtTax1.Name = "txtTax1";
            this.txtTax1.Size = new System.Drawing.Size(117, 38);
            this.txtTax1.TabIndex = 38;
            this.txtTax1.Text = "0";
            this.txtTax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(46, 294);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 25);
            this.label5.TabIndex = 28;
            this.label5.Text = "Tax1";
            // 
            // txtButtonColor
            // 
            this.txtButtonColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtButtonColor.Location = new System.Drawing.Point(51, 244);
            this.txtButtonColor.Name = "txtButtonColor";
            this.txtButtonColor.Size = new System.Drawing.Size(261, 38);
            this.txtButtonColor.TabIndex = 37;
            this.txtButtonColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtButtonColor_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(46, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 25);
            this.label4.TabIndex = 26;
            this.label4.Text = "Button Color";
            // 
            // txtButtonName
            // 
            this.txtButtonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtButtonName.Location = new System.Drawing.Point(51, 159);
            this.txtButtonName.Name = "txtButtonName";
            this.txtButtonName.Size = new System.Drawing.Size(403, 38);
            this.txtButtonName.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(46, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 25);
            this.label3.TabIndex = 24;
            this.label3.Text = "Name on Button";
            // 
            // tlCatEditMenu
            // 
            this.tlCatEditMenu.ColumnCount = 5;
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.340284F));
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.77315F));
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.77315F));
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.77315F));
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.340284F));
            this.tlCatEditMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCatEditMenu.Controls.Add(this.btnAdd, 1, 0);
            this.tlCatEditMenu.Controls.Add(this.btnSave, 2, 0);
            this.tlCatEditMenu.Controls.Add(this.btnDelete, 3, 0);
            this.tlCatEditMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCatEditMenu.Location = new System.Drawing.Point(3, 504);
            this.tlCatEditMenu.Margin = new System.Windows.Forms.Padding(3, 20, 3, 20);
            this.tlCatEditMenu.Name = "tlCatEditMenu";
            this.tlCatEditMenu.RowCount = 1;
            this.tlCatEditMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCatEditMenu.Size = new System.Drawing.Size(496, 81);
            this.tlCatEditMenu.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(61, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(114, 75);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add New";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(198, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 75);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(335, 3);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(114, 75);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRenumber, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(505, 674);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(496, 71);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(375, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(118, 65);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnRenumber
            // 
            this.btnRenumber.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnRenumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnRenumber.Appearance.Options.UseFont = true;
            this.btnRenumber.Appearance.Options.UseTextOptions = true;
            this.btnRenumber.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRenumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRenumber.Location = new System.Drawing.Point(3, 3);
            this.btnRenumber.Name = "btnRenumber";
            this.btnRenumber.Size = new System.Drawing.Size(118, 65);
            this.btnRenumber.TabIndex = 2;
            this.btnRenumber.Text = "Reorder Display No.";
            this.btnRenumber.Click += new System.EventHandler(this.btnRenumber_Click);
            // 
            // frmCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCategory";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCategory";
            this.Load += new System.EventHandler(this.frmCategory_Load);
            this.Shown += new System.EventHandler(this.frmCategory_Shown);
            this.tlCategoryLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlCategory.ResumeLayout(false);
            this.tlCategory.PerformLayout();
            this.plCategoryEdit.ResumeLayout(false);
            this.tlCategoryEdit.ResumeLayout(false);
            this.tlCatEditUp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlCatEditMenu.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
