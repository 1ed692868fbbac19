namespace QuateRio.View
{
    partial class frmSalesSplitMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlMore = new System.Windows.Forms.TableLayoutPanel();
            this.bMore1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMore3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.tlMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMore
            // 
            this.tlMore.BackColor = System.Drawing.Color.LightBlue;
            this.tlMore.ColumnCount = 7;
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMore.Controls.Add(this.bMore1, 1, 1);
            this.tlMore.Controls.Add(this.bMore2, 2, 1);
            this.tlMore.Controls.Add(this.bMore3, 3, 1);
            this.tlMore.Controls.Add(this.btnReturn, 5, 3);
            this.tlMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMore.Location = new System.Drawing.Point(0, 0);
            this.tlMore.Name = "tlMore";
            this.tlMore.RowCount = 4;
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlMore.Size = new System.Drawing.Size(800, 319);
            this.tlMore.TabIndex = 1;
            // 
            // bMore1
            // 
            this.bMore1.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore1.Appearance.Options.UseBackColor = true;
            this.bMore1.Appearance.Options.UseFont = true;
            this.bMore1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore1.Location = new System.Drawing.Point(43, 9);
            this.bMore1.Name = "bMore1";
            this.bMore1.Size = new System.Drawing.Size(138, 89);
            this.bMore1.TabIndex = 0;
            this.bMore1.Text = "Split Check";
            this.bMore1.Click += new System.EventHandler(this.bMore1_Click);
            // 
            // bMore2
            // 
            this.bMore2.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore2.Appearance.Options.UseBackColor = true;
            this.bMore2.Appearance.Options.UseFont = true;
            this.bMore2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore2.Location = new System.Drawing.Point(187, 9);
            this.bMore2.Name = "bMore2";
            this.bMore2.Size = new System.Drawing.Size(138, 89);
            this.bMore2.TabIndex = 1;
            this.bMore2.Text = "Split Evenly";
            this.bMore2.Click += new System.EventHandler(this.bMore2_Click);
            // 
            // bMore3
            // 
            this.bMore3.Appearance.BackColor = System.Drawing.Color.White;
            this.bMore3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bMore3.Appearance.Options.UseBackColor = true;
            this.bMore3.Appearance.Options.UseFont = true;
            this.bMore3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMore3.Location = new System.Drawing.Point(331, 9);
            this.bMore3.Name = "bMore3";
            this.bMore3.Size = new System.Drawing.Size(138, 89);
            this.bMore3.TabIndex = 2;
            this.bMore3.Text = "Combine Orders";
            this.bMore3.Click += new System.EventHandler(this.bMore3_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(619, 231);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(138, 85);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // frmSalesSplitMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 319);
            this.ControlBox = false;
            this.Controls.Add(this.tlMore);
            this.Name = "frmSalesSplitMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Invoice";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSalesSplitMain_Load);
            this.tlMore.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMore;
        private DevExpress.XtraEditors.SimpleButton bMore1;
        private DevExpress.XtraEditors.SimpleButton bMore2;
        private DevExpress.XtraEditors.SimpleButton bMore3;
        private DevExpress.XtraEditors.SimpleButton btnReturn;


    }
}
