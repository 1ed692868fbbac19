/*
 * Positions and styles the receipt and misc settings grids and starts the KDS tab, leaving several
 * rows hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace QuateRio.View.BackOffice
{
    /*
     * » BACK OFFICE » STORE »
     * */
    public partial class frmStore : Form
    {
        /// <summary>
        /// Instantiates no controls, so every field it configures must already exist before it
        /// runs.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.tableLayoutPanel10.Controls.Add(this.chkNoPrintTipLine, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.label139, 1, 13);
            this.tableLayoutPanel10.Controls.Add(this.chkAskResendOrdersheet, 0, 13);
            this.tableLayoutPanel10.Controls.Add(this.lblPrintCashierName, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.txtPrintCashierName, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.label133, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.chkPrintExtraTipLine, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.label127, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label102, 1, 16);
            this.tableLayoutPanel10.Controls.Add(this.checkEdit2, 0, 16);
            this.tableLayoutPanel10.Controls.Add(this.label104, 1, 14);
            this.tableLayoutPanel10.Controls.Add(this.textBox1, 0, 14);
            this.tableLayoutPanel10.Controls.Add(this.comboBox1, 1, 15);
            this.tableLayoutPanel10.Controls.Add(this.textBox2, 0, 15);
            this.tableLayoutPanel10.Controls.Add(this.chkEnableCashierInReport, 0, 8);
            this.tableLayoutPanel10.Controls.Add(this.label121, 1, 8);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(512, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 17;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.614786F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.836576F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(497, 653);
            this.tableLayoutPanel10.TabIndex = 2;
            this.tableLayoutPanel10.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel10_Paint);

            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label151.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label151.Location = new System.Drawing.Point(102, 347);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(392, 38);
            this.label151.TabIndex = 193;
            this.label151.Text = "Automatically print dining order check";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoPrintDiningCheck
            // 
            this.chkAutoPrintDiningCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoPrintDiningCheck.Location = new System.Drawing.Point(46, 350);
            this.chkAutoPrintDiningCheck.Name = "chkAutoPrintDiningCheck";
            this.chkAutoPrintDiningCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAutoPrintDiningCheck.Properties.Appearance.Options.UseFont = true;
            this.chkAutoPrintDiningCheck.Properties.Caption = "";
            this.chkAutoPrintDiningCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAutoPrintDiningCheck.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAutoPrintDiningCheck.Size = new System.Drawing.Size(50, 32);
            this.chkAutoPrintDiningCheck.TabIndex = 192;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label144.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label144.Location = new System.Drawing.Point(102, 271);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(392, 38);
            this.label144.TabIndex = 191;
            this.label144.Text = "Automatically print clock out receipt";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoPrintClockOut
            // 
            this.chkAutoPrintClockOut.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoPrintClockOut.Location = new System.Drawing.Point(46, 274);
            this.chkAutoPrintClockOut.Name = "chkAutoPrintClockOut";
            this.chkAutoPrintClockOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAutoPrintClockOut.Properties.Appearance.Options.UseFont = true;
            this.chkAutoPrintClockOut.Properties.Caption = "";
            this.chkAutoPrintClockOut.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAutoPrintClockOut.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAutoPrintClockOut.Size = new System.Drawing.Size(50, 32);
            this.chkAutoPrintClockOut.TabIndex = 190;
            // 
            // label143
            // 
            this.label143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label143.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label143.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label143.Location = new System.Drawing.Point(3, 233);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(93, 38);
            this.label143.TabIndex = 189;
            this.label143.Text = "Misc";
            this.label143.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(102, 81);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(392, 38);
            this.label72.TabIndex = 188;
            this.label72.Text = "Don\'t print Tip Line and Total";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkNoPrintTipLine
            // 
            this.chkNoPrintTipLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNoPrintTipLine.Location = new System.Drawing.Point(46, 84);
            this.chkNoPrintTipLine.Name = "chkNoPrintTipLine";
            this.chkNoPrintTipLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkNoPrintTipLine.Properties.Appearance.Options.UseFont = true;
            this.chkNoPrintTipLine.Properties.Caption = "";
            this.chkNoPrintTipLine.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkNoPrintTipLine.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNoPrintTipLine.Size = new System.Drawing.Size(50, 32);
            this.chkNoPrintTipLine.TabIndex = 187;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label139.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label139.Location = new System.Drawing.Point(102, 499);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(392, 38);
            this.label139.TabIndex = 186;
            this.label139.Text = "Ask to resend ordersheet for resend button";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label139.Visible = false;
            // 
            // chkAskResendOrdersheet
            // 
            this.chkAskResendOrdersheet.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskResendOrdersheet.Location = new System.Drawing.Point(46, 502);
            this.chkAskResendOrdersheet.Name = "chkAskResendOrdersheet";
            this.chkAskResendOrdersheet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskResendOrdersheet.Properties.Appearance.Options.UseFont = true;
            this.chkAskResendOrdersheet.Properties.Caption = "";
            this.chkAskResendOrdersheet.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAskResendOrdersheet.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskResendOrdersheet.Size = new System.Drawing.Size(50, 32);
            this.chkAskResendOrdersheet.TabIndex = 185;
            this.chkAskResendOrdersheet.Visible = false;
            // 
            // lblPrintCashierName
            // 
            this.lblPrintCashierName.AutoSize = true;
            this.lblPrintCashierName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrintCashierName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPrintCashierName.Location = new System.Drawing.Point(102, 119);
            this.lblPrintCashierName.Name = "lblPrintCashierName";
            this.lblPrintCashierName.Size = new System.Drawing.Size(392, 38);
            this.lblPrintCashierName.TabIndex = 184;
            this.lblPrintCashierName.Text = "Print cashier name options ( 0:No print, 1:Receipt only";
            this.lblPrintCashierName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrintCashierName.Click += new System.EventHandler(this.label137_Click);
            // 
            // txtPrintCashierName
            // 
            this.txtPrintCashierName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtPrintCashierName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrintCashierName.Location = new System.Drawing.Point(21, 124);
            this.txtPrintCashierName.Name = "txtPrintCashierName";
            this.txtPrintCashierName.Size = new System.Drawing.Size(75, 27);
            this.txtPrintCashierName.TabIndex = 183;
            this.txtPrintCashierName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label133.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label133.Location = new System.Drawing.Point(102, 43);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(392, 38);
            this.label133.TabIndex = 182;
            this.label133.Text = "Print extra tip line";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPrintExtraTipLine
            // 
            this.chkPrintExtraTipLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintExtraTipLine.Location = new System.Drawing.Point(46, 46);
            this.chkPrintExtraTipLine.Name = "chkPrintExtraTipLine";
            this.chkPrintExtraTipLine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintExtraTipLine.Properties.Appearance.Options.UseFont = true;
            this.chkPrintExtraTipLine.Properties.Caption = "";
            this.chkPrintExtraTipLine.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintExtraTipLine.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintExtraTipLine.Size = new System.Drawing.Size(50, 32);
            this.chkPrintExtraTipLine.TabIndex = 181;
            // 
            // label127
            // 
            this.label127.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label127.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label127.Location = new System.Drawing.Point(3, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(93, 43);
            this.label127.TabIndex = 176;
            this.label127.Text = "Receipt";
            this.label127.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label102.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label102.Location = new System.Drawing.Point(102, 613);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(392, 40);
            this.label102.TabIndex = 175;
            this.label102.Text = "Show Suggested Tip on credit card receipt";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label102.Visible = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEdit2.Location = new System.Drawing.Point(46, 616);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.checkEdit2.Properties.Appearance.Options.UseFont = true;
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.checkEdit2.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.checkEdit2.Size = new System.Drawing.Size(50, 34);
            this.checkEdit2.TabIndex = 174;
            this.checkEdit2.Visible = false;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label104.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label104.Location = new System.Drawing.Point(102, 537);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(392, 38);
            this.label104.TabIndex = 171;
            this.label104.Text = "No. of order sheets for Quick order";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label104.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(21, 542);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(75, 27);
            this.textBox1.TabIndex = 170;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "No. of kitchen slips",
            "Kitchen #1",
            "Kitchen #2",
            "Kitchen #3",
            "Kitchen #4",
            "Kitchen #5",
            "Kitchen #6",
            "Kitchen #7",
            "Kitchen #8",
            "Kitchen #9",
            "Kitchen #10"});
            this.comboBox1.Location = new System.Drawing.Point(102, 584);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(384, 22);
            this.comboBox1.TabIndex = 169;
            this.comboBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(21, 580);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(75, 27);
            this.textBox2.TabIndex = 168;
            this.textBox2.Text = "1";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox2.Visible = false;
            // 
            // chkEnableCashierInReport
            // 
            this.chkEnableCashierInReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkEnableCashierInReport.Location = new System.Drawing.Point(46, 312);
            this.chkEnableCashierInReport.Name = "chkEnableCashierInReport";
            this.chkEnableCashierInReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEnableCashierInReport.Properties.Appearance.Options.UseFont = true;
            this.chkEnableCashierInReport.Properties.Caption = "";
            this.chkEnableCashierInReport.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkEnableCashierInReport.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEnableCashierInReport.Size = new System.Drawing.Size(50, 32);
            this.chkEnableCashierInReport.TabIndex = 179;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label121.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label121.Location = new System.Drawing.Point(102, 309);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(392, 38);
            this.label121.TabIndex = 180;
            this.label121.Text = "Automatically print cashier-in report";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel11.Controls.Add(this.label163, 0, 8);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel35, 1, 11);
            this.tableLayoutPanel11.Controls.Add(this.txtCheckBottomMsg, 1, 8);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel25, 1, 7);
            this.tableLayoutPanel11.Controls.Add(this.label129, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel18, 1, 18);
            this.tableLayoutPanel11.Controls.Add(this.chkCombineSameModifiersReceipt, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel17, 1, 19);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel16, 1, 17);
            this.tableLayoutPanel11.Controls.Add(this.label126, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.chkCombineSameItemReceipt, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.txtEventNote, 1, 13);
            this.tableLayoutPanel11.Controls.Add(this.label120, 0, 13);
            this.tableLayoutPanel11.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtReceiptThankyouMsg, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.label119, 0, 3);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 20;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(500, 653);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Dock = System.Windows.Forms.DockStyle.Right;
            this.label163.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label163.Location = new System.Drawing.Point(24, 271);
            this.label163.Margin = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.label163.MaximumSize = new System.Drawing.Size(90, 0);
            this.label163.Name = "label163";
            this.tableLayoutPanel11.SetRowSpan(this.label163, 2);
            this.label163.Size = new System.Drawing.Size(76, 49);
            this.label163.TabIndex = 190;
            this.label163.Text = "Bottom Check Note";
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.ColumnCount = 2;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel35.Controls.Add(this.chkEnableBoldCheckMsg, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.label162, 1, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(115, 352);
            this.tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(382, 32);
            this.tableLayoutPanel35.TabIndex = 189;
            // 
            // chkEnableBoldCheckMsg
            // 
            this.chkEnableBoldCheckMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableBoldCheckMsg.Location = new System.Drawing.Point(3, 3);
            this.chkEnableBoldCheckMsg.Name = "chkEnableBoldCheckMsg";
            this.chkEnableBoldCheckMsg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEnableBoldCheckMsg.Properties.Appearance.Options.UseFont = true;
            this.chkEnableBoldCheckMsg.Properties.Caption = "";
            this.chkEnableBoldCheckMsg.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkEnableBoldCheckMsg.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEnableBoldCheckMsg.Size = new System.Drawing.Size(32, 26);
            this.chkEnableBoldCheckMsg.TabIndex = 175;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Dock = System.Windows.Forms.DockStyle.Left;
            this.label162.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label162.Location = new System.Drawing.Point(41, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(200, 32);
            this.label162.TabIndex = 176;
            this.label162.Text = "Enable bold bottom check note";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCheckBottomMsg
            // 
            this.txtCheckBottomMsg.Font = new System.Drawing.Font("Consolas", 11F);
            this.txtCheckBottomMsg.Location = new System.Drawing.Point(115, 259);
            this.txtCheckBottomMsg.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.txtCheckBottomMsg.Multiline = true;
            this.txtCheckBottomMsg.Name = "txtCheckBottomMsg";
            this.tableLayoutPanel11.SetRowSpan(this.txtCheckBottomMsg, 3);
            this.txtCheckBottomMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCheckBottomMsg.Size = new System.Drawing.Size(370, 88);
            this.txtCheckBottomMsg.TabIndex = 188;
            this.txtCheckBottomMsg.Text = "123456789012345678901234567890123456789012345";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 2;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel25.Controls.Add(this.chkEnableBoldThankyou, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.label136, 1, 0);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(115, 224);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(382, 32);
            this.tableLayoutPanel25.TabIndex = 187;
            // 
            // chkEnableBoldThankyou
            // 
            this.chkEnableBoldThankyou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableBoldThankyou.Location = new System.Drawing.Point(3, 3);
            this.chkEnableBoldThankyou.Name = "chkEnableBoldThankyou";
            this.chkEnableBoldThankyou.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEnableBoldThankyou.Properties.Appearance.Options.UseFont = true;
            this.chkEnableBoldThankyou.Properties.Caption = "";
            this.chkEnableBoldThankyou.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkEnableBoldThankyou.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEnableBoldThankyou.Size = new System.Drawing.Size(32, 26);
            this.chkEnableBoldThankyou.TabIndex = 175;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Dock = System.Windows.Forms.DockStyle.Left;
            this.label136.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label136.Location = new System.Drawing.Point(41, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(208, 32);
            this.label136.TabIndex = 176;
            this.label136.Text = "Enable bold bottom receipt note";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label129.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label129.Location = new System.Drawing.Point(103, 64);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(394, 32);
            this.label129.TabIndex = 182;
            this.label129.Text = "Combine same modifiers for menu on check and invoice";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel18.Controls.Add(this.chkDoubleHeightEventNoe, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.label125, 1, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(115, 576);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(382, 32);
            this.tableLayoutPanel18.TabIndex = 186;
            // 
            // chkDoubleHeightEventNoe
            // 
            this.chkDoubleHeightEventNoe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDoubleHeightEventNoe.Location = new System.Drawing.Point(3, 3);
            this.chkDoubleHeightEventNoe.Name = "chkDoubleHeightEventNoe";
            this.chkDoubleHeightEventNoe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkDoubleHeightEventNoe.Properties.Appearance.Options.UseFont = true;
            this.chkDoubleHeightEventNoe.Properties.Caption = "";
            this.chkDoubleHeightEventNoe.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDoubleHeightEventNoe.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkDoubleHeightEventNoe.Size = new System.Drawing.Size(32, 26);
            this.chkDoubleHeightEventNoe.TabIndex = 177;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Dock = System.Windows.Forms.DockStyle.Left;
            this.label125.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label125.Location = new System.Drawing.Point(41, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(137, 32);
            this.label125.TabIndex = 178;
            this.label125.Text = "Enable double height";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCombineSameModifiersReceipt
            // 
            this.chkCombineSameModifiersReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCombineSameModifiersReceipt.Location = new System.Drawing.Point(47, 67);
            this.chkCombineSameModifiersReceipt.Name = "chkCombineSameModifiersReceipt";
            this.chkCombineSameModifiersReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkCombineSameModifiersReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkCombineSameModifiersReceipt.Properties.Caption = "";
            this.chkCombineSameModifiersReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCombineSameModifiersReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkCombineSameModifiersReceipt.Size = new System.Drawing.Size(50, 26);
            this.chkCombineSameModifiersReceipt.TabIndex = 181;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel17.Controls.Add(this.chkForceEvent2ndNoReceipt, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.label128, 1, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(115, 608);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(382, 36);
            this.tableLayoutPanel17.TabIndex = 185;
            // 
            // chkForceEvent2ndNoReceipt
            // 
            this.chkForceEvent2ndNoReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceEvent2ndNoReceipt.Location = new System.Drawing.Point(3, 3);
            this.chkForceEvent2ndNoReceipt.Name = "chkForceEvent2ndNoReceipt";
            this.chkForceEvent2ndNoReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceEvent2ndNoReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkForceEvent2ndNoReceipt.Properties.Caption = "";
            this.chkForceEvent2ndNoReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkForceEvent2ndNoReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceEvent2ndNoReceipt.Size = new System.Drawing.Size(32, 30);
            this.chkForceEvent2ndNoReceipt.TabIndex = 182;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Dock = System.Windows.Forms.DockStyle.Left;
            this.label128.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label128.Location = new System.Drawing.Point(41, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(168, 36);
            this.label128.TabIndex = 183;
            this.label128.Text = "Force special event receipt";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel16.Controls.Add(this.chkEnableBoldEventNoe, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.label122, 1, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(115, 544);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(382, 32);
            this.tableLayoutPanel16.TabIndex = 184;
            // 
            // chkEnableBoldEventNoe
            // 
            this.chkEnableBoldEventNoe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnableBoldEventNoe.Location = new System.Drawing.Point(3, 3);
            this.chkEnableBoldEventNoe.Name = "chkEnableBoldEventNoe";
            this.chkEnableBoldEventNoe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEnableBoldEventNoe.Properties.Appearance.Options.UseFont = true;
            this.chkEnableBoldEventNoe.Properties.Caption = "";
            this.chkEnableBoldEventNoe.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkEnableBoldEventNoe.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEnableBoldEventNoe.Size = new System.Drawing.Size(32, 26);
            this.chkEnableBoldEventNoe.TabIndex = 175;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Dock = System.Windows.Forms.DockStyle.Left;
            this.label122.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label122.Location = new System.Drawing.Point(41, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(150, 32);
            this.label122.TabIndex = 176;
            this.label122.Text = "Enable bold event note";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label126.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label126.Location = new System.Drawing.Point(103, 32);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(394, 32);
            this.label126.TabIndex = 182;
            this.label126.Text = "Combine same item on check and invoice";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCombineSameItemReceipt
            // 
            this.chkCombineSameItemReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCombineSameItemReceipt.Location = new System.Drawing.Point(47, 35);
            this.chkCombineSameItemReceipt.Name = "chkCombineSameItemReceipt";
            this.chkCombineSameItemReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkCombineSameItemReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkCombineSameItemReceipt.Properties.Caption = "";
            this.chkCombineSameItemReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCombineSameItemReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkCombineSameItemReceipt.Size = new System.Drawing.Size(50, 26);
            this.chkCombineSameItemReceipt.TabIndex = 181;
            // 
            // txtEventNote
            // 
            this.txtEventNote.Font = new System.Drawing.Font("Consolas", 11F);
            this.txtEventNote.Location = new System.Drawing.Point(115, 419);
            this.txtEventNote.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.txtEventNote.Multiline = true;
            this.txtEventNote.Name = "txtEventNote";
            this.tableLayoutPanel11.SetRowSpan(this.txtEventNote, 4);
            this.txtEventNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEventNote.Size = new System.Drawing.Size(370, 122);
            this.txtEventNote.TabIndex = 163;
            this.txtEventNote.Text = "123456789012345678901234567890123456789012345";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Dock = System.Windows.Forms.DockStyle.Right;
            this.label120.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label120.Location = new System.Drawing.Point(22, 431);
            this.label120.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.label120.MaximumSize = new System.Drawing.Size(90, 0);
            this.label120.Name = "label120";
            this.tableLayoutPanel11.SetRowSpan(this.label120, 3);
            this.label120.Size = new System.Drawing.Size(75, 81);
            this.label120.TabIndex = 162;
            this.label120.Text = "Bottom Event Note";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label130);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(94, 26);
            this.panel6.TabIndex = 0;
            // 
            // label130
            // 
            this.label130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label130.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label130.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label130.Location = new System.Drawing.Point(0, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(94, 26);
            this.label130.TabIndex = 0;
            this.label130.Text = "Receipt";
            this.label130.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtReceiptThankyouMsg
            // 
            this.txtReceiptThankyouMsg.Font = new System.Drawing.Font("Consolas", 11F);
            this.txtReceiptThankyouMsg.Location = new System.Drawing.Point(115, 99);
            this.txtReceiptThankyouMsg.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.txtReceiptThankyouMsg.Multiline = true;
            this.txtReceiptThankyouMsg.Name = "txtReceiptThankyouMsg";
            this.tableLayoutPanel11.SetRowSpan(this.txtReceiptThankyouMsg, 4);
            this.txtReceiptThankyouMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReceiptThankyouMsg.Size = new System.Drawing.Size(370, 122);
            this.txtReceiptThankyouMsg.TabIndex = 133;
            this.txtReceiptThankyouMsg.Text = "123456789012345678901234567890123456789012345";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Dock = System.Windows.Forms.DockStyle.Right;
            this.label119.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label119.Location = new System.Drawing.Point(11, 111);
            this.label119.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.label119.MaximumSize = new System.Drawing.Size(90, 0);
            this.label119.Name = "label119";
            this.tableLayoutPanel11.SetRowSpan(this.label119, 2);
            this.label119.Size = new System.Drawing.Size(86, 49);
            this.label119.TabIndex = 161;
            this.label119.Text = "Bottom Receipt Note";

            // 
            // tpKitchenDisplay
            // 
            this.tpKitchenDisplay.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold);
            this.tpKitchenDisplay.Appearance.Header.Options.UseFont = true;
            this.tpKitchenDisplay.Controls.Add(this.tlKDS);
            this.tpKitchenDisplay.Name = "tpKitchenDisplay";
            this.tpKitchenDisplay.Size = new System.Drawing.Size(1012, 659);
            this.tpKitchenDisplay.Text = "   KDS    ";
            // 
            // tlKDS
            // 
            this.tlKDS.ColumnCount = 3;
            this.tlKDS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlKDS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlKDS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tlKDS.Controls.Add(this.tableLayoutPanel14, 2, 0);
            this.tlKDS.Controls.Add(this.tableLayoutPanel15, 0, 0);
            this.tlKDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlKDS.Location = new System.Drawing.Point(0, 0);
            this.tlKDS.Name = "tlKDS";
            this.tlKDS.RowCount = 1;
            this.tlKDS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlKDS.Size = new System.Drawing.Size(1012, 659);
            this.tlKDS.TabIndex = 3;


            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel14.Controls.Add(this.label107, 1, 16);
            this.tableLayoutPanel14.Controls.Add(this.checkEdit1, 0, 16);
            this.tableLayoutPanel14.Controls.Add(this.label108, 1, 14);
            this.tableLayoutPanel14.Controls.Add(this.textBox3, 0, 14);
            this.tableLayoutPanel14.Controls.Add(this.comboBox2, 1, 15);
            this.tableLayoutPanel14.Controls.Add(this.textBox4, 0, 15);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(512, 3);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 17;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(497, 653);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label107.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label107.Location = new System.Drawing.Point(102, 611);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(392, 42);
            this.label107.TabIndex = 175;
            this.label107.Text = "Show Suggested Tip on credit card receipt";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label107.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEdit1.Location = new System.Drawing.Point(46, 614);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.checkEdit1.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.checkEdit1.Size = new System.Drawing.Size(50, 36);
            this.checkEdit1.TabIndex = 174;
            this.checkEdit1.Visible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label108.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label108.Location = new System.Drawing.Point(102, 533);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(392, 39);
            this.label108.TabIndex = 171;
            this.label108.Text = "No. of order sheets for Quick order";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label108.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBox3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(21, 539);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(75, 27);
            this.textBox3.TabIndex = 170;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox3.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "No. of kitchen slips",
            "Kitchen #1",
            "Kitchen #2",
            "Kitchen #3",
            "Kitchen #4",
            "Kitchen #5",
            "Kitchen #6",
            "Kitchen #7",
            "Kitchen #8",
            "Kitchen #9",
            "Kitchen #10"});
            this.comboBox2.Location = new System.Drawing.Point(102, 582);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(384, 22);
        }
    }
}
