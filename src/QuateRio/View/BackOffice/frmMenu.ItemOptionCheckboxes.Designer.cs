using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DPUruNet;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resource = new ComponentResourceManager(typeof(frmMenu));
            this.chkKitchen7.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkKitchen7.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen7.Properties.Caption = "Kitchen 7";
            this.chkKitchen7.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKitchen7.Size = new Size(115, 20);
            this.chkKitchen7.TabIndex = 37;
            this.chkKitchen7.Click += KitchenPrinterCheckBox_Clicked;
            //
            // chkKitchen8
            //
            this.chkKitchen8.Dock = DockStyle.Fill;
            this.chkKitchen8.Location = new Point(133, 81);
            this.chkKitchen8.Name = "chkKitchen8";
            this.chkKitchen8.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkKitchen8.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen8.Properties.Caption = "Kitchen 8";
            this.chkKitchen8.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKitchen8.Size = new Size(115, 20);
            this.chkKitchen8.TabIndex = 38;
            this.chkKitchen8.Click += KitchenPrinterCheckBox_Clicked;

            //
            // chkKitchen9
            //
            this.chkKitchen9.Dock = DockStyle.Fill;
            this.chkKitchen9.Location = new Point(133, 107);
            this.chkKitchen9.Name = "chkKitchen9";
            this.chkKitchen9.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkKitchen9.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen9.Properties.Caption = "Kitchen 9";
            this.chkKitchen9.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKitchen9.Size = new Size(115, 20);
            this.chkKitchen9.TabIndex = 39;
            this.chkKitchen9.Click += KitchenPrinterCheckBox_Clicked;
            //
            // chkKitchen10
            //
            this.chkKitchen10.Dock = DockStyle.Fill;
            this.chkKitchen10.Location = new Point(133, 133);
            this.chkKitchen10.Name = "chkKitchen10";
            this.chkKitchen10.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkKitchen10.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen10.Properties.Caption = "Kitchen 10";
            this.chkKitchen10.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKitchen10.Size = new Size(115, 20);
            this.chkKitchen10.TabIndex = 40;
            this.chkKitchen10.Click += KitchenPrinterCheckBox_Clicked;
            //
            // chkLabel1
            //
            this.chkLabel1.Location = new Point(350, 29);
            this.chkLabel1.Name = "chkLabel1";
            this.chkLabel1.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkLabel1.Properties.Appearance.Options.UseFont = true;
            this.chkLabel1.Properties.Caption = "Label 1";
            this.chkLabel1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkLabel1.Size = new Size(90, 22);
            this.chkLabel1.TabIndex = 36;
            this.chkLabel1.ClientSizeChanged += chkLabel1_ClientSizeChanged;
            this.chkLabel1.Click += KitchenPrinterCheckBox_Clicked;
            // 
            // chkLabel2
            // 
            this.chkLabel2.Location = new Point(350, 55);
            this.chkLabel2.Name = "chkLabel2";
            this.chkLabel2.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkLabel2.Properties.Appearance.Options.UseFont = true;
            this.chkLabel2.Properties.Caption = "Label 2";
            this.chkLabel2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkLabel2.Size = new Size(90, 22);
            this.chkLabel2.TabIndex = 37;
            this.chkLabel2.Click += KitchenPrinterCheckBox_Clicked;
            // 
            // chkLabel3
            // 
            this.chkLabel3.Location = new Point(350, 81);
            this.chkLabel3.Name = "chkLabel3";
            this.chkLabel3.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkLabel3.Properties.Appearance.Options.UseFont = true;
            this.chkLabel3.Properties.Caption = "Label 3";
            this.chkLabel3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkLabel3.Size = new Size(90, 22);
            this.chkLabel3.TabIndex = 38;
            this.chkLabel3.Click += KitchenPrinterCheckBox_Clicked;
            //
            // txtNamePrinter
            //
            this.txtNamePrinter.Enabled =false;
            this.txtNamePrinter.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtNamePrinter.Location = new Point(133, 159);
            this.txtNamePrinter.Name = "txtNamePrinter";
            this.txtNamePrinter.Size = new Size(115, 24);
            this.txtNamePrinter.TabIndex = 7;
            this.txtNamePrinter.Visible =false;
            this.txtNamePrinter.Click += Textbox_Click;
            this.txtNamePrinter.TextChanged += MenuText_TextChanged;
            this.txtNamePrinter.Enter += Textbox_Enter;
            this.txtNamePrinter.KeyDown += Textbox_KeyDown;
            this.txtNamePrinter.Leave += Textbox_Leave;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.label5.Location = new Point(12, 156);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Name to Prter.\r\n";
            this.label5.TextAlign = ContentAlignment.BottomCenter;
            this.label5.Visible =false;

            this.tabMenuPage2.Appearance.Header.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.tabMenuPage2.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage2.Appearance.HeaderActive.BackColor = Color.FromArgb(192, 255, 255);
            this.tabMenuPage2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage2.Controls.Add(this.plOption1);
            this.tabMenuPage2.Name = "tabMenuPage2";
            this.tabMenuPage2.Size = new Size(484, 484);
            this.tabMenuPage2.Text = "  Option1  ";
            // 
            // plOption1
            // 
            this.plOption1.Controls.Add(this.tlOption1);
            this.plOption1.Dock = DockStyle.Fill;
            this.plOption1.Location = new Point(0, 0);
            this.plOption1.Name = "plOption1";
            this.plOption1.Size = new Size(484, 484);
            this.plOption1.TabIndex = 0;
            // 
            // tlOption1
            // 
            this.tlOption1.ColumnCount = 2;
            this.tlOption1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tlOption1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));

            this.tlOption1.Controls.Add(this.chkDeliveryAppItem, 1, 8);
            this.tlOption1.Controls.Add(this.txtImageFileNameOrderKD, 1, 11);
            this.tlOption1.Controls.Add(this.tlOrderKDSync1, 0, 11);
            this.tlOption1.Controls.Add(this.tableLayoutPanel2, 0, 15);
            this.tlOption1.Controls.Add(this.chkAskGiftCertificateNo, 0, 5);
            this.tlOption1.Controls.Add(this.chkExcludeQuickPrice, 1, 10);
            this.tlOption1.Controls.Add(this.chkExcludeJson, 1, 9);
            this.tlOption1.Controls.Add(this.chkOnlineItem, 1, 7);
            this.tlOption1.Controls.Add(this.chkSelfOrderItem, 1, 6);
            this.tlOption1.Controls.Add(this.chkMemo, 0, 0);
            this.tlOption1.Controls.Add(this.chkPrice, 0, 1);
            this.tlOption1.Controls.Add(this.chkWeight, 0, 2);
            this.tlOption1.Controls.Add(this.chkBonus, 0, 3);
            this.tlOption1.Controls.Add(this.chkGiftCertificate, 0, 4);
            this.tlOption1.Controls.Add(this.chkGiftcard, 0, 6);
            this.tlOption1.Controls.Add(this.chkModifierOption, 0, 8);
            this.tlOption1.Controls.Add(this.chkNoTax, 1, 0);
            this.tlOption1.Controls.Add(this.chkPrintAllModiToKitchen, 1, 1);
            this.tlOption1.Controls.Add(this.chkPrintBarcode, 1, 2);
            this.tlOption1.Controls.Add(this.chkPrintOnReceipt, 1, 3);
            this.tlOption1.Controls.Add(this.chkNameOnButton, 1, 4);
            this.tlOption1.Controls.Add(this.chkCompanyItem, 0, 7);
            this.tlOption1.Controls.Add(this.chkUseScale, 0, 14);
            this.tlOption1.Controls.Add(this.txtImageFileNameDvApps, 1, 12);
            this.tlOption1.Controls.Add(this.tlChowlySync1, 0, 12);
            this.tlOption1.Controls.Add(this.chkGroupItem, 1, 14);
            this.tlOption1.Controls.Add(this.chkModifier, 1, 13);
            this.tlOption1.Controls.Add(this.tableLayoutPanel1, 1, 15);
            this.tlOption1.Dock = DockStyle.Fill;
            this.tlOption1.Location = new Point(0, 0);
            this.tlOption1.Name = "tlOption1";
            this.tlOption1.RowCount = 16;
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.25F));
            this.tlOption1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlOption1.Size = new Size(484, 484);
            this.tlOption1.TabIndex = 0;
            // 
            // chkDeliveryAppItem
            // 
            this.chkDeliveryAppItem.Dock = DockStyle.Fill;
            this.chkDeliveryAppItem.Location = new Point(196, 243);
            this.chkDeliveryAppItem.Name = "chkDeliveryAppItem";
            this.chkDeliveryAppItem.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.chkDeliveryAppItem.Properties.Appearance.ForeColor = Color.Red;
            this.chkDeliveryAppItem.Properties.Appearance.Options.UseFont = true;
            this.chkDeliveryAppItem.Properties.Appearance.Options.UseForeColor = true;
            this.chkDeliveryAppItem.Properties.Caption = "Sync with Delivery Apps";
            this.chkDeliveryAppItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkDeliveryAppItem.Size = new Size(285, 24);
            this.chkDeliveryAppItem.TabIndex = 162;
            this.chkDeliveryAppItem.Click += CheckBox_Clicked;
            // 
            // txtImageFileNameOrderKD
            // 
            this.txtImageFileNameOrderKD.Dock = DockStyle.Fill;
            this.txtImageFileNameOrderKD.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.txtImageFileNameOrderKD.Location = new Point(196, 333);
            this.txtImageFileNameOrderKD.Name = "txtImageFileNameOrderKD";
            this.txtImageFileNameOrderKD.Size = new Size(285, 27);
            this.txtImageFileNameOrderKD.TabIndex = 161;
            this.txtImageFileNameOrderKD.TextAlign = HorizontalAlignment.Center;
            // 
            // tlOrderKDSync1
            // 
            this.tlOrderKDSync1.ColumnCount = 2;
            this.tlOrderKDSync1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlOrderKDSync1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            this.tlOrderKDSync1.Controls.Add(this.label21, 1, 0);
            this.tlOrderKDSync1.Controls.Add(this.btnSyncImageOrderKD, 0, 0);
            this.tlOrderKDSync1.Dock = DockStyle.Fill;
            this.tlOrderKDSync1.Location = new Point(0, 330);
            this.tlOrderKDSync1.Margin = new Padding(0);
            this.tlOrderKDSync1.Name = "tlOrderKDSync1";
            this.tlOrderKDSync1.RowCount = 1;
            this.tlOrderKDSync1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlOrderKDSync1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlOrderKDSync1.Size = new Size(193, 30);
            this.tlOrderKDSync1.TabIndex = 160;
            // 
            // label21
            // 
            this.label21.Dock = DockStyle.Fill;
            this.label21.Font = new Font("Tahoma", 9F);
            this.label21.Location = new Point(99, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(91, 30);
            this.label21.TabIndex = 19;
            this.label21.Text = "Image file for Dalmeria";
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSyncImageOrderKD
            // 
            this.btnSyncImageOrderKD.Appearance.Font = new Font("Tahoma", 6.2F);
            this.btnSyncImageOrderKD.Appearance.Options.UseFont = true;
            this.btnSyncImageOrderKD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSyncImageOrderKD.Dock = DockStyle.Fill;
            this.btnSyncImageOrderKD.Location = new Point(3, 3);
            this.btnSyncImageOrderKD.Name = "btnSyncImageOrderKD";
            this.btnSyncImageOrderKD.Size = new Size(90, 24);
            this.btnSyncImageOrderKD.TabIndex = 20;
            this.btnSyncImageOrderKD.Text = "Upload Image Dalmeria";
            this.btnSyncImageOrderKD.Click += btnSyncImageOrderKD_Click;

            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));

            this.tableLayoutPanel2.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkOutOfStock, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 450);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(193, 30);
            this.tableLayoutPanel2.TabIndex = 159;
            // 
            // label19
            // 
            this.label19.Dock = DockStyle.Fill;
            this.label19.Font = new Font("Tahoma", 9F);
            this.label19.ForeColor = Color.Red;
            this.label19.Location = new Point(118, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(72, 30);
            this.label19.TabIndex = 157;
            this.label19.Text = "Suspend Until";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkOutOfStock
            // 
            this.chkOutOfStock.Dock = DockStyle.Fill;
            this.chkOutOfStock.Location = new Point(3, 3);
            this.chkOutOfStock.Name = "chkOutOfStock";
            this.chkOutOfStock.Properties.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.chkOutOfStock.Properties.Appearance.ForeColor = Color.Red;
            this.chkOutOfStock.Properties.Appearance.Options.UseFont = true;
            this.chkOutOfStock.Properties.Appearance.Options.UseForeColor = true;
            this.chkOutOfStock.Properties.Caption = "Out of Stock";
            this.chkOutOfStock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkOutOfStock.Size = new Size(109, 28);
            this.chkOutOfStock.TabIndex = 156;
            this.chkOutOfStock.CheckedChanged += chkOutOfStock_CheckedChanged;
            this.chkOutOfStock.Click += CheckBox_Clicked;
            // 
            // chkAskGiftCertificateNo
            // 
            this.chkAskGiftCertificateNo.Dock = DockStyle.Fill;
            this.chkAskGiftCertificateNo.Location = new Point(3, 153);
            this.chkAskGiftCertificateNo.Name = "chkAskGiftCertificateNo";
            this.chkAskGiftCertificateNo.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkAskGiftCertificateNo.Properties.Appearance.Options.UseFont = true;
            this.chkAskGiftCertificateNo.Properties.Caption = "Require Gift Certificate #";
            this.chkAskGiftCertificateNo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkAskGiftCertificateNo.Size = new Size(187, 24);
            this.chkAskGiftCertificateNo.TabIndex = 157;
            this.chkAskGiftCertificateNo.Click +=CheckBox_Clicked;
            // 
            // chkExcludeQuickPrice
            // 
            this.chkExcludeQuickPrice.Dock = DockStyle.Fill;
            this.chkExcludeQuickPrice.Location = new Point(196, 303);
            this.chkExcludeQuickPrice.Name = "chkExcludeQuickPrice";
            this.chkExcludeQuickPrice.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.chkExcludeQuickPrice.Properties.Appearance.ForeColor = Color.Red;
            this.chkExcludeQuickPrice.Properties.Appearance.Options.UseFont = true;
            this.chkExcludeQuickPrice.Properties.Appearance.Options.UseForeColor = true;
            this.chkExcludeQuickPrice.Properties.Caption = "Exclude from Quick Price Change Price option";
            this.chkExcludeQuickPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkExcludeQuickPrice.Size = new Size(285, 24);
            this.chkExcludeQuickPrice.TabIndex = 153;
            this.chkExcludeQuickPrice.Click +=CheckBox_Clicked;
            // 
            // chkExcludeJson
            // 
            this.chkExcludeJson.Dock = DockStyle.Fill;
            this.chkExcludeJson.Location = new Point(196, 273);
            this.chkExcludeJson.Name = "chkExcludeJson";
            this.chkExcludeJson.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.chkExcludeJson.Properties.Appearance.ForeColor = Color.Red;
            this.chkExcludeJson.Properties.Appearance.Options.UseFont = true;
            this.chkExcludeJson.Properties.Appearance.Options.UseForeColor = true;
            this.chkExcludeJson.Properties.Caption = "Exclude from Json Export";
            this.chkExcludeJson.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkExcludeJson.Size = new Size(285, 24);
            this.chkExcludeJson.TabIndex = 152;
            this.chkExcludeJson.Click +=CheckBox_Clicked;
            // 
            // chkOnlineItem
            // 
            this.chkOnlineItem.Dock = DockStyle.Fill;
            this.chkOnlineItem.Location = new Point(196, 213);
            this.chkOnlineItem.Name = "chkOnlineItem";
            this.chkOnlineItem.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.chkOnlineItem.Properties.Appearance.ForeColor = Color.Red;
            this.chkOnlineItem.Properties.Appearance.Options.UseFont = true;
            this.chkOnlineItem.Properties.Appearance.Options.UseForeColor = true;
            this.chkOnlineItem.Properties.Caption = "Sync with Orders.Dalmeria / Online Kitchen";
            this.chkOnlineItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkOnlineItem.Size = new Size(285, 24);
            this.chkOnlineItem.TabIndex = 17;
            this.chkOnlineItem.Click +=CheckBox_Clicked;
            // 
            // chkSelfOrderItem
            // 
            this.chkSelfOrderItem.Dock = DockStyle.Fill;
            this.chkSelfOrderItem.Location = new Point(196, 183);
            this.chkSelfOrderItem.Name = "chkSelfOrderItem";
            this.chkSelfOrderItem.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.chkSelfOrderItem.Properties.Appearance.ForeColor = Color.Red;
            this.chkSelfOrderItem.Properties.Appearance.Options.UseFont = true;
            this.chkSelfOrderItem.Properties.Appearance.Options.UseForeColor = true;
            this.chkSelfOrderItem.Properties.Caption = "Sync with Self Order";
            this.chkSelfOrderItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkSelfOrderItem.Size = new Size(285, 24);
            this.chkSelfOrderItem.TabIndex = 16;
            this.chkSelfOrderItem.Click +=CheckBox_Clicked;
            // 
            // chkMemo
            // 
            this.chkMemo.Dock = DockStyle.Fill;
            this.chkMemo.Location = new Point(3, 3);
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkMemo.Properties.Appearance.Options.UseFont = true;
            this.chkMemo.Properties.Caption = "Ask Memo";
            this.chkMemo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkMemo.Size = new Size(187, 24);
            this.chkMemo.TabIndex = 0;
            this.chkMemo.Click += CheckBox_Clicked;
            // 
            // chkPrice
            // 
            this.chkPrice.Dock = DockStyle.Fill;
            this.chkPrice.Location = new Point(3, 33);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkPrice.Properties.Appearance.Options.UseFont = true;
            this.chkPrice.Properties.Caption = "Ask Price";
            this.chkPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPrice.Size = new Size(187, 24);
            this.chkPrice.TabIndex = 1;
            this.chkPrice.Click += CheckBox_Clicked;
            // 
            // chkWeight
            // 
            this.chkWeight.Dock = DockStyle.Fill;
            this.chkWeight.Location = new Point(3, 63);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkWeight.Properties.Appearance.Options.UseFont = true;
            this.chkWeight.Properties.Caption = "Ask Weight";
            this.chkWeight.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkWeight.Size = new Size(187, 24);
            this.chkWeight.TabIndex = 2;
            this.chkWeight.Click += CheckBox_Clicked;
            // 
            // chkBonus
            // 
            this.chkBonus.Dock = DockStyle.Fill;
            this.chkBonus.Location = new Point(3, 93);
            this.chkBonus.Name = "chkBonus";
            this.chkBonus.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkBonus.Properties.Appearance.Options.UseFont = true;
            this.chkBonus.Properties.Caption = "Eligible for Bonus";
            this.chkBonus.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkBonus.Size = new Size(187, 24);
            this.chkBonus.TabIndex = 6;
            this.chkBonus.Click += CheckBox_Clicked;
            // 
            // chkGiftCertificate
            // 
            this.chkGiftCertificate.Dock = DockStyle.Fill;
            this.chkGiftCertificate.Location = new Point(3, 123);
            this.chkGiftCertificate.Name = "chkGiftCertificate";
            this.chkGiftCertificate.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkGiftCertificate.Properties.Appearance.Options.UseFont = true;
            this.chkGiftCertificate.Properties.Caption = "Gift Certificate";
            this.chkGiftCertificate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkGiftCertificate.Size = new Size(187, 24);
            this.chkGiftCertificate.TabIndex = 5;
            this.chkGiftCertificate.Click += CheckBox_Clicked;
            // 
            // chkGiftcard
            // 
            this.chkGiftcard.Dock = DockStyle.Fill;
            this.chkGiftcard.Location = new Point(3, 183);
            this.chkGiftcard.Name = "chkGiftcard";
            this.chkGiftcard.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkGiftcard.Properties.Appearance.Options.UseFont = true;
            this.chkGiftcard.Properties.Caption = "Giftcard";
            this.chkGiftcard.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkGiftcard.Size = new Size(187, 24);
            this.chkGiftcard.TabIndex = 4;
            this.chkGiftcard.Click += CheckBox_Clicked;
            // 
            // chkModifierOption
            // 
            this.chkModifierOption.Dock = DockStyle.Fill;
            this.chkModifierOption.Location = new Point(3, 243);
            this.chkModifierOption.Name = "chkModifierOption";
            this.chkModifierOption.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkModifierOption.Properties.Appearance.Options.UseFont = true;
            this.chkModifierOption.Properties.Caption = "Modifier Optional";
            this.chkModifierOption.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkModifierOption.Size = new Size(187, 24);
            this.chkModifierOption.TabIndex = 8;
            this.chkModifierOption.Click += CheckBox_Clicked;
            // 
            // chkNoTax
            // 
            this.chkNoTax.Dock = DockStyle.Fill;
            this.chkNoTax.Location = new Point(196, 3);
            this.chkNoTax.Name = "chkNoTax";
            this.chkNoTax.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkNoTax.Properties.Appearance.Options.UseFont = true;
            this.chkNoTax.Properties.Caption = "No Tax";
            this.chkNoTax.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkNoTax.Size = new Size(285, 24);
            this.chkNoTax.TabIndex = 9;
            this.chkNoTax.Click += CheckBox_Clicked;
            // 
            // chkPrintAllModiToKitchen
            // 
            this.chkPrintAllModiToKitchen.Dock = DockStyle.Fill;
            this.chkPrintAllModiToKitchen.Location = new Point(196, 33);
            this.chkPrintAllModiToKitchen.Name = "chkPrintAllModiToKitchen";
            this.chkPrintAllModiToKitchen.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkPrintAllModiToKitchen.Properties.Appearance.Options.UseFont = true;
            this.chkPrintAllModiToKitchen.Properties.Caption = "Print All Modifiers in Kitchen";
            this.chkPrintAllModiToKitchen.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPrintAllModiToKitchen.Size = new Size(285, 24);
            this.chkPrintAllModiToKitchen.TabIndex = 10;
            this.chkPrintAllModiToKitchen.Click += CheckBox_Clicked;
            // 
            // chkPrintBarcode
            // 
            this.chkPrintBarcode.Dock = DockStyle.Fill;
            this.chkPrintBarcode.Location = new Point(196, 63);
            this.chkPrintBarcode.Name = "chkPrintBarcode";
            this.chkPrintBarcode.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkPrintBarcode.Properties.Appearance.Options.UseFont = true;
            this.chkPrintBarcode.Properties.Caption = "Print Barcode";
            this.chkPrintBarcode.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPrintBarcode.Size = new Size(285, 24);
            this.chkPrintBarcode.TabIndex = 11;
            this.chkPrintBarcode.Click += CheckBox_Clicked;
            // 
            // chkPrintOnReceipt
            // 
            this.chkPrintOnReceipt.Dock = DockStyle.Fill;
            this.chkPrintOnReceipt.Location = new Point(196, 93);
            this.chkPrintOnReceipt.Name = "chkPrintOnReceipt";
            this.chkPrintOnReceipt.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkPrintOnReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkPrintOnReceipt.Properties.Caption = "Print on Receipt";
            this.chkPrintOnReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPrintOnReceipt.Size = new Size(285, 24);
            this.chkPrintOnReceipt.TabIndex = 12;
            this.chkPrintOnReceipt.Click += CheckBox_Clicked;
            // 
            // chkNameOnButton
            // 
            this.chkNameOnButton.Dock = DockStyle.Fill;
            this.chkNameOnButton.Location = new Point(196, 123);
            this.chkNameOnButton.Name = "chkNameOnButton";
            this.chkNameOnButton.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkNameOnButton.Properties.Appearance.Options.UseFont = true;
            this.chkNameOnButton.Properties.Caption = "Show Button Name on Menu";
            this.chkNameOnButton.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkNameOnButton.Size = new Size(285, 24);
            this.chkNameOnButton.TabIndex = 13;
            this.chkNameOnButton.Click += CheckBox_Clicked;
            // 
            // chkCompanyItem
            // 
            this.chkCompanyItem.Dock = DockStyle.Fill;
            this.chkCompanyItem.Location = new Point(3, 213);
            this.chkCompanyItem.Name = "chkCompanyItem";
            this.chkCompanyItem.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkCompanyItem.Properties.Appearance.Options.UseFont = true;
            this.chkCompanyItem.Properties.Caption = "Company Paid";
            this.chkCompanyItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkCompanyItem.Size = new Size(187, 24);
            this.chkCompanyItem.TabIndex = 18;
            this.chkCompanyItem.Click += CheckBox_Clicked;
            // 
            // chkUseScale
            // 
            this.chkUseScale.Location = new Point(3, 423);
            this.chkUseScale.Name = "chkUseScale";
            this.chkUseScale.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkUseScale.Properties.Appearance.Options.UseFont = true;
            this.chkUseScale.Properties.Caption = "Use Scale";
            this.chkUseScale.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkUseScale.Size = new Size(187, 22);
            this.chkUseScale.TabIndex = 15;
            this.chkUseScale.Visible = false;
            // 
            // txtImageFileNameDvApps
            // 
            this.txtImageFileNameDvApps.Dock = DockStyle.Fill;
            this.txtImageFileNameDvApps.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.txtImageFileNameDvApps.Location = new Point(196, 363);
            this.txtImageFileNameDvApps.Name = "txtImageFileNameDvApps";
            this.txtImageFileNameDvApps.Size = new Size(285, 27);
            this.txtImageFileNameDvApps.TabIndex = 151;
            this.txtImageFileNameDvApps.TextAlign = HorizontalAlignment.Center;
            // 
            // tlChowlySync1
            // 
            this.tlChowlySync1.ColumnCount = 2;
            this.tlChowlySync1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlChowlySync1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            this.tlChowlySync1.Controls.Add(this.label18, 1, 0);
            this.tlChowlySync1.Controls.Add(this.btnSyncImage, 0, 0);
            this.tlChowlySync1.Dock = DockStyle.Fill;
            this.tlChowlySync1.Location = new Point(0, 360);
            this.tlChowlySync1.Margin = new Padding(0);
            this.tlChowlySync1.Name = "tlChowlySync1";
            this.tlChowlySync1.RowCount = 1;
            this.tlChowlySync1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlChowlySync1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlChowlySync1.Size = new Size(193, 30);
            this.tlChowlySync1.TabIndex = 155;
            // 
            // label18
            // 
            this.label18.Dock = DockStyle.Fill;
            this.label18.Font = new Font("Tahoma", 9F);
            this.label18.Location = new Point(99, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(91, 30);
            this.label18.TabIndex = 19;
            this.label18.Text = "Image file for Delivery Apps";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSyncImage
            // 
            this.btnSyncImage.Appearance.Font = new Font("Tahoma", 6.2F);
            this.btnSyncImage.Appearance.Options.UseFont = true;
            this.btnSyncImage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSyncImage.Dock = DockStyle.Fill;
            this.btnSyncImage.Location = new Point(3, 3);
            this.btnSyncImage.Name = "btnSyncImage";
            this.btnSyncImage.Size = new Size(90, 24);
            this.btnSyncImage.TabIndex = 20;
            this.btnSyncImage.Text = "Upload Image Chowly";
            this.btnSyncImage.Click += btnSyncImage_Click;

            // 
            // chkGroupItem
            // 
            this.chkGroupItem.Location = new Point(196, 423);
            this.chkGroupItem.Name = "chkGroupItem";
            this.chkGroupItem.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkGroupItem.Properties.Appearance.Options.UseFont = true;
            this.chkGroupItem.Properties.Caption = "Group Item";
            this.chkGroupItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkGroupItem.Size = new Size(187, 22);
            this.chkGroupItem.TabIndex = 14;
            this.chkGroupItem.Visible = false;
            // 
            // chkModifier
            // 
            this.chkModifier.Location = new Point(196, 393);
            this.chkModifier.Name = "chkModifier";
            this.chkModifier.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.chkModifier.Properties.Appearance.Options.UseFont = true;
            this.chkModifier.Properties.Caption = "Ask Modifier";
            this.chkModifier.Size = new Size(235, 22);
            this.chkModifier.TabIndex = 3;
            this.chkModifier.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            this.tableLayoutPanel1.Controls.Add(this.txtUntil, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnUntil, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(193, 450);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(291, 30);
            this.tableLayoutPanel1.TabIndex = 158;
            // 
            // txtUntil
            // 
            this.txtUntil.Dock = DockStyle.Fill;
            this.txtUntil.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtUntil.Location = new Point(3, 5);
            this.txtUntil.Margin = new Padding(3, 5, 3, 3);
            this.txtUntil.Name = "txtUntil";
            this.txtUntil.ReadOnly = true;
            this.txtUntil.Size = new Size(139, 23);
            this.txtUntil.TabIndex = 7;
            this.txtUntil.TextChanged += txtUntil_TextChanged;
            // 
            // btnUntil
            // 
            this.btnUntil.Dock = DockStyle.Left;
            this.btnUntil.ImageOptions.Image = (Image)resource.GetObject("btnUntil.ImageOptions.Image");
            this.btnUntil.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUntil.Location = new Point(155, 0);
            this.btnUntil.Margin = new Padding(10, 0, 0, 0);
            this.btnUntil.Name = "btnUntil";
            this.btnUntil.Size = new Size(40, 30);
            this.btnUntil.TabIndex = 6;
            this.btnUntil.Click += btnUntil_Click;
            // 
            // tabMenuPage3
            // 
            this.tabMenuPage3.Appearance.Header.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.tabMenuPage3.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage3.Appearance.HeaderActive.BackColor = Color.FromArgb(192, 255, 255);
            this.tabMenuPage3.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage3.Controls.Add(this.plOption2);
            this.tabMenuPage3.Name = "tabMenuPage3";
            this.tabMenuPage3.Size = new Size(484, 484);
            this.tabMenuPage3.Text = "  Option2  ";
            // 
            // plOption2
            // 
            this.plOption2.Controls.Add(this.tlOption2);
            this.plOption2.Dock = DockStyle.Fill;
            this.plOption2.Location = new Point(0, 0);
            this.plOption2.Name = "plOption2";
            this.plOption2.Size = new Size(484, 484);
            this.plOption2.TabIndex = 0;
            // 
            // tlOption2
            // 
            this.tlOption2.ColumnCount = 4;
            this.tlOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlOption2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));

            this.tlOption2.Controls.Add(this.cbCouponType, 1, 8);
            this.tlOption2.Controls.Add(this.label22, 0, 8);
            this.tlOption2.Controls.Add(this.txtBenefitAmount, 1, 7);
            this.tlOption2.Controls.Add(this.label20, 0, 7);
            this.tlOption2.Controls.Add(this.chkCompanyBenefitItem, 1, 6);
            this.tlOption2.Controls.Add(this.txtInventory, 1, 5);
            this.tlOption2.Controls.Add(this.chkInventoryItem, 1, 4);
            this.tlOption2.Controls.Add(this.btnTimer, 1, 9);
            this.tlOption2.Controls.Add(this.label13, 0, 0);
            this.tlOption2.Controls.Add(this.pl5CategoryOptions, 1, 10);
            this.tlOption2.Controls.Add(this.cboTax2, 2, 0);
            this.tlOption2.Controls.Add(this.cboTax3, 3, 0);
            this.tlOption2.Controls.Add(this.cboTax1, 1, 0);
            this.tlOption2.Controls.Add(this.tlOption2Buttons, 3, 10);
            this.tlOption2.Controls.Add(this.label10, 0, 2);
            this.tlOption2.Controls.Add(this.cbLabelID, 1, 2);
            this.tlOption2.Controls.Add(this.btnUpdateOnhand, 2, 5);
            this.tlOption2.Controls.Add(this.label17, 0, 5);
            this.tlOption2.Dock = DockStyle.Fill;
            this.tlOption2.Location = new Point(0, 0);
            this.tlOption2.Name = "tlOption2";
            this.tlOption2.RowCount = 11;
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tlOption2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlOption2.Size = new Size(484, 484);
            this.tlOption2.TabIndex = 0;
            // 
            // cbCouponType
            // 
            this.cbCouponType.AutoCompleteCustomSource.AddRange(new string[] {
            "Meal",
            "Drink"});
            this.tlOption2.SetColumnSpan(this.cbCouponType, 2);
            this.cbCouponType.Dock = DockStyle.Fill;
            this.cbCouponType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCouponType.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.cbCouponType.FormattingEnabled = true;
            this.cbCouponType.Items.AddRange(new object[] {
                        "None",
                        "Meal",
                        "Drink"});
            this.cbCouponType.Location = new Point(121, 264);
            this.cbCouponType.Margin = new Padding(0, 0, 3, 0);
            this.cbCouponType.Name = "cbCouponType";
            this.cbCouponType.Size = new Size(239, 32);
            this.cbCouponType.TabIndex = 156;
            this.cbCouponType.SelectedIndexChanged += cbCouponType_SelectedIndexChanged;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = DockStyle.Fill;
            this.label22.Font = new Font("Tahoma", 10F);
            this.label22.Location = new Point(3, 264);
            this.label22.Name = "label22";
            this.label22.Size = new Size(115, 33);
            this.label22.TabIndex = 155;
            this.label22.Text = "Coupon Type";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBenefitAmount
            // 
            this.txtBenefitAmount.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtBenefitAmount.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.txtBenefitAmount.Location = new Point(121, 234);
            this.txtBenefitAmount.Margin = new Padding(0, 3, 0, 3);
            this.txtBenefitAmount.Name = "txtBenefitAmount";
            this.txtBenefitAmount.Size = new Size(121, 27);
            this.txtBenefitAmount.TabIndex = 154;
            this.txtBenefitAmount.TextAlign = HorizontalAlignment.Center;
            this.txtBenefitAmount.Click += Textbox_Click;
            this.txtBenefitAmount.Enter += Textbox_Enter;
            this.txtBenefitAmount.Leave += Textbox_Leave;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = DockStyle.Fill;
            this.label20.Font = new Font("Tahoma", 10F);
            this.label20.Location = new Point(3, 231);
            this.label20.Name = "label20";
            this.label20.Size = new Size(115, 33);
            this.label20.TabIndex = 153;
        }
    }
}
