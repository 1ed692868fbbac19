namespace QuateRio.View
{
    partial class frmSalesMore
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

        private void InitializeComponent()
        {
            this.tlMore = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.tlMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMore
            // 
            this.tlMore.ColumnCount = 7;
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.Controls.Add(this.simpleButton1, 5, 1);
            this.tlMore.Controls.Add(this.bMore1, 1, 1);
            this.tlMore.Controls.Add(this.bMore2, 2, 1);
            this.tlMore.Controls.Add(this.bMore3, 3, 1);
            this.tlMore.Controls.Add(this.bMore4, 4, 1);
            this.tlMore.Controls.Add(this.btnReturn, 5, 8);
            this.tlMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMore.Location = new System.Drawing.Point(0, 0);
            this.tlMore.Name = "tlMore";
            this.tlMore.RowCount = 9;
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlMore.Size = new System.Drawing.Size(884, 611);
            this.tlMore.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(683, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(153, 67);
            this.simpleButton1.TabIndex = 5;
            // 
            // bMore1
            // 
            this.bMore1.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore1.Appearance.Options.UseBackColor = true;
            this.bMore1.Appearance.Options.UseFont = true;
            this.bMore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore1.Location = new System.Drawing.Point(47, 15);
            this.bMore1.Name = "bMore1";
            this.bMore1.Size = new System.Drawing.Size(153, 67);
            this.bMore1.TabIndex = 0;
            this.bMore1.Text = "Split Check";
            this.bMore1.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore2
            // 
            this.bMore2.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore2.Appearance.Options.UseBackColor = true;
            this.bMore2.Appearance.Options.UseFont = true;
            this.bMore2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore2.Location = new System.Drawing.Point(206, 15);
            this.bMore2.Name = "bMore2";
            this.bMore2.Size = new System.Drawing.Size(153, 67);
            this.bMore2.TabIndex = 1;
            this.bMore2.Text = "Split Evenly";
            this.bMore2.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore3
            // 
            this.bMore3.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore3.Appearance.Options.UseBackColor = true;
            this.bMore3.Appearance.Options.UseFont = true;
            this.bMore3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore3.Location = new System.Drawing.Point(365, 15);
            this.bMore3.Name = "bMore3";
            this.bMore3.Size = new System.Drawing.Size(153, 67);
            this.bMore3.TabIndex = 2;
            this.bMore3.Text = "Combine Orders";
            this.bMore3.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore4
            // 
            this.bMore4.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore4.Appearance.Options.UseBackColor = true;
            this.bMore4.Appearance.Options.UseFont = true;
            this.bMore4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore4.Location = new System.Drawing.Point(524, 15);
            this.bMore4.Name = "bMore4";
            this.bMore4.Size = new System.Drawing.Size(153, 67);
            this.bMore4.TabIndex = 3;
            this.bMore4.Text = "Tax Exemption";
            this.bMore4.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(683, 526);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(153, 82);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // frmSalesMore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.ControlBox = false;
            this.Controls.Add(this.tlMore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSalesMore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "More Functions";
            this.Load += new System.EventHandler(this.frmSalesMore_Load);
            this.tlMore.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMore;
        private DevExpress.XtraEditors.SimpleButton bMore1;
        private DevExpress.XtraEditors.SimpleButton bMore2;
        private DevExpress.XtraEditors.SimpleButton bMore3;
        private DevExpress.XtraEditors.SimpleButton bMore4;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
