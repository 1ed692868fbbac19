using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            this.chkTipSuggestCCReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkTipSuggestCCReceipt.Size = new System.Drawing.Size(50, 27);
            this.chkTipSuggestCCReceipt.TabIndex = 174;
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label96.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label96.Location = new System.Drawing.Point(102, 217);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(392, 33);
            this.label96.TabIndex = 173;
            this.label96.Text = "Print price on order sheet";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintPriceOrderSheet
            //
            this.chkPrintPriceOrderSheet.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintPriceOrderSheet.Location = new System.Drawing.Point(46, 220);
            this.chkPrintPriceOrderSheet.Name = "chkPrintPriceOrderSheet";
            this.chkPrintPriceOrderSheet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintPriceOrderSheet.Properties.Appearance.Options.UseFont = true;
            this.chkPrintPriceOrderSheet.Properties.Caption = "";
            this.chkPrintPriceOrderSheet.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintPriceOrderSheet.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintPriceOrderSheet.Size = new System.Drawing.Size(50, 27);
            this.chkPrintPriceOrderSheet.TabIndex = 172;
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label47.Location = new System.Drawing.Point(102, 118);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(392, 33);
            this.label47.TabIndex = 171;
            this.label47.Text = "No. of order sheets for Quick order";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtNoOfOrderReceiptQuick
            //
            this.txtNoOfOrderReceiptQuick.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfOrderReceiptQuick.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfOrderReceiptQuick.Location = new System.Drawing.Point(21, 121);
            this.txtNoOfOrderReceiptQuick.Name = "txtNoOfOrderReceiptQuick";
            this.txtNoOfOrderReceiptQuick.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfOrderReceiptQuick.TabIndex = 170;
            this.txtNoOfOrderReceiptQuick.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // cboNoOfKitchen
            //
            this.cboNoOfKitchen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboNoOfKitchen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNoOfKitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNoOfKitchen.FormattingEnabled = true;
            this.cboNoOfKitchen.Items.AddRange(new object[] { "No. of kitchen slips", "Kitchen #1", "Kitchen #2", "Kitchen #3", "Kitchen #4", "Kitchen #5", "Kitchen #6", "Kitchen #7", "Kitchen #8", "Kitchen #9", "Kitchen #10" });
            this.cboNoOfKitchen.Location = new System.Drawing.Point(102, 257);
            this.cboNoOfKitchen.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.cboNoOfKitchen.Name = "cboNoOfKitchen";
            this.cboNoOfKitchen.Size = new System.Drawing.Size(384, 22);
            this.cboNoOfKitchen.TabIndex = 169;
            this.cboNoOfKitchen.SelectedIndexChanged += new EventHandler(cboNoOfKitchen_SelectedIndexChanged);
            //
            // txtNoOfKitchenSlip
            //
            this.txtNoOfKitchenSlip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfKitchenSlip.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfKitchenSlip.Location = new System.Drawing.Point(21, 253);
            this.txtNoOfKitchenSlip.Name = "txtNoOfKitchenSlip";
            this.txtNoOfKitchenSlip.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfKitchenSlip.TabIndex = 168;
            this.txtNoOfKitchenSlip.Text = "1";
            this.txtNoOfKitchenSlip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNoOfKitchenSlip.TextChanged += new EventHandler(txtNoOfKitchenSlip_TextChanged);
            //
            // label93
            //
            this.label93.AutoSize = true;
            this.label93.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label93.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label93.Location = new System.Drawing.Point(102, 19);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(392, 33);
            this.label93.TabIndex = 167;
            this.label93.Text = "Print in Asian lauguage format";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintMultiLang
            //
            this.chkPrintMultiLang.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintMultiLang.Location = new System.Drawing.Point(46, 22);
            this.chkPrintMultiLang.Name = "chkPrintMultiLang";
            this.chkPrintMultiLang.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintMultiLang.Properties.Appearance.Options.UseFont = true;
            this.chkPrintMultiLang.Properties.Caption = "";
            this.chkPrintMultiLang.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintMultiLang.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintMultiLang.Size = new System.Drawing.Size(50, 27);
            this.chkPrintMultiLang.TabIndex = 166;
            //
            // label89
            //
            this.label89.AutoSize = true;
            this.label89.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label89.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label89.Location = new System.Drawing.Point(102, 514);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(392, 33);
            this.label89.TabIndex = 163;
            this.label89.Text = "Print captured signature on merchant credit card receipt";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintSignMerchantCopy
            //
            this.chkPrintSignMerchantCopy.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintSignMerchantCopy.Enabled = false;
            this.chkPrintSignMerchantCopy.Location = new System.Drawing.Point(46, 517);
            this.chkPrintSignMerchantCopy.Name = "chkPrintSignMerchantCopy";
            this.chkPrintSignMerchantCopy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintSignMerchantCopy.Properties.Appearance.Options.UseFont = true;
            this.chkPrintSignMerchantCopy.Properties.Caption = "";
            this.chkPrintSignMerchantCopy.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintSignMerchantCopy.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintSignMerchantCopy.Size = new System.Drawing.Size(50, 27);
            this.chkPrintSignMerchantCopy.TabIndex = 162;
            //
            // label88
            //
            this.label88.AutoSize = true;
            this.label88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label88.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label88.Location = new System.Drawing.Point(102, 481);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(392, 33);
            this.label88.TabIndex = 161;
            this.label88.Text = "Print captured signature on customer credit card receipt";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintSignCustomerCopy
            //
            this.chkPrintSignCustomerCopy.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintSignCustomerCopy.Location = new System.Drawing.Point(46, 484);
            this.chkPrintSignCustomerCopy.Name = "chkPrintSignCustomerCopy";
            this.chkPrintSignCustomerCopy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintSignCustomerCopy.Properties.Appearance.Options.UseFont = true;
            this.chkPrintSignCustomerCopy.Properties.Caption = "";
            this.chkPrintSignCustomerCopy.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintSignCustomerCopy.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintSignCustomerCopy.Size = new System.Drawing.Size(50, 27);
            this.chkPrintSignCustomerCopy.TabIndex = 160;
            //
            // chkAskCCReceipt
            //
            this.chkAskCCReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskCCReceipt.Location = new System.Drawing.Point(46, 418);
            this.chkAskCCReceipt.Name = "chkAskCCReceipt";
            this.chkAskCCReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskCCReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkAskCCReceipt.Properties.Caption = "";
            this.chkAskCCReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAskCCReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskCCReceipt.Size = new System.Drawing.Size(50, 27);
            this.chkAskCCReceipt.TabIndex = 157;
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label81.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label81.Location = new System.Drawing.Point(102, 415);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(392, 33);
            this.label81.TabIndex = 156;
            this.label81.Text = "Ask to print creditcard receipt ";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label80.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label80.Location = new System.Drawing.Point(102, 382);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(392, 33);
            this.label80.TabIndex = 155;
            this.label80.Text = "Ask to print customer receipt";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkAskCustomerReceipt
            //
            this.chkAskCustomerReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskCustomerReceipt.Location = new System.Drawing.Point(46, 385);
            this.chkAskCustomerReceipt.Name = "chkAskCustomerReceipt";
            this.chkAskCustomerReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskCustomerReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkAskCustomerReceipt.Properties.Caption = "";
            this.chkAskCustomerReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAskCustomerReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskCustomerReceipt.Size = new System.Drawing.Size(50, 27);
            this.chkAskCustomerReceipt.TabIndex = 154;
            //
            // label75
            //
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label75.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label75.Location = new System.Drawing.Point(3, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(93, 19);
            this.label75.TabIndex = 150;
            this.label75.Text = "Receipt";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(102, 85);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(392, 33);
            this.label35.TabIndex = 124;
            this.label35.Text = "No. of order sheets for Takeout";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtNoOfOrderReceipt
            //
            this.txtNoOfOrderReceipt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfOrderReceipt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfOrderReceipt.Location = new System.Drawing.Point(21, 88);
            this.txtNoOfOrderReceipt.Name = "txtNoOfOrderReceipt";
            this.txtNoOfOrderReceipt.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfOrderReceipt.TabIndex = 123;
            this.txtNoOfOrderReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(102, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(392, 33);
            this.label32.TabIndex = 120;
            this.label32.Text = "No. of invoice receipts";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtNoOfReceipt
            //
            this.txtNoOfReceipt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfReceipt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfReceipt.Location = new System.Drawing.Point(21, 55);
            this.txtNoOfReceipt.Name = "txtNoOfReceipt";
            this.txtNoOfReceipt.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfReceipt.TabIndex = 119;
            this.txtNoOfReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblNoOfCreditReceipt
            //
            this.lblNoOfCreditReceipt.AutoSize = true;
            this.lblNoOfCreditReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoOfCreditReceipt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblNoOfCreditReceipt.Location = new System.Drawing.Point(102, 283);
            this.lblNoOfCreditReceipt.Name = "lblNoOfCreditReceipt";
            this.lblNoOfCreditReceipt.Size = new System.Drawing.Size(392, 33);
            this.lblNoOfCreditReceipt.TabIndex = 114;
            this.lblNoOfCreditReceipt.Text = "Creditcard receipt print options ( 0:No receipt";
            this.lblNoOfCreditReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtNoOfCreditReceipt
            //
            this.txtNoOfCreditReceipt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfCreditReceipt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfCreditReceipt.Location = new System.Drawing.Point(21, 286);
            this.txtNoOfCreditReceipt.Name = "txtNoOfCreditReceipt";
            this.txtNoOfCreditReceipt.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfCreditReceipt.TabIndex = 113;
            this.txtNoOfCreditReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(102, 316);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(392, 33);
            this.label29.TabIndex = 32;
            this.label29.Text = "Combine invoice detail with credit card receipts";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkCreditcardReceiptWItems
            //
            this.chkCreditcardReceiptWItems.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCreditcardReceiptWItems.Location = new System.Drawing.Point(46, 319);
            this.chkCreditcardReceiptWItems.Name = "chkCreditcardReceiptWItems";
            this.chkCreditcardReceiptWItems.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkCreditcardReceiptWItems.Properties.Appearance.Options.UseFont = true;
            this.chkCreditcardReceiptWItems.Properties.Caption = "";
            this.chkCreditcardReceiptWItems.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkCreditcardReceiptWItems.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkCreditcardReceiptWItems.Size = new System.Drawing.Size(50, 27);
            this.chkCreditcardReceiptWItems.TabIndex = 31;
            //
            // chkPhoneNoOnCheck
            //
            this.chkPhoneNoOnCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPhoneNoOnCheck.Location = new System.Drawing.Point(46, 550);
            this.chkPhoneNoOnCheck.Name = "chkPhoneNoOnCheck";
            this.chkPhoneNoOnCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPhoneNoOnCheck.Properties.Appearance.Options.UseFont = true;
            this.chkPhoneNoOnCheck.Properties.Caption = "";
            this.chkPhoneNoOnCheck.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPhoneNoOnCheck.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPhoneNoOnCheck.Size = new System.Drawing.Size(50, 27);
            this.chkPhoneNoOnCheck.TabIndex = 159;
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label86.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label86.Location = new System.Drawing.Point(102, 547);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(392, 33);
            this.label86.TabIndex = 160;
            this.label86.Text = "Print customer phone # on takeout check && order sheet";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tlPrintingLeft
            //
            this.tlPrintingLeft.BackColor = System.Drawing.SystemColors.Menu;
            this.tlPrintingLeft.ColumnCount = 2;
            this.tlPrintingLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrintingLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlPrintingLeft.Controls.Add(this.chkNoKitchenOnDeleteItem, 0, 10);
            this.tlPrintingLeft.Controls.Add(this.label159, 1, 10);
            this.tlPrintingLeft.Controls.Add(this.label71, 1, 15);
            this.tlPrintingLeft.Controls.Add(this.chkPrintTotalQuantity, 0, 15);
            this.tlPrintingLeft.Controls.Add(this.label106, 1, 1);
            this.tlPrintingLeft.Controls.Add(this.chkSortCategory, 0, 1);
            this.tlPrintingLeft.Controls.Add(this.label26, 0, 0);
            this.tlPrintingLeft.Controls.Add(this.chkPrintTotalGuestNo, 0, 19);
            this.tlPrintingLeft.Controls.Add(this.labelTotalGuest, 1, 19);
            this.tlPrintingLeft.Controls.Add(this.label101, 1, 18);
            this.tlPrintingLeft.Controls.Add(this.chkPrintCreateDate, 0, 18);
            this.tlPrintingLeft.Controls.Add(this.label40, 0, 16);
            this.tlPrintingLeft.Controls.Add(this.label91, 1, 14);
            this.tlPrintingLeft.Controls.Add(this.chkAskPrintBarTap, 0, 14);
            this.tlPrintingLeft.Controls.Add(this.label87, 1, 13);
            this.tlPrintingLeft.Controls.Add(this.chkKitchenBeforePay, 0, 13);
            this.tlPrintingLeft.Controls.Add(this.chkPrintVoidandLiveItem, 0, 8);
            this.tlPrintingLeft.Controls.Add(this.label67, 1, 8);
            this.tlPrintingLeft.Controls.Add(this.label66, 1, 6);
            this.tlPrintingLeft.Controls.Add(this.cboOrderTypeFontSizeKitchenPtr, 0, 6);
            this.tlPrintingLeft.Controls.Add(this.label31, 1, 9);
            this.tlPrintingLeft.Controls.Add(this.chkAskSendingVoidTicket, 0, 9);
            this.tlPrintingLeft.Controls.Add(this.label55, 1, 5);
            this.tlPrintingLeft.Controls.Add(this.label30, 1, 7);
            this.tlPrintingLeft.Controls.Add(this.txtKitchenPrintName, 0, 11);
            this.tlPrintingLeft.Controls.Add(this.cboFontSizeKitchenPtr, 0, 5);
            this.tlPrintingLeft.Controls.Add(this.label51, 1, 11);
            this.tlPrintingLeft.Controls.Add(this.chkNoVoidKitchenTicket, 0, 7);
            this.tlPrintingLeft.Controls.Add(this.label54, 1, 4);
            this.tlPrintingLeft.Controls.Add(this.label76, 1, 17);
            this.tlPrintingLeft.Controls.Add(this.chkBoldFontTopOrderKitchenPtr, 0, 4);
            this.tlPrintingLeft.Controls.Add(this.cboTopMarginKitchenPtr, 0, 2);
            this.tlPrintingLeft.Controls.Add(this.label27, 1, 3);
            this.tlPrintingLeft.Controls.Add(this.label34, 1, 2);
            this.tlPrintingLeft.Controls.Add(this.cboFontTopOrderKitchenPtr, 0, 3);
            this.tlPrintingLeft.Controls.Add(this.txtNoOfKitchenTicket, 0, 12);
            this.tlPrintingLeft.Controls.Add(this.label33, 1, 12);
            this.tlPrintingLeft.Controls.Add(this.cboOrderNoFontSizeReceiptPtr, 0, 17);
            this.tlPrintingLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPrintingLeft.Location = new System.Drawing.Point(3, 3);
            this.tlPrintingLeft.Name = "tlPrintingLeft";
            this.tlPrintingLeft.RowCount = 21;
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.939931F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.100004F));
            this.tlPrintingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.1600001F));
            this.tlPrintingLeft.Size = new System.Drawing.Size(500, 653);
            this.tlPrintingLeft.TabIndex = 1;
            //
            // chkNoKitchenOnDeleteItem
            //
            this.chkNoKitchenOnDeleteItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNoKitchenOnDeleteItem.Location = new System.Drawing.Point(47, 319);
            this.chkNoKitchenOnDeleteItem.Name = "chkNoKitchenOnDeleteItem";
            this.chkNoKitchenOnDeleteItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkNoKitchenOnDeleteItem.Properties.Appearance.Options.UseFont = true;
            this.chkNoKitchenOnDeleteItem.Properties.Caption = "";
            this.chkNoKitchenOnDeleteItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkNoKitchenOnDeleteItem.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNoKitchenOnDeleteItem.Size = new System.Drawing.Size(50, 27);
            this.chkNoKitchenOnDeleteItem.TabIndex = 164;
            //
            // label159
            //
            this.label159.AutoSize = true;
            this.label159.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label159.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label159.Location = new System.Drawing.Point(103, 316);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(394, 33);
            this.label159.TabIndex = 163;
            this.label159.Text = "Don't print voided items to kitchen";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label71.Location = new System.Drawing.Point(103, 481);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(394, 33);
            this.label71.TabIndex = 162;
            this.label71.Text = "Print total menu item quantity on Kitchen receipt";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintTotalQuantity
            //
            this.chkPrintTotalQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintTotalQuantity.Location = new System.Drawing.Point(47, 484);
            this.chkPrintTotalQuantity.Name = "chkPrintTotalQuantity";
            this.chkPrintTotalQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintTotalQuantity.Properties.Appearance.Options.UseFont = true;
            this.chkPrintTotalQuantity.Properties.Caption = "";
            this.chkPrintTotalQuantity.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintTotalQuantity.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintTotalQuantity.Size = new System.Drawing.Size(50, 27);
            this.chkPrintTotalQuantity.TabIndex = 161;
            //
            // label106
            //
            this.label106.AutoSize = true;
            this.label106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label106.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label106.Location = new System.Drawing.Point(103, 19);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(394, 33);
            this.label106.TabIndex = 160;
            this.label106.Text = "Print by category";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkSortCategory
            //
            this.chkSortCategory.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSortCategory.Location = new System.Drawing.Point(47, 22);
            this.chkSortCategory.Name = "chkSortCategory";
            this.chkSortCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkSortCategory.Properties.Appearance.Options.UseFont = true;
            this.chkSortCategory.Properties.Caption = "";
            this.chkSortCategory.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkSortCategory.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkSortCategory.Size = new System.Drawing.Size(50, 27);
            this.chkSortCategory.TabIndex = 159;
            //
            // label26
            //
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label26.Location = new System.Drawing.Point(3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 19);
            this.label26.TabIndex = 0;
            this.label26.Text = "Kitchen";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // chkPrintTotalGuestNo
            //
            this.chkPrintTotalGuestNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintTotalGuestNo.Location = new System.Drawing.Point(47, 616);
            this.chkPrintTotalGuestNo.Name = "chkPrintTotalGuestNo";
            this.chkPrintTotalGuestNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintTotalGuestNo.Properties.Appearance.Options.UseFont = true;
            this.chkPrintTotalGuestNo.Properties.Caption = "";
            this.chkPrintTotalGuestNo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintTotalGuestNo.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintTotalGuestNo.Size = new System.Drawing.Size(50, 27);
            this.chkPrintTotalGuestNo.TabIndex = 158;
            //
            // labelTotalGuest
            //
            this.labelTotalGuest.AutoSize = true;
            this.labelTotalGuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGuest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelTotalGuest.Location = new System.Drawing.Point(103, 613);
            this.labelTotalGuest.Name = "labelTotalGuest";
            this.labelTotalGuest.Size = new System.Drawing.Size(394, 33);
            this.labelTotalGuest.TabIndex = 157;
            this.labelTotalGuest.Text = "Print Total guest number on receipt";
            this.labelTotalGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label101
            //
            this.label101.AutoSize = true;
            this.label101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label101.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label101.Location = new System.Drawing.Point(103, 580);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(394, 33);
            this.label101.TabIndex = 156;
            this.label101.Text = "Print order creation date and time on receipt";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkPrintCreateDate
            //
            this.chkPrintCreateDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintCreateDate.Location = new System.Drawing.Point(47, 583);
            this.chkPrintCreateDate.Name = "chkPrintCreateDate";
            this.chkPrintCreateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintCreateDate.Properties.Appearance.Options.UseFont = true;
            this.chkPrintCreateDate.Properties.Caption = "";
            this.chkPrintCreateDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintCreateDate.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintCreateDate.Size = new System.Drawing.Size(50, 27);
            this.chkPrintCreateDate.TabIndex = 155;
            //
            // label40
            //
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label40.Location = new System.Drawing.Point(3, 514);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(94, 33);
            this.label40.TabIndex = 154;
            this.label40.Text = "Receipt";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label91.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label91.Location = new System.Drawing.Point(103, 448);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(394, 33);
            this.label91.TabIndex = 153;
            this.label91.Text = "Prompt to print bar tap order";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkAskPrintBarTap
            //
            this.chkAskPrintBarTap.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskPrintBarTap.Location = new System.Drawing.Point(47, 451);
            this.chkAskPrintBarTap.Name = "chkAskPrintBarTap";
            this.chkAskPrintBarTap.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskPrintBarTap.Properties.Appearance.Options.UseFont = true;
            this.chkAskPrintBarTap.Properties.Caption = "";
            this.chkAskPrintBarTap.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAskPrintBarTap.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskPrintBarTap.Size = new System.Drawing.Size(50, 27);
            this.chkAskPrintBarTap.TabIndex = 152;
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label87.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label87.Location = new System.Drawing.Point(103, 415);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(394, 33);
            this.label87.TabIndex = 151;
            this.label87.Text = "kitchen receipt before payment";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkKitchenBeforePay
            //
            this.chkKitchenBeforePay.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkKitchenBeforePay.Location = new System.Drawing.Point(47, 418);
            this.chkKitchenBeforePay.Name = "chkKitchenBeforePay";
            this.chkKitchenBeforePay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkKitchenBeforePay.Properties.Appearance.Options.UseFont = true;
            this.chkKitchenBeforePay.Properties.Caption = "";
            this.chkKitchenBeforePay.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchenBeforePay.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkKitchenBeforePay.Size = new System.Drawing.Size(50, 27);
            this.chkKitchenBeforePay.TabIndex = 150;
            //
            // chkPrintVoidandLiveItem
            //
            this.chkPrintVoidandLiveItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrintVoidandLiveItem.Location = new System.Drawing.Point(47, 253);
            this.chkPrintVoidandLiveItem.Name = "chkPrintVoidandLiveItem";
            this.chkPrintVoidandLiveItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPrintVoidandLiveItem.Properties.Appearance.Options.UseFont = true;
            this.chkPrintVoidandLiveItem.Properties.Caption = "";
            this.chkPrintVoidandLiveItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkPrintVoidandLiveItem.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkPrintVoidandLiveItem.Size = new System.Drawing.Size(50, 27);
            this.chkPrintVoidandLiveItem.TabIndex = 149;
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(103, 250);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(394, 33);
            this.label67.TabIndex = 148;
            this.label67.Text = "Print voided items and live items to kitchen";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label66.Location = new System.Drawing.Point(103, 184);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(394, 33);
            this.label66.TabIndex = 147;
            this.label66.Text = "Order type font size on kitchen receipt";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboOrderTypeFontSizeKitchenPtr
            //
            this.cboOrderTypeFontSizeKitchenPtr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboOrderTypeFontSizeKitchenPtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderTypeFontSizeKitchenPtr.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrderTypeFontSizeKitchenPtr.FormattingEnabled = true;
            this.cboOrderTypeFontSizeKitchenPtr.Items.AddRange(new object[] { "S", "M", "L" });
            this.cboOrderTypeFontSizeKitchenPtr.Location = new System.Drawing.Point(23, 186);
            this.cboOrderTypeFontSizeKitchenPtr.Margin = new System.Windows.Forms.Padding(2);
            this.cboOrderTypeFontSizeKitchenPtr.Name = "cboOrderTypeFontSizeKitchenPtr";
            this.cboOrderTypeFontSizeKitchenPtr.Size = new System.Drawing.Size(75, 31);
            this.cboOrderTypeFontSizeKitchenPtr.TabIndex = 146;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(103, 283);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(394, 33);
            this.label31.TabIndex = 118;
            this.label31.Text = "Ask to print voided items to kitchen";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkAskSendingVoidTicket
            //
            this.chkAskSendingVoidTicket.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskSendingVoidTicket.Location = new System.Drawing.Point(47, 286);
            this.chkAskSendingVoidTicket.Name = "chkAskSendingVoidTicket";
            this.chkAskSendingVoidTicket.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskSendingVoidTicket.Properties.Appearance.Options.UseFont = true;
            this.chkAskSendingVoidTicket.Properties.Caption = "";
            this.chkAskSendingVoidTicket.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkAskSendingVoidTicket.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskSendingVoidTicket.Size = new System.Drawing.Size(50, 27);
            this.chkAskSendingVoidTicket.TabIndex = 117;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(103, 151);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(394, 33);
            this.label55.TabIndex = 145;
            this.label55.Text = "Kitchen receipt font size";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(103, 217);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(394, 33);
            this.label30.TabIndex = 116;
            this.label30.Text = "Don't print kitchen receipt for voided orders";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtKitchenPrintName
            //
            this.txtKitchenPrintName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtKitchenPrintName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKitchenPrintName.Location = new System.Drawing.Point(22, 352);
            this.txtKitchenPrintName.Name = "txtKitchenPrintName";
            this.txtKitchenPrintName.Size = new System.Drawing.Size(75, 27);
            this.txtKitchenPrintName.TabIndex = 127;
            this.txtKitchenPrintName.Text = "0";
            this.txtKitchenPrintName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // cboFontSizeKitchenPtr
            //
            this.cboFontSizeKitchenPtr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboFontSizeKitchenPtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontSizeKitchenPtr.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFontSizeKitchenPtr.FormattingEnabled = true;
            this.cboFontSizeKitchenPtr.Items.AddRange(new object[] { "S", "M", "L" });
            this.cboFontSizeKitchenPtr.Location = new System.Drawing.Point(23, 153);
            this.cboFontSizeKitchenPtr.Margin = new System.Windows.Forms.Padding(2);
            this.cboFontSizeKitchenPtr.Name = "cboFontSizeKitchenPtr";
            this.cboFontSizeKitchenPtr.Size = new System.Drawing.Size(75, 32);
            this.cboFontSizeKitchenPtr.TabIndex = 144;
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label51.Location = new System.Drawing.Point(103, 349);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(394, 33);
            this.label51.TabIndex = 130;
            this.label51.Text = "Print to kitchen(0:Primary Name, 1:Alt. Kitchen Name, 2: Both)";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkNoVoidKitchenTicket
            //
            this.chkNoVoidKitchenTicket.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNoVoidKitchenTicket.Location = new System.Drawing.Point(47, 220);
            this.chkNoVoidKitchenTicket.Name = "chkNoVoidKitchenTicket";
            this.chkNoVoidKitchenTicket.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkNoVoidKitchenTicket.Properties.Appearance.Options.UseFont = true;
            this.chkNoVoidKitchenTicket.Properties.Caption = "";
            this.chkNoVoidKitchenTicket.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkNoVoidKitchenTicket.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNoVoidKitchenTicket.Size = new System.Drawing.Size(50, 27);
            this.chkNoVoidKitchenTicket.TabIndex = 115;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(103, 118);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(394, 33);
            this.label54.TabIndex = 143;
            this.label54.Text = "Print kitchen receipt in Bold";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label76.Location = new System.Drawing.Point(103, 547);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(394, 33);
            this.label76.TabIndex = 153;
            this.label76.Text = "Order # font size for customer receipt";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkBoldFontTopOrderKitchenPtr
            //
            this.chkBoldFontTopOrderKitchenPtr.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkBoldFontTopOrderKitchenPtr.Location = new System.Drawing.Point(47, 121);
            this.chkBoldFontTopOrderKitchenPtr.Name = "chkBoldFontTopOrderKitchenPtr";
            this.chkBoldFontTopOrderKitchenPtr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkBoldFontTopOrderKitchenPtr.Properties.Appearance.Options.UseFont = true;
            this.chkBoldFontTopOrderKitchenPtr.Properties.Caption = "";
            this.chkBoldFontTopOrderKitchenPtr.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkBoldFontTopOrderKitchenPtr.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkBoldFontTopOrderKitchenPtr.Size = new System.Drawing.Size(50, 27);
            this.chkBoldFontTopOrderKitchenPtr.TabIndex = 142;
            //
            // cboTopMarginKitchenPtr
            //
            this.cboTopMarginKitchenPtr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboTopMarginKitchenPtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopMarginKitchenPtr.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTopMarginKitchenPtr.FormattingEnabled = true;
            this.cboTopMarginKitchenPtr.Items.AddRange(new object[] { "0", "5", "10", "15", "20", "25", "30" });
            this.cboTopMarginKitchenPtr.Location = new System.Drawing.Point(23, 54);
            this.cboTopMarginKitchenPtr.Margin = new System.Windows.Forms.Padding(2);
            this.cboTopMarginKitchenPtr.Name = "cboTopMarginKitchenPtr";
            this.cboTopMarginKitchenPtr.Size = new System.Drawing.Size(75, 32);
            this.cboTopMarginKitchenPtr.TabIndex = 141;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(103, 85);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(394, 33);
            this.label27.TabIndex = 140;
            this.label27.Text = "Font size for table # on kitchen printer";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(103, 52);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(394, 33);
            this.label34.TabIndex = 139;
            this.label34.Text = "Top margins for kitchen receipt";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboFontTopOrderKitchenPtr
            //
            this.cboFontTopOrderKitchenPtr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboFontTopOrderKitchenPtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontTopOrderKitchenPtr.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFontTopOrderKitchenPtr.FormattingEnabled = true;
            this.cboFontTopOrderKitchenPtr.Items.AddRange(new object[] { "S", "M", "L" });
            this.cboFontTopOrderKitchenPtr.Location = new System.Drawing.Point(23, 87);
            this.cboFontTopOrderKitchenPtr.Margin = new System.Windows.Forms.Padding(2);
            this.cboFontTopOrderKitchenPtr.Name = "cboFontTopOrderKitchenPtr";
            this.cboFontTopOrderKitchenPtr.Size = new System.Drawing.Size(75, 32);
            this.cboFontTopOrderKitchenPtr.TabIndex = 137;
            //
            // txtNoOfKitchenTicket
            //
            this.txtNoOfKitchenTicket.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfKitchenTicket.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfKitchenTicket.Location = new System.Drawing.Point(22, 385);
            this.txtNoOfKitchenTicket.Name = "txtNoOfKitchenTicket";
            this.txtNoOfKitchenTicket.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfKitchenTicket.TabIndex = 121;
            this.txtNoOfKitchenTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(103, 382);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(394, 33);
            this.label33.TabIndex = 122;
            this.label33.Text = "Number of kitchen receipts";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboOrderNoFontSizeReceiptPtr
            //
            this.cboOrderNoFontSizeReceiptPtr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboOrderNoFontSizeReceiptPtr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderNoFontSizeReceiptPtr.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrderNoFontSizeReceiptPtr.FormattingEnabled = true;
            this.cboOrderNoFontSizeReceiptPtr.Items.AddRange(new object[] { "S", "M", "L" });
            this.cboOrderNoFontSizeReceiptPtr.Location = new System.Drawing.Point(23, 549);
            this.cboOrderNoFontSizeReceiptPtr.Margin = new System.Windows.Forms.Padding(2);
            this.cboOrderNoFontSizeReceiptPtr.Name = "cboOrderNoFontSizeReceiptPtr";
            this.cboOrderNoFontSizeReceiptPtr.Size = new System.Drawing.Size(75, 31);
            this.cboOrderNoFontSizeReceiptPtr.TabIndex = 152;
            //
            // tpPrinting2
            //
            this.tpPrinting2.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold);
            this.tpPrinting2.Appearance.Header.Options.UseFont = true;
            this.tpPrinting2.Controls.Add(this.tableLayoutPanel9);
            this.tpPrinting2.Name = "tpPrinting2";
            this.tpPrinting2.Size = new System.Drawing.Size(1012, 659);
            this.tpPrinting2.Text = " Printing2 ";
            //
            // tableLayoutPanel9
            //
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel11, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1012, 659);
            this.tableLayoutPanel9.TabIndex = 2;
            //
            // tableLayoutPanel10
            //
            this.tableLayoutPanel10.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel10.Controls.Add(this.label151, 1, 9);
            this.tableLayoutPanel10.Controls.Add(this.chkAutoPrintDiningCheck, 0, 9);
            this.tableLayoutPanel10.Controls.Add(this.label144, 1, 7);
            this.tableLayoutPanel10.Controls.Add(this.chkAutoPrintClockOut, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.label143, 0, 6);
            this.tableLayoutPanel10.Controls.Add(this.label72, 1, 2);
        }
    }
}
