namespace QuateRio.View
{
    partial class frmSalesSplitMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器取代
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tlMore = new System.Windows.Forms.TableLayoutPanel();
            this.bMore3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.plTitle = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tlMore.SuspendLayout();
            this.plTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMore
            // 
            this.tlMore.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tlMore.ColumnCount = 7;
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.Controls.Add(this.bMore3, 3, 1);
            this.tlMore.Controls.Add(this.bMore1, 1, 1);
            this.tlMore.Controls.Add(this.bMore2, 2, 1);
            this.tlMore.Controls.Add(this.bMore4, 4, 1);
            this.tlMore.Controls.Add(this.btnReturn, 5, 3);
            this.tlMore.Controls.Add(this.plTitle, 0, 0);
            this.tlMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMore.Location = new System.Drawing.Point(0, 0);
            this.tlMore.Name = "tlMore";
            this.tlMore.RowCount = 4;
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.3F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.3F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.4F));
            this.tlMore.Size = new System.Drawing.Size(800, 370);
            this.tlMore.TabIndex = 1;
            // 
            // bMore3
            // 
            this.bMore3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bMore3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMore3.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore3.Appearance.Options.UseBackColor = true;
            this.bMore3.Appearance.Options.UseFont = true;
            this.bMore3.Appearance.Options.UseForeColor = true;
            this.bMore3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore3.Location = new System.Drawing.Point(331, 58);
            this.bMore3.Name = "bMore3";
            this.bMore3.Size = new System.Drawing.Size(138, 98);
            this.bMore3.TabIndex = 5;
            this.bMore3.Text = "Split Unevenly";
            this.bMore3.Click += new System.EventHandler(this.bMore3_Click);
            // 
            // bMore1
            // 
            this.bMore1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bMore1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMore1.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore1.Appearance.Options.UseBackColor = true;
            this.bMore1.Appearance.Options.UseFont = true;
            this.bMore1.Appearance.Options.UseForeColor = true;
            this.bMore1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore1.Location = new System.Drawing.Point(43, 58);
            this.bMore1.Name = "bMore1";
            this.bMore1.Size = new System.Drawing.Size(138, 98);
            this.bMore1.TabIndex = 0;
            this.bMore1.Text = "Split by Item";
            this.bMore1.Click += new System.EventHandler(this.bMore1_Click);
            // 
            // bMore2
            // 
            this.bMore2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bMore2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMore2.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore2.Appearance.Options.UseBackColor = true;
            this.bMore2.Appearance.Options.UseFont = true;
            this.bMore2.Appearance.Options.UseForeColor = true;
            this.bMore2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore2.Location = new System.Drawing.Point(187, 58);
            this.bMore2.Name = "bMore2";
            this.bMore2.Size = new System.Drawing.Size(138, 98);
            this.bMore2.TabIndex = 1;
            this.bMore2.Text = "Split Evenly";
            this.bMore2.Click += new System.EventHandler(this.bMore2_Click);
            // 
            // bMore4
            // 
            this.bMore4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bMore4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMore4.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore4.Appearance.Options.UseBackColor = true;
            this.bMore4.Appearance.Options.UseFont = true;
            this.bMore4.Appearance.Options.UseForeColor = true;
            this.bMore4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore4.Location = new System.Drawing.Point(475, 58);
            this.bMore4.Name = "bMore4";
            this.bMore4.Size = new System.Drawing.Size(138, 98);
            this.bMore4.TabIndex = 2;
            this.bMore4.Text = "Merge Orders";
            this.bMore4.Click += new System.EventHandler(this.bMore4_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(626, 273);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(10);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(124, 87);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // plTitle
            // 
            this.tlMore.SetColumnSpan(this.plTitle, 7);
            this.plTitle.Controls.Add(this.label1);
            this.plTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTitle.Location = new System.Drawing.Point(3, 3);
            this.plTitle.Name = "plTitle";
            this.plTitle.Size = new System.Drawing.Size(794, 49);
            this.plTitle.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(794, 49);
            this.label1.TabIndex = 0;
            this.label1.Text = "Split Invoice";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSalesSplitMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 370);
            this.ControlBox = false;
            this.Controls.Add(this.tlMore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSalesSplitMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Invoice";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSalesSplitMain_Load);
            this.tlMore.ResumeLayout(false);
            this.plTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMore;
        private DevExpress.XtraEditors.SimpleButton bMore1;
        private DevExpress.XtraEditors.SimpleButton bMore2;
        private DevExpress.XtraEditors.SimpleButton bMore4;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton bMore3;
        private System.Windows.Forms.Panel plTitle;
        private System.Windows.Forms.Label label1;
    }
}
