/*
 * Builds the split-check screen. The top menu row holds the Total and Balance labels, a count
 * button showing "0", Apply, a "C" clear key, a hidden Cancel Split button and Cancel, with a
 * one-pixel maroon separator below. Under it, a panel split 66/34 holds 20 check slots. Each slot
 * pairs a bordered "Check N" title with a white amount label reading "0.00". Checks 1 to 12 and 15
 * to 18 sit in rows of four on the left; checks 13, 14, 19 and 20 sit in rows of two under the
 * keypad on the right. Every title shares Check_Clicked and every digit key, "00" included, shares
 * Number_Clicked.
 */
namespace QuateRio.View
{
    partial class frmSalesSplitUnevenly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only on an explicit Dispose, where disposing
            // is true, and never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both paths so the base Form can release its child controls and window
            // handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlSplitCheck = new System.Windows.Forms.TableLayoutPanel();
            this.tlMenu = new System.Windows.Forms.TableLayoutPanel();
            this.plSeperator = new System.Windows.Forms.Panel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnHowMany = new DevExpress.XtraEditors.SimpleButton();
            this.tlMenuLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tlTotalLabel = new System.Windows.Forms.TableLayoutPanel();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.btnRemoveSplit = new DevExpress.XtraEditors.SimpleButton();
            this.tlCheckMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlKeyPadMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlCheckRow6 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk20 = new System.Windows.Forms.Label();
            this.lC20 = new System.Windows.Forms.Label();
            this.lC19 = new System.Windows.Forms.Label();
            this.Chk19 = new System.Windows.Forms.Label();
            this.tlCheckRow4 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk14 = new System.Windows.Forms.Label();
            this.lC14 = new System.Windows.Forms.Label();
            this.lC13 = new System.Windows.Forms.Label();
            this.Chk13 = new System.Windows.Forms.Label();
            this.tlKeyPad = new System.Windows.Forms.TableLayoutPanel();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.bEnter = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.tlCheckLeft = new System.Windows.Forms.TableLayoutPanel();
            this.tlCheckRow5 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk18 = new System.Windows.Forms.Label();
            this.Chk17 = new System.Windows.Forms.Label();
            this.Chk16 = new System.Windows.Forms.Label();
            this.lC18 = new System.Windows.Forms.Label();
            this.lC17 = new System.Windows.Forms.Label();
            this.lC16 = new System.Windows.Forms.Label();
            this.lC15 = new System.Windows.Forms.Label();
            this.Chk15 = new System.Windows.Forms.Label();
            this.tlCheckRow3 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk12 = new System.Windows.Forms.Label();
            this.Chk11 = new System.Windows.Forms.Label();
            this.Chk10 = new System.Windows.Forms.Label();
            this.lC12 = new System.Windows.Forms.Label();
            this.lC11 = new System.Windows.Forms.Label();
            this.lC10 = new System.Windows.Forms.Label();
            this.lC9 = new System.Windows.Forms.Label();
            this.Chk9 = new System.Windows.Forms.Label();
            this.tlCheckRow2 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk8 = new System.Windows.Forms.Label();
            this.Chk7 = new System.Windows.Forms.Label();
            this.Chk6 = new System.Windows.Forms.Label();
            this.lC8 = new System.Windows.Forms.Label();
            this.lC7 = new System.Windows.Forms.Label();
            this.lC6 = new System.Windows.Forms.Label();
            this.lC5 = new System.Windows.Forms.Label();
            this.Chk5 = new System.Windows.Forms.Label();
            this.tlCheckRow1 = new System.Windows.Forms.TableLayoutPanel();
            this.Chk4 = new System.Windows.Forms.Label();
            this.Chk3 = new System.Windows.Forms.Label();
            this.Chk2 = new System.Windows.Forms.Label();
            this.lC4 = new System.Windows.Forms.Label();
            this.lC3 = new System.Windows.Forms.Label();
            this.lC2 = new System.Windows.Forms.Label();
            this.lC1 = new System.Windows.Forms.Label();
            this.Chk1 = new System.Windows.Forms.Label();
            this.tlSplitCheck.SuspendLayout();
            this.tlMenu.SuspendLayout();
            this.tlMenuLabel.SuspendLayout();
            this.tlTotalLabel.SuspendLayout();
            this.tlCheckMain.SuspendLayout();
            this.tlKeyPadMain.SuspendLayout();
            this.tlCheckRow6.SuspendLayout();
            this.tlCheckRow4.SuspendLayout();
            this.tlKeyPad.SuspendLayout();
            this.tlCheckLeft.SuspendLayout();
            this.tlCheckRow5.SuspendLayout();
            this.tlCheckRow3.SuspendLayout();
            this.tlCheckRow2.SuspendLayout();
            this.tlCheckRow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlSplitCheck
            // 
            this.tlSplitCheck.ColumnCount = 1;
            this.tlSplitCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSplitCheck.Controls.Add(this.tlMenu, 0, 0);
            this.tlSplitCheck.Controls.Add(this.tlCheckMain, 0, 1);
            this.tlSplitCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSplitCheck.Location = new System.Drawing.Point(0, 0);
            this.tlSplitCheck.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlSplitCheck.Name = "tlSplitCheck";
            this.tlSplitCheck.RowCount = 2;
            this.tlSplitCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlSplitCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlSplitCheck.Size = new System.Drawing.Size(984, 711);
            this.tlSplitCheck.TabIndex = 2;
            // 
            // tlMenu
            // 
            this.tlMenu.ColumnCount = 8;
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlMenu.Controls.Add(this.plSeperator, 0, 1);
            this.tlMenu.Controls.Add(this.btnClear, 5, 0);
            this.tlMenu.Controls.Add(this.btnCancel, 7, 0);
            this.tlMenu.Controls.Add(this.btnApply, 3, 0);
            this.tlMenu.Controls.Add(this.btnHowMany, 2, 0);
            this.tlMenu.Controls.Add(this.tlMenuLabel, 0, 0);
            this.tlMenu.Controls.Add(this.tlTotalLabel, 1, 0);
            this.tlMenu.Controls.Add(this.btnRemoveSplit, 6, 0);
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenu.Location = new System.Drawing.Point(3, 3);
            this.tlMenu.Name = "tlMenu";
            this.tlMenu.RowCount = 2;
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 99F));
            this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlMenu.Size = new System.Drawing.Size(978, 79);
            this.tlMenu.TabIndex = 0;
            // 
            // plSeperator
            // 
            this.plSeperator.BackColor = System.Drawing.Color.Maroon;
            this.tlMenu.SetColumnSpan(this.plSeperator, 8);
            this.plSeperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSeperator.Location = new System.Drawing.Point(0, 78);
            this.plSeperator.Margin = new System.Windows.Forms.Padding(0);
            this.plSeperator.Name = "plSeperator";
            this.plSeperator.Size = new System.Drawing.Size(978, 1);
            this.plSeperator.TabIndex = 20;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(649, 3);
            this.btnClear.Margin = new System.Windows.Forms.Padding(6, 3, 9, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 72);
            this.btnClear.TabIndex = 42;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(851, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 72);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnApply.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.Appearance.Options.UseFont = true;
            this.btnApply.Appearance.Options.UseForeColor = true;
            this.btnApply.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApply.Location = new System.Drawing.Point(471, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(150, 72);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnHowMany
            // 
            this.btnHowMany.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnHowMany.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.btnHowMany.Appearance.Options.UseBackColor = true;
            this.btnHowMany.Appearance.Options.UseFont = true;
            this.btnHowMany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHowMany.Location = new System.Drawing.Point(315, 3);
            this.btnHowMany.Name = "btnHowMany";
            this.btnHowMany.Size = new System.Drawing.Size(150, 72);
            this.btnHowMany.TabIndex = 21;
            this.btnHowMany.Text = "0";
            this.btnHowMany.Click += new System.EventHandler(this.btnHowMany_Click);
            // 
            // tlMenuLabel
            // 
            this.tlMenuLabel.ColumnCount = 1;
            this.tlMenuLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMenuLabel.Controls.Add(this.label1, 0, 1);
            this.tlMenuLabel.Controls.Add(this.label2, 0, 0);
            this.tlMenuLabel.Location = new System.Drawing.Point(3, 3);
            this.tlMenuLabel.Name = "tlMenuLabel";
            this.tlMenuLabel.RowCount = 2;
            this.tlMenuLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMenuLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlMenuLabel.Size = new System.Drawing.Size(150, 72);
            this.tlMenuLabel.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 36);
            this.label1.TabIndex = 24;
            this.label1.Text = "Balance:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 36);
            this.label2.TabIndex = 23;
            this.label2.Text = "Total :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlTotalLabel
            // 
            this.tlTotalLabel.ColumnCount = 1;
            this.tlTotalLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTotalLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTotalLabel.Controls.Add(this.lblBalance, 0, 1);
            this.tlTotalLabel.Controls.Add(this.lblTotalPrice, 0, 0);
            this.tlTotalLabel.Location = new System.Drawing.Point(159, 3);
            this.tlTotalLabel.Name = "tlTotalLabel";
            this.tlTotalLabel.RowCount = 2;
            this.tlTotalLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotalLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotalLabel.Size = new System.Drawing.Size(150, 72);
            this.tlTotalLabel.TabIndex = 24;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(10, 36);
            this.lblBalance.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(137, 36);
            this.lblBalance.TabIndex = 23;
            this.lblBalance.Text = "0.00";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalPrice.Location = new System.Drawing.Point(10, 0);
            this.lblTotalPrice.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(137, 36);
            this.lblTotalPrice.TabIndex = 22;
            this.lblTotalPrice.Text = "0.00";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalPrice.Click += new System.EventHandler(this.lblTotalPrice_Click);
            // 
            // btnRemoveSplit
            // 
            this.btnRemoveSplit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnRemoveSplit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveSplit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRemoveSplit.Appearance.Options.UseBackColor = true;
            this.btnRemoveSplit.Appearance.Options.UseFont = true;
            this.btnRemoveSplit.Appearance.Options.UseForeColor = true;
            this.btnRemoveSplit.Appearance.Options.UseTextOptions = true;
            this.btnRemoveSplit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRemoveSplit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveSplit.Location = new System.Drawing.Point(763, 3);
            this.btnRemoveSplit.Name = "btnRemoveSplit";
            this.btnRemoveSplit.Size = new System.Drawing.Size(82, 72);
            this.btnRemoveSplit.TabIndex = 7;
            this.btnRemoveSplit.Text = "Cancel Split";
            this.btnRemoveSplit.Visible = false;
            this.btnRemoveSplit.Click += new System.EventHandler(this.btnRemoveSplit_Click);
            // 
            // tlCheckMain
            // 
            this.tlCheckMain.ColumnCount = 2;
            this.tlCheckMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.tlCheckMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tlCheckMain.Controls.Add(this.tlKeyPadMain, 1, 0);
            this.tlCheckMain.Controls.Add(this.tlCheckLeft, 0, 0);
            this.tlCheckMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCheckMain.Location = new System.Drawing.Point(0, 88);
            this.tlCheckMain.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlCheckMain.Name = "tlCheckMain";
            this.tlCheckMain.RowCount = 1;
            this.tlCheckMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCheckMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckMain.Size = new System.Drawing.Size(981, 620);
            this.tlCheckMain.TabIndex = 1;
            this.tlCheckMain.Visible = false;
            this.tlCheckMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tlCheckMain_Paint);
            // 
            // tlKeyPadMain
            // 
            this.tlKeyPadMain.ColumnCount = 1;
            this.tlKeyPadMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlKeyPadMain.Controls.Add(this.tlCheckRow6, 0, 2);
            this.tlKeyPadMain.Controls.Add(this.tlCheckRow4, 0, 1);
            this.tlKeyPadMain.Controls.Add(this.tlKeyPad, 0, 0);
            this.tlKeyPadMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKeyPadMain.Location = new System.Drawing.Point(647, 3);
            this.tlKeyPadMain.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlKeyPadMain.Name = "tlKeyPadMain";
            this.tlKeyPadMain.RowCount = 3;
            this.tlKeyPadMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlKeyPadMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPadMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPadMain.Size = new System.Drawing.Size(331, 614);
            this.tlKeyPadMain.TabIndex = 0;
            // 
            // tlCheckRow6
            // 
            this.tlCheckRow6.AutoScroll = true;
            this.tlCheckRow6.ColumnCount = 2;
            this.tlCheckRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCheckRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCheckRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow6.Controls.Add(this.Chk20, 1, 1);
            this.tlCheckRow6.Controls.Add(this.lC20, 1, 0);
            this.tlCheckRow6.Controls.Add(this.lC19, 0, 0);
            this.tlCheckRow6.Controls.Add(this.Chk19, 0, 1);
            this.tlCheckRow6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCheckRow6.Location = new System.Drawing.Point(0, 463);
            this.tlCheckRow6.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlCheckRow6.Name = "tlCheckRow6";
            this.tlCheckRow6.RowCount = 2;
            this.tlCheckRow6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow6.Size = new System.Drawing.Size(328, 148);
            this.tlCheckRow6.TabIndex = 6;
            // 
            // Chk20
            // 
            this.Chk20.AutoSize = true;
            this.Chk20.BackColor = System.Drawing.Color.White;
            this.Chk20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk20.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk20.Location = new System.Drawing.Point(167, 59);
            this.Chk20.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk20.Name = "Chk20";
            this.Chk20.Size = new System.Drawing.Size(158, 39);
            this.Chk20.TabIndex = 5;
            this.Chk20.Text = "0.00";
            this.Chk20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC20
            // 
            this.lC20.AutoSize = true;
            this.lC20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC20.Location = new System.Drawing.Point(167, 0);
            this.lC20.Name = "lC20";
            this.lC20.Size = new System.Drawing.Size(158, 59);
            this.lC20.TabIndex = 1;
            this.lC20.Text = "Check 20";
            this.lC20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC20.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC19
            // 
            this.lC19.AutoSize = true;
            this.lC19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC19.Location = new System.Drawing.Point(3, 0);
            this.lC19.Name = "lC19";
            this.lC19.Size = new System.Drawing.Size(158, 59);
            this.lC19.TabIndex = 0;
            this.lC19.Text = "Check 19";
            this.lC19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC19.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk19
            // 
            this.Chk19.AutoSize = true;
            this.Chk19.BackColor = System.Drawing.Color.White;
            this.Chk19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk19.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk19.Location = new System.Drawing.Point(3, 59);
            this.Chk19.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk19.Name = "Chk19";
            this.Chk19.Size = new System.Drawing.Size(158, 39);
            this.Chk19.TabIndex = 4;
            this.Chk19.Text = "0.00";
            this.Chk19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlCheckRow4
            // 
            this.tlCheckRow4.AutoScroll = true;
            this.tlCheckRow4.ColumnCount = 2;
            this.tlCheckRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCheckRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlCheckRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow4.Controls.Add(this.Chk14, 1, 1);
            this.tlCheckRow4.Controls.Add(this.lC14, 1, 0);
            this.tlCheckRow4.Controls.Add(this.lC13, 0, 0);
            this.tlCheckRow4.Controls.Add(this.Chk13, 0, 1);
            this.tlCheckRow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCheckRow4.Location = new System.Drawing.Point(0, 310);
            this.tlCheckRow4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlCheckRow4.Name = "tlCheckRow4";
            this.tlCheckRow4.RowCount = 2;
            this.tlCheckRow4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow4.Size = new System.Drawing.Size(328, 147);
            this.tlCheckRow4.TabIndex = 5;
            // 
            // Chk14
            // 
            this.Chk14.AutoSize = true;
            this.Chk14.BackColor = System.Drawing.Color.White;
            this.Chk14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk14.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk14.Location = new System.Drawing.Point(167, 58);
            this.Chk14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk14.Name = "Chk14";
            this.Chk14.Size = new System.Drawing.Size(158, 39);
            this.Chk14.TabIndex = 5;
            this.Chk14.Text = "0.00";
            this.Chk14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC14
            // 
            this.lC14.AutoSize = true;
            this.lC14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC14.Location = new System.Drawing.Point(167, 0);
            this.lC14.Name = "lC14";
            this.lC14.Size = new System.Drawing.Size(158, 58);
            this.lC14.TabIndex = 1;
            this.lC14.Text = "Check 14";
            this.lC14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC14.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC13
            // 
            this.lC13.AutoSize = true;
            this.lC13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC13.Location = new System.Drawing.Point(3, 0);
            this.lC13.Name = "lC13";
            this.lC13.Size = new System.Drawing.Size(158, 58);
            this.lC13.TabIndex = 0;
            this.lC13.Text = "Check 13";
            this.lC13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC13.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk13
            // 
            this.Chk13.AutoSize = true;
            this.Chk13.BackColor = System.Drawing.Color.White;
            this.Chk13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk13.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk13.Location = new System.Drawing.Point(3, 58);
            this.Chk13.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk13.Name = "Chk13";
            this.Chk13.Size = new System.Drawing.Size(158, 39);
            this.Chk13.TabIndex = 4;
            this.Chk13.Text = "0.00";
            this.Chk13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlKeyPad
            // 
            this.tlKeyPad.BackColor = System.Drawing.Color.White;
            this.tlKeyPad.ColumnCount = 3;
            this.tlKeyPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeyPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlKeyPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlKeyPad.Controls.Add(this.b00, 0, 3);
            this.tlKeyPad.Controls.Add(this.bEnter, 2, 3);
            this.tlKeyPad.Controls.Add(this.b0, 1, 3);
            this.tlKeyPad.Controls.Add(this.b3, 2, 2);
            this.tlKeyPad.Controls.Add(this.b2, 1, 2);
            this.tlKeyPad.Controls.Add(this.b1, 0, 2);
            this.tlKeyPad.Controls.Add(this.b6, 2, 1);
            this.tlKeyPad.Controls.Add(this.b5, 1, 1);
            this.tlKeyPad.Controls.Add(this.b4, 0, 1);
            this.tlKeyPad.Controls.Add(this.b9, 2, 0);
            this.tlKeyPad.Controls.Add(this.b8, 1, 0);
            this.tlKeyPad.Controls.Add(this.b7, 0, 0);
            this.tlKeyPad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKeyPad.Location = new System.Drawing.Point(3, 3);
            this.tlKeyPad.Name = "tlKeyPad";
            this.tlKeyPad.RowCount = 4;
            this.tlKeyPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlKeyPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlKeyPad.Size = new System.Drawing.Size(325, 301);
            this.tlKeyPad.TabIndex = 7;
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b00.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b00.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Appearance.Options.UseForeColor = true;
            this.b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b00.Location = new System.Drawing.Point(3, 228);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(102, 70);
            this.b00.TabIndex = 44;
            this.b00.Text = "00";
            this.b00.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // bEnter
            // 
            this.bEnter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bEnter.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.bEnter.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bEnter.Appearance.Options.UseBackColor = true;
            this.bEnter.Appearance.Options.UseFont = true;
            this.bEnter.Appearance.Options.UseForeColor = true;
            this.bEnter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bEnter.Location = new System.Drawing.Point(219, 228);
            this.bEnter.Name = "bEnter";
            this.bEnter.Size = new System.Drawing.Size(103, 70);
            this.bEnter.TabIndex = 43;
            this.bEnter.Text = "Enter";
            this.bEnter.Click += new System.EventHandler(this.bEnter_Click);
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b0.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b0.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Appearance.Options.UseForeColor = true;
            this.b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b0.Location = new System.Drawing.Point(111, 228);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(102, 70);
            this.b0.TabIndex = 41;
            this.b0.Text = "0";
            this.b0.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseForeColor = true;
            this.b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(219, 153);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(103, 69);
            this.b3.TabIndex = 40;
            this.b3.Text = "3";
            this.b3.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseForeColor = true;
            this.b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(111, 153);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(102, 69);
            this.b2.TabIndex = 39;
            this.b2.Text = "2";
            this.b2.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseForeColor = true;
            this.b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Location = new System.Drawing.Point(3, 153);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(102, 69);
            this.b1.TabIndex = 38;
            this.b1.Text = "1";
            this.b1.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseForeColor = true;
            this.b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(219, 78);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(103, 69);
            this.b6.TabIndex = 37;
            this.b6.Text = "6";
            this.b6.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseForeColor = true;
            this.b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(111, 78);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(102, 69);
            this.b5.TabIndex = 36;
            this.b5.Text = "5";
            this.b5.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseForeColor = true;
            this.b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(3, 78);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(102, 69);
            this.b4.TabIndex = 35;
            this.b4.Text = "4";
            this.b4.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseForeColor = true;
            this.b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(219, 3);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(103, 69);
            this.b9.TabIndex = 34;
            this.b9.Text = "9";
            this.b9.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseForeColor = true;
            this.b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(111, 3);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(102, 69);
            this.b8.TabIndex = 33;
            this.b8.Text = "8";
            this.b8.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.b7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseForeColor = true;
            this.b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(3, 3);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(102, 69);
            this.b7.TabIndex = 32;
            this.b7.Text = "7";
            this.b7.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // tlCheckLeft
            // 
            this.tlCheckLeft.ColumnCount = 1;
            this.tlCheckLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCheckLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckLeft.Controls.Add(this.tlCheckRow5, 0, 3);
            this.tlCheckLeft.Controls.Add(this.tlCheckRow3, 0, 2);
            this.tlCheckLeft.Controls.Add(this.tlCheckRow2, 0, 1);
            this.tlCheckLeft.Controls.Add(this.tlCheckRow1, 0, 0);
            this.tlCheckLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCheckLeft.Location = new System.Drawing.Point(3, 3);
            this.tlCheckLeft.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tlCheckLeft.Name = "tlCheckLeft";
            this.tlCheckLeft.RowCount = 4;
            this.tlCheckLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckLeft.Size = new System.Drawing.Size(644, 614);
            this.tlCheckLeft.TabIndex = 1;
            // 
            // tlCheckRow5
            // 
            this.tlCheckRow5.AutoScroll = true;
            this.tlCheckRow5.ColumnCount = 4;
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow5.Controls.Add(this.Chk18, 3, 1);
            this.tlCheckRow5.Controls.Add(this.Chk17, 2, 1);
            this.tlCheckRow5.Controls.Add(this.Chk16, 1, 1);
            this.tlCheckRow5.Controls.Add(this.lC18, 3, 0);
            this.tlCheckRow5.Controls.Add(this.lC17, 2, 0);
            this.tlCheckRow5.Controls.Add(this.lC16, 1, 0);
            this.tlCheckRow5.Controls.Add(this.lC15, 0, 0);
            this.tlCheckRow5.Controls.Add(this.Chk15, 0, 1);
            this.tlCheckRow5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlCheckRow5.Location = new System.Drawing.Point(3, 462);
            this.tlCheckRow5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tlCheckRow5.Name = "tlCheckRow5";
            this.tlCheckRow5.RowCount = 2;
            this.tlCheckRow5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow5.Size = new System.Drawing.Size(641, 149);
            this.tlCheckRow5.TabIndex = 5;
            // 
            // Chk18
            // 
            this.Chk18.AutoSize = true;
            this.Chk18.BackColor = System.Drawing.Color.White;
            this.Chk18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk18.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk18.Location = new System.Drawing.Point(483, 59);
            this.Chk18.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk18.Name = "Chk18";
            this.Chk18.Size = new System.Drawing.Size(155, 40);
            this.Chk18.TabIndex = 7;
            this.Chk18.Text = "0.00";
            this.Chk18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk17
            // 
            this.Chk17.AutoSize = true;
            this.Chk17.BackColor = System.Drawing.Color.White;
            this.Chk17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk17.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk17.Location = new System.Drawing.Point(323, 59);
            this.Chk17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk17.Name = "Chk17";
            this.Chk17.Size = new System.Drawing.Size(154, 40);
            this.Chk17.TabIndex = 6;
            this.Chk17.Text = "0.00";
            this.Chk17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk16
            // 
            this.Chk16.AutoSize = true;
            this.Chk16.BackColor = System.Drawing.Color.White;
            this.Chk16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk16.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk16.Location = new System.Drawing.Point(163, 59);
            this.Chk16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk16.Name = "Chk16";
            this.Chk16.Size = new System.Drawing.Size(154, 40);
            this.Chk16.TabIndex = 5;
            this.Chk16.Text = "0.00";
            this.Chk16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC18
            // 
            this.lC18.AutoSize = true;
            this.lC18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC18.Location = new System.Drawing.Point(483, 0);
            this.lC18.Name = "lC18";
            this.lC18.Size = new System.Drawing.Size(155, 59);
            this.lC18.TabIndex = 3;
            this.lC18.Text = "Check 18";
            this.lC18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC18.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC17
            // 
            this.lC17.AutoSize = true;
            this.lC17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC17.Location = new System.Drawing.Point(323, 0);
            this.lC17.Name = "lC17";
            this.lC17.Size = new System.Drawing.Size(154, 59);
            this.lC17.TabIndex = 2;
            this.lC17.Text = "Check 17";
            this.lC17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC17.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC16
            // 
            this.lC16.AutoSize = true;
            this.lC16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC16.Location = new System.Drawing.Point(163, 0);
            this.lC16.Name = "lC16";
            this.lC16.Size = new System.Drawing.Size(154, 59);
            this.lC16.TabIndex = 1;
            this.lC16.Text = "Check 16";
            this.lC16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC16.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC15
            // 
            this.lC15.AutoSize = true;
            this.lC15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC15.Location = new System.Drawing.Point(3, 0);
            this.lC15.Name = "lC15";
            this.lC15.Size = new System.Drawing.Size(154, 59);
            this.lC15.TabIndex = 0;
            this.lC15.Text = "Check 15";
            this.lC15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC15.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk15
            // 
            this.Chk15.AutoSize = true;
            this.Chk15.BackColor = System.Drawing.Color.White;
            this.Chk15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk15.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk15.Location = new System.Drawing.Point(3, 59);
            this.Chk15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk15.Name = "Chk15";
            this.Chk15.Size = new System.Drawing.Size(154, 40);
            this.Chk15.TabIndex = 4;
            this.Chk15.Text = "0.00";
            this.Chk15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlCheckRow3
            // 
            this.tlCheckRow3.AutoScroll = true;
            this.tlCheckRow3.ColumnCount = 4;
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow3.Controls.Add(this.Chk12, 3, 1);
            this.tlCheckRow3.Controls.Add(this.Chk11, 2, 1);
            this.tlCheckRow3.Controls.Add(this.Chk10, 1, 1);
            this.tlCheckRow3.Controls.Add(this.lC12, 3, 0);
            this.tlCheckRow3.Controls.Add(this.lC11, 2, 0);
            this.tlCheckRow3.Controls.Add(this.lC10, 1, 0);
            this.tlCheckRow3.Controls.Add(this.lC9, 0, 0);
            this.tlCheckRow3.Controls.Add(this.Chk9, 0, 1);
            this.tlCheckRow3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlCheckRow3.Location = new System.Drawing.Point(3, 309);
            this.tlCheckRow3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tlCheckRow3.Name = "tlCheckRow3";
            this.tlCheckRow3.RowCount = 2;
            this.tlCheckRow3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow3.Size = new System.Drawing.Size(641, 147);
            this.tlCheckRow3.TabIndex = 4;
            // 
            // Chk12
            // 
            this.Chk12.AutoSize = true;
            this.Chk12.BackColor = System.Drawing.Color.White;
            this.Chk12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk12.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk12.Location = new System.Drawing.Point(483, 58);
            this.Chk12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk12.Name = "Chk12";
            this.Chk12.Size = new System.Drawing.Size(155, 39);
            this.Chk12.TabIndex = 7;
            this.Chk12.Text = "0.00";
            this.Chk12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk11
            // 
            this.Chk11.AutoSize = true;
            this.Chk11.BackColor = System.Drawing.Color.White;
            this.Chk11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk11.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk11.Location = new System.Drawing.Point(323, 58);
            this.Chk11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk11.Name = "Chk11";
            this.Chk11.Size = new System.Drawing.Size(154, 39);
            this.Chk11.TabIndex = 6;
            this.Chk11.Text = "0.00";
            this.Chk11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk10
            // 
            this.Chk10.AutoSize = true;
            this.Chk10.BackColor = System.Drawing.Color.White;
            this.Chk10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk10.Location = new System.Drawing.Point(163, 58);
            this.Chk10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk10.Name = "Chk10";
            this.Chk10.Size = new System.Drawing.Size(154, 39);
            this.Chk10.TabIndex = 5;
            this.Chk10.Text = "0.00";
            this.Chk10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC12
            // 
            this.lC12.AutoSize = true;
            this.lC12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC12.Location = new System.Drawing.Point(483, 0);
            this.lC12.Name = "lC12";
            this.lC12.Size = new System.Drawing.Size(155, 58);
            this.lC12.TabIndex = 3;
            this.lC12.Text = "Check 12";
            this.lC12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC12.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC11
            // 
            this.lC11.AutoSize = true;
            this.lC11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC11.Location = new System.Drawing.Point(323, 0);
            this.lC11.Name = "lC11";
            this.lC11.Size = new System.Drawing.Size(154, 58);
            this.lC11.TabIndex = 2;
            this.lC11.Text = "Check 11";
            this.lC11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC11.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC10
            // 
            this.lC10.AutoSize = true;
            this.lC10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC10.Location = new System.Drawing.Point(163, 0);
            this.lC10.Name = "lC10";
            this.lC10.Size = new System.Drawing.Size(154, 58);
            this.lC10.TabIndex = 1;
            this.lC10.Text = "Check 10";
            this.lC10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC10.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC9
            // 
            this.lC9.AutoSize = true;
            this.lC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC9.Location = new System.Drawing.Point(3, 0);
            this.lC9.Name = "lC9";
            this.lC9.Size = new System.Drawing.Size(154, 58);
            this.lC9.TabIndex = 0;
            this.lC9.Text = "Check 9";
            this.lC9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC9.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk9
            // 
            this.Chk9.AutoSize = true;
            this.Chk9.BackColor = System.Drawing.Color.White;
            this.Chk9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk9.Location = new System.Drawing.Point(3, 58);
            this.Chk9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk9.Name = "Chk9";
            this.Chk9.Size = new System.Drawing.Size(154, 39);
            this.Chk9.TabIndex = 4;
            this.Chk9.Text = "0.00";
            this.Chk9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlCheckRow2
            // 
            this.tlCheckRow2.AutoScroll = true;
            this.tlCheckRow2.ColumnCount = 4;
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow2.Controls.Add(this.Chk8, 3, 1);
            this.tlCheckRow2.Controls.Add(this.Chk7, 2, 1);
            this.tlCheckRow2.Controls.Add(this.Chk6, 1, 1);
            this.tlCheckRow2.Controls.Add(this.lC8, 3, 0);
            this.tlCheckRow2.Controls.Add(this.lC7, 2, 0);
            this.tlCheckRow2.Controls.Add(this.lC6, 1, 0);
            this.tlCheckRow2.Controls.Add(this.lC5, 0, 0);
            this.tlCheckRow2.Controls.Add(this.Chk5, 0, 1);
            this.tlCheckRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlCheckRow2.Location = new System.Drawing.Point(3, 156);
            this.tlCheckRow2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tlCheckRow2.Name = "tlCheckRow2";
            this.tlCheckRow2.RowCount = 2;
            this.tlCheckRow2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow2.Size = new System.Drawing.Size(641, 147);
            this.tlCheckRow2.TabIndex = 3;
            // 
            // Chk8
            // 
            this.Chk8.AutoSize = true;
            this.Chk8.BackColor = System.Drawing.Color.White;
            this.Chk8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk8.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk8.Location = new System.Drawing.Point(483, 58);
            this.Chk8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk8.Name = "Chk8";
            this.Chk8.Size = new System.Drawing.Size(155, 39);
            this.Chk8.TabIndex = 7;
            this.Chk8.Text = "0.00";
            this.Chk8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk7
            // 
            this.Chk7.AutoSize = true;
            this.Chk7.BackColor = System.Drawing.Color.White;
            this.Chk7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk7.Location = new System.Drawing.Point(323, 58);
            this.Chk7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk7.Name = "Chk7";
            this.Chk7.Size = new System.Drawing.Size(154, 39);
            this.Chk7.TabIndex = 6;
            this.Chk7.Text = "0.00";
            this.Chk7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk6
            // 
            this.Chk6.AutoSize = true;
            this.Chk6.BackColor = System.Drawing.Color.White;
            this.Chk6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk6.Location = new System.Drawing.Point(163, 58);
            this.Chk6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk6.Name = "Chk6";
            this.Chk6.Size = new System.Drawing.Size(154, 39);
            this.Chk6.TabIndex = 5;
            this.Chk6.Text = "0.00";
            this.Chk6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC8
            // 
            this.lC8.AutoSize = true;
            this.lC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC8.Location = new System.Drawing.Point(483, 0);
            this.lC8.Name = "lC8";
            this.lC8.Size = new System.Drawing.Size(155, 58);
            this.lC8.TabIndex = 3;
            this.lC8.Text = "Check 8";
            this.lC8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC8.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC7
            // 
            this.lC7.AutoSize = true;
            this.lC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC7.Location = new System.Drawing.Point(323, 0);
            this.lC7.Name = "lC7";
            this.lC7.Size = new System.Drawing.Size(154, 58);
            this.lC7.TabIndex = 2;
            this.lC7.Text = "Check 7";
            this.lC7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC7.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC6
            // 
            this.lC6.AutoSize = true;
            this.lC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC6.Location = new System.Drawing.Point(163, 0);
            this.lC6.Name = "lC6";
            this.lC6.Size = new System.Drawing.Size(154, 58);
            this.lC6.TabIndex = 1;
            this.lC6.Text = "Check 6";
            this.lC6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC6.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC5
            // 
            this.lC5.AutoSize = true;
            this.lC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC5.Location = new System.Drawing.Point(3, 0);
            this.lC5.Name = "lC5";
            this.lC5.Size = new System.Drawing.Size(154, 58);
            this.lC5.TabIndex = 0;
            this.lC5.Text = "Check 5";
            this.lC5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC5.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk5
            // 
            this.Chk5.AutoSize = true;
            this.Chk5.BackColor = System.Drawing.Color.White;
            this.Chk5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk5.Location = new System.Drawing.Point(3, 58);
            this.Chk5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk5.Name = "Chk5";
            this.Chk5.Size = new System.Drawing.Size(154, 39);
            this.Chk5.TabIndex = 4;
            this.Chk5.Text = "0.00";
            this.Chk5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlCheckRow1
            // 
            this.tlCheckRow1.AutoScroll = true;
            this.tlCheckRow1.ColumnCount = 4;
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCheckRow1.Controls.Add(this.Chk4, 3, 1);
            this.tlCheckRow1.Controls.Add(this.Chk3, 2, 1);
            this.tlCheckRow1.Controls.Add(this.Chk2, 1, 1);
            this.tlCheckRow1.Controls.Add(this.lC4, 3, 0);
            this.tlCheckRow1.Controls.Add(this.lC3, 2, 0);
            this.tlCheckRow1.Controls.Add(this.lC2, 1, 0);
            this.tlCheckRow1.Controls.Add(this.lC1, 0, 0);
            this.tlCheckRow1.Controls.Add(this.Chk1, 0, 1);
            this.tlCheckRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlCheckRow1.Location = new System.Drawing.Point(3, 3);
            this.tlCheckRow1.Name = "tlCheckRow1";
            this.tlCheckRow1.RowCount = 2;
            this.tlCheckRow1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlCheckRow1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlCheckRow1.Size = new System.Drawing.Size(638, 147);
            this.tlCheckRow1.TabIndex = 2;
            // 
            // Chk4
            // 
            this.Chk4.AutoSize = true;
            this.Chk4.BackColor = System.Drawing.Color.White;
            this.Chk4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk4.Location = new System.Drawing.Point(480, 58);
            this.Chk4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk4.Name = "Chk4";
            this.Chk4.Size = new System.Drawing.Size(155, 39);
            this.Chk4.TabIndex = 7;
            this.Chk4.Text = "0.00";
            this.Chk4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk3
            // 
            this.Chk3.AutoSize = true;
            this.Chk3.BackColor = System.Drawing.Color.White;
            this.Chk3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk3.Location = new System.Drawing.Point(321, 58);
            this.Chk3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk3.Name = "Chk3";
            this.Chk3.Size = new System.Drawing.Size(153, 39);
            this.Chk3.TabIndex = 6;
            this.Chk3.Text = "0.00";
            this.Chk3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk2
            // 
            this.Chk2.AutoSize = true;
            this.Chk2.BackColor = System.Drawing.Color.White;
            this.Chk2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk2.Location = new System.Drawing.Point(162, 58);
            this.Chk2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk2.Name = "Chk2";
            this.Chk2.Size = new System.Drawing.Size(153, 39);
            this.Chk2.TabIndex = 5;
            this.Chk2.Text = "0.00";
            this.Chk2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lC4
            // 
            this.lC4.AutoSize = true;
            this.lC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC4.Location = new System.Drawing.Point(480, 0);
            this.lC4.Name = "lC4";
            this.lC4.Size = new System.Drawing.Size(155, 58);
            this.lC4.TabIndex = 3;
            this.lC4.Text = "Check 4";
            this.lC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC4.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC3
            // 
            this.lC3.AutoSize = true;
            this.lC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC3.Location = new System.Drawing.Point(321, 0);
            this.lC3.Name = "lC3";
            this.lC3.Size = new System.Drawing.Size(153, 58);
            this.lC3.TabIndex = 2;
            this.lC3.Text = "Check 3";
            this.lC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC3.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC2
            // 
            this.lC2.AutoSize = true;
            this.lC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC2.Location = new System.Drawing.Point(162, 0);
            this.lC2.Name = "lC2";
            this.lC2.Size = new System.Drawing.Size(153, 58);
            this.lC2.TabIndex = 1;
            this.lC2.Text = "Check 2";
            this.lC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC2.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // lC1
            // 
            this.lC1.AutoSize = true;
            this.lC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lC1.Location = new System.Drawing.Point(3, 0);
            this.lC1.Name = "lC1";
            this.lC1.Size = new System.Drawing.Size(153, 58);
            this.lC1.TabIndex = 0;
            this.lC1.Text = "Check 1";
            this.lC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lC1.Click += new System.EventHandler(this.Check_Clicked);
            // 
            // Chk1
            // 
            this.Chk1.AutoSize = true;
            this.Chk1.BackColor = System.Drawing.Color.White;
            this.Chk1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Chk1.Location = new System.Drawing.Point(3, 58);
            this.Chk1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 50);
            this.Chk1.Name = "Chk1";
            this.Chk1.Size = new System.Drawing.Size(153, 39);
            this.Chk1.TabIndex = 4;
            this.Chk1.Text = "0.00";
            this.Chk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSalesSplitUnevenly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.ControlBox = false;
            this.Controls.Add(this.tlSplitCheck);
            this.Name = "frmSalesSplitUnevenly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Unevenly";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSalesSplitUnevenly_Load);
            this.tlSplitCheck.ResumeLayout(false);
            this.tlMenu.ResumeLayout(false);
            this.tlMenuLabel.ResumeLayout(false);
            this.tlMenuLabel.PerformLayout();
            this.tlTotalLabel.ResumeLayout(false);
            this.tlTotalLabel.PerformLayout();
            this.tlCheckMain.ResumeLayout(false);
            this.tlKeyPadMain.ResumeLayout(false);
            this.tlCheckRow6.ResumeLayout(false);
            this.tlCheckRow6.PerformLayout();
            this.tlCheckRow4.ResumeLayout(false);
            this.tlCheckRow4.PerformLayout();
            this.tlKeyPad.ResumeLayout(false);
            this.tlCheckLeft.ResumeLayout(false);
            this.tlCheckRow5.ResumeLayout(false);
            this.tlCheckRow5.PerformLayout();
            this.tlCheckRow3.ResumeLayout(false);
            this.tlCheckRow3.PerformLayout();
            this.tlCheckRow2.ResumeLayout(false);
            this.tlCheckRow2.PerformLayout();
            this.tlCheckRow1.ResumeLayout(false);
            this.tlCheckRow1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlSplitCheck;
        private System.Windows.Forms.TableLayoutPanel tlMenu;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        
        /// <summary>
        /// Hidden at design time so no check slot or keypad shows until frmSalesSplitUnevenly_Load
        /// sets it visible.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlCheckMain;
        private System.Windows.Forms.TableLayoutPanel tlKeyPadMain;
        private System.Windows.Forms.TableLayoutPanel tlCheckLeft;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow1;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow6;
        /// <summary>
        /// Chk1 to Chk20 hold each check's amount as plain text such as "12.50". The code reads it
        /// back with Convert.ToDecimal, so it must stay free of currency symbols.
        /// </summary>
        private System.Windows.Forms.Label Chk20;
        /// <summary>
        /// The lC titles must keep the form "Check N", because Check_Clicked takes the check number
        /// from character 6 onward.
        /// </summary>
        private System.Windows.Forms.Label lC20;
        private System.Windows.Forms.Label lC19;
        private System.Windows.Forms.Label Chk19;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow4;
        private System.Windows.Forms.Label Chk14;
        private System.Windows.Forms.Label lC14;
        private System.Windows.Forms.Label lC13;
        private System.Windows.Forms.Label Chk13;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow5;
        private System.Windows.Forms.Label Chk18;
        private System.Windows.Forms.Label Chk17;
        private System.Windows.Forms.Label Chk16;
        private System.Windows.Forms.Label lC18;
        private System.Windows.Forms.Label lC17;
        private System.Windows.Forms.Label lC16;
        private System.Windows.Forms.Label lC15;
        private System.Windows.Forms.Label Chk15;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow3;
        private System.Windows.Forms.Label Chk12;
        private System.Windows.Forms.Label Chk11;
        private System.Windows.Forms.Label Chk10;
        private System.Windows.Forms.Label Chk9;
        private System.Windows.Forms.TableLayoutPanel tlCheckRow2;
        private System.Windows.Forms.Label Chk8;
        private System.Windows.Forms.Label Chk7;
        private System.Windows.Forms.Label Chk6;
        private System.Windows.Forms.Label Chk5;
        private System.Windows.Forms.Label Chk4;
        private System.Windows.Forms.Label Chk3;
        private System.Windows.Forms.Label Chk2;
        private System.Windows.Forms.Label Chk1;
        private System.Windows.Forms.TableLayoutPanel tlKeyPad;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton bEnter;
        private System.Windows.Forms.Label lC12;
        private System.Windows.Forms.Label lC11;
        private System.Windows.Forms.Label lC10;
        private System.Windows.Forms.Label lC9;
        private System.Windows.Forms.Label lC8;
        private System.Windows.Forms.Label lC7;
        private System.Windows.Forms.Label lC6;
        private System.Windows.Forms.Label lC5;
        private System.Windows.Forms.Label lC4;
        private System.Windows.Forms.Label lC3;
        private System.Windows.Forms.Label lC2;
        private System.Windows.Forms.Label lC1;
        private System.Windows.Forms.Panel plSeperator;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSplit;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.TableLayoutPanel tlMenuLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlTotalLabel;
        private System.Windows.Forms.Label lblBalance;
        /// <summary>
        /// Its text is the active check count, parsed with Convert.ToInt16 by every loop. "0" means
        /// no split has been set up.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnHowMany;
        private DevExpress.XtraEditors.SimpleButton b00;
    }
}
