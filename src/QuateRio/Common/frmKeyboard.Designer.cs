namespace QuateRio.Common
{
    partial class frmKeyboard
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

        private void SetupKey(DevExpress.XtraEditors.SimpleButton button, string name, int x, int y, int tabIndex, string text, bool withClick)
        {
            button.Appearance.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            button.Appearance.Options.UseFont = true;
            button.Dock = System.Windows.Forms.DockStyle.Fill;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(63, 65);
            button.TabIndex = tabIndex;
            button.Text = text;
            if (withClick)
                button.Click += new System.EventHandler(this.btnKey_Click);
        }

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton59 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton58 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustom = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton57 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton54 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton53 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSpaceBar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton46 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton36 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton35 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.BackSpace = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMain.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tlMain.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tlMain.Location = new System.Drawing.Point(8, 8);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 2;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlMain.Size = new System.Drawing.Size(984, 341);
            this.tlMain.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtInput, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(978, 45);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(879, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.tableLayoutPanel2.SetRowSpan(this.btnClose, 2);
            this.btnClose.Size = new System.Drawing.Size(99, 45);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtInput
            // 
            this.txtInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInput.Location = new System.Drawing.Point(63, 3);
            this.txtInput.MaximumSize = new System.Drawing.Size(800, 40);
            this.txtInput.MinimumSize = new System.Drawing.Size(800, 40);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(800, 38);
            this.txtInput.TabIndex = 1;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            this.txtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInput_KeyPress);
            this.txtInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInput_KeyUp);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 15;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.130002F));
            for (int column = 1; column < 14; column++)
            {
                this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.130001F));
            }
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.18F));
            this.tableLayoutPanel3.Controls.Add(this.simpleButton59, 13, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton58, 12, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnCustom, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton57, 11, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton54, 8, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton53, 7, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnSpaceBar, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton46, 0, 3);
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
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 54);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(978, 284);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // keys
            // 
            SetupKey(this.simpleButton59, "simpleButton59", 900, 216, 58, ".", true);
            SetupKey(this.simpleButton58, "simpleButton58", 831, 216, 57, "0", true);
            // 
            // btnCustom
            // 
            this.btnCustom.Appearance.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.btnCustom.Appearance.Options.UseFont = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnCustom, 2);
            this.btnCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCustom.Location = new System.Drawing.Point(348, 216);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(132, 65);
            this.btnCustom.TabIndex = 54;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            SetupKey(this.simpleButton57, "simpleButton57", 762, 216, 56, "-", true);
            SetupKey(this.simpleButton54, "simpleButton54", 555, 216, 53, "/", false);
            SetupKey(this.simpleButton53, "simpleButton53", 486, 216, 52, "_", false);
            // 
            // btnSpaceBar
            // 
            this.btnSpaceBar.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.btnSpaceBar.Appearance.Options.UseFont = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnSpaceBar, 4);
            this.btnSpaceBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSpaceBar.Location = new System.Drawing.Point(72, 216);
            this.btnSpaceBar.Name = "btnSpaceBar";
            this.btnSpaceBar.Size = new System.Drawing.Size(270, 65);
            this.btnSpaceBar.TabIndex = 46;
            this.btnSpaceBar.Text = "SPACE";
            this.btnSpaceBar.Click += new System.EventHandler(this.btnSpaceBar_Click);
            // 
            // simpleButton46
            // 
            this.simpleButton46.Appearance.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.simpleButton46.Appearance.Options.UseFont = true;
            this.simpleButton46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton46.Location = new System.Drawing.Point(3, 216);
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.Size = new System.Drawing.Size(63, 65);
            this.simpleButton46.TabIndex = 45;
            this.simpleButton46.Text = "CAPS";
            this.simpleButton46.Click += new System.EventHandler(this.simpleButton46_Click);
            SetupKey(this.simpleButton44, "simpleButton44", 900, 145, 43, "3", true);
            SetupKey(this.simpleButton43, "simpleButton43", 831, 145, 42, "2", true);
            SetupKey(this.simpleButton42, "simpleButton42", 762, 145, 41, "1", true);
            SetupKey(this.simpleButton39, "simpleButton39", 555, 145, 38, ":", true);
            SetupKey(this.simpleButton38, "simpleButton38", 486, 145, 37, "@", true);
            SetupKey(this.simpleButton37, "simpleButton37", 417, 145, 36, "M", true);
            SetupKey(this.simpleButton36, "simpleButton36", 348, 145, 35, "N", true);
            SetupKey(this.simpleButton35, "simpleButton35", 279, 145, 34, "B", true);
            SetupKey(this.simpleButton34, "simpleButton34", 210, 145, 33, "V", true);
            SetupKey(this.simpleButton33, "simpleButton33", 141, 145, 32, "C", true);
            SetupKey(this.simpleButton32, "simpleButton32", 72, 145, 31, "X", true);
            SetupKey(this.simpleButton31, "simpleButton31", 3, 145, 30, "Z", true);
            SetupKey(this.simpleButton29, "simpleButton29", 900, 74, 28, "6", true);
            SetupKey(this.simpleButton28, "simpleButton28", 831, 74, 27, "5", true);
            SetupKey(this.simpleButton27, "simpleButton27", 762, 74, 26, "4", true);
            // 
            // btnEnter
            // 
            this.btnEnter.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnEnter.Appearance.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.btnEnter.Appearance.Options.UseBackColor = true;
            this.btnEnter.Appearance.Options.UseFont = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnEnter, 2);
            this.btnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnter.Location = new System.Drawing.Point(624, 74);
            this.btnEnter.Name = "btnEnter";
            this.tableLayoutPanel3.SetRowSpan(this.btnEnter, 2);
            this.btnEnter.Size = new System.Drawing.Size(132, 136);
            this.btnEnter.TabIndex = 24;
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            SetupKey(this.simpleButton24, "simpleButton24", 555, 74, 23, "L", true);
            SetupKey(this.simpleButton23, "simpleButton23", 486, 74, 22, "K", true);
            SetupKey(this.simpleButton22, "simpleButton22", 417, 74, 21, "J", true);
            SetupKey(this.simpleButton21, "simpleButton21", 348, 74, 20, "H", true);
            SetupKey(this.simpleButton20, "simpleButton20", 279, 74, 19, "G", true);
            SetupKey(this.simpleButton19, "simpleButton19", 210, 74, 18, "F", true);
            SetupKey(this.simpleButton18, "simpleButton18", 141, 74, 17, "D", true);
            SetupKey(this.simpleButton17, "simpleButton17", 72, 74, 16, "S", true);
            SetupKey(this.simpleButton16, "simpleButton16", 3, 74, 15, "A", true);
            SetupKey(this.simpleButton14, "simpleButton14", 900, 3, 13, "9", true);
            SetupKey(this.simpleButton13, "simpleButton13", 831, 3, 12, "8", true);
            SetupKey(this.simpleButton12, "simpleButton12", 762, 3, 11, "7", true);
            // 
            // BackSpace
            // 
            this.BackSpace.Appearance.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.BackSpace.Appearance.Options.UseFont = true;
            this.BackSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackSpace.Location = new System.Drawing.Point(693, 3);
            this.BackSpace.Name = "BackSpace";
            this.BackSpace.Size = new System.Drawing.Size(63, 65);
            this.BackSpace.TabIndex = 10;
            this.BackSpace.Text = "<-";
            this.BackSpace.Click += new System.EventHandler(this.BackSpace_Click);
            SetupKey(this.simpleButton10, "simpleButton10", 624, 3, 9, "P", true);
            SetupKey(this.simpleButton9, "simpleButton9", 555, 3, 8, "O", true);
            SetupKey(this.simpleButton8, "simpleButton8", 486, 3, 7, "I", true);
            SetupKey(this.simpleButton7, "simpleButton7", 417, 3, 6, "U", true);
            SetupKey(this.simpleButton6, "simpleButton6", 348, 3, 5, "Y", true);
            SetupKey(this.simpleButton5, "simpleButton5", 279, 3, 4, "T", true);
            SetupKey(this.simpleButton4, "simpleButton4", 210, 3, 3, "R", true);
            SetupKey(this.simpleButton3, "simpleButton3", 141, 3, 2, "E", true);
            SetupKey(this.simpleButton2, "simpleButton2", 72, 3, 1, "W", true);
            SetupKey(this.simpleButton1, "simpleButton1", 3, 3, 0, "Q", true);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.tableLayoutPanel3.SetColumnSpan(this.btnClear, 2);
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(624, 216);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(132, 65);
            this.btnClear.TabIndex = 50;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 352);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmKeyboard";
            this.Load += new System.EventHandler(this.frmKeyboard_Load);
            this.Shown += new System.EventHandler(this.frmKeyboard_Shown);
            this.tlMain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton simpleButton59;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private DevExpress.XtraEditors.SimpleButton simpleButton57;
        private DevExpress.XtraEditors.SimpleButton btnCustom;
        private DevExpress.XtraEditors.SimpleButton simpleButton54;
        private DevExpress.XtraEditors.SimpleButton simpleButton53;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSpaceBar;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton btnEnter;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton BackSpace;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
