using DevExpress.XtraEditors;

namespace QuateRio.View
{
    partial class frmSplitOrders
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
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.flMainTop = new System.Windows.Forms.FlowLayoutPanel();
            this.tlMainBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnMergeAgain = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.flMainTop, 0, 0);
            this.tlMain.Controls.Add(this.tlMainBottom, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 2;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMain.Size = new System.Drawing.Size(784, 611);
            this.tlMain.TabIndex = 0;
            // 
            // flMainTop
            // 
            this.flMainTop.AutoScroll = true;
            this.flMainTop.BackColor = System.Drawing.Color.LightBlue;
            this.flMainTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flMainTop.Location = new System.Drawing.Point(3, 3);
            this.flMainTop.Name = "flMainTop";
            this.flMainTop.Size = new System.Drawing.Size(778, 513);
            this.flMainTop.TabIndex = 0;
            // 
            // tlMainBottom
            // 
            this.tlMainBottom.ColumnCount = 6;
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainBottom.Controls.Add(this.btnPrint, 4, 0);
            this.tlMainBottom.Controls.Add(this.btnReturn, 0, 0);
            this.tlMainBottom.Controls.Add(this.btnMergeAgain, 2, 0);
            this.tlMainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainBottom.Location = new System.Drawing.Point(3, 522);
            this.tlMainBottom.Name = "tlMainBottom";
            this.tlMainBottom.RowCount = 1;
            this.tlMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainBottom.Size = new System.Drawing.Size(778, 86);
            this.tlMainBottom.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.tlMainBottom.SetColumnSpan(this.btnPrint, 2);
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.Location = new System.Drawing.Point(585, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(190, 80);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print Checks";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(3, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(188, 80);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnMergeAgain
            // 
            this.btnMergeAgain.Appearance.BackColor = System.Drawing.Color.Purple;
            this.btnMergeAgain.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMergeAgain.Appearance.Options.UseBackColor = true;
            this.btnMergeAgain.Appearance.Options.UseFont = true;
            this.btnMergeAgain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMergeAgain.Location = new System.Drawing.Point(290, 3);
            this.btnMergeAgain.Name = "btnMergeAgain";
            this.btnMergeAgain.Size = new System.Drawing.Size(196, 80);
            this.btnMergeAgain.TabIndex = 2;
            this.btnMergeAgain.Text = "Merge";
            this.btnMergeAgain.Click += new System.EventHandler(this.btnMergeAgain_Click);
            // 
            // frmSplitOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 611);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.Name = "frmSplitOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Orders";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSplitOrders_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMainBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.FlowLayoutPanel flMainTop;
        private System.Windows.Forms.TableLayoutPanel tlMainBottom;
        private SimpleButton btnReturn;
        private SimpleButton btnPrint;
        private SimpleButton btnMergeAgain;
    }
}
