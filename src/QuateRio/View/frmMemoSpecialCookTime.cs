/*
 * Lets the user pick a time of day from hour, minute and AM/PM lists and returns it through
 * CookTime as a DateTime string dated 1 January 2100. On load, a CookTime that parses to year 2100
 * is shown again; an empty one defaults to now plus 30 minutes, rounded up to a 5-minute step.
 * Callers set CookTime before showing the form and read it back after OK. The file also gives
 * frmMainNew a click handler that closes it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using QuateRio.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {
        private void CloseForm_Click(object s, EventArgs args) {
            Close();
        }
    }

    public class frmMemoSpecialCookTime : Form
    {
        private IContainer components;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlKeypad;
        private ComboBox cboAmPm;
        private ComboBox cboHour;
        private ComboBox cboMinute;
        private Label lTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DateTime dateCookTime;
        /// <summary>
        /// Written with DateTime.ToString() and read back with Convert.ToDateTime, so both use the
        /// current culture.
        /// </summary>
        public string CookTime {
            get;
            set;
        }
        public frmMemoSpecialCookTime() {
            InitializeComponent();
        }
        private void btnOK_Click(object sender, EventArgs e) {
            try {
                // With no item selected the text is empty and Convert throws. The catch shows the
                // error and returns, so DialogResult stays unset.
                int hour = Convert.ToInt16(cboHour.Text);
                int minute = Convert.ToInt16(cboMinute.Text);
                // Converts 12-hour to 24-hour time: 3 PM becomes 15, and 12 PM stays 12.
                if (cboAmPm.Text == "PM" && hour != 12) {
                    hour += 12;
                }
                // Year 2100 is the marker that Load checks to recognise a value this dialog
                // produced.
                CookTime = new DateTime(2100, 1, 1, hour, minute, 0).ToString();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            base.DialogResult = DialogResult.Cancel;
        }

        private void frmMemoSpecialCookTime_Load(object sender, EventArgs e) {
            if (CookTime != null && CookTime != "") {
                dateCookTime = Convert.ToDateTime(CookTime);
                // A value with any other year leaves all three lists unselected.
                if (dateCookTime.Year == 2100) {
                    // "hh" gives a padded hour such as "03". The Int16 round trip turns it into
                    // "3" to match the unpadded hour items. Minutes keep their padding to match
                    // items like "05".
                    cboHour.Text = Convert.ToInt16(dateCookTime.ToString("hh")).ToString();
                    cboMinute.Text = dateCookTime.ToString("mm");
                    cboAmPm.Text = dateCookTime.ToString("tt");
                    return;
                }
            } else {
                // Example: at 14:37 this gives 15:07, so the hour shows "3" with "PM". The
                // remainder is 7, so 3 minutes are added, giving 15:10 and a minute of "10". The
                // hour and AM/PM are set before this rounding.
                DateTime dateTime = DateTime.Now.AddMinutes(30.0);
                cboHour.Text = Convert.ToInt16(dateTime.ToString("hh")).ToString();
                cboAmPm.Text = dateTime.ToString("tt");
                int remainder = dateTime.Minute % 10;
                if (remainder == 0 || remainder == 5) {
                    dateTime = dateTime;
                } else {
                    if (remainder < 5) {
                        dateTime = dateTime.AddMinutes(5 - remainder);
                    } else {
                        dateTime = dateTime.AddMinutes(10 - remainder);
                    }
                }
                cboMinute.Text = dateTime.ToString("mm");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three rows (title, the three lists, then Cancel and OK) and wires the two Click
        /// handlers and the Load handler.
        /// </summary>
        private void InitializeComponent() {
            tlMain = new TableLayoutPanel();
            tlKeypad = new TableLayoutPanel();
            cboHour = new ComboBox();
            cboMinute = new ComboBox();
            cboAmPm = new ComboBox();
            lTitle = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            tlMain.SuspendLayout();
            tlKeypad.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            tlMain.BackColor = SystemColors.ControlLightLight;
            tlMain.ColumnCount = 1;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlMain.Controls.Add(tlKeypad, 0, 1);
            tlMain.Controls.Add(lTitle, 0, 0);
            tlMain.Controls.Add(tableLayoutPanel1, 0, 2);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Location = new Point(0, 0);
            tlMain.Name = "tlMain";
            tlMain.RowCount = 3;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tlMain.Size = new Size(570, 360);
            tlMain.TabIndex = 1;
            // 
            // tlKeypad
            // 
            tlKeypad.BackColor = SystemColors.ControlLightLight;
            tlKeypad.ColumnCount = 7;
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            tlKeypad.Controls.Add(cboHour, 1, 1);
            tlKeypad.Controls.Add(cboMinute, 3, 1);
            tlKeypad.Controls.Add(cboAmPm, 5, 1);
            tlKeypad.Dock = DockStyle.Fill;
            tlKeypad.Location = new Point(10, 82);
            tlKeypad.Margin = new Padding(10);
            tlKeypad.Name = "tlKeypad";
            tlKeypad.RowCount = 3;
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            tlKeypad.Size = new Size(550, 160);
            tlKeypad.TabIndex = 2;
            // 
            // cboHour
            // 
            cboHour.Dock = DockStyle.Fill;
            cboHour.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHour.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            cboHour.ForeColor = Color.FromArgb(28, 117, 188);
            cboHour.FormattingEnabled = true;
            cboHour.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            cboHour.Location = new Point(71, 19);
            cboHour.Name = "cboHour";
            cboHour.Size = new Size(146, 54);
            cboHour.TabIndex = 0;
            // 
            // cboMinute
            // 
            cboMinute.Dock = DockStyle.Top;
            cboMinute.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMinute.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            cboMinute.ForeColor = Color.FromArgb(28, 117, 188);
            cboMinute.FormattingEnabled = true;
            cboMinute.Items.AddRange(new object[] { "00", "05", "10", "15", "20", "25", "30", "35", "40", "45", "50", "55" });
            cboMinute.Location = new Point(225, 19);
            cboMinute.Name = "cboMinute";
            cboMinute.Size = new Size(146, 54);
            cboMinute.TabIndex = 1;
            // 
            // cboAmPm
            // 
            cboAmPm.Dock = DockStyle.Top;
            cboAmPm.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAmPm.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            cboAmPm.ForeColor = Color.FromArgb(28, 117, 188);
            cboAmPm.FormattingEnabled = true;
            cboAmPm.Items.AddRange(new object[] { "AM", "PM" });
            cboAmPm.Location = new Point(379, 19);
            cboAmPm.Name = "cboAmPm";
            cboAmPm.Size = new Size(97, 54);
            cboAmPm.TabIndex = 2;
            // 
            // lTitle
            // 
            lTitle.BackColor = Color.FromArgb(28, 117, 188);
            lTitle.Dock = DockStyle.Fill;
            lTitle.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            lTitle.ForeColor = Color.White;
            lTitle.Location = new Point(0, 0);
            lTitle.Margin = new Padding(0);
            lTitle.Name = "lTitle";
            lTitle.Size = new Size(570, 72);
            lTitle.TabIndex = 0;
            lTitle.Text = "Cooking Time";
            lTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = SystemColors.ControlLightLight;
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            tableLayoutPanel1.Controls.Add(btnOK, 3, 0);
            tableLayoutPanel1.Controls.Add(btnCancel, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(5, 262);
            tableLayoutPanel1.Margin = new Padding(5, 10, 5, 10);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(560, 88);
            tableLayoutPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = Color.FromArgb(28, 117, 188);
            btnOK.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            btnOK.Appearance.ForeColor = Color.White;
            btnOK.Appearance.Options.UseBackColor = true;
            btnOK.Appearance.Options.UseFont = true;
            btnOK.Appearance.Options.UseForeColor = true;
            btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnOK.Dock = DockStyle.Fill;
            btnOK.Location = new Point(260, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(285, 82);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            btnCancel.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            btnCancel.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(14, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(173, 82);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // frmMemoSpecialCookTime
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(570, 360);
            this.ControlBox = false;
            this.Controls.Add(tlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMemoSpecialCookTime";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmMemoSpecialCookTime";
            this.TopMost = true;
            this.Load += new EventHandler(frmMemoSpecialCookTime_Load);
            tlMain.ResumeLayout(false);
            tlKeypad.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }



}
