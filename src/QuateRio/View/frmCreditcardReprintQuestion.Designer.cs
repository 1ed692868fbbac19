namespace QuateRio.View
{
    partial class frmCreditcardReprintQuestion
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
            this.tlMessageOK = new System.Windows.Forms.TableLayoutPanel();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlMessageOK.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMessageOK
            // 
            this.tlMessageOK.BackColor = System.Drawing.Color.White;
            this.tlMessageOK.ColumnCount = 1;
            this.tlMessageOK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMessageOK.Controls.Add(this.tlBottom, 0, 1);
            this.tlMessageOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMessageOK.Location = new System.Drawing.Point(20, 20);
            this.tlMessageOK.Margin = new System.Windows.Forms.Padding(15);
            this.tlMessageOK.Name = "tlMessageOK";
            this.tlMessageOK.RowCount = 3;
            this.tlMessageOK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMessageOK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlMessageOK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMessageOK.Size = new System.Drawing.Size(760, 158);
            this.tlMessageOK.TabIndex = 5;
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 7;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlBottom.Controls.Add(this.btnStore, 5, 0);
            this.tlBottom.Controls.Add(this.btnCustomer, 3, 0);
            this.tlBottom.Controls.Add(this.btnCancel, 1, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(0, 26);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(757, 104);
            this.tlBottom.TabIndex = 10;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCustomer.Appearance.Options.UseBackColor = true;
            this.btnCustomer.Appearance.Options.UseFont = true;
            this.btnCustomer.Appearance.Options.UseForeColor = true;
            this.btnCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCustomer.Location = new System.Drawing.Point(286, 3);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(183, 98);
            this.btnCustomer.TabIndex = 6;
            this.btnCustomer.Text = "Customer Receipt";
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnStore
            // 
            this.btnStore.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnStore.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnStore.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnStore.Appearance.Options.UseBackColor = true;
            this.btnStore.Appearance.Options.UseFont = true;
            this.btnStore.Appearance.Options.UseForeColor = true;
            this.btnStore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStore.Location = new System.Drawing.Point(501, 3);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(183, 98);
            this.btnStore.TabIndex = 7;
            this.btnStore.Text = "Store Receipt";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(71, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(183, 98);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCreditcardReprintQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(800, 198);
            this.Controls.Add(this.tlMessageOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCreditcardReprintQuestion";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCreditcardReprintQuestion";
            this.TopMost = true;
            this.tlMessageOK.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMessageOK;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCustomer;
        private DevExpress.XtraEditors.SimpleButton btnStore;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
