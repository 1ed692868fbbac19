namespace QuateRio.View.BackOffice
{
    partial class frmTimecardManagerNewDetail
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.TotalHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.lMealTotal = new System.Windows.Forms.Label();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.tlBefore = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lWorkingTotal = new System.Windows.Forms.Label();
            this.tlBreak = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lBreakTotal = new System.Windows.Forms.Label();
            this.tlTotal = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lPureTotal = new System.Windows.Forms.Label();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tlGridControl = new System.Windows.Forms.TableLayoutPanel();
            this.gcTimecardHistory = new DevExpress.XtraGrid.GridControl();
            this.gvTimecardHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TimecardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.In = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Out = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BreakTaken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BreakAllowed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BreakPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OverBreak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MealTaken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MealAllowed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MealPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OverMeal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActualHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlBefore.SuspendLayout();
            this.tlBreak.SuspendLayout();
            this.tlTotal.SuspendLayout();
            this.tlReportTopMenu.SuspendLayout();
            this.tlGridControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimecardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimecardHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // TotalHours
            // 
            this.TotalHours.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TotalHours.AppearanceCell.Options.UseFont = true;
            this.TotalHours.AppearanceCell.Options.UseTextOptions = true;
            this.TotalHours.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalHours.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TotalHours.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.TotalHours.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TotalHours.AppearanceHeader.Options.UseBackColor = true;
            this.TotalHours.AppearanceHeader.Options.UseFont = true;
            this.TotalHours.Caption = "Total Hours";
            this.TotalHours.FieldName = "TotalHoursH2";
            this.TotalHours.MinWidth = 94;
            this.TotalHours.Name = "TotalHours";
            this.TotalHours.OptionsColumn.AllowEdit = false;
            this.TotalHours.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.TotalHours.OptionsColumn.ReadOnly = true;
            this.TotalHours.Visible = true;
            this.TotalHours.VisibleIndex = 2;
            this.TotalHours.Width = 94;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlBottom, 0, 2);
            this.tlMain.Controls.Add(this.tlReportTopMenu, 0, 0);
            this.tlMain.Controls.Add(this.tlGridControl, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMain.Size = new System.Drawing.Size(1008, 729);
            this.tlMain.TabIndex = 1;
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 11;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlBottom.Controls.Add(this.tableLayoutPanel2, 8, 0);
            this.tlBottom.Controls.Add(this.btnReturn, 10, 0);
            this.tlBottom.Controls.Add(this.tlBefore, 6, 0);
            this.tlBottom.Controls.Add(this.tlBreak, 7, 0);
            this.tlBottom.Controls.Add(this.tlTotal, 9, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 673);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(1002, 53);
            this.tlBottom.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lMealTotal, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(692, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(106, 47);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 23);
            this.label7.TabIndex = 0;
            this.label7.Text = "Meal Taken";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Visible = false;
            // 
            // lMealTotal
            // 
            this.lMealTotal.AutoSize = true;
            this.lMealTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMealTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lMealTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lMealTotal.Location = new System.Drawing.Point(3, 23);
            this.lMealTotal.Name = "lMealTotal";
            this.lMealTotal.Size = new System.Drawing.Size(100, 24);
            this.lMealTotal.TabIndex = 1;
            this.lMealTotal.Text = "0:00";
            this.lMealTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lMealTotal.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(913, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(86, 47);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // tlBefore
            // 
            this.tlBefore.ColumnCount = 1;
            this.tlBefore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBefore.Controls.Add(this.label3, 0, 0);
            this.tlBefore.Controls.Add(this.lWorkingTotal, 0, 1);
            this.tlBefore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBefore.Location = new System.Drawing.Point(471, 3);
            this.tlBefore.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tlBefore.Name = "tlBefore";
            this.tlBefore.RowCount = 2;
            this.tlBefore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBefore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBefore.Size = new System.Drawing.Size(108, 47);
            this.tlBefore.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Hours Worked";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // lWorkingTotal
            // 
            this.lWorkingTotal.AutoSize = true;
            this.lWorkingTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lWorkingTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lWorkingTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lWorkingTotal.Location = new System.Drawing.Point(3, 23);
            this.lWorkingTotal.Name = "lWorkingTotal";
            this.lWorkingTotal.Size = new System.Drawing.Size(102, 24);
            this.lWorkingTotal.TabIndex = 1;
            this.lWorkingTotal.Text = "0:00";
            this.lWorkingTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lWorkingTotal.Visible = false;
            // 
            // tlBreak
            // 
            this.tlBreak.ColumnCount = 1;
            this.tlBreak.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBreak.Controls.Add(this.label4, 0, 0);
            this.tlBreak.Controls.Add(this.lBreakTotal, 0, 1);
            this.tlBreak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBreak.Location = new System.Drawing.Point(582, 3);
            this.tlBreak.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tlBreak.Name = "tlBreak";
            this.tlBreak.RowCount = 2;
            this.tlBreak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBreak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBreak.Size = new System.Drawing.Size(106, 47);
            this.tlBreak.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Break Taken";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;
            // 
            // lBreakTotal
            // 
            this.lBreakTotal.AutoSize = true;
            this.lBreakTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lBreakTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lBreakTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lBreakTotal.Location = new System.Drawing.Point(3, 23);
            this.lBreakTotal.Name = "lBreakTotal";
            this.lBreakTotal.Size = new System.Drawing.Size(100, 24);
            this.lBreakTotal.TabIndex = 1;
            this.lBreakTotal.Text = "0:00";
            this.lBreakTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lBreakTotal.Visible = false;
            // 
            // tlTotal
            // 
            this.tlTotal.ColumnCount = 1;
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTotal.Controls.Add(this.label5, 0, 0);
            this.tlTotal.Controls.Add(this.lPureTotal, 0, 1);
            this.tlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotal.Location = new System.Drawing.Point(803, 3);
            this.tlTotal.Name = "tlTotal";
            this.tlTotal.RowCount = 2;
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotal.Size = new System.Drawing.Size(104, 47);
            this.tlTotal.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Total Hours Worked";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // lPureTotal
            // 
            this.lPureTotal.AutoSize = true;
            this.lPureTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPureTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPureTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lPureTotal.Location = new System.Drawing.Point(3, 23);
            this.lPureTotal.Name = "lPureTotal";
            this.lPureTotal.Size = new System.Drawing.Size(98, 24);
            this.lPureTotal.TabIndex = 1;
            this.lPureTotal.Text = "0:00";
            this.lPureTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lPureTotal.Visible = false;
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 6;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.Controls.Add(this.lblPeriod, 4, 0);
            this.tlReportTopMenu.Controls.Add(this.lblName, 1, 0);
            this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportTopMenu.Location = new System.Drawing.Point(3, 3);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(1002, 52);
            this.tlReportTopMenu.TabIndex = 1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPeriod.Location = new System.Drawing.Point(563, 0);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(414, 52);
            this.lblPeriod.TabIndex = 1;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Location = new System.Drawing.Point(23, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(374, 52);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlGridControl
            // 
            this.tlGridControl.ColumnCount = 3;
            this.tlGridControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.1F));
            this.tlGridControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 99.8F));
            this.tlGridControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.1F));
            this.tlGridControl.Controls.Add(this.gcTimecardHistory, 1, 0);
            this.tlGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridControl.Location = new System.Drawing.Point(3, 61);
            this.tlGridControl.Name = "tlGridControl";
            this.tlGridControl.RowCount = 1;
            this.tlGridControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridControl.Size = new System.Drawing.Size(1002, 606);
            this.tlGridControl.TabIndex = 3;
            // 
            // gcTimecardHistory
            // 
            this.gcTimecardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTimecardHistory.Location = new System.Drawing.Point(6, 0);
            this.gcTimecardHistory.MainView = this.gvTimecardHistory;
            this.gcTimecardHistory.Margin = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.gcTimecardHistory.Name = "gcTimecardHistory";
            this.gcTimecardHistory.Size = new System.Drawing.Size(989, 603);
            this.gcTimecardHistory.TabIndex = 2;
            this.gcTimecardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTimecardHistory});
            // 
            // gvTimecardHistory
            // 
            this.gvTimecardHistory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvTimecardHistory.Appearance.FixedLine.Options.UseFont = true;
            this.gvTimecardHistory.Appearance.FocusedCell.BackColor = System.Drawing.Color.PaleGreen;
            this.gvTimecardHistory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvTimecardHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gvTimecardHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTimecardHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTimecardHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTimecardHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvTimecardHistory.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvTimecardHistory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvTimecardHistory.Appearance.Row.Options.UseBackColor = true;
            this.gvTimecardHistory.Appearance.Row.Options.UseFont = true;
            this.gvTimecardHistory.ColumnPanelRowHeight = 40;
            this.gvTimecardHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TimecardID,
            this.In,
            this.Out,
            this.TotalHours,
            this.BreakTaken,
            this.BreakAllowed,
            this.BreakPaid,
            this.OverBreak,
            this.MealTaken,
            this.MealAllowed,
            this.MealPaid,
            this.OverMeal,
            this.ActualHours});
            this.gvTimecardHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowIndicator;
            gridFormatRule1.Column = this.TotalHours;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.TotalHours;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvTimecardHistory.FormatRules.Add(gridFormatRule1);
            this.gvTimecardHistory.FormatRules.Add(gridFormatRule2);
            this.gvTimecardHistory.GridControl = this.gcTimecardHistory;
            this.gvTimecardHistory.Name = "gvTimecardHistory";
            this.gvTimecardHistory.OptionsBehavior.Editable = false;
            this.gvTimecardHistory.OptionsSelection.MultiSelect = true;
            this.gvTimecardHistory.OptionsView.AllowCellMerge = true;
            this.gvTimecardHistory.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvTimecardHistory.OptionsView.ShowGroupPanel = false;
            this.gvTimecardHistory.OptionsView.ShowIndicator = false;
            // 
            // TimecardID
            // 
            this.TimecardID.Caption = "TimecardID";
            this.TimecardID.FieldName = "TimecardID";
            this.TimecardID.Name = "TimecardID";
            // 
            // In
            // 
            this.In.AppearanceCell.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.In.AppearanceCell.Options.UseFont = true;
            this.In.AppearanceCell.Options.UseTextOptions = true;
            this.In.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.In.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.In.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.In.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.In.AppearanceHeader.Options.UseBackColor = true;
            this.In.AppearanceHeader.Options.UseFont = true;
            this.In.Caption = "In";
            this.In.FieldName = "ClockInH2";
            this.In.MinWidth = 120;
            this.In.Name = "In";
            this.In.OptionsColumn.AllowEdit = false;
            this.In.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.In.OptionsColumn.ReadOnly = true;
            this.In.Visible = true;
            this.In.VisibleIndex = 0;
            this.In.Width = 120;
            // 
            // Out
            // 
            this.Out.AppearanceCell.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out.AppearanceCell.Options.UseFont = true;
            this.Out.AppearanceCell.Options.UseTextOptions = true;
            this.Out.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Out.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Out.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Out.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Out.AppearanceHeader.Options.UseBackColor = true;
            this.Out.AppearanceHeader.Options.UseFont = true;
            this.Out.Caption = "Out";
            this.Out.FieldName = "ClockOutH2";
            this.Out.MinWidth = 125;
            this.Out.Name = "Out";
            this.Out.OptionsColumn.AllowEdit = false;
            this.Out.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.Out.OptionsColumn.ReadOnly = true;
            this.Out.Visible = true;
            this.Out.VisibleIndex = 1;
            this.Out.Width = 125;
            // 
            // BreakTaken
            // 
            this.BreakTaken.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.BreakTaken.AppearanceCell.Options.UseFont = true;
            this.BreakTaken.AppearanceCell.Options.UseTextOptions = true;
            this.BreakTaken.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BreakTaken.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BreakTaken.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BreakTaken.AppearanceHeader.Options.UseBackColor = true;
            this.BreakTaken.AppearanceHeader.Options.UseFont = true;
            this.BreakTaken.Caption = "Rest Break Taken";
            this.BreakTaken.FieldName = "SpanBreakTotalS";
            this.BreakTaken.MinWidth = 70;
            this.BreakTaken.Name = "BreakTaken";
            this.BreakTaken.OptionsColumn.AllowEdit = false;
            this.BreakTaken.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.BreakTaken.OptionsColumn.ReadOnly = true;
            this.BreakTaken.Visible = true;
            this.BreakTaken.VisibleIndex = 3;
            this.BreakTaken.Width = 70;
            // 
            // BreakAllowed
            // 
            this.BreakAllowed.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.BreakAllowed.AppearanceCell.Options.UseFont = true;
            this.BreakAllowed.AppearanceCell.Options.UseTextOptions = true;
            this.BreakAllowed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BreakAllowed.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BreakAllowed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BreakAllowed.AppearanceHeader.Options.UseBackColor = true;
            this.BreakAllowed.AppearanceHeader.Options.UseFont = true;
            this.BreakAllowed.Caption = "Rest Break Allowed";
            this.BreakAllowed.FieldName = "SpanAllowedBreakTotalS";
            this.BreakAllowed.MinWidth = 70;
            this.BreakAllowed.Name = "BreakAllowed";
            this.BreakAllowed.OptionsColumn.AllowEdit = false;
            this.BreakAllowed.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.BreakAllowed.OptionsColumn.ReadOnly = true;
            this.BreakAllowed.Visible = true;
            this.BreakAllowed.VisibleIndex = 4;
            this.BreakAllowed.Width = 70;
            // 
            // BreakPaid
            // 
            this.BreakPaid.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.BreakPaid.AppearanceCell.Options.UseFont = true;
            this.BreakPaid.AppearanceCell.Options.UseTextOptions = true;
            this.BreakPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BreakPaid.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BreakPaid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BreakPaid.AppearanceHeader.Options.UseBackColor = true;
            this.BreakPaid.AppearanceHeader.Options.UseFont = true;
            this.BreakPaid.Caption = "Rest Break Paid";
            this.BreakPaid.FieldName = "SpanPaidBreakTotalS";
            this.BreakPaid.MinWidth = 70;
            this.BreakPaid.Name = "BreakPaid";
            this.BreakPaid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.BreakPaid.Visible = true;
            this.BreakPaid.VisibleIndex = 5;
            this.BreakPaid.Width = 70;
            // 
            // OverBreak
            // 
            this.OverBreak.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.OverBreak.AppearanceCell.Options.UseFont = true;
            this.OverBreak.AppearanceCell.Options.UseTextOptions = true;
            this.OverBreak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OverBreak.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.OverBreak.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OverBreak.AppearanceHeader.Options.UseBackColor = true;
            this.OverBreak.AppearanceHeader.Options.UseFont = true;
            this.OverBreak.Caption = "Over Rest Break";
            this.OverBreak.FieldName = "SpanBreakAfterGraceTotalS";
            this.OverBreak.MinWidth = 70;
            this.OverBreak.Name = "OverBreak";
            this.OverBreak.OptionsColumn.AllowEdit = false;
            this.OverBreak.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.OverBreak.OptionsColumn.ReadOnly = true;
            this.OverBreak.Visible = true;
            this.OverBreak.VisibleIndex = 6;
            this.OverBreak.Width = 70;
            // 
            // MealTaken
            // 
            this.MealTaken.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.MealTaken.AppearanceCell.Options.UseFont = true;
            this.MealTaken.AppearanceCell.Options.UseTextOptions = true;
            this.MealTaken.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MealTaken.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MealTaken.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MealTaken.AppearanceHeader.Options.UseBackColor = true;
            this.MealTaken.AppearanceHeader.Options.UseFont = true;
            this.MealTaken.Caption = "Meal Break Taken";
            this.MealTaken.FieldName = "SpanMealTotalS";
            this.MealTaken.MinWidth = 70;
            this.MealTaken.Name = "MealTaken";
            this.MealTaken.OptionsColumn.AllowEdit = false;
            this.MealTaken.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.MealTaken.OptionsColumn.ReadOnly = true;
            this.MealTaken.Visible = true;
            this.MealTaken.VisibleIndex = 7;
            this.MealTaken.Width = 70;
            // 
            // MealAllowed
            // 
            this.MealAllowed.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.MealAllowed.AppearanceCell.Options.UseFont = true;
            this.MealAllowed.AppearanceCell.Options.UseTextOptions = true;
            this.MealAllowed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MealAllowed.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MealAllowed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MealAllowed.AppearanceHeader.Options.UseBackColor = true;
            this.MealAllowed.AppearanceHeader.Options.UseFont = true;
            this.MealAllowed.Caption = "Meal Break Allowed";
            this.MealAllowed.FieldName = "SpanAllowedMealTotalS";
            this.MealAllowed.MinWidth = 70;
            this.MealAllowed.Name = "MealAllowed";
            this.MealAllowed.OptionsColumn.AllowEdit = false;
            this.MealAllowed.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.MealAllowed.OptionsColumn.ReadOnly = true;
            this.MealAllowed.Visible = true;
            this.MealAllowed.VisibleIndex = 8;
            this.MealAllowed.Width = 70;
            // 
            // MealPaid
            // 
            this.MealPaid.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.MealPaid.AppearanceCell.Options.UseFont = true;
            this.MealPaid.AppearanceCell.Options.UseTextOptions = true;
            this.MealPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MealPaid.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MealPaid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MealPaid.AppearanceHeader.Options.UseBackColor = true;
            this.MealPaid.AppearanceHeader.Options.UseFont = true;
            this.MealPaid.Caption = "Meal Break Paid";
            this.MealPaid.FieldName = "SpanPaidMealTotalS";
            this.MealPaid.MinWidth = 70;
            this.MealPaid.Name = "MealPaid";
            this.MealPaid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.MealPaid.Visible = true;
            this.MealPaid.VisibleIndex = 9;
            this.MealPaid.Width = 70;
            // 
            // OverMeal
            // 
            this.OverMeal.AppearanceCell.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.OverMeal.AppearanceCell.Options.UseFont = true;
            this.OverMeal.AppearanceCell.Options.UseTextOptions = true;
            this.OverMeal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OverMeal.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.OverMeal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.OverMeal.AppearanceHeader.Options.UseBackColor = true;
            this.OverMeal.AppearanceHeader.Options.UseFont = true;
            this.OverMeal.Caption = "Over Meal Break";
            this.OverMeal.FieldName = "SpanMealAfterGraceTotalS";
            this.OverMeal.MinWidth = 70;
            this.OverMeal.Name = "OverMeal";
            this.OverMeal.OptionsColumn.AllowEdit = false;
            this.OverMeal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.OverMeal.OptionsColumn.ReadOnly = true;
            this.OverMeal.Visible = true;
            this.OverMeal.VisibleIndex = 10;
            this.OverMeal.Width = 70;
            // 
            // ActualHours
            // 
            this.ActualHours.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ActualHours.AppearanceCell.Options.UseFont = true;
            this.ActualHours.AppearanceCell.Options.UseTextOptions = true;
            this.ActualHours.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ActualHours.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.ActualHours.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ActualHours.AppearanceHeader.Options.UseBackColor = true;
            this.ActualHours.AppearanceHeader.Options.UseFont = true;
            this.ActualHours.Caption = "Actual Hours";
            this.ActualHours.FieldName = "TotalHoursMinusBreakMealH2";
            this.ActualHours.MinWidth = 94;
            this.ActualHours.Name = "ActualHours";
            this.ActualHours.OptionsColumn.AllowEdit = false;
            this.ActualHours.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.ActualHours.OptionsColumn.ReadOnly = true;
            this.ActualHours.Visible = true;
            this.ActualHours.VisibleIndex = 11;
            this.ActualHours.Width = 94;
            // 
            // frmTimecardManagerNewDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTimecardManagerNewDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTimecardManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTimecardManager_Load);
            this.Shown += new System.EventHandler(this.frmTimecardManager_Shown);
            this.tlMain.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlBefore.ResumeLayout(false);
            this.tlBefore.PerformLayout();
            this.tlBreak.ResumeLayout(false);
            this.tlBreak.PerformLayout();
            this.tlTotal.ResumeLayout(false);
            this.tlTotal.PerformLayout();
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportTopMenu.PerformLayout();
            this.tlGridControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTimecardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimecardHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.TableLayoutPanel tlGridControl;
        private DevExpress.XtraGrid.GridControl gcTimecardHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTimecardHistory;
        private DevExpress.XtraGrid.Columns.GridColumn TimecardID;
        private DevExpress.XtraGrid.Columns.GridColumn In;
        private DevExpress.XtraGrid.Columns.GridColumn Out;
        private DevExpress.XtraGrid.Columns.GridColumn TotalHours;
        private System.Windows.Forms.TableLayoutPanel tlBefore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lWorkingTotal;
        private System.Windows.Forms.TableLayoutPanel tlBreak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lBreakTotal;
        private System.Windows.Forms.TableLayoutPanel tlTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lPureTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lMealTotal;
        private DevExpress.XtraGrid.Columns.GridColumn BreakTaken;
        private DevExpress.XtraGrid.Columns.GridColumn BreakAllowed;
        private DevExpress.XtraGrid.Columns.GridColumn OverBreak;
        private DevExpress.XtraGrid.Columns.GridColumn MealTaken;
        private DevExpress.XtraGrid.Columns.GridColumn MealAllowed;
        private DevExpress.XtraGrid.Columns.GridColumn OverMeal;
        private DevExpress.XtraGrid.Columns.GridColumn ActualHours;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label lblName;
        private DevExpress.XtraGrid.Columns.GridColumn BreakPaid;
        private DevExpress.XtraGrid.Columns.GridColumn MealPaid;
    }
}
