namespace QuateRio.View
{
    partial class frmSalesMoreNew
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
            this.bMore31 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore5 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMember = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompanyMembers = new DevExpress.XtraEditors.SimpleButton();
            this.tlMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMore
            // 
            this.tlMore.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.tlMore.ColumnCount = 7;
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.Controls.Add(this.bMore31, 1, 7);
            this.tlMore.Controls.Add(this.bMore5, 5, 1);
            this.tlMore.Controls.Add(this.bMore1, 1, 1);
            this.tlMore.Controls.Add(this.bMore2, 2, 1);
            this.tlMore.Controls.Add(this.bMore3, 3, 1);
            this.tlMore.Controls.Add(this.bMore4, 4, 1);
            this.tlMore.Controls.Add(this.btnReturn, 5, 8);
            this.tlMore.Controls.Add(this.btnAddMember, 3, 8);
            this.tlMore.Controls.Add(this.btnCompanyMembers, 2, 8);
            this.tlMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMore.Location = new System.Drawing.Point(10, 10);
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
            this.tlMore.Size = new System.Drawing.Size(864, 591);
            this.tlMore.TabIndex = 1;
            // 
            // bMore31
            // 
            this.bMore31.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore31.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore31.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore31.Appearance.Options.UseBackColor = true;
            this.bMore31.Appearance.Options.UseFont = true;
            this.bMore31.Appearance.Options.UseForeColor = true;
            this.bMore31.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore31.Location = new System.Drawing.Point(46, 434);
            this.bMore31.Name = "bMore31";
            this.bMore31.Size = new System.Drawing.Size(149, 64);
            this.bMore31.TabIndex = 8;
            this.bMore31.Text = "Open Cashdrawer";
            this.bMore31.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore5
            // 
            this.bMore5.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore5.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore5.Appearance.Options.UseBackColor = true;
            this.bMore5.Appearance.Options.UseFont = true;
            this.bMore5.Appearance.Options.UseForeColor = true;
            this.bMore5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore5.Location = new System.Drawing.Point(666, 14);
            this.bMore5.Name = "bMore5";
            this.bMore5.Size = new System.Drawing.Size(149, 64);
            this.bMore5.TabIndex = 4;
            this.bMore5.Text = "Individual Cook Time";
            this.bMore5.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore1
            // 
            this.bMore1.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore1.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore1.Appearance.Options.UseBackColor = true;
            this.bMore1.Appearance.Options.UseFont = true;
            this.bMore1.Appearance.Options.UseForeColor = true;
            this.bMore1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore1.Location = new System.Drawing.Point(46, 14);
            this.bMore1.Name = "bMore1";
            this.bMore1.Size = new System.Drawing.Size(149, 64);
            this.bMore1.TabIndex = 0;
            this.bMore1.Text = "Tax Exemption";
            this.bMore1.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore2
            // 
            this.bMore2.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore2.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore2.Appearance.Options.UseBackColor = true;
            this.bMore2.Appearance.Options.UseFont = true;
            this.bMore2.Appearance.Options.UseForeColor = true;
            this.bMore2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore2.Location = new System.Drawing.Point(201, 14);
            this.bMore2.Name = "bMore2";
            this.bMore2.Size = new System.Drawing.Size(149, 64);
            this.bMore2.TabIndex = 1;
            this.bMore2.Text = "Void Order";
            this.bMore2.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore3
            // 
            this.bMore3.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bMore3.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore3.Appearance.Options.UseBackColor = true;
            this.bMore3.Appearance.Options.UseFont = true;
            this.bMore3.Appearance.Options.UseForeColor = true;
            this.bMore3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore3.Location = new System.Drawing.Point(356, 14);
            this.bMore3.Name = "bMore3";
            this.bMore3.Size = new System.Drawing.Size(149, 64);
            this.bMore3.TabIndex = 2;
            this.bMore3.Text = "Tip";
            this.bMore3.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // bMore4
            // 
            this.bMore4.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.bMore4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore4.Appearance.ForeColor = System.Drawing.Color.White;
            this.bMore4.Appearance.Options.UseBackColor = true;
            this.bMore4.Appearance.Options.UseFont = true;
            this.bMore4.Appearance.Options.UseForeColor = true;
            this.bMore4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMore4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore4.Location = new System.Drawing.Point(511, 14);
            this.bMore4.Name = "bMore4";
            this.bMore4.Size = new System.Drawing.Size(149, 64);
            this.bMore4.TabIndex = 3;
            this.bMore4.Text = "Entire Cook Time";
            this.bMore4.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(666, 504);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(149, 84);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnAddMember
            // 
            this.btnAddMember.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnAddMember.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddMember.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddMember.Appearance.Options.UseBackColor = true;
            this.btnAddMember.Appearance.Options.UseFont = true;
            this.btnAddMember.Appearance.Options.UseForeColor = true;
            this.btnAddMember.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddMember.Location = new System.Drawing.Point(356, 504);
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.Size = new System.Drawing.Size(149, 64);
            this.btnAddMember.TabIndex = 10;
            this.btnAddMember.Text = "Add Members";
            this.btnAddMember.Visible = false;
            this.btnAddMember.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // btnCompanyMembers
            // 
            this.btnCompanyMembers.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCompanyMembers.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCompanyMembers.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCompanyMembers.Appearance.Options.UseBackColor = true;
            this.btnCompanyMembers.Appearance.Options.UseFont = true;
            this.btnCompanyMembers.Appearance.Options.UseForeColor = true;
            this.btnCompanyMembers.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCompanyMembers.Location = new System.Drawing.Point(201, 504);
            this.btnCompanyMembers.Name = "btnCompanyMembers";
            this.btnCompanyMembers.Size = new System.Drawing.Size(149, 64);
            this.btnCompanyMembers.TabIndex = 9;
            this.btnCompanyMembers.Text = "Company Members";
            this.btnCompanyMembers.Visible = false;
            this.btnCompanyMembers.Click += new System.EventHandler(this.MoreButton_Click);
            // 
            // frmSalesMoreNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.ControlBox = false;
            this.Controls.Add(this.tlMore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSalesMoreNew";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.tlMore.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMore;
        private DevExpress.XtraEditors.SimpleButton bMore5;
        private DevExpress.XtraEditors.SimpleButton bMore1;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton bMore2;
        private DevExpress.XtraEditors.SimpleButton bMore3;
        private DevExpress.XtraEditors.SimpleButton bMore4;
        private DevExpress.XtraEditors.SimpleButton bMore31;
        private DevExpress.XtraEditors.SimpleButton btnCompanyMembers;
        private DevExpress.XtraEditors.SimpleButton btnAddMember;
    }
}
