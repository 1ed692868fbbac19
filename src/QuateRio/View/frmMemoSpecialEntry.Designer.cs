using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmMemoSpecialEntry : Form
    {
        public frmMemoSpecialEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the touch layout and wires every click handler; buttons of one row share a
        /// handler, as do btnM/btnMinus and btnP/btnPlus.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMemoSpecialEntry));
            tlMain = new TableLayoutPanel();
            tlManualInput = new TableLayoutPanel();
            btnManual = new SimpleButton();
            btnClear = new SimpleButton();
            tlTextBox = new TableLayoutPanel();
            txtInput = new TextBox();
            tlMenuRightBottom = new TableLayoutPanel();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            btnSwitch = new SimpleButton();
            tlCategoryButtons = new TableLayoutPanel();
            btnGroup5 = new SimpleButton();
            btnGroup4 = new SimpleButton();
            btnGroup3 = new SimpleButton();
            btnGroup2 = new SimpleButton();
            btnGroup1 = new SimpleButton();
            tlPrefixButtons = new TableLayoutPanel();
            btnSubGroup6 = new SimpleButton();
            btnSubGroup8 = new SimpleButton();
            btnSubGroup7 = new SimpleButton();
            btnSubGroup10 = new SimpleButton();
            btnSubGroup9 = new SimpleButton();
            btnSubGroup5 = new SimpleButton();
            btnSubGroup4 = new SimpleButton();
            btnSubGroup3 = new SimpleButton();
            btnSubGroup2 = new SimpleButton();
            btnSubGroup1 = new SimpleButton();
            lblItemName = new LabelControl();
            tlItemButtons = new TableLayoutPanel();
            btnMemo34 = new SimpleButton();
            btnMemo33 = new SimpleButton();
            btnMemo32 = new SimpleButton();
            btnMemo35 = new SimpleButton();
            btnMemo1 = new SimpleButton();
            btnMemo2 = new SimpleButton();
            btnMemo3 = new SimpleButton();
            btnMemo4 = new SimpleButton();
            btnMemo5 = new SimpleButton();
            btnMemo6 = new SimpleButton();
            btnMemo7 = new SimpleButton();
            btnMemo8 = new SimpleButton();
            btnMemo9 = new SimpleButton();
            btnMemo10 = new SimpleButton();
            btnMemo11 = new SimpleButton();
            btnMemo12 = new SimpleButton();
            btnMemo13 = new SimpleButton();
            btnMemo14 = new SimpleButton();
            btnMemo15 = new SimpleButton();
            btnMemo16 = new SimpleButton();
            btnMemo17 = new SimpleButton();
            btnMemo18 = new SimpleButton();
            btnMemo19 = new SimpleButton();
            btnMemo20 = new SimpleButton();
            btnMemo21 = new SimpleButton();
            btnMemo22 = new SimpleButton();
            btnMemo23 = new SimpleButton();
            btnMemo24 = new SimpleButton();
            btnMemo25 = new SimpleButton();
            btnMemo26 = new SimpleButton();
            btnMemo27 = new SimpleButton();
            btnMemo28 = new SimpleButton();
            btnMemo29 = new SimpleButton();
            btnMemo30 = new SimpleButton();
            btnMemo31 = new SimpleButton();
            tlRightMain = new TableLayoutPanel();
            gcMemoSpecial = new DevExpress.XtraGrid.GridControl();
            gvMemo = new GridView();
            gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gcHead = new DevExpress.XtraGrid.Columns.GridColumn();
            gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            tlKeypad = new TableLayoutPanel();
            btn50 = new SimpleButton();
            btn100 = new SimpleButton();
            btn25 = new SimpleButton();
            btn150 = new SimpleButton();
            btn200 = new SimpleButton();
            btnMinus = new SimpleButton();
            btn300 = new SimpleButton();
            btnPlus = new SimpleButton();
            btn400 = new SimpleButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            btnDown = new SimpleButton();
            btnUp = new SimpleButton();
            btnDelete = new SimpleButton();
            tableLayoutPanel4 = new TableLayoutPanel();
            lblModTotalPrice = new Label();
            label1 = new Label();
            btnClear2 = new SimpleButton();
            tlEscape = new TableLayoutPanel();
            lPrice = new Label();
            tlKeypadNumber = new TableLayoutPanel();
            btnM = new SimpleButton();
            btnP = new SimpleButton();
            b0 = new SimpleButton();
            b1 = new SimpleButton();
            b2 = new SimpleButton();
            b3 = new SimpleButton();
            b4 = new SimpleButton();
            b5 = new SimpleButton();
            b6 = new SimpleButton();
            b7 = new SimpleButton();
            b8 = new SimpleButton();
            b9 = new SimpleButton();
            tlMain.SuspendLayout();
            tlManualInput.SuspendLayout();
            tlTextBox.SuspendLayout();
            tlMenuRightBottom.SuspendLayout();
            tlCategoryButtons.SuspendLayout();
            tlPrefixButtons.SuspendLayout();
            tlItemButtons.SuspendLayout();
            tlRightMain.SuspendLayout();
            ((ISupportInitialize)gcMemoSpecial).BeginInit();
            ((ISupportInitialize)gvMemo).BeginInit();
            tlKeypad.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tlEscape.SuspendLayout();
            tlKeypadNumber.SuspendLayout();
            SuspendLayout();
            // 
            // tlMain
            // 
            tlMain.BackColor = Color.White;
            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlMain.Controls.Add(tlManualInput, 0, 0);
            tlMain.Controls.Add(tlMenuRightBottom, 1, 4);
            tlMain.Controls.Add(tlCategoryButtons, 0, 1);
            tlMain.Controls.Add(tlPrefixButtons, 0, 2);
            tlMain.Controls.Add(lblItemName, 1, 0);
            tlMain.Controls.Add(tlItemButtons, 0, 3);
            tlMain.Controls.Add(tlRightMain, 1, 1);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Location = new Point(0, 0);
            tlMain.Name = "tlMain";
            tlMain.RowCount = 5;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 9F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlMain.Size = new Size(1020, 760);
            tlMain.TabIndex = 3;
            // 
            // tlManualInput
            // 
            tlManualInput.ColumnCount = 3;
            tlManualInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlManualInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 79F));
            tlManualInput.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));
            tlManualInput.Controls.Add(btnManual, 2, 0);
            tlManualInput.Controls.Add(btnClear, 0, 0);
            tlManualInput.Controls.Add(tlTextBox, 1, 0);
            tlManualInput.Dock = DockStyle.Fill;
            tlManualInput.Location = new Point(3, 3);
            tlManualInput.Name = "tlManualInput";
            tlManualInput.RowCount = 1;
            tlManualInput.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlManualInput.Size = new Size(708, 54);
            tlManualInput.TabIndex = 7;
            // 
            // btnManual
            // 
            btnManual.AllowHtmlDraw = DefaultBoolean.True;
            btnManual.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnManual.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnManual.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnManual.Appearance.Options.UseBackColor = true;
            btnManual.Appearance.Options.UseFont = true;
            btnManual.Appearance.Options.UseForeColor = true;
            btnManual.Appearance.Options.UseTextOptions = true;
            btnManual.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnManual.ButtonStyle = BorderStyles.HotFlat;
            btnManual.Dock = DockStyle.Fill;
            btnManual.Location = new Point(615, 0);
            btnManual.Margin = new System.Windows.Forms.Padding(0);
            btnManual.Name = "btnManual";
            btnManual.Size = new Size(93, 54);
            btnManual.TabIndex = 1;
            btnManual.Text = "Manual<br>Input";
            btnManual.Click += new EventHandler(btnManual_Click);
            // 
            // btnClear
            // 
            btnClear.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnClear.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnClear.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            btnClear.Appearance.Options.UseBackColor = true;
            btnClear.Appearance.Options.UseFont = true;
            btnClear.Appearance.Options.UseForeColor = true;
            btnClear.ButtonStyle = BorderStyles.HotFlat;
            btnClear.Dock = DockStyle.Fill;
            btnClear.Location = new Point(0, 0);
            btnClear.Margin = new System.Windows.Forms.Padding(0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(56, 54);
            btnClear.TabIndex = 2;
            btnClear.Text = "Clear";
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // tlTextBox
            // 
            tlTextBox.ColumnCount = 1;
            tlTextBox.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlTextBox.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlTextBox.Controls.Add(txtInput, 0, 0);
            tlTextBox.Dock = DockStyle.Fill;
            tlTextBox.Location = new Point(59, 3);
            tlTextBox.Name = "tlTextBox";
            tlTextBox.RowCount = 1;
            tlTextBox.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlTextBox.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            tlTextBox.Size = new Size(553, 48);
            tlTextBox.TabIndex = 3;
            // 
            // txtInput
            // 
            txtInput.Dock = DockStyle.Fill;
            txtInput.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            txtInput.Location = new Point(3, 3);
            txtInput.Multiline = true;
            txtInput.Name = "txtInput";
            txtInput.Size = new Size(547, 42);
            txtInput.TabIndex = 0;
            txtInput.Click += new EventHandler(txtInput_Click);
            // 
            // tlMenuRightBottom
            // 
            tlMenuRightBottom.ColumnCount = 3;
            tlMenuRightBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tlMenuRightBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            tlMenuRightBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tlMenuRightBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlMenuRightBottom.Controls.Add(btnCancel, 0, 0);
            tlMenuRightBottom.Controls.Add(btnOK, 2, 0);
            tlMenuRightBottom.Controls.Add(btnSwitch, 1, 0);
            tlMenuRightBottom.Dock = DockStyle.Fill;
            tlMenuRightBottom.Location = new Point(714, 690);
            tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            tlMenuRightBottom.Name = "tlMenuRightBottom";
            tlMenuRightBottom.RowCount = 1;
            tlMenuRightBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlMenuRightBottom.Size = new Size(306, 70);
            tlMenuRightBottom.TabIndex = 3;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnCancel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnCancel.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.ButtonStyle = BorderStyles.HotFlat;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(3, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(94, 64);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnOK.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnOK.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnOK.Appearance.Options.UseBackColor = true;
            btnOK.Appearance.Options.UseFont = true;
            btnOK.Appearance.Options.UseForeColor = true;
            btnOK.ButtonStyle = BorderStyles.HotFlat;
            btnOK.Dock = DockStyle.Fill;
            btnOK.Location = new Point(207, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(96, 64);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnSwitch
            // 
            btnSwitch.AllowHtmlDraw = DefaultBoolean.True;
            btnSwitch.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnSwitch.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnSwitch.Appearance.Options.UseBackColor = true;
            btnSwitch.Appearance.Options.UseFont = true;
            btnSwitch.Appearance.Options.UseTextOptions = true;
            btnSwitch.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSwitch.ButtonStyle = BorderStyles.HotFlat;
            btnSwitch.Dock = DockStyle.Fill;
            btnSwitch.Location = new Point(103, 3);
            btnSwitch.Name = "btnSwitch";
            btnSwitch.Size = new Size(98, 64);
            btnSwitch.TabIndex = 4;
            btnSwitch.Text = "Switch<br> Number Pad";
            btnSwitch.Click += new EventHandler(btnSwitch_Click);
            // 
            // tlCategoryButtons
            // 
            tlCategoryButtons.BackColor = Color.LightGray;
            tlCategoryButtons.ColumnCount = 5;
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlCategoryButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlCategoryButtons.Controls.Add(btnGroup5, 4, 0);
            tlCategoryButtons.Controls.Add(btnGroup4, 3, 0);
            tlCategoryButtons.Controls.Add(btnGroup3, 2, 0);
            tlCategoryButtons.Controls.Add(btnGroup2, 1, 0);
            tlCategoryButtons.Controls.Add(btnGroup1, 0, 0);
            tlCategoryButtons.Dock = DockStyle.Fill;
            tlCategoryButtons.Location = new Point(0, 60);
            tlCategoryButtons.Margin = new System.Windows.Forms.Padding(0);
            tlCategoryButtons.Name = "tlCategoryButtons";
            tlCategoryButtons.RowCount = 1;
            tlCategoryButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlCategoryButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlCategoryButtons.Size = new Size(714, 60);
            tlCategoryButtons.TabIndex = 5;
            // 
            // btnGroup5
            // 
            btnGroup5.Appearance.BackColor = SystemColors.ControlLight;
            btnGroup5.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnGroup5.Appearance.ForeColor = Color.DarkBlue;
            btnGroup5.Appearance.Options.UseBackColor = true;
            btnGroup5.Appearance.Options.UseFont = true;
            btnGroup5.Appearance.Options.UseForeColor = true;
            btnGroup5.ButtonStyle = BorderStyles.HotFlat;
            btnGroup5.Dock = DockStyle.Fill;
            btnGroup5.Location = new Point(571, 3);
            btnGroup5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnGroup5.Name = "btnGroup5";
            btnGroup5.Size = new Size(140, 52);
            btnGroup5.TabIndex = 7;
            btnGroup5.Click += new EventHandler(GroupButton_Click);
            // 
            // btnGroup4
            // 
            btnGroup4.Appearance.BackColor = SystemColors.ControlLight;
            btnGroup4.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnGroup4.Appearance.ForeColor = Color.DarkBlue;
            btnGroup4.Appearance.Options.UseBackColor = true;
            btnGroup4.Appearance.Options.UseFont = true;
            btnGroup4.Appearance.Options.UseForeColor = true;
            btnGroup4.ButtonStyle = BorderStyles.HotFlat;
            btnGroup4.Dock = DockStyle.Fill;
            btnGroup4.Location = new Point(429, 3);
            btnGroup4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnGroup4.Name = "btnGroup4";
            btnGroup4.Size = new Size(136, 52);
            btnGroup4.TabIndex = 4;
            btnGroup4.Click += new EventHandler(GroupButton_Click);
            // 
            // btnGroup3
            // 
            btnGroup3.Appearance.BackColor = SystemColors.ControlLight;
            btnGroup3.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnGroup3.Appearance.ForeColor = Color.DarkBlue;
            btnGroup3.Appearance.Options.UseBackColor = true;
            btnGroup3.Appearance.Options.UseFont = true;
            btnGroup3.Appearance.Options.UseForeColor = true;
            btnGroup3.ButtonStyle = BorderStyles.HotFlat;
            btnGroup3.Dock = DockStyle.Fill;
            btnGroup3.Location = new Point(287, 3);
            btnGroup3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnGroup3.Name = "btnGroup3";
            btnGroup3.Size = new Size(136, 52);
            btnGroup3.TabIndex = 3;
            btnGroup3.Click += new EventHandler(GroupButton_Click);
            // 
            // btnGroup2
            // 
            btnGroup2.Appearance.BackColor = SystemColors.ControlLight;
            btnGroup2.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnGroup2.Appearance.ForeColor = Color.DarkBlue;
            btnGroup2.Appearance.Options.UseBackColor = true;
            btnGroup2.Appearance.Options.UseFont = true;
            btnGroup2.Appearance.Options.UseForeColor = true;
            btnGroup2.Appearance.Options.UseTextOptions = true;
            btnGroup2.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnGroup2.ButtonStyle = BorderStyles.HotFlat;
            btnGroup2.Dock = DockStyle.Fill;
            btnGroup2.Location = new Point(145, 3);
            btnGroup2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnGroup2.Name = "btnGroup2";
            btnGroup2.Size = new Size(136, 52);
            btnGroup2.TabIndex = 2;
            btnGroup2.Text = "VegeTABLE sdfsdf";
            btnGroup2.Click += new EventHandler(GroupButton_Click);
            // 
            // btnGroup1
            // 
            btnGroup1.Appearance.BackColor = SystemColors.ControlLight;
            btnGroup1.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnGroup1.Appearance.ForeColor = Color.DarkBlue;
            btnGroup1.Appearance.Options.UseBackColor = true;
            btnGroup1.Appearance.Options.UseFont = true;
            btnGroup1.Appearance.Options.UseForeColor = true;
            btnGroup1.ButtonStyle = BorderStyles.HotFlat;
            btnGroup1.Dock = DockStyle.Fill;
            btnGroup1.Location = new Point(3, 3);
            btnGroup1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnGroup1.Name = "btnGroup1";
            btnGroup1.Size = new Size(136, 52);
            btnGroup1.TabIndex = 1;
            btnGroup1.Text = "Taste";
            btnGroup1.Click += new EventHandler(GroupButton_Click);
            // 
            // tlPrefixButtons
            // 
            tlPrefixButtons.BackColor = Color.LightGray;
            tlPrefixButtons.ColumnCount = 5;
            tlPrefixButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlPrefixButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlPrefixButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlPrefixButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlPrefixButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlPrefixButtons.Controls.Add(btnSubGroup6, 0, 1);
            tlPrefixButtons.Controls.Add(btnSubGroup8, 0, 1);
            tlPrefixButtons.Controls.Add(btnSubGroup7, 0, 1);
            tlPrefixButtons.Controls.Add(btnSubGroup10, 0, 1);
            tlPrefixButtons.Controls.Add(btnSubGroup9, 0, 1);
            tlPrefixButtons.Controls.Add(btnSubGroup5, 4, 0);
            tlPrefixButtons.Controls.Add(btnSubGroup4, 3, 0);
            tlPrefixButtons.Controls.Add(btnSubGroup3, 2, 0);
            tlPrefixButtons.Controls.Add(btnSubGroup2, 1, 0);
            tlPrefixButtons.Controls.Add(btnSubGroup1, 0, 0);
            tlPrefixButtons.Dock = DockStyle.Fill;
            tlPrefixButtons.Location = new Point(0, 120);
            tlPrefixButtons.Margin = new System.Windows.Forms.Padding(0);
            tlPrefixButtons.Name = "tlPrefixButtons";
            tlPrefixButtons.RowCount = 2;
            tlPrefixButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlPrefixButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlPrefixButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlPrefixButtons.Size = new Size(714, 114);
            tlPrefixButtons.TabIndex = 0;
            // 
            // btnSubGroup6
            // 
            btnSubGroup6.Appearance.BackColor = SystemColors.Control;
            btnSubGroup6.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup6.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup6.Appearance.Options.UseBackColor = true;
            btnSubGroup6.Appearance.Options.UseFont = true;
            btnSubGroup6.Appearance.Options.UseForeColor = true;
            btnSubGroup6.Appearance.Options.UseTextOptions = true;
            btnSubGroup6.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup6.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup6.Dock = DockStyle.Fill;
            btnSubGroup6.Location = new Point(3, 60);
            btnSubGroup6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnSubGroup6.Name = "btnSubGroup6";
            btnSubGroup6.Size = new Size(136, 49);
            btnSubGroup6.TabIndex = 12;
            btnSubGroup6.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup8
            // 
            btnSubGroup8.Appearance.BackColor = SystemColors.Control;
            btnSubGroup8.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup8.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup8.Appearance.Options.UseBackColor = true;
            btnSubGroup8.Appearance.Options.UseFont = true;
            btnSubGroup8.Appearance.Options.UseForeColor = true;
            btnSubGroup8.Appearance.Options.UseTextOptions = true;
            btnSubGroup8.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup8.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup8.Dock = DockStyle.Fill;
            btnSubGroup8.Location = new Point(287, 60);
            btnSubGroup8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnSubGroup8.Name = "btnSubGroup8";
            btnSubGroup8.Size = new Size(136, 49);
            btnSubGroup8.TabIndex = 11;
            btnSubGroup8.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup7
            // 
            btnSubGroup7.Appearance.BackColor = SystemColors.Control;
            btnSubGroup7.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup7.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup7.Appearance.Options.UseBackColor = true;
            btnSubGroup7.Appearance.Options.UseFont = true;
            btnSubGroup7.Appearance.Options.UseForeColor = true;
            btnSubGroup7.Appearance.Options.UseTextOptions = true;
            btnSubGroup7.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup7.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup7.Dock = DockStyle.Fill;
            btnSubGroup7.Location = new Point(145, 60);
            btnSubGroup7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnSubGroup7.Name = "btnSubGroup7";
            btnSubGroup7.Size = new Size(136, 49);
            btnSubGroup7.TabIndex = 10;
            btnSubGroup7.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup10
            // 
            btnSubGroup10.Appearance.BackColor = SystemColors.Control;
            btnSubGroup10.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup10.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup10.Appearance.Options.UseBackColor = true;
            btnSubGroup10.Appearance.Options.UseFont = true;
            btnSubGroup10.Appearance.Options.UseForeColor = true;
            btnSubGroup10.Appearance.Options.UseTextOptions = true;
            btnSubGroup10.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup10.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup10.Dock = DockStyle.Fill;
            btnSubGroup10.Location = new Point(571, 60);
            btnSubGroup10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnSubGroup10.Name = "btnSubGroup10";
            btnSubGroup10.Size = new Size(140, 49);
            btnSubGroup10.TabIndex = 9;
            btnSubGroup10.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup9
            // 
            btnSubGroup9.Appearance.BackColor = SystemColors.Control;
            btnSubGroup9.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup9.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup9.Appearance.Options.UseBackColor = true;
            btnSubGroup9.Appearance.Options.UseFont = true;
            btnSubGroup9.Appearance.Options.UseForeColor = true;
            btnSubGroup9.Appearance.Options.UseTextOptions = true;
            btnSubGroup9.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup9.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup9.Dock = DockStyle.Fill;
            btnSubGroup9.Location = new Point(429, 60);
            btnSubGroup9.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            btnSubGroup9.Name = "btnSubGroup9";
            btnSubGroup9.Size = new Size(136, 49);
            btnSubGroup9.TabIndex = 8;
            btnSubGroup9.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup5
            // 
            btnSubGroup5.Appearance.BackColor = SystemColors.Control;
            btnSubGroup5.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup5.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup5.Appearance.Options.UseBackColor = true;
            btnSubGroup5.Appearance.Options.UseFont = true;
            btnSubGroup5.Appearance.Options.UseForeColor = true;
            btnSubGroup5.Appearance.Options.UseTextOptions = true;
            btnSubGroup5.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup5.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup5.Dock = DockStyle.Fill;
            btnSubGroup5.Location = new Point(571, 5);
            btnSubGroup5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnSubGroup5.Name = "btnSubGroup5";
            btnSubGroup5.Size = new Size(140, 49);
            btnSubGroup5.TabIndex = 7;
            btnSubGroup5.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup4
            // 
            btnSubGroup4.Appearance.BackColor = SystemColors.Control;
            btnSubGroup4.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup4.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup4.Appearance.Options.UseBackColor = true;
            btnSubGroup4.Appearance.Options.UseFont = true;
            btnSubGroup4.Appearance.Options.UseForeColor = true;
            btnSubGroup4.Appearance.Options.UseTextOptions = true;
            btnSubGroup4.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup4.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup4.Dock = DockStyle.Fill;
            btnSubGroup4.Location = new Point(429, 5);
            btnSubGroup4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnSubGroup4.Name = "btnSubGroup4";
            btnSubGroup4.Size = new Size(136, 49);
            btnSubGroup4.TabIndex = 4;
            btnSubGroup4.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup3
            // 
            btnSubGroup3.Appearance.BackColor = SystemColors.Control;
            btnSubGroup3.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup3.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup3.Appearance.Options.UseBackColor = true;
            btnSubGroup3.Appearance.Options.UseFont = true;
            btnSubGroup3.Appearance.Options.UseForeColor = true;
            btnSubGroup3.Appearance.Options.UseTextOptions = true;
            btnSubGroup3.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup3.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup3.Dock = DockStyle.Fill;
            btnSubGroup3.Location = new Point(287, 5);
            btnSubGroup3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnSubGroup3.Name = "btnSubGroup3";
            btnSubGroup3.Size = new Size(136, 49);
            btnSubGroup3.TabIndex = 3;
            btnSubGroup3.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup2
            // 
            btnSubGroup2.Appearance.BackColor = SystemColors.Control;
            btnSubGroup2.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup2.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup2.Appearance.Options.UseBackColor = true;
            btnSubGroup2.Appearance.Options.UseFont = true;
            btnSubGroup2.Appearance.Options.UseForeColor = true;
            btnSubGroup2.Appearance.Options.UseTextOptions = true;
            btnSubGroup2.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup2.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup2.Dock = DockStyle.Fill;
            btnSubGroup2.Location = new Point(145, 5);
            btnSubGroup2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnSubGroup2.Name = "btnSubGroup2";
            btnSubGroup2.Size = new Size(136, 49);
            btnSubGroup2.TabIndex = 2;
            btnSubGroup2.Click += new EventHandler(PrefixButton_Click);
            // 
            // btnSubGroup1
            // 
            btnSubGroup1.Appearance.BackColor = SystemColors.Control;
            btnSubGroup1.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSubGroup1.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnSubGroup1.Appearance.Options.UseBackColor = true;
            btnSubGroup1.Appearance.Options.UseFont = true;
            btnSubGroup1.Appearance.Options.UseForeColor = true;
            btnSubGroup1.Appearance.Options.UseTextOptions = true;
            btnSubGroup1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnSubGroup1.ButtonStyle = BorderStyles.HotFlat;
            btnSubGroup1.Dock = DockStyle.Fill;
            btnSubGroup1.Location = new Point(3, 5);
            btnSubGroup1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnSubGroup1.Name = "btnSubGroup1";
            btnSubGroup1.Size = new Size(136, 49);
            btnSubGroup1.TabIndex = 1;
            btnSubGroup1.Click += new EventHandler(PrefixButton_Click);
            // 
            // lblItemName
            // 
            lblItemName.Appearance.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblItemName.Appearance.Options.UseFont = true;
            lblItemName.Appearance.Options.UseTextOptions = true;
            lblItemName.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblItemName.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            lblItemName.Dock = DockStyle.Fill;
            lblItemName.Location = new Point(717, 3);
            lblItemName.Name = "lblItemName";
            lblItemName.Size = new Size(300, 54);
            lblItemName.TabIndex = 8;
            lblItemName.Text = "labelControl1";
            // 
            // tlItemButtons
            // 
            tlItemButtons.BackColor = Color.LightGray;
            tlItemButtons.ColumnCount = 5;
            tlItemButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlItemButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlItemButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlItemButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlItemButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlItemButtons.Controls.Add(btnMemo34, 0, 6);
            tlItemButtons.Controls.Add(btnMemo33, 0, 6);
            tlItemButtons.Controls.Add(btnMemo32, 0, 6);
            tlItemButtons.Controls.Add(btnMemo35, 0, 6);
            tlItemButtons.Controls.Add(btnMemo1, 0, 0);
            tlItemButtons.Controls.Add(btnMemo2, 1, 0);
            tlItemButtons.Controls.Add(btnMemo3, 2, 0);
            tlItemButtons.Controls.Add(btnMemo4, 3, 0);
            tlItemButtons.Controls.Add(btnMemo5, 4, 0);
            tlItemButtons.Controls.Add(btnMemo6, 0, 1);
            tlItemButtons.Controls.Add(btnMemo7, 1, 1);
            tlItemButtons.Controls.Add(btnMemo8, 2, 1);
            tlItemButtons.Controls.Add(btnMemo9, 3, 1);
            tlItemButtons.Controls.Add(btnMemo10, 4, 1);
            tlItemButtons.Controls.Add(btnMemo11, 0, 2);
            tlItemButtons.Controls.Add(btnMemo12, 1, 2);
            tlItemButtons.Controls.Add(btnMemo13, 2, 2);
            tlItemButtons.Controls.Add(btnMemo14, 3, 2);
            tlItemButtons.Controls.Add(btnMemo15, 4, 2);
            tlItemButtons.Controls.Add(btnMemo16, 0, 3);
            tlItemButtons.Controls.Add(btnMemo17, 1, 3);
            tlItemButtons.Controls.Add(btnMemo18, 2, 3);
            tlItemButtons.Controls.Add(btnMemo19, 3, 3);
            tlItemButtons.Controls.Add(btnMemo20, 4, 3);
            tlItemButtons.Controls.Add(btnMemo21, 0, 4);
            tlItemButtons.Controls.Add(btnMemo22, 1, 4);
            tlItemButtons.Controls.Add(btnMemo23, 2, 4);
            tlItemButtons.Controls.Add(btnMemo24, 3, 4);
            tlItemButtons.Controls.Add(btnMemo25, 4, 4);
            tlItemButtons.Controls.Add(btnMemo26, 0, 5);
            tlItemButtons.Controls.Add(btnMemo27, 1, 5);
            tlItemButtons.Controls.Add(btnMemo28, 2, 5);
            tlItemButtons.Controls.Add(btnMemo29, 3, 5);
            tlItemButtons.Controls.Add(btnMemo30, 4, 5);
            tlItemButtons.Controls.Add(btnMemo31, 0, 6);
            tlItemButtons.Dock = DockStyle.Fill;
            tlItemButtons.Location = new Point(0, 234);
            tlItemButtons.Margin = new System.Windows.Forms.Padding(0);
            tlItemButtons.Name = "tlItemButtons";
            tlItemButtons.RowCount = 7;
            tlMain.SetRowSpan(tlItemButtons, 2);
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28572F));
            tlItemButtons.Size = new Size(714, 526);
            tlItemButtons.TabIndex = 2;
            // 
            // btnMemo34
            // 
            btnMemo34.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo34.Appearance.BackColor = Color.White;
            btnMemo34.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo34.Appearance.Options.UseBackColor = true;
            btnMemo34.Appearance.Options.UseFont = true;
            btnMemo34.Appearance.Options.UseTextOptions = true;
            btnMemo34.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo34.ButtonStyle = BorderStyles.HotFlat;
            btnMemo34.Dock = DockStyle.Fill;
            btnMemo34.Location = new Point(429, 453);
            btnMemo34.Name = "btnMemo34";
            btnMemo34.Size = new Size(136, 70);
            btnMemo34.TabIndex = 34;
            btnMemo34.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo33
            // 
            btnMemo33.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo33.Appearance.BackColor = Color.White;
            btnMemo33.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo33.Appearance.Options.UseBackColor = true;
            btnMemo33.Appearance.Options.UseFont = true;
            btnMemo33.Appearance.Options.UseTextOptions = true;
            btnMemo33.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo33.ButtonStyle = BorderStyles.HotFlat;
            btnMemo33.Dock = DockStyle.Fill;
            btnMemo33.Location = new Point(287, 453);
            btnMemo33.Name = "btnMemo33";
            btnMemo33.Size = new Size(136, 70);
            btnMemo33.TabIndex = 33;
            btnMemo33.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo32
            // 
            btnMemo32.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo32.Appearance.BackColor = Color.White;
            btnMemo32.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo32.Appearance.Options.UseBackColor = true;
            btnMemo32.Appearance.Options.UseFont = true;
            btnMemo32.Appearance.Options.UseTextOptions = true;
            btnMemo32.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo32.ButtonStyle = BorderStyles.HotFlat;
            btnMemo32.Dock = DockStyle.Fill;
            btnMemo32.Location = new Point(145, 453);
            btnMemo32.Name = "btnMemo32";
            btnMemo32.Size = new Size(136, 70);
            btnMemo32.TabIndex = 32;
            btnMemo32.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo35
            // 
            btnMemo35.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo35.Appearance.BackColor = Color.White;
            btnMemo35.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo35.Appearance.Options.UseBackColor = true;
            btnMemo35.Appearance.Options.UseFont = true;
            btnMemo35.Appearance.Options.UseTextOptions = true;
            btnMemo35.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo35.ButtonStyle = BorderStyles.HotFlat;
            btnMemo35.Dock = DockStyle.Fill;
            btnMemo35.Location = new Point(571, 453);
            btnMemo35.Name = "btnMemo35";
            btnMemo35.Size = new Size(140, 70);
            btnMemo35.TabIndex = 31;
            btnMemo35.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo1
            // 
            btnMemo1.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo1.Appearance.BackColor = Color.White;
            btnMemo1.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo1.Appearance.Options.UseBackColor = true;
            btnMemo1.Appearance.Options.UseFont = true;
            btnMemo1.Appearance.Options.UseTextOptions = true;
            btnMemo1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo1.ButtonStyle = BorderStyles.HotFlat;
            btnMemo1.Dock = DockStyle.Fill;
            btnMemo1.Location = new Point(3, 3);
            btnMemo1.Name = "btnMemo1";
            btnMemo1.Size = new Size(136, 69);
            btnMemo1.TabIndex = 0;
            btnMemo1.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo2
            // 
            btnMemo2.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo2.Appearance.BackColor = Color.White;
            btnMemo2.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo2.Appearance.Options.UseBackColor = true;
            btnMemo2.Appearance.Options.UseFont = true;
            btnMemo2.Appearance.Options.UseTextOptions = true;
            btnMemo2.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo2.ButtonStyle = BorderStyles.HotFlat;
            btnMemo2.Dock = DockStyle.Fill;
            btnMemo2.Location = new Point(145, 3);
            btnMemo2.Name = "btnMemo2";
            btnMemo2.Size = new Size(136, 69);
            btnMemo2.TabIndex = 1;
            btnMemo2.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo3
            // 
            btnMemo3.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo3.Appearance.BackColor = Color.White;
            btnMemo3.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo3.Appearance.Options.UseBackColor = true;
            btnMemo3.Appearance.Options.UseFont = true;
            btnMemo3.Appearance.Options.UseTextOptions = true;
            btnMemo3.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo3.ButtonStyle = BorderStyles.HotFlat;
            btnMemo3.Dock = DockStyle.Fill;
            btnMemo3.Location = new Point(287, 3);
            btnMemo3.Name = "btnMemo3";
            btnMemo3.Size = new Size(136, 69);
            btnMemo3.TabIndex = 2;
            btnMemo3.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo4
            // 
            btnMemo4.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo4.Appearance.BackColor = Color.White;
            btnMemo4.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo4.Appearance.Options.UseBackColor = true;
            btnMemo4.Appearance.Options.UseFont = true;
            btnMemo4.Appearance.Options.UseTextOptions = true;
            btnMemo4.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo4.ButtonStyle = BorderStyles.HotFlat;
            btnMemo4.Dock = DockStyle.Fill;
            btnMemo4.Location = new Point(429, 3);
            btnMemo4.Name = "btnMemo4";
            btnMemo4.Size = new Size(136, 69);
            btnMemo4.TabIndex = 3;
            btnMemo4.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo5
            // 
            btnMemo5.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo5.Appearance.BackColor = Color.White;
            btnMemo5.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo5.Appearance.Options.UseBackColor = true;
            btnMemo5.Appearance.Options.UseFont = true;
            btnMemo5.Appearance.Options.UseTextOptions = true;
            btnMemo5.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo5.ButtonStyle = BorderStyles.HotFlat;
            btnMemo5.Dock = DockStyle.Fill;
            btnMemo5.Location = new Point(571, 3);
            btnMemo5.Name = "btnMemo5";
            btnMemo5.Size = new Size(140, 69);
            btnMemo5.TabIndex = 4;
            btnMemo5.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo6
            // 
            btnMemo6.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo6.Appearance.BackColor = Color.White;
            btnMemo6.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo6.Appearance.Options.UseBackColor = true;
            btnMemo6.Appearance.Options.UseFont = true;
            btnMemo6.Appearance.Options.UseTextOptions = true;
            btnMemo6.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo6.ButtonStyle = BorderStyles.HotFlat;
            btnMemo6.Dock = DockStyle.Fill;
            btnMemo6.Location = new Point(3, 78);
            btnMemo6.Name = "btnMemo6";
            btnMemo6.Size = new Size(136, 69);
            btnMemo6.TabIndex = 5;
            btnMemo6.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo7
            // 
            btnMemo7.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo7.Appearance.BackColor = Color.White;
            btnMemo7.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo7.Appearance.Options.UseBackColor = true;
            btnMemo7.Appearance.Options.UseFont = true;
            btnMemo7.Appearance.Options.UseTextOptions = true;
            btnMemo7.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo7.ButtonStyle = BorderStyles.HotFlat;
            btnMemo7.Dock = DockStyle.Fill;
            btnMemo7.Location = new Point(145, 78);
            btnMemo7.Name = "btnMemo7";
            btnMemo7.Size = new Size(136, 69);
            btnMemo7.TabIndex = 6;
            btnMemo7.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo8
            // 
            btnMemo8.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo8.Appearance.BackColor = Color.White;
            btnMemo8.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo8.Appearance.Options.UseBackColor = true;
            btnMemo8.Appearance.Options.UseFont = true;
            btnMemo8.Appearance.Options.UseTextOptions = true;
            btnMemo8.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo8.ButtonStyle = BorderStyles.HotFlat;
            btnMemo8.Dock = DockStyle.Fill;
            btnMemo8.Location = new Point(287, 78);
            btnMemo8.Name = "btnMemo8";
            btnMemo8.Size = new Size(136, 69);
            btnMemo8.TabIndex = 7;
            btnMemo8.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo9
            // 
            btnMemo9.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo9.Appearance.BackColor = Color.White;
            btnMemo9.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo9.Appearance.Options.UseBackColor = true;
            btnMemo9.Appearance.Options.UseFont = true;
            btnMemo9.Appearance.Options.UseTextOptions = true;
            btnMemo9.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo9.ButtonStyle = BorderStyles.HotFlat;
            btnMemo9.Dock = DockStyle.Fill;
            btnMemo9.Location = new Point(429, 78);
            btnMemo9.Name = "btnMemo9";
            btnMemo9.Size = new Size(136, 69);
            btnMemo9.TabIndex = 8;
            btnMemo9.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo10
            // 
            btnMemo10.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo10.Appearance.BackColor = Color.White;
            btnMemo10.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo10.Appearance.Options.UseBackColor = true;
            btnMemo10.Appearance.Options.UseFont = true;
            btnMemo10.Appearance.Options.UseTextOptions = true;
            btnMemo10.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo10.ButtonStyle = BorderStyles.HotFlat;
            btnMemo10.Dock = DockStyle.Fill;
            btnMemo10.Location = new Point(571, 78);
            btnMemo10.Name = "btnMemo10";
            btnMemo10.Size = new Size(140, 69);
            btnMemo10.TabIndex = 9;
            btnMemo10.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo11
            // 
            btnMemo11.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo11.Appearance.BackColor = Color.White;
            btnMemo11.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo11.Appearance.Options.UseBackColor = true;
            btnMemo11.Appearance.Options.UseFont = true;
            btnMemo11.Appearance.Options.UseTextOptions = true;
            btnMemo11.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo11.ButtonStyle = BorderStyles.HotFlat;
            btnMemo11.Dock = DockStyle.Fill;
            btnMemo11.Location = new Point(3, 153);
            btnMemo11.Name = "btnMemo11";
            btnMemo11.Size = new Size(136, 69);
            btnMemo11.TabIndex = 10;
            btnMemo11.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo12
            // 
            btnMemo12.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo12.Appearance.BackColor = Color.White;
            btnMemo12.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo12.Appearance.Options.UseBackColor = true;
            btnMemo12.Appearance.Options.UseFont = true;
            btnMemo12.Appearance.Options.UseTextOptions = true;
            btnMemo12.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo12.ButtonStyle = BorderStyles.HotFlat;
            btnMemo12.Dock = DockStyle.Fill;
            btnMemo12.Location = new Point(145, 153);
            btnMemo12.Name = "btnMemo12";
            btnMemo12.Size = new Size(136, 69);
            btnMemo12.TabIndex = 11;
            btnMemo12.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo13
            // 
            btnMemo13.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo13.Appearance.BackColor = Color.White;
            btnMemo13.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo13.Appearance.Options.UseBackColor = true;
            btnMemo13.Appearance.Options.UseFont = true;
            btnMemo13.Appearance.Options.UseTextOptions = true;
            btnMemo13.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo13.ButtonStyle = BorderStyles.HotFlat;
            btnMemo13.Dock = DockStyle.Fill;
            btnMemo13.Location = new Point(287, 153);
            btnMemo13.Name = "btnMemo13";
            btnMemo13.Size = new Size(136, 69);
            btnMemo13.TabIndex = 12;
            btnMemo13.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo14
            // 
            btnMemo14.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo14.Appearance.BackColor = Color.White;
            btnMemo14.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo14.Appearance.Options.UseBackColor = true;
            btnMemo14.Appearance.Options.UseFont = true;
            btnMemo14.Appearance.Options.UseTextOptions = true;
            btnMemo14.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo14.ButtonStyle = BorderStyles.HotFlat;
            btnMemo14.Dock = DockStyle.Fill;
            btnMemo14.Location = new Point(429, 153);
            btnMemo14.Name = "btnMemo14";
            btnMemo14.Size = new Size(136, 69);
            btnMemo14.TabIndex = 13;
            btnMemo14.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo15
            // 
            btnMemo15.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo15.Appearance.BackColor = Color.White;
            btnMemo15.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo15.Appearance.Options.UseBackColor = true;
            btnMemo15.Appearance.Options.UseFont = true;
            btnMemo15.Appearance.Options.UseTextOptions = true;
            btnMemo15.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo15.ButtonStyle = BorderStyles.HotFlat;
            btnMemo15.Dock = DockStyle.Fill;
            btnMemo15.Location = new Point(571, 153);
            btnMemo15.Name = "btnMemo15";
            btnMemo15.Size = new Size(140, 69);
            btnMemo15.TabIndex = 14;
            btnMemo15.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo16
            // 
            btnMemo16.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo16.Appearance.BackColor = Color.White;
            btnMemo16.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo16.Appearance.Options.UseBackColor = true;
            btnMemo16.Appearance.Options.UseFont = true;
            btnMemo16.Appearance.Options.UseTextOptions = true;
            btnMemo16.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo16.ButtonStyle = BorderStyles.HotFlat;
            btnMemo16.Dock = DockStyle.Fill;
            btnMemo16.Location = new Point(3, 228);
            btnMemo16.Name = "btnMemo16";
            btnMemo16.Size = new Size(136, 69);
            btnMemo16.TabIndex = 15;
            btnMemo16.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo17
            // 
            btnMemo17.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo17.Appearance.BackColor = Color.White;
            btnMemo17.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo17.Appearance.Options.UseBackColor = true;
            btnMemo17.Appearance.Options.UseFont = true;
            btnMemo17.Appearance.Options.UseTextOptions = true;
            btnMemo17.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo17.ButtonStyle = BorderStyles.HotFlat;
            btnMemo17.Dock = DockStyle.Fill;
            btnMemo17.Location = new Point(145, 228);
            btnMemo17.Name = "btnMemo17";
            btnMemo17.Size = new Size(136, 69);
            btnMemo17.TabIndex = 16;
            btnMemo17.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo18
            // 
            btnMemo18.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo18.Appearance.BackColor = Color.White;
            btnMemo18.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo18.Appearance.Options.UseBackColor = true;
            btnMemo18.Appearance.Options.UseFont = true;
            btnMemo18.Appearance.Options.UseTextOptions = true;
            btnMemo18.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo18.ButtonStyle = BorderStyles.HotFlat;
            btnMemo18.Dock = DockStyle.Fill;
            btnMemo18.Location = new Point(287, 228);
            btnMemo18.Name = "btnMemo18";
            btnMemo18.Size = new Size(136, 69);
            btnMemo18.TabIndex = 17;
            btnMemo18.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo19
            // 
            btnMemo19.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo19.Appearance.BackColor = Color.White;
            btnMemo19.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo19.Appearance.Options.UseBackColor = true;
            btnMemo19.Appearance.Options.UseFont = true;
            btnMemo19.Appearance.Options.UseTextOptions = true;
            btnMemo19.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo19.ButtonStyle = BorderStyles.HotFlat;
            btnMemo19.Dock = DockStyle.Fill;
            btnMemo19.Location = new Point(429, 228);
            btnMemo19.Name = "btnMemo19";
            btnMemo19.Size = new Size(136, 69);
            btnMemo19.TabIndex = 18;
            btnMemo19.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo20
            // 
            btnMemo20.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo20.Appearance.BackColor = Color.White;
            btnMemo20.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo20.Appearance.Options.UseBackColor = true;
            btnMemo20.Appearance.Options.UseFont = true;
            btnMemo20.Appearance.Options.UseTextOptions = true;
            btnMemo20.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo20.ButtonStyle = BorderStyles.HotFlat;
            btnMemo20.Dock = DockStyle.Fill;
            btnMemo20.Location = new Point(571, 228);
            btnMemo20.Name = "btnMemo20";
            btnMemo20.Size = new Size(140, 69);
            btnMemo20.TabIndex = 19;
            btnMemo20.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo21
            // 
            btnMemo21.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo21.Appearance.BackColor = Color.White;
            btnMemo21.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo21.Appearance.Options.UseBackColor = true;
            btnMemo21.Appearance.Options.UseFont = true;
            btnMemo21.Appearance.Options.UseTextOptions = true;
            btnMemo21.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo21.ButtonStyle = BorderStyles.HotFlat;
            btnMemo21.Dock = DockStyle.Fill;
            btnMemo21.Location = new Point(3, 303);
            btnMemo21.Name = "btnMemo21";
            btnMemo21.Size = new Size(136, 69);
            btnMemo21.TabIndex = 20;
            btnMemo21.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo22
            // 
            btnMemo22.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo22.Appearance.BackColor = Color.White;
            btnMemo22.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo22.Appearance.Options.UseBackColor = true;
            btnMemo22.Appearance.Options.UseFont = true;
            btnMemo22.Appearance.Options.UseTextOptions = true;
            btnMemo22.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo22.ButtonStyle = BorderStyles.HotFlat;
            btnMemo22.Dock = DockStyle.Fill;
            btnMemo22.Location = new Point(145, 303);
            btnMemo22.Name = "btnMemo22";
            btnMemo22.Size = new Size(136, 69);
            btnMemo22.TabIndex = 21;
            btnMemo22.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo23
            // 
            btnMemo23.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo23.Appearance.BackColor = Color.White;
            btnMemo23.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo23.Appearance.Options.UseBackColor = true;
            btnMemo23.Appearance.Options.UseFont = true;
            btnMemo23.Appearance.Options.UseTextOptions = true;
            btnMemo23.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo23.ButtonStyle = BorderStyles.HotFlat;
            btnMemo23.Dock = DockStyle.Fill;
            btnMemo23.Location = new Point(287, 303);
            btnMemo23.Name = "btnMemo23";
            btnMemo23.Size = new Size(136, 69);
            btnMemo23.TabIndex = 22;
            btnMemo23.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo24
            // 
            btnMemo24.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo24.Appearance.BackColor = Color.White;
            btnMemo24.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo24.Appearance.Options.UseBackColor = true;
            btnMemo24.Appearance.Options.UseFont = true;
            btnMemo24.Appearance.Options.UseTextOptions = true;
            btnMemo24.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo24.ButtonStyle = BorderStyles.HotFlat;
            btnMemo24.Dock = DockStyle.Fill;
            btnMemo24.Location = new Point(429, 303);
            btnMemo24.Name = "btnMemo24";
            btnMemo24.Size = new Size(136, 69);
            btnMemo24.TabIndex = 23;
            btnMemo24.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo25
            // 
            btnMemo25.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo25.Appearance.BackColor = Color.White;
            btnMemo25.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo25.Appearance.Options.UseBackColor = true;
            btnMemo25.Appearance.Options.UseFont = true;
            btnMemo25.Appearance.Options.UseTextOptions = true;
            btnMemo25.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo25.ButtonStyle = BorderStyles.HotFlat;
            btnMemo25.Dock = DockStyle.Fill;
            btnMemo25.Location = new Point(571, 303);
            btnMemo25.Name = "btnMemo25";
            btnMemo25.Size = new Size(140, 69);
            btnMemo25.TabIndex = 24;
            btnMemo25.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo26
            // 
            btnMemo26.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo26.Appearance.BackColor = Color.White;
            btnMemo26.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo26.Appearance.Options.UseBackColor = true;
            btnMemo26.Appearance.Options.UseFont = true;
            btnMemo26.Appearance.Options.UseTextOptions = true;
            btnMemo26.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo26.ButtonStyle = BorderStyles.HotFlat;
            btnMemo26.Dock = DockStyle.Fill;
            btnMemo26.Location = new Point(3, 378);
            btnMemo26.Name = "btnMemo26";
            btnMemo26.Size = new Size(136, 69);
            btnMemo26.TabIndex = 25;
            btnMemo26.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo27
            // 
            btnMemo27.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo27.Appearance.BackColor = Color.White;
            btnMemo27.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo27.Appearance.Options.UseBackColor = true;
            btnMemo27.Appearance.Options.UseFont = true;
            btnMemo27.Appearance.Options.UseTextOptions = true;
            btnMemo27.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo27.ButtonStyle = BorderStyles.HotFlat;
            btnMemo27.Dock = DockStyle.Fill;
            btnMemo27.Location = new Point(145, 378);
            btnMemo27.Name = "btnMemo27";
            btnMemo27.Size = new Size(136, 69);
            btnMemo27.TabIndex = 26;
            btnMemo27.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo28
            // 
            btnMemo28.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo28.Appearance.BackColor = Color.White;
            btnMemo28.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo28.Appearance.Options.UseBackColor = true;
            btnMemo28.Appearance.Options.UseFont = true;
            btnMemo28.Appearance.Options.UseTextOptions = true;
            btnMemo28.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo28.ButtonStyle = BorderStyles.HotFlat;
            btnMemo28.Dock = DockStyle.Fill;
            btnMemo28.Location = new Point(287, 378);
            btnMemo28.Name = "btnMemo28";
            btnMemo28.Size = new Size(136, 69);
            btnMemo28.TabIndex = 27;
            btnMemo28.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo29
            // 
            btnMemo29.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo29.Appearance.BackColor = Color.White;
            btnMemo29.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo29.Appearance.Options.UseBackColor = true;
            btnMemo29.Appearance.Options.UseFont = true;
            btnMemo29.Appearance.Options.UseTextOptions = true;
            btnMemo29.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo29.ButtonStyle = BorderStyles.HotFlat;
            btnMemo29.Dock = DockStyle.Fill;
            btnMemo29.Location = new Point(429, 378);
            btnMemo29.Name = "btnMemo29";
            btnMemo29.Size = new Size(136, 69);
            btnMemo29.TabIndex = 28;
            btnMemo29.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo30
            // 
            btnMemo30.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo30.Appearance.BackColor = Color.White;
            btnMemo30.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo30.Appearance.Options.UseBackColor = true;
            btnMemo30.Appearance.Options.UseFont = true;
            btnMemo30.Appearance.Options.UseTextOptions = true;
            btnMemo30.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo30.ButtonStyle = BorderStyles.HotFlat;
            btnMemo30.Dock = DockStyle.Fill;
            btnMemo30.Location = new Point(571, 378);
            btnMemo30.Name = "btnMemo30";
            btnMemo30.Size = new Size(140, 69);
            btnMemo30.TabIndex = 29;
            btnMemo30.Click += new EventHandler(ItemButton_Click);
            // 
            // btnMemo31
            // 
            btnMemo31.AllowHtmlDraw = DefaultBoolean.True;
            btnMemo31.Appearance.BackColor = Color.White;
            btnMemo31.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMemo31.Appearance.Options.UseBackColor = true;
            btnMemo31.Appearance.Options.UseFont = true;
            btnMemo31.Appearance.Options.UseTextOptions = true;
            btnMemo31.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMemo31.ButtonStyle = BorderStyles.HotFlat;
            btnMemo31.Dock = DockStyle.Fill;
            btnMemo31.Location = new Point(3, 453);
            btnMemo31.Name = "btnMemo31";
            btnMemo31.Size = new Size(136, 70);
            btnMemo31.TabIndex = 30;
            btnMemo31.Click += new EventHandler(ItemButton_Click);
            // 
            // tlRightMain
            // 
            tlRightMain.ColumnCount = 1;
            tlRightMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlRightMain.Controls.Add(gcMemoSpecial, 0, 0);
            tlRightMain.Controls.Add(tlKeypad, 0, 4);
            tlRightMain.Controls.Add(tableLayoutPanel3, 0, 2);
            tlRightMain.Controls.Add(tableLayoutPanel4, 0, 3);
            tlRightMain.Controls.Add(tlEscape, 0, 5);
            tlRightMain.Dock = DockStyle.Fill;
            tlRightMain.Location = new Point(714, 63);
            tlRightMain.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            tlRightMain.Name = "tlRightMain";
            tlRightMain.RowCount = 6;
            tlMain.SetRowSpan(tlRightMain, 3);
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 9F));
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 39F));
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 36F));
            tlRightMain.RowStyles.Add(new RowStyle(SizeType.Percent, 2F));
            tlRightMain.Size = new Size(303, 624);
            tlRightMain.TabIndex = 6;
            // 
            // gcMemoSpecial
            // 
            gcMemoSpecial.Dock = DockStyle.Fill;
            gcMemoSpecial.Location = new Point(1, 0);
            gcMemoSpecial.MainView = gvMemo;
            gcMemoSpecial.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            gcMemoSpecial.Name = "gcMemoSpecial";
            tlRightMain.SetRowSpan(gcMemoSpecial, 2);
            gcMemoSpecial.Size = new Size(301, 298);
            gcMemoSpecial.TabIndex = 4;
            gcMemoSpecial.ViewCollection.AddRange(new BaseView[] { gvMemo });
            // 
            // gvMemo
            // 
            gvMemo.Appearance.FocusedRow.BackColor = Color.FromArgb(0, 167, 157);
            gvMemo.Appearance.FocusedRow.Options.UseBackColor = true;
            gvMemo.ColumnPanelRowHeight = 25;
            gvMemo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcQty, gcDescription, gcHead, gcPrice });
            gvMemo.GridControl = gcMemoSpecial;
            gvMemo.Name = "gvMemo";
            gvMemo.OptionsDetail.EnableMasterViewMode = false;
            gvMemo.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvMemo.OptionsView.ShowGroupPanel = false;
            gvMemo.OptionsView.ShowIndicator = false;
            gvMemo.RowHeight = 35;
            gvMemo.Click += new EventHandler(gvMemo_Click);
            // 
            // gcQty
            // 
            gcQty.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcQty.AppearanceCell.ForeColor = Color.Black;
            gcQty.AppearanceCell.Options.UseFont = true;
            gcQty.AppearanceCell.Options.UseForeColor = true;
            gcQty.AppearanceCell.Options.UseTextOptions = true;
            gcQty.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcQty.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gcQty.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            gcQty.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcQty.AppearanceHeader.Options.UseBackColor = true;
            gcQty.AppearanceHeader.Options.UseFont = true;
            gcQty.AppearanceHeader.Options.UseTextOptions = true;
            gcQty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcQty.Caption = "Q";
            gcQty.FieldName = "Quantity";
            gcQty.Name = "gcQty";
            gcQty.Visible = true;
            gcQty.VisibleIndex = 0;
            gcQty.Width = 38;
            // 
            // gcDescription
            // 
            gcDescription.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcDescription.AppearanceCell.Options.UseFont = true;
            gcDescription.AppearanceCell.Options.UseTextOptions = true;
            gcDescription.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gcDescription.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gcDescription.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            gcDescription.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcDescription.AppearanceHeader.Options.UseBackColor = true;
            gcDescription.AppearanceHeader.Options.UseFont = true;
            gcDescription.AppearanceHeader.Options.UseTextOptions = true;
            gcDescription.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcDescription.Caption = "Name";
            gcDescription.FieldName = "Description";
            gcDescription.Name = "gcDescription";
            gcDescription.OptionsColumn.AllowEdit = false;
            gcDescription.Visible = true;
            gcDescription.VisibleIndex = 1;
            gcDescription.Width = 185;
            // 
            // gcHead
            // 
            gcHead.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gcHead.AppearanceCell.Options.UseFont = true;
            gcHead.AppearanceCell.Options.UseTextOptions = true;
            gcHead.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcHead.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gcHead.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            gcHead.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gcHead.AppearanceHeader.Options.UseBackColor = true;
            gcHead.AppearanceHeader.Options.UseFont = true;
            gcHead.AppearanceHeader.Options.UseTextOptions = true;
            gcHead.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcHead.Caption = "H";
            gcHead.FieldName = "H";
            gcHead.Name = "gcHead";
            gcHead.Width = 20;
            // 
            // gcPrice
            // 
            gcPrice.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcPrice.AppearanceCell.Options.UseFont = true;
            gcPrice.AppearanceCell.Options.UseTextOptions = true;
            gcPrice.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcPrice.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gcPrice.AppearanceHeader.BackColor = Color.FromArgb(28, 117, 188);
            gcPrice.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            gcPrice.AppearanceHeader.Options.UseBackColor = true;
            gcPrice.AppearanceHeader.Options.UseFont = true;
            gcPrice.AppearanceHeader.Options.UseTextOptions = true;
            gcPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcPrice.Caption = "Price";
            gcPrice.FieldName = "TotalPrice";
            gcPrice.Name = "gcPrice";
            gcPrice.OptionsColumn.AllowEdit = false;
            gcPrice.Visible = true;
            gcPrice.VisibleIndex = 2;
            gcPrice.Width = 49;
            // 
            // tlKeypad
            // 
            tlKeypad.ColumnCount = 3;
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tlKeypad.Controls.Add(btn50, 0, 0);
            tlKeypad.Controls.Add(btn100, 1, 0);
            tlKeypad.Controls.Add(btn25, 1, 2);
            tlKeypad.Controls.Add(btn150, 2, 0);
            tlKeypad.Controls.Add(btn200, 0, 1);
            tlKeypad.Controls.Add(btnMinus, 0, 2);
            tlKeypad.Controls.Add(btn300, 1, 1);
            tlKeypad.Controls.Add(btnPlus, 2, 2);
            tlKeypad.Controls.Add(btn400, 2, 1);
            tlKeypad.Dock = DockStyle.Fill;
            tlKeypad.Location = new Point(3, 388);
            tlKeypad.Name = "tlKeypad";
            tlKeypad.RowCount = 3;
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34F));
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlKeypad.Size = new Size(297, 218);
            tlKeypad.TabIndex = 5;
            // 
            // btn50
            // 
            btn50.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn50.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn50.Appearance.Options.UseBackColor = true;
            btn50.Appearance.Options.UseFont = true;
            btn50.ButtonStyle = BorderStyles.HotFlat;
            btn50.Dock = DockStyle.Fill;
            btn50.Location = new Point(3, 3);
            btn50.Name = "btn50";
            btn50.Size = new Size(92, 66);
            btn50.TabIndex = 3;
            btn50.Text = "+$0.50";
            btn50.Click += new EventHandler(Money_Click);
            // 
            // btn100
            // 
            btn100.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn100.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn100.Appearance.Options.UseBackColor = true;
            btn100.Appearance.Options.UseFont = true;
            btn100.ButtonStyle = BorderStyles.HotFlat;
            btn100.Dock = DockStyle.Fill;
            btn100.Location = new Point(101, 3);
            btn100.Name = "btn100";
            btn100.Size = new Size(92, 66);
            btn100.TabIndex = 4;
            btn100.Text = "+$1.00";
            btn100.Click += new EventHandler(Money_Click);
            // 
            // btn25
            // 
            btn25.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn25.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn25.Appearance.Options.UseBackColor = true;
            btn25.Appearance.Options.UseFont = true;
            btn25.ButtonStyle = BorderStyles.HotFlat;
            btn25.Dock = DockStyle.Fill;
            btn25.Location = new Point(101, 147);
            btn25.Name = "btn25";
            btn25.Size = new Size(92, 68);
            btn25.TabIndex = 8;
            btn25.Text = "+$0.25";
            btn25.Click += new EventHandler(Money_Click);
            // 
            // btn150
            // 
            btn150.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn150.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn150.Appearance.Options.UseBackColor = true;
            btn150.Appearance.Options.UseFont = true;
            btn150.ButtonStyle = BorderStyles.HotFlat;
            btn150.Dock = DockStyle.Fill;
            btn150.Location = new Point(199, 3);
            btn150.Name = "btn150";
            btn150.Size = new Size(95, 66);
            btn150.TabIndex = 5;
            btn150.Text = "+$1.50";
            btn150.Click += new EventHandler(Money_Click);
            // 
            // btn200
            // 
            btn200.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn200.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn200.Appearance.Options.UseBackColor = true;
            btn200.Appearance.Options.UseFont = true;
            btn200.ButtonStyle = BorderStyles.HotFlat;
            btn200.Dock = DockStyle.Fill;
            btn200.Location = new Point(3, 75);
            btn200.Name = "btn200";
            btn200.Size = new Size(92, 66);
            btn200.TabIndex = 6;
            btn200.Text = "+$2.00";
            btn200.Click += new EventHandler(Money_Click);
            // 
            // btnMinus
            // 
            btnMinus.AllowHtmlDraw = DefaultBoolean.True;
            btnMinus.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnMinus.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnMinus.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnMinus.Appearance.Options.UseBackColor = true;
            btnMinus.Appearance.Options.UseFont = true;
            btnMinus.Appearance.Options.UseForeColor = true;
            btnMinus.Appearance.Options.UseTextOptions = true;
            btnMinus.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnMinus.ButtonStyle = BorderStyles.HotFlat;
            btnMinus.Dock = DockStyle.Fill;
            btnMinus.Location = new Point(3, 147);
            btnMinus.Name = "btnMinus";
            btnMinus.Size = new Size(92, 68);
            btnMinus.TabIndex = 0;
            btnMinus.Text = "-<br>Quantity";
            btnMinus.Click += new EventHandler(btnMinus_Click);
            // 
            // btn300
            // 
            btn300.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn300.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn300.Appearance.Options.UseBackColor = true;
            btn300.Appearance.Options.UseFont = true;
            btn300.ButtonStyle = BorderStyles.HotFlat;
            btn300.Dock = DockStyle.Fill;
            btn300.Location = new Point(101, 75);
            btn300.Name = "btn300";
            btn300.Size = new Size(92, 66);
            btn300.TabIndex = 7;
            btn300.Text = "+$3.00";
            btn300.Click += new EventHandler(Money_Click);
            // 
            // btnPlus
            // 
            btnPlus.AllowHtmlDraw = DefaultBoolean.True;
            btnPlus.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnPlus.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnPlus.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            btnPlus.Appearance.Options.UseBackColor = true;
            btnPlus.Appearance.Options.UseFont = true;
            btnPlus.Appearance.Options.UseForeColor = true;
            btnPlus.Appearance.Options.UseTextOptions = true;
            btnPlus.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnPlus.ButtonStyle = BorderStyles.HotFlat;
            btnPlus.Dock = DockStyle.Fill;
            btnPlus.Location = new Point(199, 147);
            btnPlus.Name = "btnPlus";
            btnPlus.Size = new Size(95, 68);
            btnPlus.TabIndex = 1;
            btnPlus.Text = "+<br>Quantity";
            btnPlus.Click += new EventHandler(btnPlus_Click);
            // 
            // btn400
            // 
            btn400.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btn400.Appearance.Font = new Font("Times New Roman", 17F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btn400.Appearance.Options.UseBackColor = true;
            btn400.Appearance.Options.UseFont = true;
            btn400.ButtonStyle = BorderStyles.HotFlat;
            btn400.Dock = DockStyle.Fill;
            btn400.Location = new Point(199, 75);
            btn400.Name = "btn400";
            btn400.Size = new Size(95, 66);
            btn400.TabIndex = 9;
            btn400.Text = "+$4.00";
            btn400.Click += new EventHandler(Money_Click);
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel3.Controls.Add(btnDown, 2, 0);
            tableLayoutPanel3.Controls.Add(btnUp, 0, 0);
            tableLayoutPanel3.Controls.Add(btnDelete, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 299);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(297, 41);
            tableLayoutPanel3.TabIndex = 6;
            // 
            // btnDown
            // 
            btnDown.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnDown.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnDown.Appearance.Options.UseBackColor = true;
            btnDown.Appearance.Options.UseFont = true;
            btnDown.ButtonStyle = BorderStyles.HotFlat;
            btnDown.Dock = DockStyle.Fill;
            btnDown.ImageOptions.Image = (Image)resources.GetObject("btnDown.ImageOptions.Image");
            btnDown.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            btnDown.Location = new Point(204, 0);
            btnDown.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(90, 41);
            btnDown.TabIndex = 0;
            btnDown.Click += new EventHandler(btnDown_Click);
            // 
            // btnUp
            // 
            btnUp.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnUp.Appearance.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnUp.Appearance.Options.UseBackColor = true;
            btnUp.Appearance.Options.UseFont = true;
            btnUp.ButtonStyle = BorderStyles.HotFlat;
            btnUp.Dock = DockStyle.Fill;
            btnUp.ImageOptions.Image = (Image)resources.GetObject("btnUp.ImageOptions.Image");
            btnUp.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            btnUp.Location = new Point(0, 0);
            btnUp.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(93, 41);
            btnUp.TabIndex = 1;
            btnUp.Click += new EventHandler(btnUp_Click);
            // 
            // btnDelete
            // 
            btnDelete.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnDelete.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnDelete.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            btnDelete.Appearance.Options.UseBackColor = true;
            btnDelete.Appearance.Options.UseFont = true;
            btnDelete.Appearance.Options.UseForeColor = true;
            btnDelete.ButtonStyle = BorderStyles.HotFlat;
            btnDelete.Dock = DockStyle.Fill;
            btnDelete.Location = new Point(102, 0);
            btnDelete.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(96, 41);
            btnDelete.TabIndex = 4;
            btnDelete.Text = "Delete";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel4.Controls.Add(lblModTotalPrice, 2, 0);
            tableLayoutPanel4.Controls.Add(label1, 1, 0);
            tableLayoutPanel4.Controls.Add(btnClear2, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 342);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            tableLayoutPanel4.Size = new Size(303, 43);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // lblModTotalPrice
            // 
            lblModTotalPrice.BackColor = Color.White;
            lblModTotalPrice.Dock = DockStyle.Fill;
            lblModTotalPrice.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            lblModTotalPrice.ForeColor = Color.Black;
            lblModTotalPrice.Location = new Point(202, 0);
            lblModTotalPrice.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            lblModTotalPrice.Name = "lblModTotalPrice";
            lblModTotalPrice.Size = new Size(96, 43);
            lblModTotalPrice.TabIndex = 2;
            lblModTotalPrice.Text = "0.00";
            lblModTotalPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Times New Roman", 14F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label1.Location = new Point(102, 0);
            label1.Name = "label1";
            label1.Size = new Size(97, 43);
            label1.TabIndex = 3;
            label1.Text = "Total :";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnClear2
            // 
            btnClear2.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnClear2.Appearance.BorderColor = Color.Silver;
            btnClear2.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            btnClear2.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            btnClear2.Appearance.Options.UseBackColor = true;
            btnClear2.Appearance.Options.UseBorderColor = true;
            btnClear2.Appearance.Options.UseFont = true;
            btnClear2.Appearance.Options.UseForeColor = true;
            btnClear2.ButtonStyle = BorderStyles.HotFlat;
            btnClear2.Dock = DockStyle.Fill;
            btnClear2.Location = new Point(3, 0);
            btnClear2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnClear2.Name = "btnClear2";
            btnClear2.Size = new Size(93, 43);
            btnClear2.TabIndex = 28;
            btnClear2.Text = "C";
            btnClear2.Click += new EventHandler(btnClear2_Click);
            // 
            // tlEscape
            // 
            tlEscape.ColumnCount = 3;
            tlEscape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.329F));
            tlEscape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.339F));
            tlEscape.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.332F));
            tlEscape.Controls.Add(lPrice, 0, 0);
            tlEscape.Controls.Add(tlKeypadNumber, 1, 0);
            tlEscape.Location = new Point(3, 612);
            tlEscape.Name = "tlEscape";
            tlEscape.RowCount = 1;
            tlEscape.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlEscape.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
            tlEscape.Size = new Size(200, 9);
            tlEscape.TabIndex = 9;
            tlEscape.Visible = false;
            // 
            // lPrice
            // 
            lPrice.AutoSize = true;
            lPrice.Location = new Point(3, 0);
            lPrice.Name = "lPrice";
            lPrice.Size = new Size(35, 9);
            lPrice.TabIndex = 2;
            lPrice.Text = "label2";
            lPrice.Visible = false;
            // 
            // tlKeypadNumber
            // 
            tlKeypadNumber.ColumnCount = 3;
            tlKeypadNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlKeypadNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlKeypadNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            tlKeypadNumber.Controls.Add(btnM, 0, 3);
            tlKeypadNumber.Controls.Add(btnP, 2, 3);
            tlKeypadNumber.Controls.Add(b0, 1, 3);
            tlKeypadNumber.Controls.Add(b1, 0, 2);
            tlKeypadNumber.Controls.Add(b2, 1, 2);
            tlKeypadNumber.Controls.Add(b3, 2, 2);
            tlKeypadNumber.Controls.Add(b4, 0, 1);
            tlKeypadNumber.Controls.Add(b5, 1, 1);
            tlKeypadNumber.Controls.Add(b6, 2, 1);
            tlKeypadNumber.Controls.Add(b7, 0, 0);
            tlKeypadNumber.Controls.Add(b8, 1, 0);
            tlKeypadNumber.Controls.Add(b9, 2, 0);
            tlKeypadNumber.Location = new Point(69, 3);
            tlKeypadNumber.Name = "tlKeypadNumber";
            tlKeypadNumber.RowCount = 4;
            tlKeypadNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlKeypadNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlKeypadNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlKeypadNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlKeypadNumber.Size = new Size(60, 3);
            tlKeypadNumber.TabIndex = 8;
            // 
            // btnM
            // 
            btnM.AllowHtmlDraw = DefaultBoolean.True;
            btnM.Appearance.BackColor = Color.FromArgb(192, 255, 255);
            btnM.Appearance.BorderColor = Color.Silver;
            btnM.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            btnM.Appearance.Options.UseBackColor = true;
            btnM.Appearance.Options.UseBorderColor = true;
            btnM.Appearance.Options.UseFont = true;
            btnM.Appearance.Options.UseTextOptions = true;
            btnM.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnM.Dock = DockStyle.Fill;
            btnM.Location = new Point(3, 3);
            btnM.Name = "btnM";
            btnM.Size = new Size(13, 1);
            btnM.TabIndex = 41;
            btnM.Text = "-<br>Quantity";
            btnM.Click += new EventHandler(btnMinus_Click);
            // 
            // btnP
            // 
            btnP.AllowHtmlDraw = DefaultBoolean.True;
            btnP.Appearance.BackColor = Color.FromArgb(192, 255, 255);
            btnP.Appearance.BorderColor = Color.Silver;
            btnP.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            btnP.Appearance.Options.UseBackColor = true;
            btnP.Appearance.Options.UseBorderColor = true;
            btnP.Appearance.Options.UseFont = true;
            btnP.Appearance.Options.UseTextOptions = true;
            btnP.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnP.Dock = DockStyle.Fill;
            btnP.Location = new Point(41, 3);
            btnP.Name = "btnP";
            btnP.Size = new Size(16, 1);
            btnP.TabIndex = 40;
            btnP.Text = "+<br>Quantity";
            btnP.Click += new EventHandler(btnPlus_Click);
            // 
            // b0
            // 
            b0.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b0.Appearance.BorderColor = Color.Silver;
            b0.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b0.Appearance.Options.UseBackColor = true;
            b0.Appearance.Options.UseBorderColor = true;
            b0.Appearance.Options.UseFont = true;
            b0.Dock = DockStyle.Fill;
            b0.Location = new Point(22, 3);
            b0.Name = "b0";
            b0.Size = new Size(13, 1);
            b0.TabIndex = 29;
            b0.Text = "0";
            b0.Click += new EventHandler(NumberPad_Click);
            // 
            // b1
            // 
            b1.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b1.Appearance.BorderColor = Color.Silver;
            b1.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b1.Appearance.Options.UseBackColor = true;
            b1.Appearance.Options.UseBorderColor = true;
            b1.Appearance.Options.UseFont = true;
            b1.Dock = DockStyle.Fill;
            b1.Location = new Point(3, 3);
            b1.Name = "b1";
            b1.Size = new Size(13, 1);
            b1.TabIndex = 30;
            b1.Text = "1";
            b1.Click += new EventHandler(NumberPad_Click);
            // 
            // b2
            // 
            b2.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b2.Appearance.BorderColor = Color.Silver;
            b2.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b2.Appearance.Options.UseBackColor = true;
            b2.Appearance.Options.UseBorderColor = true;
            b2.Appearance.Options.UseFont = true;
            b2.Dock = DockStyle.Fill;
            b2.Location = new Point(22, 3);
            b2.Name = "b2";
            b2.Size = new Size(13, 1);
            b2.TabIndex = 31;
            b2.Text = "2";
            b2.Click += new EventHandler(NumberPad_Click);
            // 
            // b3
            // 
            b3.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b3.Appearance.BorderColor = Color.Silver;
            b3.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b3.Appearance.Options.UseBackColor = true;
            b3.Appearance.Options.UseBorderColor = true;
            b3.Appearance.Options.UseFont = true;
            b3.Dock = DockStyle.Fill;
            b3.Location = new Point(41, 3);
            b3.Name = "b3";
            b3.Size = new Size(16, 1);
            b3.TabIndex = 32;
            b3.Text = "3";
            b3.Click += new EventHandler(NumberPad_Click);
            // 
            // b4
            // 
            b4.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b4.Appearance.BorderColor = Color.Silver;
            b4.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b4.Appearance.Options.UseBackColor = true;
            b4.Appearance.Options.UseBorderColor = true;
            b4.Appearance.Options.UseFont = true;
            b4.Dock = DockStyle.Fill;
            b4.Location = new Point(3, 3);
            b4.Name = "b4";
            b4.Size = new Size(13, 1);
            b4.TabIndex = 33;
            b4.Text = "4";
            b4.Click += new EventHandler(NumberPad_Click);
            // 
            // b5
            // 
            b5.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b5.Appearance.BorderColor = Color.Silver;
            b5.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b5.Appearance.Options.UseBackColor = true;
            b5.Appearance.Options.UseBorderColor = true;
            b5.Appearance.Options.UseFont = true;
            b5.Dock = DockStyle.Fill;
            b5.Location = new Point(22, 3);
            b5.Name = "b5";
            b5.Size = new Size(13, 1);
            b5.TabIndex = 34;
            b5.Text = "5";
            b5.Click += new EventHandler(NumberPad_Click);
            // 
            // b6
            // 
            b6.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b6.Appearance.BorderColor = Color.Silver;
            b6.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b6.Appearance.Options.UseBackColor = true;
            b6.Appearance.Options.UseBorderColor = true;
            b6.Appearance.Options.UseFont = true;
            b6.Dock = DockStyle.Fill;
            b6.Location = new Point(41, 3);
            b6.Name = "b6";
            b6.Size = new Size(16, 1);
            b6.TabIndex = 35;
            b6.Text = "6";
            b6.Click += new EventHandler(NumberPad_Click);
            // 
            // b7
            // 
            b7.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b7.Appearance.BorderColor = Color.Silver;
            b7.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b7.Appearance.Options.UseBackColor = true;
            b7.Appearance.Options.UseBorderColor = true;
            b7.Appearance.Options.UseFont = true;
            b7.Dock = DockStyle.Fill;
            b7.Location = new Point(3, 3);
            b7.Name = "b7";
            b7.Size = new Size(13, 1);
            b7.TabIndex = 36;
            b7.Text = "7";
            b7.Click += new EventHandler(NumberPad_Click);
            // 
            // b8
            // 
            b8.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b8.Appearance.BorderColor = Color.Silver;
            b8.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b8.Appearance.Options.UseBackColor = true;
            b8.Appearance.Options.UseBorderColor = true;
            b8.Appearance.Options.UseFont = true;
            b8.Dock = DockStyle.Fill;
            b8.Location = new Point(22, 3);
            b8.Name = "b8";
            b8.Size = new Size(13, 1);
            b8.TabIndex = 37;
            b8.Text = "8";
            b8.Click += new EventHandler(NumberPad_Click);
            // 
            // b9
            // 
            b9.Appearance.BackColor = Color.FromArgb(35, 31, 32);
            b9.Appearance.BorderColor = Color.Silver;
            b9.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            b9.Appearance.Options.UseBackColor = true;
            b9.Appearance.Options.UseBorderColor = true;
            b9.Appearance.Options.UseFont = true;
            b9.Dock = DockStyle.Fill;
            b9.Location = new Point(41, 3);
            b9.Name = "b9";
            b9.Size = new Size(16, 1);
            b9.TabIndex = 38;
            b9.Text = "9";
            b9.Click += new EventHandler(NumberPad_Click);
            // 
            // frmMemoSpecialEntry
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1020, 760);
            ControlBox = false;
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMemoSpecialEntry";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmMemoSpecialEntry";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmMemoSpecialEntry_Load);
            tlMain.ResumeLayout(false);
            tlMain.PerformLayout();
            tlManualInput.ResumeLayout(false);
            tlTextBox.ResumeLayout(false);
            tlTextBox.PerformLayout();
            tlMenuRightBottom.ResumeLayout(false);
            tlCategoryButtons.ResumeLayout(false);
            tlPrefixButtons.ResumeLayout(false);
            tlItemButtons.ResumeLayout(false);
            tlRightMain.ResumeLayout(false);
            ((ISupportInitialize)gcMemoSpecial).EndInit();
            ((ISupportInitialize)gvMemo).EndInit();
            tlKeypad.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tlEscape.ResumeLayout(false);
            tlEscape.PerformLayout();
            tlKeypadNumber.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
