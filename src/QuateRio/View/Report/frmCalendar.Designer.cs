namespace QuateRio.View.Report

{

    partial class frmCalendar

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

            this.tlCalencar = new System.Windows.Forms.TableLayoutPanel();
            this.dnDate = new DevExpress.XtraScheduler.DateNavigator();
            this.tlTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.tlCalencar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnDate.CalendarTimeProperties)).BeginInit();
            this.tlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlCalencar
            // 
            this.tlCalencar.ColumnCount = 1;
            this.tlCalencar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlCalencar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlCalencar.Controls.Add(this.dnDate, 0, 1);
            this.tlCalencar.Controls.Add(this.tlTop, 0, 0);
            this.tlCalencar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCalencar.Location = new System.Drawing.Point(0, 0);
            this.tlCalencar.Name = "tlCalencar";
            this.tlCalencar.RowCount = 2;
            this.tlCalencar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlCalencar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlCalencar.Size = new System.Drawing.Size(525, 420);
            this.tlCalencar.TabIndex = 0;
            // 
            // dnDate
            // 
            this.dnDate.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.Appearance.Options.UseFont = true;
            this.dnDate.CalendarAppearance.Button.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.Button.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCell.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCell.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCellHoliday.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCellPressed.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCellSelected.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCellSpecial.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dnDate.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.dnDate.CalendarAppearance.DayCellToday.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.dnDate.CalendarAppearance.Header.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.Header.Options.UseFont = true;
            this.dnDate.CalendarAppearance.WeekDay.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.dnDate.CalendarAppearance.WeekDay.Options.UseFont = true;
            this.dnDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dnDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.dnDate.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dnDate.Location = new System.Drawing.Point(3, 45);
            this.dnDate.Name = "dnDate";
            this.dnDate.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.True;
            this.dnDate.ShowTodayButton = false;
            this.dnDate.ShowWeekNumbers = false;
            this.dnDate.Size = new System.Drawing.Size(519, 372);
            this.dnDate.TabIndex = 5;
            this.dnDate.SelectionChanged += new System.EventHandler(this.dnDate_SelectionChanged);
            this.dnDate.Click += new System.EventHandler(this.dnDate_Click);
            // 
            // tlTop
            // 
            this.tlTop.ColumnCount = 6;
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlTop.Controls.Add(this.btnReturn, 4, 0);
            this.tlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTop.Location = new System.Drawing.Point(0, 0);
            this.tlTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlTop.Name = "tlTop";
            this.tlTop.RowCount = 1;
            this.tlTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTop.Size = new System.Drawing.Size(525, 42);
            this.tlTop.TabIndex = 6;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(376, 0);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(94, 42);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // frmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(525, 420);
            this.ControlBox = false;
            this.Controls.Add(this.tlCalencar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCalendar_Load);
            this.tlCalencar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dnDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnDate)).EndInit();
            this.tlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
        private System.Windows.Forms.TableLayoutPanel tlCalencar;
        private DevExpress.XtraScheduler.DateNavigator dnDate;
        private System.Windows.Forms.TableLayoutPanel tlTop;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
    }
}
