using DevExpress.XtraGrid.Columns;
using System.Drawing;

namespace QuateRio.View
{
    public partial class frmSales
    {
        #region Design

        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.tlSales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSales.Controls.Add(this.tlSalesLeft, 0, 0);
            this.tlSales.Controls.Add(this.tlSalesMenu, 1, 0);
            this.tlSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSales.Location = new System.Drawing.Point(0, 0);
            this.tlSales.Margin = new System.Windows.Forms.Padding(0);
            this.tlSales.Name = "tlSales";
            this.tlSales.RowCount = 1;
            this.tlSales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSales.Size = new System.Drawing.Size(94, 70);
            this.tlSales.TabIndex = 0;
            //
            // tlSalesLeft
            //
            this.tlSalesLeft.ColumnCount = 1;
            this.tlSalesLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftTop, 0, 0);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftBottom, 0, 3);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftGrid, 0, 1);
            this.tlSalesLeft.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tlSalesLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeft.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeft.Name = "tlSalesLeft";
            this.tlSalesLeft.RowCount = 4;
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlSalesLeft.Size = new System.Drawing.Size(37, 70);
            this.tlSalesLeft.TabIndex = 0;
            //
            // tlSalesLeftTop
            //
            this.tlSalesLeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlSalesLeftTop.ColumnCount = 3;
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.Controls.Add(this.btnTitle, 1, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnUp, 0, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnDown, 2, 0);
            this.tlSalesLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftTop.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeftTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftTop.Name = "tlSalesLeftTop";
            this.tlSalesLeftTop.RowCount = 1;
            this.tlSalesLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeftTop.Size = new System.Drawing.Size(37, 4);
            this.tlSalesLeftTop.TabIndex = 0;
            //
            // btnTitle
            //
            this.btnTitle.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnTitle.Appearance.Options.UseBackColor = true;
            this.btnTitle.Appearance.Options.UseFont = true;
            this.btnTitle.Appearance.Options.UseForeColor = true;
            this.btnTitle.Appearance.Options.UseTextOptions = true;
            this.btnTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTitle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTitle.Location = new System.Drawing.Point(5, 0);
            this.btnTitle.Margin = new System.Windows.Forms.Padding(0);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(25, 4);
            this.btnTitle.TabIndex = 2;
            this.btnTitle.Text = "Table";
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            //
            // btnUp
            //
            this.btnUp.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUp.Appearance.Options.UseBackColor = true;
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.Appearance.Options.UseTextOptions = true;
            this.btnUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(5, 4);
            this.btnUp.TabIndex = 0;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            //
            // btnDown
            //
            this.btnDown.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDown.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnDown.Appearance.Options.UseBackColor = true;
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.Appearance.Options.UseTextOptions = true;
            this.btnDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDown.Location = new System.Drawing.Point(30, 0);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(7, 4);
            this.btnDown.TabIndex = 1;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            //
            // tlSalesLeftBottom
            //
            this.tlSalesLeftBottom.ColumnCount = 4;
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.Controls.Add(this.bOption1, 0, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption2, 1, 0);
            this.tlSalesLeftBottom.Controls.Add(this.btnSeperate, 0, 1);
            this.tlSalesLeftBottom.Controls.Add(this.bOption3, 2, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption4, 3, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption7, 2, 1);
            this.tlSalesLeftBottom.Controls.Add(this.bOption8, 3, 1);
            this.tlSalesLeftBottom.Controls.Add(this.btnSpecialMemo, 1, 1);
            this.tlSalesLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftBottom.Location = new System.Drawing.Point(0, 58);
            this.tlSalesLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftBottom.Name = "tlSalesLeftBottom";
            this.tlSalesLeftBottom.RowCount = 2;
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSalesLeftBottom.Size = new System.Drawing.Size(37, 12);
            this.tlSalesLeftBottom.TabIndex = 3;
            //
            // bOption1
            //
            this.bOption1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption1.Appearance.Options.UseBackColor = true;
            this.bOption1.Appearance.Options.UseBorderColor = true;
            this.bOption1.Appearance.Options.UseFont = true;
            this.bOption1.Appearance.Options.UseForeColor = true;
            this.bOption1.Appearance.Options.UseTextOptions = true;
            this.bOption1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption1.Location = new System.Drawing.Point(1, 1);
            this.bOption1.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.bOption1.Name = "bOption1";
            this.bOption1.Size = new System.Drawing.Size(8, 5);
            this.bOption1.TabIndex = 8;
            this.bOption1.Text = "ITEM DISCOUNT";
            this.bOption1.Click += new System.EventHandler(this.bOption1_Click);
            //
            // bOption2
            //
            this.bOption2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption2.Appearance.Options.UseBackColor = true;
            this.bOption2.Appearance.Options.UseBorderColor = true;
            this.bOption2.Appearance.Options.UseFont = true;
            this.bOption2.Appearance.Options.UseForeColor = true;
            this.bOption2.Appearance.Options.UseTextOptions = true;
            this.bOption2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption2.Location = new System.Drawing.Point(9, 1);
            this.bOption2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bOption2.Name = "bOption2";
            this.bOption2.Size = new System.Drawing.Size(9, 5);
            this.bOption2.TabIndex = 9;
            this.bOption2.Text = "CHANGE PRICE";
            this.bOption2.Click += new System.EventHandler(this.bOption2_Click);
            //
            // btnSeperate
            //
            this.btnSeperate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnSeperate.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnSeperate.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeperate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnSeperate.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnSeperate.Appearance.Options.UseBackColor = true;
            this.btnSeperate.Appearance.Options.UseBorderColor = true;
            this.btnSeperate.Appearance.Options.UseFont = true;
            this.btnSeperate.Appearance.Options.UseForeColor = true;
            this.btnSeperate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSeperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeperate.Location = new System.Drawing.Point(1, 6);
            this.btnSeperate.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.btnSeperate.Name = "btnSeperate";
            this.btnSeperate.Size = new System.Drawing.Size(8, 5);
            this.btnSeperate.TabIndex = 9;
            this.btnSeperate.Text = "UNMIX ITEMS";
            this.btnSeperate.Click += new System.EventHandler(this.btnSeperate_Click);
            //
            // bOption3
            //
            this.bOption3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption3.Appearance.Options.UseBackColor = true;
            this.bOption3.Appearance.Options.UseBorderColor = true;
            this.bOption3.Appearance.Options.UseFont = true;
            this.bOption3.Appearance.Options.UseForeColor = true;
            this.bOption3.Appearance.Options.UseTextOptions = true;
            this.bOption3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption3.Location = new System.Drawing.Point(18, 1);
            this.bOption3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bOption3.Name = "bOption3";
            this.bOption3.Size = new System.Drawing.Size(9, 5);
            this.bOption3.TabIndex = 10;
            this.bOption3.Text = "CHANGE QTY";
            this.bOption3.Click += new System.EventHandler(this.bOption3_Click);
            //
            // bOption4
            //
            this.bOption4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption4.Appearance.Options.UseBackColor = true;
            this.bOption4.Appearance.Options.UseBorderColor = true;
            this.bOption4.Appearance.Options.UseFont = true;
            this.bOption4.Appearance.Options.UseForeColor = true;
            this.bOption4.Appearance.Options.UseTextOptions = true;
            this.bOption4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption4.Location = new System.Drawing.Point(27, 1);
            this.bOption4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.bOption4.Name = "bOption4";
            this.bOption4.Size = new System.Drawing.Size(10, 5);
            this.bOption4.TabIndex = 11;
            this.bOption4.Text = "MODIFIER";
            this.bOption4.Click += new System.EventHandler(this.bOption4_Click);
            //
            // bOption7
            //
            this.bOption7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption7.Appearance.Options.UseBackColor = true;
            this.bOption7.Appearance.Options.UseBorderColor = true;
            this.bOption7.Appearance.Options.UseFont = true;
            this.bOption7.Appearance.Options.UseForeColor = true;
            this.bOption7.Appearance.Options.UseTextOptions = true;
            this.bOption7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption7.Location = new System.Drawing.Point(18, 6);
            this.bOption7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bOption7.Name = "bOption7";
            this.bOption7.Size = new System.Drawing.Size(9, 5);
            this.bOption7.TabIndex = 14;
            this.bOption7.Text = "SPLIT CHECKS";
            this.bOption7.Click += new System.EventHandler(this.bOption7_Click);
            //
            // bOption8
            //
            this.bOption8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption8.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bOption8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bOption8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bOption8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bOption8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bOption8.Appearance.Options.UseBackColor = true;
            this.bOption8.Appearance.Options.UseBorderColor = true;
            this.bOption8.Appearance.Options.UseFont = true;
            this.bOption8.Appearance.Options.UseForeColor = true;
            this.bOption8.Appearance.Options.UseTextOptions = true;
            this.bOption8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bOption8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bOption8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption8.Location = new System.Drawing.Point(27, 6);
            this.bOption8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.bOption8.Name = "bOption8";
            this.bOption8.Size = new System.Drawing.Size(10, 5);
            this.bOption8.TabIndex = 15;
            this.bOption8.Text = "INVOICE DISCOUNT";
            this.bOption8.Click += new System.EventHandler(this.bOption8_Click);
            //
            // btnSpecialMemo
            //
            this.btnSpecialMemo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnSpecialMemo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnSpecialMemo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnSpecialMemo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpecialMemo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnSpecialMemo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnSpecialMemo.Appearance.Options.UseBackColor = true;
            this.btnSpecialMemo.Appearance.Options.UseBorderColor = true;
            this.btnSpecialMemo.Appearance.Options.UseFont = true;
            this.btnSpecialMemo.Appearance.Options.UseForeColor = true;
            this.btnSpecialMemo.Appearance.Options.UseTextOptions = true;
            this.btnSpecialMemo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSpecialMemo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSpecialMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSpecialMemo.Location = new System.Drawing.Point(9, 6);
            this.btnSpecialMemo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSpecialMemo.Name = "btnSpecialMemo";
            this.btnSpecialMemo.Size = new System.Drawing.Size(9, 5);
            this.btnSpecialMemo.TabIndex = 11;
            this.btnSpecialMemo.Text = "MEMO";
            this.btnSpecialMemo.Click += new System.EventHandler(this.btnSpecialMemo_Click);
            //
            // tlSalesLeftGrid
            //
            this.tlSalesLeftGrid.ColumnCount = 1;
            this.tlSalesLeftGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeftGrid.Controls.Add(this.lblComment, 0, 2);
            this.tlSalesLeftGrid.Controls.Add(this.tlGuest, 0, 1);
            this.tlSalesLeftGrid.Controls.Add(this.gcSales, 0, 0);
            this.tlSalesLeftGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftGrid.Location = new System.Drawing.Point(0, 4);
            this.tlSalesLeftGrid.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftGrid.Name = "tlSalesLeftGrid";
            this.tlSalesLeftGrid.RowCount = 3;
            this.tlSalesLeftGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83F));
            this.tlSalesLeftGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlSalesLeftGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlSalesLeftGrid.Size = new System.Drawing.Size(37, 44);
            this.tlSalesLeftGrid.TabIndex = 4;
            //
            // lblComment
            //
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(210)))), ((int)(((byte)(212)))));
            this.lblComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblComment.ForeColor = System.Drawing.Color.Black;
            this.lblComment.Location = new System.Drawing.Point(0, 41);
            this.lblComment.Margin = new System.Windows.Forms.Padding(0);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(37, 3);
            this.lblComment.TabIndex = 4;
            this.lblComment.Text = "gratuity";
            this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tlGuest
            //
            this.tlGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tlGuest.ColumnCount = 6;
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlGuest.Controls.Add(this.gNext, 5, 1);
            this.tlGuest.Controls.Add(this.gPrev, 4, 1);
            this.tlGuest.Controls.Add(this.G10, 3, 1);
            this.tlGuest.Controls.Add(this.G9, 2, 1);
            this.tlGuest.Controls.Add(this.G8, 1, 1);
            this.tlGuest.Controls.Add(this.G7, 0, 1);
            this.tlGuest.Controls.Add(this.G6, 5, 0);
            this.tlGuest.Controls.Add(this.G5, 4, 0);
            this.tlGuest.Controls.Add(this.G4, 3, 0);
            this.tlGuest.Controls.Add(this.G3, 2, 0);
            this.tlGuest.Controls.Add(this.G2, 1, 0);
            this.tlGuest.Controls.Add(this.G1, 0, 0);
            this.tlGuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGuest.Location = new System.Drawing.Point(0, 36);
            this.tlGuest.Margin = new System.Windows.Forms.Padding(0);
            this.tlGuest.Name = "tlGuest";
            this.tlGuest.RowCount = 2;
            this.tlGuest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlGuest.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlGuest.Size = new System.Drawing.Size(37, 5);
            this.tlGuest.TabIndex = 5;
            this.tlGuest.Paint += new System.Windows.Forms.PaintEventHandler(this.tlGuest_Paint);
            //
            // gNext
            //
            this.gNext.Appearance.BackColor = System.Drawing.Color.White;
            this.gNext.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold);
            this.gNext.Appearance.Options.UseBackColor = true;
            this.gNext.Appearance.Options.UseFont = true;
            this.gNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.gNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.gNext.Location = new System.Drawing.Point(30, 2);
            this.gNext.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.gNext.Name = "gNext";
            this.gNext.Size = new System.Drawing.Size(6, 2);
            this.gNext.TabIndex = 11;
            this.gNext.Text = ">";
            this.gNext.Click += new System.EventHandler(this.gNext_Click);
            //
            // gPrev
            //
            this.gPrev.Appearance.BackColor = System.Drawing.Color.White;
            this.gPrev.Appearance.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold);
            this.gPrev.Appearance.Options.UseBackColor = true;
            this.gPrev.Appearance.Options.UseFont = true;
            this.gPrev.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.gPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPrev.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.gPrev.Location = new System.Drawing.Point(24, 2);
            this.gPrev.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.gPrev.Name = "gPrev";
            this.gPrev.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gPrev.Size = new System.Drawing.Size(5, 2);
            this.gPrev.TabIndex = 10;
            this.gPrev.Text = "<";
            this.gPrev.Click += new System.EventHandler(this.gPrev_Click);
            //
            // G10
            //
            this.G10.Appearance.BackColor = System.Drawing.Color.White;
            this.G10.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G10.Appearance.Options.UseBackColor = true;
            this.G10.Appearance.Options.UseFont = true;
            this.G10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G10.Location = new System.Drawing.Point(18, 2);
            this.G10.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G10.Name = "G10";
            this.G10.Size = new System.Drawing.Size(5, 2);
            this.G10.TabIndex = 9;
            this.G10.Text = "G 10";
            this.G10.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G9
            //
            this.G9.Appearance.BackColor = System.Drawing.Color.White;
            this.G9.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G9.Appearance.Options.UseBackColor = true;
            this.G9.Appearance.Options.UseFont = true;
            this.G9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G9.Location = new System.Drawing.Point(12, 2);
            this.G9.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G9.Name = "G9";
            this.G9.Size = new System.Drawing.Size(5, 2);
            this.G9.TabIndex = 8;
            this.G9.Text = "G 9";
            this.G9.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G8
            //
            this.G8.Appearance.BackColor = System.Drawing.Color.White;
            this.G8.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G8.Appearance.Options.UseBackColor = true;
            this.G8.Appearance.Options.UseFont = true;
            this.G8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G8.Location = new System.Drawing.Point(6, 2);
            this.G8.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G8.Name = "G8";
            this.G8.Size = new System.Drawing.Size(5, 2);
            this.G8.TabIndex = 7;
            this.G8.Text = "G 8";
            this.G8.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G7
            //
            this.G7.Appearance.BackColor = System.Drawing.Color.White;
            this.G7.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G7.Appearance.Options.UseBackColor = true;
            this.G7.Appearance.Options.UseFont = true;
            this.G7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G7.Location = new System.Drawing.Point(1, 2);
            this.G7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.G7.Name = "G7";
            this.G7.Size = new System.Drawing.Size(4, 2);
            this.G7.TabIndex = 6;
            this.G7.Text = "G 7";
            this.G7.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G6
            //
            this.G6.Appearance.BackColor = System.Drawing.Color.White;
            this.G6.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G6.Appearance.Options.UseBackColor = true;
            this.G6.Appearance.Options.UseFont = true;
            this.G6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G6.Location = new System.Drawing.Point(30, 0);
            this.G6.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G6.Name = "G6";
            this.G6.Size = new System.Drawing.Size(6, 1);
            this.G6.TabIndex = 5;
            this.G6.Text = "G 6";
            this.G6.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G5
            //
            this.G5.Appearance.BackColor = System.Drawing.Color.White;
            this.G5.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G5.Appearance.Options.UseBackColor = true;
            this.G5.Appearance.Options.UseFont = true;
            this.G5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G5.Location = new System.Drawing.Point(24, 0);
            this.G5.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G5.Name = "G5";
            this.G5.Size = new System.Drawing.Size(5, 1);
            this.G5.TabIndex = 4;
            this.G5.Text = "G 5";
            this.G5.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G4
            //
            this.G4.Appearance.BackColor = System.Drawing.Color.White;
            this.G4.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G4.Appearance.Options.UseBackColor = true;
            this.G4.Appearance.Options.UseFont = true;
            this.G4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G4.Location = new System.Drawing.Point(18, 0);
            this.G4.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G4.Name = "G4";
            this.G4.Size = new System.Drawing.Size(5, 1);
            this.G4.TabIndex = 3;
            this.G4.Text = "G 4";
            this.G4.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G3
            //
            this.G3.Appearance.BackColor = System.Drawing.Color.White;
            this.G3.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G3.Appearance.Options.UseBackColor = true;
            this.G3.Appearance.Options.UseFont = true;
            this.G3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G3.Location = new System.Drawing.Point(12, 0);
            this.G3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G3.Name = "G3";
            this.G3.Size = new System.Drawing.Size(5, 1);
            this.G3.TabIndex = 2;
            this.G3.Text = "G 3";
            this.G3.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G2
            //
            this.G2.Appearance.BackColor = System.Drawing.Color.White;
            this.G2.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G2.Appearance.Options.UseBackColor = true;
            this.G2.Appearance.Options.UseFont = true;
            this.G2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G2.Location = new System.Drawing.Point(6, 0);
            this.G2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.G2.Name = "G2";
            this.G2.Size = new System.Drawing.Size(5, 1);
            this.G2.TabIndex = 1;
            this.G2.Text = "G 2";
            this.G2.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // G1
            //
            this.G1.Appearance.BackColor = System.Drawing.Color.White;
            this.G1.Appearance.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.G1.Appearance.Options.UseBackColor = true;
            this.G1.Appearance.Options.UseFont = true;
            this.G1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.G1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.G1.Location = new System.Drawing.Point(1, 0);
            this.G1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.G1.Name = "G1";
            this.G1.Size = new System.Drawing.Size(4, 1);
            this.G1.TabIndex = 0;
            this.G1.Text = "G 1";
            this.G1.Click += new System.EventHandler(this.GuestNo_Clicked);
            //
            // gcSales
            //
            this.gcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSales.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSales.Location = new System.Drawing.Point(0, 0);
            this.gcSales.MainView = this.gridView1;
            this.gcSales.Margin = new System.Windows.Forms.Padding(0);
            this.gcSales.Name = "gcSales";
            this.gcSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit1,
            repositoryItemPriceEdit});
            this.gcSales.Size = new System.Drawing.Size(37, 36);
            this.gcSales.TabIndex = 2;
            this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gcSales.VisibleChanged += new System.EventHandler(this.gcSales_VisibleChanged);
            this.gcSales.Click += new System.EventHandler(this.gcSales_Click);
            //
            // gridView1
            //
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(210)))), ((int)(((byte)(211)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(210)))), ((int)(((byte)(211)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcQty,
            this.gcDescription,
            this.gcHead,
            this.gcPrice,
            this.gcVoid,
            this.Refund,
            this.gcHold,
            this.gcPrinted});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.gcDescription;
            gridFormatRule1.ColumnApplyTo = this.gcDescription;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([Refund], \'t\')";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.gcDescription;
            gridFormatRule2.ColumnApplyTo = this.gcDescription;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([Hold], \'t\')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.gcPrinted;
            gridFormatRule3.ColumnApplyTo = this.gcPrinted;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.DarkGray;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([Printed], \'1\')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.GridControl = this.gcSales;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            //
            // gcQty.AppearanceCell
            //
            this.gcQty.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcQty.AppearanceCell.Options.UseFont = true;
            this.gcQty.AppearanceCell.Options.UseTextOptions = true;
            this.gcQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        #endregion Design
    }
}
