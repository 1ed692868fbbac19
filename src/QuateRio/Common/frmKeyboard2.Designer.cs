using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.Common
{
    public partial class frmKeyboard2
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnClose;
        private TextBox txtInput;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton simpleButton59;
        private SimpleButton simpleButton58;
        private SimpleButton btnCustom;
        private SimpleButton simpleButton57;
        private SimpleButton simpleButton54;
        private SimpleButton simpleButton53;
        private SimpleButton btnSpaceBar;
        private SimpleButton btnCaps;
        private SimpleButton simpleButton44;
        private SimpleButton simpleButton43;
        private SimpleButton simpleButton42;
        private SimpleButton simpleButton39;
        private SimpleButton simpleButton38;
        private SimpleButton simpleButton37;
        private SimpleButton simpleButton36;
        private SimpleButton simpleButton35;
        private SimpleButton simpleButton34;
        private SimpleButton simpleButton33;
        private SimpleButton simpleButton32;
        private SimpleButton simpleButton31;
        private SimpleButton simpleButton29;
        private SimpleButton simpleButton28;
        private SimpleButton simpleButton27;
        private SimpleButton btnEnter;
        private SimpleButton simpleButton24;
        private SimpleButton simpleButton23;
        private SimpleButton simpleButton22;
        private SimpleButton simpleButton21;
        private SimpleButton simpleButton20;
        private SimpleButton simpleButton19;
        private SimpleButton simpleButton18;
        private SimpleButton simpleButton17;
        private SimpleButton simpleButton16;
        private SimpleButton simpleButton14;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton12;
        private SimpleButton BackSpace;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private SimpleButton btnClear;
        private Label lblTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void SetupKey(SimpleButton button, string name, string text, int tabIndex, Point location, Size size, float fontSize, EventHandler click)
        {
            button.Appearance.Font = new Font("Arial", fontSize, FontStyle.Bold);
            button.Appearance.Options.UseFont = true;
            button.Dock = DockStyle.Fill;
            button.Location = location;
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            if (text != null)
                button.Text = text;
            if (click != null)
                button.Click += click;
        }

        private void InitializeComponent()
        {
            this.tlMain = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnClose = new SimpleButton();
            this.txtInput = new TextBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.simpleButton59 = new SimpleButton();
            this.simpleButton58 = new SimpleButton();
            this.btnCustom = new SimpleButton();
            this.simpleButton57 = new SimpleButton();
            this.simpleButton54 = new SimpleButton();
            this.simpleButton53 = new SimpleButton();
            this.btnSpaceBar = new SimpleButton();
            this.btnCaps = new SimpleButton();
            this.simpleButton44 = new SimpleButton();
            this.simpleButton43 = new SimpleButton();
            this.simpleButton42 = new SimpleButton();
            this.simpleButton39 = new SimpleButton();
            this.simpleButton38 = new SimpleButton();
            this.simpleButton37 = new SimpleButton();
            this.simpleButton36 = new SimpleButton();
            this.simpleButton35 = new SimpleButton();
            this.simpleButton34 = new SimpleButton();
            this.simpleButton33 = new SimpleButton();
            this.simpleButton32 = new SimpleButton();
            this.simpleButton31 = new SimpleButton();
            this.simpleButton29 = new SimpleButton();
            this.simpleButton28 = new SimpleButton();
            this.simpleButton27 = new SimpleButton();
            this.btnEnter = new SimpleButton();
            this.simpleButton24 = new SimpleButton();
            this.simpleButton23 = new SimpleButton();
            this.simpleButton22 = new SimpleButton();
            this.simpleButton21 = new SimpleButton();
            this.simpleButton20 = new SimpleButton();
            this.simpleButton19 = new SimpleButton();
            this.simpleButton18 = new SimpleButton();
            this.simpleButton17 = new SimpleButton();
            this.simpleButton16 = new SimpleButton();
            this.simpleButton14 = new SimpleButton();
            this.simpleButton13 = new SimpleButton();
            this.simpleButton12 = new SimpleButton();
            this.BackSpace = new SimpleButton();
            this.simpleButton10 = new SimpleButton();
            this.simpleButton9 = new SimpleButton();
            this.simpleButton8 = new SimpleButton();
            this.simpleButton7 = new SimpleButton();
            this.simpleButton6 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.btnClear = new SimpleButton();
            this.lblTitle = new Label();
            this.tlMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();

            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tlMain.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tlMain.Controls.Add(this.lblTitle, 0, 0);
            this.tlMain.Dock = DockStyle.Fill;
            this.tlMain.Location = new Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 77F));
            this.tlMain.Size = new Size(996, 351);
            this.tlMain.TabIndex = 2;

            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtInput, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(3, 31);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(990, 45);
            this.tableLayoutPanel2.TabIndex = 0;

            this.btnClose.Appearance.BackColor = Color.Red;
            this.btnClose.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Dock = DockStyle.Fill;
            this.btnClose.Location = new Point(890, 0);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.tableLayoutPanel2.SetRowSpan(this.btnClose, 2);
            this.btnClose.Size = new Size(100, 45);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Cancel";
            this.btnClose.Click += new EventHandler(this.btnClose_Click_1);

            this.txtInput.Anchor = AnchorStyles.None;
            this.txtInput.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtInput.Location = new Point(69, 3);
            this.txtInput.MaximumSize = new Size(800, 40);
            this.txtInput.MinimumSize = new Size(800, 40);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(800, 38);
            this.txtInput.TabIndex = 1;
            this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged_1);

            this.tableLayoutPanel3.ColumnCount = 15;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.130002F));
            for (int column = 1; column < 14; column++)
                this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.130001F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.18F));
            this.tableLayoutPanel3.Controls.Add(this.simpleButton59, 13, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton58, 12, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnCustom, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton57, 11, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton54, 8, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton53, 7, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnSpaceBar, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnCaps, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton44, 13, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton43, 12, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton42, 11, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton39, 8, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton38, 7, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton37, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton36, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton35, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton34, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton33, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton32, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton31, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton29, 13, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton28, 12, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton27, 11, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnEnter, 9, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton24, 8, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton23, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton22, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton21, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton20, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton19, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton18, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton17, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton16, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton14, 13, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton13, 12, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton12, 11, 0);
            this.tableLayoutPanel3.Controls.Add(this.BackSpace, 10, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton10, 9, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton9, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton8, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton7, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton6, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton5, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClear, 9, 3);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 83);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new Size(990, 265);
            this.tableLayoutPanel3.TabIndex = 1;

            EventHandler keyClick = new EventHandler(this.btnKey_Click);
            Size keySize = new Size(64, 60);
            Size lastRowKeySize = new Size(64, 61);

            this.SetupKey(this.simpleButton59, "simpleButton59", ".", 58, new Point(913, 201), lastRowKeySize, 22F, keyClick);
            this.SetupKey(this.simpleButton58, "simpleButton58", "0", 57, new Point(843, 201), lastRowKeySize, 22F, keyClick);
            this.tableLayoutPanel3.SetColumnSpan(this.btnCustom, 2);
            this.SetupKey(this.btnCustom, "btnCustom", null, 54, new Point(353, 201), new Size(134, 61), 22F, null);
            this.SetupKey(this.simpleButton57, "simpleButton57", "-", 56, new Point(773, 201), lastRowKeySize, 22F, keyClick);
            this.SetupKey(this.simpleButton54, "simpleButton54", "/", 53, new Point(563, 201), lastRowKeySize, 22F, null);
            this.SetupKey(this.simpleButton53, "simpleButton53", "_", 52, new Point(493, 201), lastRowKeySize, 22F, null);
            this.tableLayoutPanel3.SetColumnSpan(this.btnSpaceBar, 4);
            this.SetupKey(this.btnSpaceBar, "btnSpaceBar", "SPACE", 46, new Point(73, 201), new Size(274, 61), 18F, new EventHandler(this.btnSpaceBar_Click));
            this.SetupKey(this.btnCaps, "btnCaps", "CAPS", 45, new Point(3, 201), lastRowKeySize, 15F, new EventHandler(this.btnCaps_Click));

            this.SetupKey(this.simpleButton44, "simpleButton44", "3", 43, new Point(913, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton43, "simpleButton43", "2", 42, new Point(843, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton42, "simpleButton42", "1", 41, new Point(773, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton39, "simpleButton39", ":", 38, new Point(563, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton38, "simpleButton38", "@", 37, new Point(493, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton37, "simpleButton37", "M", 36, new Point(423, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton36, "simpleButton36", "N", 35, new Point(353, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton35, "simpleButton35", "B", 34, new Point(283, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton34, "simpleButton34", "V", 33, new Point(213, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton33, "simpleButton33", "C", 32, new Point(143, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton32, "simpleButton32", "X", 31, new Point(73, 135), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton31, "simpleButton31", "Z", 30, new Point(3, 135), keySize, 22F, keyClick);

            this.SetupKey(this.simpleButton29, "simpleButton29", "6", 28, new Point(913, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton28, "simpleButton28", "5", 27, new Point(843, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton27, "simpleButton27", "4", 26, new Point(773, 69), keySize, 22F, keyClick);
            this.btnEnter.Appearance.BackColor = Color.Green;
            this.btnEnter.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnEnter, 2);
            this.tableLayoutPanel3.SetRowSpan(this.btnEnter, 2);
            this.SetupKey(this.btnEnter, "btnEnter", "Enter", 24, new Point(633, 69), new Size(134, 126), 22F, new EventHandler(this.btnEnter_Click));
            this.SetupKey(this.simpleButton24, "simpleButton24", "L", 23, new Point(563, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton23, "simpleButton23", "K", 22, new Point(493, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton22, "simpleButton22", "J", 21, new Point(423, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton21, "simpleButton21", "H", 20, new Point(353, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton20, "simpleButton20", "G", 19, new Point(283, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton19, "simpleButton19", "F", 18, new Point(213, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton18, "simpleButton18", "D", 17, new Point(143, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton17, "simpleButton17", "S", 16, new Point(73, 69), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton16, "simpleButton16", "A", 15, new Point(3, 69), keySize, 22F, keyClick);

            this.SetupKey(this.simpleButton14, "simpleButton14", "9", 13, new Point(913, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton13, "simpleButton13", "8", 12, new Point(843, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton12, "simpleButton12", "7", 11, new Point(773, 3), keySize, 22F, keyClick);
            this.SetupKey(this.BackSpace, "BackSpace", "<-", 10, new Point(703, 3), keySize, 22F, new EventHandler(this.BackSpace_Click));
            this.SetupKey(this.simpleButton10, "simpleButton10", "P", 9, new Point(633, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton9, "simpleButton9", "O", 8, new Point(563, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton8, "simpleButton8", "I", 7, new Point(493, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton7, "simpleButton7", "U", 6, new Point(423, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton6, "simpleButton6", "Y", 5, new Point(353, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton5, "simpleButton5", "T", 4, new Point(283, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton4, "simpleButton4", "R", 3, new Point(213, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton3, "simpleButton3", "E", 2, new Point(143, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton2, "simpleButton2", "W", 1, new Point(73, 3), keySize, 22F, keyClick);
            this.SetupKey(this.simpleButton1, "simpleButton1", "Q", 0, new Point(3, 3), keySize, 22F, keyClick);

            this.btnClear.Appearance.BackColor = Color.FromArgb(255, 128, 128);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnClear, 2);
            this.SetupKey(this.btnClear, "btnClear", "Clear", 50, new Point(633, 201), new Size(134, 61), 15F, new EventHandler(this.btnClear_Click));

            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = Color.DarkBlue;
            this.lblTitle.Location = new Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new Padding(70, 0, 0, 0);
            this.lblTitle.Size = new Size(990, 28);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(996, 351);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmKeyboard2";
            this.Load += new EventHandler(this.frmKeyboard_Load);
            this.Shown += new EventHandler(this.frmKeyboard_Shown);
            this.tlMain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
