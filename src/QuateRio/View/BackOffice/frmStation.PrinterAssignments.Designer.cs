using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace QuateRio.View.BackOffice
{
    public partial class frmStation : Form
    {
		/// <summary>
		/// Continues the designer layout. In tlLeft, row 0 holds the headers, row 1 the receipt
		/// printer, and rows 2-11 kitchens 1-10, each with its cut-option checkbox in column 2.
		/// </summary>
		private void InitializeComponentPart2()
		{
            // 
            // cbLabel3
            // 
            this.cbLabel3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel3.FormattingEnabled = true;
            this.cbLabel3.Location = new System.Drawing.Point(150, 482);
            this.cbLabel3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel3.Name = "cbLabel3";
            this.cbLabel3.Size = new System.Drawing.Size(288, 33);
            this.cbLabel3.TabIndex = 40;
            // 
            // cbLabel2
            // 
            this.cbLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabel2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel2.FormattingEnabled = true;
            this.cbLabel2.Location = new System.Drawing.Point(150, 390);
            this.cbLabel2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel2.Name = "cbLabel2";
            this.cbLabel2.Size = new System.Drawing.Size(288, 33);
            this.cbLabel2.TabIndex = 39;
            // 
            // cbLabel1
            // 
            this.cbLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabel1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLabel1.FormattingEnabled = true;
            this.cbLabel1.Location = new System.Drawing.Point(150, 298);
            this.cbLabel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbLabel1.Name = "cbLabel1";
            this.cbLabel1.Size = new System.Drawing.Size(288, 33);
            this.cbLabel1.TabIndex = 38;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = System.Windows.Forms.DockStyle.Right;
            this.label44.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(76, 472);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(68, 46);
            this.label44.TabIndex = 37;
            this.label44.Text = "Label #3";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Dock = System.Windows.Forms.DockStyle.Right;
            this.label43.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label43.Location = new System.Drawing.Point(76, 380);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(68, 46);
            this.label43.TabIndex = 36;
            this.label43.Text = "Label #2";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Dock = System.Windows.Forms.DockStyle.Right;
            this.label42.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label42.Location = new System.Drawing.Point(76, 288);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(68, 46);
            this.label42.TabIndex = 35;
            this.label42.Text = "Label #1";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(3, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(141, 46);
            this.label27.TabIndex = 23;
            this.label27.Text = "Order Sheet #1";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(3, 150);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(141, 46);
            this.label36.TabIndex = 23;
            this.label36.Text = "Order Sheet #2";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(3, 196);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(141, 46);
            this.label37.TabIndex = 23;
            this.label37.Text = "Order Sheet #3";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbOrderSheet1
            // 
            this.cbOrderSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbOrderSheet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderSheet1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrderSheet1.FormattingEnabled = true;
            this.cbOrderSheet1.Location = new System.Drawing.Point(150, 114);
            this.cbOrderSheet1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbOrderSheet1.Name = "cbOrderSheet1";
            this.cbOrderSheet1.Size = new System.Drawing.Size(288, 33);
            this.cbOrderSheet1.TabIndex = 24;
            // 
            // cbOrderSheet2
            // 
            this.cbOrderSheet2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbOrderSheet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderSheet2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrderSheet2.FormattingEnabled = true;
            this.cbOrderSheet2.Location = new System.Drawing.Point(150, 160);
            this.cbOrderSheet2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbOrderSheet2.Name = "cbOrderSheet2";
            this.cbOrderSheet2.Size = new System.Drawing.Size(288, 33);
            this.cbOrderSheet2.TabIndex = 24;
            // 
            // cbOrderSheet3
            // 
            this.cbOrderSheet3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbOrderSheet3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderSheet3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOrderSheet3.FormattingEnabled = true;
            this.cbOrderSheet3.Location = new System.Drawing.Point(150, 206);
            this.cbOrderSheet3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbOrderSheet3.Name = "cbOrderSheet3";
            this.cbOrderSheet3.Size = new System.Drawing.Size(288, 33);
            this.cbOrderSheet3.TabIndex = 24;
            // 
            // chkForceCutOrderSheet1
            // 
            this.chkForceCutOrderSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutOrderSheet1.Location = new System.Drawing.Point(451, 107);
            this.chkForceCutOrderSheet1.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutOrderSheet1.Name = "chkForceCutOrderSheet1";
            this.chkForceCutOrderSheet1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutOrderSheet1.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutOrderSheet1.Properties.Caption = "";
            this.chkForceCutOrderSheet1.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutOrderSheet1.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutOrderSheet1.Size = new System.Drawing.Size(39, 40);
            this.chkForceCutOrderSheet1.TabIndex = 31;
            // 
            // chkForceCutOrderSheet2
            // 
            this.chkForceCutOrderSheet2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutOrderSheet2.Location = new System.Drawing.Point(451, 153);
            this.chkForceCutOrderSheet2.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutOrderSheet2.Name = "chkForceCutOrderSheet2";
            this.chkForceCutOrderSheet2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutOrderSheet2.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutOrderSheet2.Properties.Caption = "";
            this.chkForceCutOrderSheet2.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutOrderSheet2.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutOrderSheet2.Size = new System.Drawing.Size(39, 40);
            this.chkForceCutOrderSheet2.TabIndex = 31;
            // 
            // chkForceCutOrderSheet3
            // 
            this.chkForceCutOrderSheet3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutOrderSheet3.Location = new System.Drawing.Point(451, 199);
            this.chkForceCutOrderSheet3.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutOrderSheet3.Name = "chkForceCutOrderSheet3";
            this.chkForceCutOrderSheet3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutOrderSheet3.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutOrderSheet3.Properties.Caption = "";
            this.chkForceCutOrderSheet3.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutOrderSheet3.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutOrderSheet3.Size = new System.Drawing.Size(39, 40);
            this.chkForceCutOrderSheet3.TabIndex = 31;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Right;
            this.label38.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(452, 0);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 58);
            this.label38.TabIndex = 34;
            this.label38.Text = "Cut Option";
            this.label38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tlLeft
            // 
            this.tlLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlLeft.ColumnCount = 3;
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlLeft.Controls.Add(this.chkForceCutPrinter, 2, 1);
            this.tlLeft.Controls.Add(this.panel2, 0, 0);
            this.tlLeft.Controls.Add(this.label5, 0, 1);
            this.tlLeft.Controls.Add(this.cbReceiptPrinter, 1, 1);
            this.tlLeft.Controls.Add(this.label22, 0, 11);
            this.tlLeft.Controls.Add(this.label21, 0, 10);
            this.tlLeft.Controls.Add(this.label20, 0, 9);
            this.tlLeft.Controls.Add(this.label19, 0, 8);
            this.tlLeft.Controls.Add(this.label16, 0, 7);
            this.tlLeft.Controls.Add(this.label9, 0, 6);
            this.tlLeft.Controls.Add(this.label8, 0, 5);
            this.tlLeft.Controls.Add(this.label7, 0, 4);
            this.tlLeft.Controls.Add(this.label6, 0, 3);
            this.tlLeft.Controls.Add(this.label26, 0, 2);
            this.tlLeft.Controls.Add(this.cbPrinter10, 1, 11);
            this.tlLeft.Controls.Add(this.cbPrinter9, 1, 10);
            this.tlLeft.Controls.Add(this.cbPrinter8, 1, 9);
            this.tlLeft.Controls.Add(this.cbPrinter7, 1, 8);
            this.tlLeft.Controls.Add(this.cbPrinter6, 1, 7);
            this.tlLeft.Controls.Add(this.cbPrinter5, 1, 6);
            this.tlLeft.Controls.Add(this.cbPrinter4, 1, 5);
            this.tlLeft.Controls.Add(this.cbPrinter3, 1, 4);
            this.tlLeft.Controls.Add(this.cbPrinter2, 1, 3);
            this.tlLeft.Controls.Add(this.cbPrinter1, 1, 2);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen1, 2, 2);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen2, 2, 3);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen3, 2, 4);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen4, 2, 5);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen5, 2, 6);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen6, 2, 7);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen7, 2, 8);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen8, 2, 9);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen9, 2, 10);
            this.tlLeft.Controls.Add(this.chkForceCutKitchen10, 2, 11);
            this.tlLeft.Controls.Add(this.label35, 2, 0);
            this.tlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlLeft.Location = new System.Drawing.Point(3, 3);
            this.tlLeft.Name = "tlLeft";
            this.tlLeft.RowCount = 13;
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlLeft.Size = new System.Drawing.Size(492, 582);
            this.tlLeft.TabIndex = 1;
            // 
            // chkForceCutPrinter
            // 
            this.chkForceCutPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutPrinter.Location = new System.Drawing.Point(452, 61);
            this.chkForceCutPrinter.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutPrinter.Name = "chkForceCutPrinter";
            this.chkForceCutPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutPrinter.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutPrinter.Properties.Caption = "";
            this.chkForceCutPrinter.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutPrinter.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutPrinter.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutPrinter.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(117, 52);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Printer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 46);
            this.label5.TabIndex = 1;
            this.label5.Text = "Receipt Printer";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbReceiptPrinter
            // 
            this.cbReceiptPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceiptPrinter.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReceiptPrinter.FormattingEnabled = true;
            this.cbReceiptPrinter.Location = new System.Drawing.Point(126, 68);
            this.cbReceiptPrinter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbReceiptPrinter.Name = "cbReceiptPrinter";
            this.cbReceiptPrinter.Size = new System.Drawing.Size(313, 33);
            this.cbReceiptPrinter.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(3, 518);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(117, 46);
            this.label22.TabIndex = 10;
            this.label22.Text = "Kitchen #10";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(3, 472);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(117, 46);
            this.label21.TabIndex = 9;
            this.label21.Text = "Kitchen #9";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(3, 426);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 46);
            this.label20.TabIndex = 8;
            this.label20.Text = "Kitchen #8";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(3, 380);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(117, 46);
            this.label19.TabIndex = 7;
            this.label19.Text = "Kitchen #7";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 334);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(117, 46);
            this.label16.TabIndex = 6;
            this.label16.Text = "Kitchen #6";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(3, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 46);
            this.label9.TabIndex = 5;
            this.label9.Text = "Kitchen #5";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 46);
            this.label8.TabIndex = 4;
            this.label8.Text = "Kitchen #4";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 46);
            this.label7.TabIndex = 3;
            this.label7.Text = "Kitchen #3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 46);
            this.label6.TabIndex = 2;
            this.label6.Text = "Kitchen #2";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(3, 104);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(117, 46);
            this.label26.TabIndex = 22;
            this.label26.Text = "Kitchen #1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPrinter10
            // 
            this.cbPrinter10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter10.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter10.FormattingEnabled = true;
            this.cbPrinter10.Location = new System.Drawing.Point(126, 528);
            this.cbPrinter10.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter10.Name = "cbPrinter10";
            this.cbPrinter10.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter10.TabIndex = 21;
            this.cbPrinter10.SelectedIndexChanged += new System.EventHandler(this.cbPrinter10_SelectedIndexChanged);
            // 
            // cbPrinter9
            // 
            this.cbPrinter9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter9.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter9.FormattingEnabled = true;
            this.cbPrinter9.Location = new System.Drawing.Point(126, 482);
            this.cbPrinter9.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter9.Name = "cbPrinter9";
            this.cbPrinter9.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter9.TabIndex = 20;
            // 
            // cbPrinter8
            // 
            this.cbPrinter8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter8.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter8.FormattingEnabled = true;
            this.cbPrinter8.Location = new System.Drawing.Point(126, 436);
            this.cbPrinter8.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter8.Name = "cbPrinter8";
            this.cbPrinter8.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter8.TabIndex = 19;
            // 
            // cbPrinter7
            // 
            this.cbPrinter7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter7.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter7.FormattingEnabled = true;
            this.cbPrinter7.Location = new System.Drawing.Point(126, 390);
            this.cbPrinter7.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter7.Name = "cbPrinter7";
            this.cbPrinter7.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter7.TabIndex = 18;
            // 
            // cbPrinter6
            // 
            this.cbPrinter6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter6.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter6.FormattingEnabled = true;
            this.cbPrinter6.Location = new System.Drawing.Point(126, 344);
            this.cbPrinter6.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter6.Name = "cbPrinter6";
            this.cbPrinter6.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter6.TabIndex = 17;
            // 
            // cbPrinter5
            // 
            this.cbPrinter5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter5.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter5.FormattingEnabled = true;
            this.cbPrinter5.Location = new System.Drawing.Point(126, 298);
            this.cbPrinter5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter5.Name = "cbPrinter5";
            this.cbPrinter5.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter5.TabIndex = 16;
            // 
            // cbPrinter4
            // 
            this.cbPrinter4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter4.FormattingEnabled = true;
            this.cbPrinter4.Location = new System.Drawing.Point(126, 252);
            this.cbPrinter4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter4.Name = "cbPrinter4";
            this.cbPrinter4.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter4.TabIndex = 15;
            // 
            // cbPrinter3
            // 
            this.cbPrinter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter3.FormattingEnabled = true;
            this.cbPrinter3.Location = new System.Drawing.Point(126, 206);
            this.cbPrinter3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter3.Name = "cbPrinter3";
            this.cbPrinter3.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter3.TabIndex = 14;
            // 
            // cbPrinter2
            // 
            this.cbPrinter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter2.FormattingEnabled = true;
            this.cbPrinter2.Location = new System.Drawing.Point(126, 160);
            this.cbPrinter2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter2.Name = "cbPrinter2";
            this.cbPrinter2.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter2.TabIndex = 13;
            // 
            // cbPrinter1
            // 
            this.cbPrinter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPrinter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrinter1.FormattingEnabled = true;
            this.cbPrinter1.Location = new System.Drawing.Point(126, 114);
            this.cbPrinter1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbPrinter1.Name = "cbPrinter1";
            this.cbPrinter1.Size = new System.Drawing.Size(313, 33);
            this.cbPrinter1.TabIndex = 23;
            // 
            // chkForceCutKitchen1
            // 
            this.chkForceCutKitchen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen1.Location = new System.Drawing.Point(452, 107);
            this.chkForceCutKitchen1.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen1.Name = "chkForceCutKitchen1";
            this.chkForceCutKitchen1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen1.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen1.Properties.Caption = "";
            this.chkForceCutKitchen1.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen1.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen1.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen1.TabIndex = 33;
            // 
            // chkForceCutKitchen2
            // 
            this.chkForceCutKitchen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen2.Location = new System.Drawing.Point(452, 153);
            this.chkForceCutKitchen2.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen2.Name = "chkForceCutKitchen2";
            this.chkForceCutKitchen2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen2.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen2.Properties.Caption = "";
            this.chkForceCutKitchen2.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen2.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen2.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen2.TabIndex = 33;
            // 
            // chkForceCutKitchen3
            // 
            this.chkForceCutKitchen3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen3.Location = new System.Drawing.Point(452, 199);
            this.chkForceCutKitchen3.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen3.Name = "chkForceCutKitchen3";
            this.chkForceCutKitchen3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen3.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen3.Properties.Caption = "";
            this.chkForceCutKitchen3.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen3.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen3.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen3.TabIndex = 33;
            // 
            // chkForceCutKitchen4
            // 
            this.chkForceCutKitchen4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen4.Location = new System.Drawing.Point(452, 245);
            this.chkForceCutKitchen4.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen4.Name = "chkForceCutKitchen4";
            this.chkForceCutKitchen4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen4.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen4.Properties.Caption = "";
            this.chkForceCutKitchen4.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen4.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen4.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen4.TabIndex = 33;
            // 
            // chkForceCutKitchen5
            // 
            this.chkForceCutKitchen5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen5.Location = new System.Drawing.Point(452, 291);
            this.chkForceCutKitchen5.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen5.Name = "chkForceCutKitchen5";
            this.chkForceCutKitchen5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen5.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen5.Properties.Caption = "";
            this.chkForceCutKitchen5.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen5.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen5.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen5.TabIndex = 33;
            // 
            // chkForceCutKitchen6
            // 
            this.chkForceCutKitchen6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen6.Location = new System.Drawing.Point(452, 337);
            this.chkForceCutKitchen6.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen6.Name = "chkForceCutKitchen6";
            this.chkForceCutKitchen6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen6.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen6.Properties.Caption = "";
            this.chkForceCutKitchen6.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen6.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen6.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen6.TabIndex = 33;
            // 
            // chkForceCutKitchen7
            // 
            this.chkForceCutKitchen7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen7.Location = new System.Drawing.Point(452, 383);
            this.chkForceCutKitchen7.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen7.Name = "chkForceCutKitchen7";
            this.chkForceCutKitchen7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen7.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen7.Properties.Caption = "";
            this.chkForceCutKitchen7.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen7.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen7.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen7.TabIndex = 33;
            // 
            // chkForceCutKitchen8
            // 
            this.chkForceCutKitchen8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen8.Location = new System.Drawing.Point(452, 429);
            this.chkForceCutKitchen8.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen8.Name = "chkForceCutKitchen8";
            this.chkForceCutKitchen8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen8.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen8.Properties.Caption = "";
            this.chkForceCutKitchen8.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen8.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen8.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen8.TabIndex = 33;
            // 
            // chkForceCutKitchen9
            // 
            this.chkForceCutKitchen9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen9.Location = new System.Drawing.Point(452, 475);
            this.chkForceCutKitchen9.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen9.Name = "chkForceCutKitchen9";
            this.chkForceCutKitchen9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen9.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen9.Properties.Caption = "";
            this.chkForceCutKitchen9.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen9.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen9.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen9.TabIndex = 33;
            // 
            // chkForceCutKitchen10
            // 
            this.chkForceCutKitchen10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForceCutKitchen10.Location = new System.Drawing.Point(452, 521);
            this.chkForceCutKitchen10.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.chkForceCutKitchen10.Name = "chkForceCutKitchen10";
            this.chkForceCutKitchen10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCutKitchen10.Properties.Appearance.Options.UseFont = true;
            this.chkForceCutKitchen10.Properties.Caption = "";
            this.chkForceCutKitchen10.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkForceCutKitchen10.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkForceCutKitchen10.Size = new System.Drawing.Size(40, 40);
            this.chkForceCutKitchen10.TabIndex = 33;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Right;
            this.label35.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(454, 0);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 58);
            this.label35.TabIndex = 34;
            this.label35.Text = "Cut Option";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tpCreditCard
            // 
            this.tpCreditCard.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.tpCreditCard.Appearance.Header.Options.UseFont = true;
            this.tpCreditCard.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpCreditCard.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpCreditCard.Controls.Add(this.tlTax);
            this.tpCreditCard.Name = "tpCreditCard";
            this.tpCreditCard.Size = new System.Drawing.Size(996, 588);
            this.tpCreditCard.Text = " Creditcard ";
            // 
            // tlTax
            // 
            this.tlTax.ColumnCount = 3;
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlTax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.tlTax.Controls.Add(this.tlTaxRight, 2, 0);
            this.tlTax.Controls.Add(this.tlTaxLeft, 0, 0);
            this.tlTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTax.Location = new System.Drawing.Point(0, 0);
            this.tlTax.Name = "tlTax";
            this.tlTax.RowCount = 1;
            this.tlTax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTax.Size = new System.Drawing.Size(996, 588);
            this.tlTax.TabIndex = 3;
            // 
            // tlTaxRight
            // 
            this.tlTaxRight.BackColor = System.Drawing.SystemColors.Menu;
            this.tlTaxRight.ColumnCount = 2;
            this.tlTaxRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTaxRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlTaxRight.Controls.Add(this.tableLayoutPanel26, 1, 1);
            this.tlTaxRight.Controls.Add(this.label138, 0, 1);
            this.tlTaxRight.Controls.Add(this.label64, 1, 2);
            this.tlTaxRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTaxRight.Location = new System.Drawing.Point(510, 0);
            this.tlTaxRight.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlTaxRight.Name = "tlTaxRight";
            this.tlTaxRight.RowCount = 12;
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTaxRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTaxRight.Size = new System.Drawing.Size(483, 588);
            this.tlTaxRight.TabIndex = 2;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 2;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel26.Controls.Add(this.btnCreditcardTerminal, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.cboAutoBatchTime, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(97, 30);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(385, 45);
            this.tableLayoutPanel26.TabIndex = 154;
            // 
            // btnCreditcardTerminal
            // 
            this.btnCreditcardTerminal.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCreditcardTerminal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCreditcardTerminal.Appearance.Options.UseFont = true;
            this.btnCreditcardTerminal.Appearance.Options.UseTextOptions = true;
            this.btnCreditcardTerminal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreditcardTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreditcardTerminal.Location = new System.Drawing.Point(234, 3);
            this.btnCreditcardTerminal.Name = "btnCreditcardTerminal";
            this.btnCreditcardTerminal.Size = new System.Drawing.Size(148, 39);
            this.btnCreditcardTerminal.TabIndex = 0;
            this.btnCreditcardTerminal.Text = "Creditcard Terminal IP";
            this.btnCreditcardTerminal.Click += new System.EventHandler(this.btnCreditcardTerminal_Click);
            // 
            // cboAutoBatchTime
            // 
            this.cboAutoBatchTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboAutoBatchTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoBatchTime.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoBatchTime.FormattingEnabled = true;
            this.cboAutoBatchTime.Items.AddRange(new object[] {
            "Manual",
            "02:00 PM",
            "03:00 PM",
            "04:00 PM",
            "05:00 PM",
            "06:00 PM",
            "07:00 PM",
            "08:00 PM",
            "09:00 PM",
            "10:00 PM",
            "11:00 PM",
            "12:00 AM",
            "01:00 AM",
            "02:00 AM",
            "03:00 AM",
            "04:00 AM",
            "05:00 AM",
            "06:00 AM",
            "07:00 AM",
            "08:00 AM",
            "09:00 AM"});
            this.cboAutoBatchTime.Location = new System.Drawing.Point(3, 6);
            this.cboAutoBatchTime.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.cboAutoBatchTime.Name = "cboAutoBatchTime";
            this.cboAutoBatchTime.Size = new System.Drawing.Size(155, 32);
            this.cboAutoBatchTime.TabIndex = 142;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(3, 29);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(90, 47);
            this.label138.TabIndex = 153;
            this.label138.Text = "Batch Creditcard Automatically";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label64.ForeColor = System.Drawing.Color.Red;
            this.label64.Location = new System.Drawing.Point(99, 76);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(132, 17);
            this.label64.TabIndex = 155;
            this.label64.Text = "Applies to all stations";
            // 
            // tlTaxLeft
            // 
            this.tlTaxLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlTaxLeft.ColumnCount = 2;
            this.tlTaxLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTaxLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlTaxLeft.Controls.Add(this.chkNoCCReceiptToInvPrinter, 1, 10);
            this.tlTaxLeft.Controls.Add(this.chkSignature, 1, 9);
            this.tlTaxLeft.Controls.Add(this.label47, 0, 9);
            this.tlTaxLeft.Controls.Add(this.label15, 0, 8);
            this.tlTaxLeft.Controls.Add(this.chkTipGuideCCard, 1, 8);
            this.tlTaxLeft.Controls.Add(this.label11, 0, 1);
            this.tlTaxLeft.Controls.Add(this.label12, 0, 3);
            this.tlTaxLeft.Controls.Add(this.label13, 0, 5);
            this.tlTaxLeft.Controls.Add(this.label17, 0, 4);
            this.tlTaxLeft.Controls.Add(this.label14, 0, 7);
            this.tlTaxLeft.Controls.Add(this.txtMID, 1, 7);
            this.tlTaxLeft.Controls.Add(this.label18, 0, 6);
            this.tlTaxLeft.Controls.Add(this.txtIpAddress, 1, 3);
            this.tlTaxLeft.Controls.Add(this.txtPortNo, 1, 4);
            this.tlTaxLeft.Controls.Add(this.txtTimeOut, 1, 5);
            this.tlTaxLeft.Controls.Add(this.txtProcessor, 1, 6);
            this.tlTaxLeft.Controls.Add(this.label23, 0, 2);
            this.tlTaxLeft.Controls.Add(this.cbCreditcardOption, 1, 2);
            this.tlTaxLeft.Controls.Add(this.chkCreditcardIntegration, 1, 1);
            this.tlTaxLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTaxLeft.Location = new System.Drawing.Point(0, 0);
            this.tlTaxLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlTaxLeft.Name = "tlTaxLeft";
            this.tlTaxLeft.RowCount = 12;
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTaxLeft.Size = new System.Drawing.Size(498, 588);
            this.tlTaxLeft.TabIndex = 1;
            // 
            // chkNoCCReceiptToInvPrinter
            // 
            this.chkNoCCReceiptToInvPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNoCCReceiptToInvPrinter.Location = new System.Drawing.Point(119, 455);
            this.chkNoCCReceiptToInvPrinter.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkNoCCReceiptToInvPrinter.Name = "chkNoCCReceiptToInvPrinter";
            this.chkNoCCReceiptToInvPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkNoCCReceiptToInvPrinter.Properties.Appearance.Options.UseFont = true;
            this.chkNoCCReceiptToInvPrinter.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoCCReceiptToInvPrinter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoCCReceiptToInvPrinter.Properties.Caption = "Don\'t print invoice while using wireless credit card terminal";
            this.chkNoCCReceiptToInvPrinter.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkNoCCReceiptToInvPrinter.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNoCCReceiptToInvPrinter.Size = new System.Drawing.Size(376, 41);
            this.chkNoCCReceiptToInvPrinter.TabIndex = 121;
            // 
            // chkSignature
            // 
            this.chkSignature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSignature.Location = new System.Drawing.Point(119, 408);
            this.chkSignature.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkSignature.Name = "chkSignature";
            this.chkSignature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkSignature.Properties.Appearance.Options.UseFont = true;
            this.chkSignature.Properties.Caption = "Enable";
            this.chkSignature.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)4;
            this.chkSignature.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkSignature.Size = new System.Drawing.Size(376, 41);
            this.chkSignature.TabIndex = 120;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
