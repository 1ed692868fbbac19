/*
 * Shows a fixed, always-on-top dialog with no control box, offering two resend choices and Cancel.
 * Each choice button stores a string in SelectedOption and sets DialogResult to OK, which closes a
 * form shown with ShowDialog. Callers should read SelectedOption only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace QuateRio.View
{
    public class frmResend : Form
    {
        private IContainer components;
        private TableLayoutPanel tlMore;
        private SimpleButton btnReturn;
        private SimpleButton btnResendAItem;
        private SimpleButton btnResendAllItems;
        /// <summary>
        /// Null until a resend button is clicked; Cancel leaves it unchanged.
        /// </summary>
        public string SelectedOption { get; set; }
        public frmResend()
        {
            MaximizeBox = false;
            InitializeComponent();
        }
        private void btnResendAllItems_Click(object sender, EventArgs e)
        {
            SelectedOption = "ResendAllItems";
            DialogResult = DialogResult.OK;
        }
        private void btnResendAItem_Click(object sender, EventArgs e)
        {
            SelectedOption = "ResendAItem";
            DialogResult = DialogResult.OK;
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Because ControlBox is off, this button is the dialog's only way to report Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void InitializeComponent()
        {
            tlMore = new TableLayoutPanel();
            btnReturn = new SimpleButton();
            btnResendAItem = new SimpleButton();
            btnResendAllItems = new SimpleButton();
            tlMore.SuspendLayout();
            SuspendLayout();
            // 
            // tlMore
            // 
            tlMore.BackColor = Color.LightBlue;
            tlMore.ColumnCount = 7;
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            tlMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlMore.Controls.Add(btnReturn, 5, 3);
            tlMore.Controls.Add(btnResendAItem, 2, 1);
            tlMore.Controls.Add(btnResendAllItems, 4, 1);
            tlMore.Dock = DockStyle.Fill;
            tlMore.Location = new Point(0, 0);
            tlMore.Name = "tlMore";
            tlMore.RowCount = 4;
            tlMore.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlMore.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tlMore.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tlMore.RowStyles.Add(new RowStyle(SizeType.Percent, 28F));
            tlMore.Size = new Size(800, 250);
            tlMore.TabIndex = 2;
            // 
            // btnReturn
            // 
            btnReturn.Appearance.BackColor = Color.Red;
            btnReturn.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnReturn.Appearance.Options.UseBackColor = true;
            btnReturn.Appearance.Options.UseFont = true;
            btnReturn.Dock = DockStyle.Fill;
            btnReturn.Location = new Point(619, 182);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new Size(138, 65);
            btnReturn.TabIndex = 4;
            btnReturn.Text = "Cancel";
            btnReturn.Click += btnReturn_Click;
            // 
            // btnResendAItem
            // 
            btnResendAItem.Appearance.BackColor = Color.White;
            btnResendAItem.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnResendAItem.Appearance.Options.UseBackColor = true;
            btnResendAItem.Appearance.Options.UseFont = true;
            btnResendAItem.Appearance.Options.UseTextOptions = true;
            btnResendAItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnResendAItem.Location = new Point(187, 53);
            btnResendAItem.Name = "btnResendAItem";
            btnResendAItem.Size = new Size(138, 81);
            btnResendAItem.TabIndex = 0;
            btnResendAItem.Text = "Resend a Selected Item";
            btnResendAItem.Click += btnResendAItem_Click;
            // 
            // btnResendAllItems
            // 
            btnResendAllItems.Appearance.BackColor = Color.White;
            btnResendAllItems.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnResendAllItems.Appearance.Options.UseBackColor = true;
            btnResendAllItems.Appearance.Options.UseFont = true;
            btnResendAllItems.Location = new Point(475, 53);
            btnResendAllItems.Name = "btnResendAllItems";
            btnResendAllItems.Size = new Size(138, 81);
            btnResendAllItems.TabIndex = 1;
            btnResendAllItems.Text = "Resend All Items";
            btnResendAllItems.Click += btnResendAllItems_Click;
            // 
            // frmResend
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 250);
            ControlBox = false;
            Controls.Add(tlMore);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmResend";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Resend Orders to Kitchen Printers";
            TopMost = true;
            tlMore.ResumeLayout(false);
            ResumeLayout(false);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
