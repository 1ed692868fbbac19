namespace QuateRio.View
{
    public partial class frmSales
    {
        /// <summary>
        /// Order-entry columns of the item grid, the amounts panel under it (delete/refund buttons,
        /// total, discount, tax, tip, final price and the Zeropay amount) and the right-hand menu
        /// side (category column, command row). bCat10's Click is wired at the top of Part12.
        /// </summary>
        private void InitializeComponentPart11()
        {
            //
            // gcQty
            //
            this.gcQty.Caption = "Qty";
            this.gcQty.FieldName = "Quantity";
            this.gcQty.Name = "gcQty";
            this.gcQty.OptionsColumn.AllowEdit = false;
            this.gcQty.Visible = true;
            this.gcQty.VisibleIndex = 0;
            this.gcQty.Width = 35;
            //
            // gcHead
            //
            this.gcHead.Caption = "H";
            this.gcHead.FieldName = "H";
            this.gcHead.Name = "gcHead";
            this.gcHead.OptionsColumn.AllowEdit = false;
            this.gcHead.Width = 21;
            //
            // gcPrice
            //
            this.gcPrice.Caption = "Price";
            this.gcPrice.ColumnEdit = this.repositoryItemPriceEdit;
            this.gcPrice.FieldName = "SubtotalS";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.OptionsColumn.AllowEdit = false;
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 2;
            this.gcPrice.Width = 42;
            this.gcPrice.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.gcPrice.AppearanceCell.Options.UseFont = true;
            this.gcPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            //
            // repositoryItemPriceEdit
            //
            this.repositoryItemPriceEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemPriceEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemPriceEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemPriceEdit.Name = "repositoryItemPriceEdit";
            //
            // gcVoid
            //
            this.gcVoid.Caption = "IsVoid";
            this.gcVoid.FieldName = "IsVoid";
            this.gcVoid.Name = "gcVoid";
            //
            // Refund
            //
            this.Refund.Caption = "Refund";
            this.Refund.FieldName = "Refund";
            this.Refund.Name = "Refund";
            //
            // tableLayoutPanel5 (delete/refund buttons left, amounts right)
            //
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.btnDeleteItem, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnRefund, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            //
            // btnDeleteItem
            //
            this.btnDeleteItem.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.btnDeleteItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteItem.Appearance.Options.UseBackColor = true;
            this.btnDeleteItem.Appearance.Options.UseFont = true;
            this.btnDeleteItem.Appearance.Options.UseTextOptions = true;
            this.btnDeleteItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteItem.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            //
            // btnRefund
            //
            this.btnRefund.Appearance.BackColor = System.Drawing.Color.White;
            this.btnRefund.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefund.Appearance.Options.UseBackColor = true;
            this.btnRefund.Appearance.Options.UseFont = true;
            this.btnRefund.Appearance.Options.UseTextOptions = true;
            this.btnRefund.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefund.Margin = new System.Windows.Forms.Padding(1);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Text = "Refund";
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            //
            // tableLayoutPanel7 (captions in rows 0 and 2, amounts in rows 1 and 3)
            //
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.lPrice, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lTotal, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lDiscount, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.lTax, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.label17, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.lTip, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.tlTotalPanel, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel7.SetColumnSpan(this.tlTotalPanel, 4);
            this.tableLayoutPanel7.SetRowSpan(this.tlTotalPanel, 2);
            //
            // lPrice
            //
            this.lPrice.BackColor = System.Drawing.Color.White;
            this.lPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPrice.Margin = new System.Windows.Forms.Padding(1);
            this.lPrice.Name = "lPrice";
            this.lPrice.Text = "Total";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Text = "Discount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Text = "Tax";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label17
            //
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.Margin = new System.Windows.Forms.Padding(1);
            this.label17.Name = "label17";
            this.label17.Text = "Tip";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lTotal
            //
            this.lTotal.BackColor = System.Drawing.Color.White;
            this.lTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotal.Margin = new System.Windows.Forms.Padding(1);
            this.lTotal.Name = "lTotal";
            this.lTotal.Text = "0.00";
            this.lTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lDiscount
            //
            this.lDiscount.BackColor = System.Drawing.Color.White;
            this.lDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDiscount.Margin = new System.Windows.Forms.Padding(1);
            this.lDiscount.Name = "lDiscount";
            this.lDiscount.Text = "0.00";
            this.lDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lTax
            //
            this.lTax.BackColor = System.Drawing.Color.White;
            this.lTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTax.Margin = new System.Windows.Forms.Padding(1);
            this.lTax.Name = "lTax";
            this.lTax.Text = "0.00";
            this.lTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lTip
            //
            this.lTip.BackColor = System.Drawing.Color.White;
            this.lTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTip.Margin = new System.Windows.Forms.Padding(1);
            this.lTip.Name = "lTip";
            this.lTip.Text = "0.00";
            this.lTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tlTotalPanel
            //
            this.tlTotalPanel.ColumnCount = 4;
            this.tlTotalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlTotalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotalPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlTotalPanel.Controls.Add(this.lblTotal, 0, 0);
            this.tlTotalPanel.Controls.Add(this.lFinalPrice, 1, 0);
            this.tlTotalPanel.Controls.Add(this.lblZeropay, 2, 0);
            this.tlTotalPanel.Controls.Add(this.lblZeropayAmt, 3, 0);
            this.tlTotalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlTotalPanel.Name = "tlTotalPanel";
            this.tlTotalPanel.RowCount = 1;
            this.tlTotalPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // lblTotal
            //
            this.lblTotal.BackColor = System.Drawing.Color.White;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotal.Margin = new System.Windows.Forms.Padding(1);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "TOTAL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lFinalPrice
            //
            this.lFinalPrice.BackColor = System.Drawing.Color.White;
            this.lFinalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lFinalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPrice.Margin = new System.Windows.Forms.Padding(1);
            this.lFinalPrice.Name = "lFinalPrice";
            this.lFinalPrice.Text = "0.00";
            this.lFinalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lFinalPrice.Click += new System.EventHandler(this.lFinalPrice_Click);
            this.lFinalPrice.TextChanged += new System.EventHandler(this.lFinalPrice_TextChanged);
            //
            // lblZeropay
            //
            this.lblZeropay.BackColor = System.Drawing.Color.White;
            this.lblZeropay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZeropay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblZeropay.Margin = new System.Windows.Forms.Padding(1);
            this.lblZeropay.Name = "lblZeropay";
            this.lblZeropay.Text = "ZEROPAY";
            this.lblZeropay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblZeropayAmt
            //
            this.lblZeropayAmt.BackColor = System.Drawing.Color.White;
            this.lblZeropayAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZeropayAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZeropayAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblZeropayAmt.Margin = new System.Windows.Forms.Padding(1);
            this.lblZeropayAmt.Name = "lblZeropayAmt";
            this.lblZeropayAmt.Text = "0.00";
            this.lblZeropayAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tlSalesMenu (categories left, menu grid right, command row at the bottom)
            //
            this.tlSalesMenu.BackColor = System.Drawing.Color.White;
            this.tlSalesMenu.ColumnCount = 2;
            this.tlSalesMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlSalesMenu.Controls.Add(this.tlSalesMenuCat, 0, 0);
            this.tlSalesMenu.Controls.Add(this.tlSalesMenuMain, 1, 0);
            this.tlSalesMenu.Controls.Add(this.btnSalesCancel, 0, 1);
            this.tlSalesMenu.Controls.Add(this.tlSalesMenuBottom, 1, 1);
            this.tlSalesMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesMenu.Name = "tlSalesMenu";
            this.tlSalesMenu.RowCount = 2;
            this.tlSalesMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlSalesMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            //
            // btnSalesCancel
            //
            this.btnSalesCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnSalesCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSalesCancel.Appearance.Options.UseForeColor = true;
            this.btnSalesCancel.Appearance.Options.UseBackColor = true;
            this.btnSalesCancel.Appearance.Options.UseFont = true;
            this.btnSalesCancel.Appearance.Options.UseTextOptions = true;
            this.btnSalesCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalesCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSalesCancel.Margin = new System.Windows.Forms.Padding(1);
            this.btnSalesCancel.Name = "btnSalesCancel";
            this.btnSalesCancel.Text = "Return";
            this.btnSalesCancel.Click += new System.EventHandler(this.btnSalesCancel_Click);
            //
            // tlSalesMenuBottom
            //
            this.tlSalesMenuBottom.ColumnCount = 5;
            this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuBottom.Controls.Add(this.btnMore, 0, 0);
            this.tlSalesMenuBottom.Controls.Add(this.btnSave, 1, 0);
            this.tlSalesMenuBottom.Controls.Add(this.btnSendSome, 2, 0);
            this.tlSalesMenuBottom.Controls.Add(this.btnResend, 3, 0);
            this.tlSalesMenuBottom.Controls.Add(this.btnSaleOk, 4, 0);
            this.tlSalesMenuBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesMenuBottom.Name = "tlSalesMenuBottom";
            this.tlSalesMenuBottom.RowCount = 1;
            this.tlSalesMenuBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // btnMore
            //
            this.btnMore.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMore.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMore.Appearance.Options.UseBackColor = true;
            this.btnMore.Appearance.Options.UseFont = true;
            this.btnMore.Appearance.Options.UseTextOptions = true;
            this.btnMore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMore.Margin = new System.Windows.Forms.Padding(1);
            this.btnMore.Name = "btnMore";
            this.btnMore.Text = "MORE";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            //
            // btnSave
            //
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnSendSome
            //
            this.btnSendSome.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSendSome.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendSome.Appearance.Options.UseBackColor = true;
            this.btnSendSome.Appearance.Options.UseFont = true;
            this.btnSendSome.Appearance.Options.UseTextOptions = true;
            this.btnSendSome.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSendSome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendSome.Margin = new System.Windows.Forms.Padding(1);
            this.btnSendSome.Name = "btnSendSome";
            this.btnSendSome.Text = "SEND SOME";
            this.btnSendSome.Click += new System.EventHandler(this.btnSendSome_Click);
            //
            // btnResend
            //
            this.btnResend.Appearance.BackColor = System.Drawing.Color.White;
            this.btnResend.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnResend.Appearance.Options.UseBackColor = true;
            this.btnResend.Appearance.Options.UseFont = true;
            this.btnResend.Appearance.Options.UseTextOptions = true;
            this.btnResend.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnResend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResend.Margin = new System.Windows.Forms.Padding(1);
            this.btnResend.Name = "btnResend";
            this.btnResend.Text = "RESEND";
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            //
            // btnSaleOk
            //
            this.btnSaleOk.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnSaleOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSaleOk.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaleOk.Appearance.Options.UseForeColor = true;
            this.btnSaleOk.Appearance.Options.UseBackColor = true;
            this.btnSaleOk.Appearance.Options.UseFont = true;
            this.btnSaleOk.Appearance.Options.UseTextOptions = true;
            this.btnSaleOk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSaleOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaleOk.Margin = new System.Windows.Forms.Padding(1);
            this.btnSaleOk.Name = "btnSaleOk";
            this.btnSaleOk.Text = "OK";
            this.btnSaleOk.Click += new System.EventHandler(this.btnSaleOk_Click);
            //
            // tlSalesMenuCat
            //
            this.tlSalesMenuCat.ColumnCount = 1;
            this.tlSalesMenuCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesMenuCat.Controls.Add(this.bCat1, 0, 0);
            this.tlSalesMenuCat.Controls.Add(this.bCat2, 0, 1);
            this.tlSalesMenuCat.Controls.Add(this.bCat3, 0, 2);
            this.tlSalesMenuCat.Controls.Add(this.bCat4, 0, 3);
            this.tlSalesMenuCat.Controls.Add(this.bCat5, 0, 4);
            this.tlSalesMenuCat.Controls.Add(this.bCat6, 0, 5);
            this.tlSalesMenuCat.Controls.Add(this.bCat7, 0, 6);
            this.tlSalesMenuCat.Controls.Add(this.bCat8, 0, 7);
            this.tlSalesMenuCat.Controls.Add(this.bCat9, 0, 8);
            this.tlSalesMenuCat.Controls.Add(this.bCat10, 0, 9);
            this.tlSalesMenuCat.Controls.Add(this.bCatN, 0, 10);
            this.tlSalesMenuCat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuCat.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesMenuCat.Name = "tlSalesMenuCat";
            this.tlSalesMenuCat.RowCount = 11;
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            //
            // bCat1
            //
            this.bCat1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat1.Appearance.Options.UseBackColor = true;
            this.bCat1.Appearance.Options.UseFont = true;
            this.bCat1.Appearance.Options.UseTextOptions = true;
            this.bCat1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat1.Name = "bCat1";
            this.bCat1.TabIndex = 0;
            this.bCat1.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat2
            //
            this.bCat2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat2.Appearance.Options.UseBackColor = true;
            this.bCat2.Appearance.Options.UseFont = true;
            this.bCat2.Appearance.Options.UseTextOptions = true;
            this.bCat2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat2.Name = "bCat2";
            this.bCat2.TabIndex = 1;
            this.bCat2.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat3
            //
            this.bCat3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat3.Appearance.Options.UseBackColor = true;
            this.bCat3.Appearance.Options.UseFont = true;
            this.bCat3.Appearance.Options.UseTextOptions = true;
            this.bCat3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat3.Name = "bCat3";
            this.bCat3.TabIndex = 2;
            this.bCat3.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat4
            //
            this.bCat4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat4.Appearance.Options.UseBackColor = true;
            this.bCat4.Appearance.Options.UseFont = true;
            this.bCat4.Appearance.Options.UseTextOptions = true;
            this.bCat4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat4.Name = "bCat4";
            this.bCat4.TabIndex = 3;
            this.bCat4.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat5
            //
            this.bCat5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat5.Appearance.Options.UseBackColor = true;
            this.bCat5.Appearance.Options.UseFont = true;
            this.bCat5.Appearance.Options.UseTextOptions = true;
            this.bCat5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat5.Name = "bCat5";
            this.bCat5.TabIndex = 4;
            this.bCat5.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat6
            //
            this.bCat6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat6.Appearance.Options.UseBackColor = true;
            this.bCat6.Appearance.Options.UseFont = true;
            this.bCat6.Appearance.Options.UseTextOptions = true;
            this.bCat6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat6.Name = "bCat6";
            this.bCat6.TabIndex = 5;
            this.bCat6.Click += new System.EventHandler(this.bCate_Click);
            //
            // bCat10
            //
            this.bCat10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bCat10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bCat10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bCat10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bCat10.Appearance.Options.UseBackColor = true;
            this.bCat10.Appearance.Options.UseFont = true;
            this.bCat10.Appearance.Options.UseTextOptions = true;
            this.bCat10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bCat10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bCat10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bCat10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bCat10.Name = "bCat10";
            this.bCat10.TabIndex = 9;
        }
    }
}
