namespace QuateRio.View.BackOffice
{
	partial class frmTimecardManager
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimecardManager));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tlMain = new System.Windows.Forms.TableLayoutPanel();
			this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrintSelected = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.lblGraceBreakTime = new System.Windows.Forms.Label();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnChange = new DevExpress.XtraEditors.SimpleButton();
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.btnFrom = new DevExpress.XtraEditors.SimpleButton();
			this.btnTo = new DevExpress.XtraEditors.SimpleButton();
			this.plComboBox = new System.Windows.Forms.Panel();
			this.cboEmployeeList = new System.Windows.Forms.ComboBox();
			this.tlGridControl = new System.Windows.Forms.TableLayoutPanel();
			this.gcTimecardHistory = new DevExpress.XtraGrid.GridControl();
			this.gvTimecardHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.TimecardID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.EmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.TypeH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.In = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Out = new DevExpress.XtraGrid.Columns.GridColumn();
			this.AddChanged = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tlMain.SuspendLayout();
			this.tlBottom.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tlBefore.SuspendLayout();
			this.tlBreak.SuspendLayout();
			this.tlTotal.SuspendLayout();
			this.tlReportTopMenu.SuspendLayout();
			this.plComboBox.SuspendLayout();
			this.tlGridControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcTimecardHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTimecardHistory)).BeginInit();
			this.SuspendLayout();
			// 
			// Total
			// 
			this.Total.AppearanceCell.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Total.AppearanceCell.Options.UseFont = true;
			this.Total.AppearanceCell.Options.UseTextOptions = true;
			this.Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.Total.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.Total.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.Total.AppearanceHeader.Options.UseBackColor = true;
			this.Total.Caption = "Total Hours";
			this.Total.FieldName = "TotalHoursH";
			this.Total.MinWidth = 140;
			this.Total.Name = "Total";
			this.Total.OptionsColumn.AllowEdit = false;
			this.Total.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.Total.OptionsColumn.ReadOnly = true;
			this.Total.Visible = true;
			this.Total.VisibleIndex = 4;
			this.Total.Width = 140;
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
			this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.5F));
			this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
			this.tlMain.Size = new System.Drawing.Size(1008, 729);
			this.tlMain.TabIndex = 1;
			// 
			// tlBottom
			// 
			this.tlBottom.ColumnCount = 11;
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlBottom.Controls.Add(this.btnDelete, 3, 0);
			this.tlBottom.Controls.Add(this.btnAdd, 1, 0);
			this.tlBottom.Controls.Add(this.btnExcel, 5, 0);
			this.tlBottom.Controls.Add(this.btnPrintSelected, 0, 0);
			this.tlBottom.Controls.Add(this.tableLayoutPanel1, 6, 0);
			this.tlBottom.Controls.Add(this.btnPrint, 4, 0);
			this.tlBottom.Controls.Add(this.btnChange, 2, 0);
			this.tlBottom.Controls.Add(this.btnReturn, 10, 0);
			this.tlBottom.Controls.Add(this.tlBefore, 7, 0);
			this.tlBottom.Controls.Add(this.tlBreak, 8, 0);
			this.tlBottom.Controls.Add(this.tlTotal, 9, 0);
			this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlBottom.Location = new System.Drawing.Point(3, 669);
			this.tlBottom.Name = "tlBottom";
			this.tlBottom.RowCount = 1;
			this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlBottom.Size = new System.Drawing.Size(1002, 57);
			this.tlBottom.TabIndex = 2;
			// 
			// btnDelete
			// 
			this.btnDelete.Appearance.BackColor = System.Drawing.Color.DarkViolet;
			this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnDelete.Appearance.Options.UseBackColor = true;
			this.btnDelete.Appearance.Options.UseFont = true;
			this.btnDelete.Appearance.Options.UseForeColor = true;
			this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDelete.Location = new System.Drawing.Point(253, 3);
			this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(76, 51);
			this.btnDelete.TabIndex = 11;
			this.btnDelete.Text = "Remove";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Appearance.BackColor = System.Drawing.Color.DarkViolet;
			this.btnAdd.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Appearance.Options.UseBackColor = true;
			this.btnAdd.Appearance.Options.UseFont = true;
			this.btnAdd.Appearance.Options.UseForeColor = true;
			this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdd.Location = new System.Drawing.Point(93, 3);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(76, 51);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "Add Time";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnExcel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExcel.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Appearance.Options.UseBackColor = true;
			this.btnExcel.Appearance.Options.UseFont = true;
			this.btnExcel.Appearance.Options.UseForeColor = true;
			this.btnExcel.Appearance.Options.UseTextOptions = true;
			this.btnExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnExcel.Location = new System.Drawing.Point(423, 3);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(87, 51);
			this.btnExcel.TabIndex = 9;
			this.btnExcel.Text = "Export (Excel)";
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnPrintSelected
			// 
			this.btnPrintSelected.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnPrintSelected.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrintSelected.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPrintSelected.Appearance.Options.UseBackColor = true;
			this.btnPrintSelected.Appearance.Options.UseFont = true;
			this.btnPrintSelected.Appearance.Options.UseForeColor = true;
			this.btnPrintSelected.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnPrintSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPrintSelected.Location = new System.Drawing.Point(3, 3);
			this.btnPrintSelected.Name = "btnPrintSelected";
			this.btnPrintSelected.Size = new System.Drawing.Size(84, 51);
			this.btnPrintSelected.TabIndex = 8;
			this.btnPrintSelected.Text = "Print";
			this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblGraceBreakTime, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(513, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(94, 51);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label6.Location = new System.Drawing.Point(3, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 25);
			this.label6.TabIndex = 0;
			this.label6.Text = "Grace Break Time";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGraceBreakTime
			// 
			this.lblGraceBreakTime.AutoSize = true;
			this.lblGraceBreakTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGraceBreakTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblGraceBreakTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblGraceBreakTime.Location = new System.Drawing.Point(3, 25);
			this.lblGraceBreakTime.Name = "lblGraceBreakTime";
			this.lblGraceBreakTime.Size = new System.Drawing.Size(88, 26);
			this.lblGraceBreakTime.TabIndex = 1;
			this.lblGraceBreakTime.Text = "0";
			this.lblGraceBreakTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrint
			// 
			this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnPrint.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPrint.Appearance.Options.UseBackColor = true;
			this.btnPrint.Appearance.Options.UseFont = true;
			this.btnPrint.Appearance.Options.UseForeColor = true;
			this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPrint.Location = new System.Drawing.Point(333, 3);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(84, 51);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "Print All";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnChange
			// 
			this.btnChange.Appearance.BackColor = System.Drawing.Color.DarkViolet;
			this.btnChange.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChange.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnChange.Appearance.Options.UseBackColor = true;
			this.btnChange.Appearance.Options.UseFont = true;
			this.btnChange.Appearance.Options.UseForeColor = true;
			this.btnChange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnChange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnChange.Location = new System.Drawing.Point(173, 3);
			this.btnChange.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(76, 51);
			this.btnChange.TabIndex = 2;
			this.btnChange.Text = "Change";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.btnReturn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnReturn.Appearance.Options.UseBackColor = true;
			this.btnReturn.Appearance.Options.UseFont = true;
			this.btnReturn.Appearance.Options.UseForeColor = true;
			this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnReturn.Location = new System.Drawing.Point(913, 3);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(86, 51);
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
			this.tlBefore.Location = new System.Drawing.Point(613, 3);
			this.tlBefore.Name = "tlBefore";
			this.tlBefore.RowCount = 2;
			this.tlBefore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlBefore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlBefore.Size = new System.Drawing.Size(94, 51);
			this.tlBefore.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label3.Location = new System.Drawing.Point(3, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 25);
			this.label3.TabIndex = 0;
			this.label3.Text = "Total Hours Worked";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lWorkingTotal
			// 
			this.lWorkingTotal.AutoSize = true;
			this.lWorkingTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lWorkingTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lWorkingTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lWorkingTotal.Location = new System.Drawing.Point(3, 25);
			this.lWorkingTotal.Name = "lWorkingTotal";
			this.lWorkingTotal.Size = new System.Drawing.Size(88, 26);
			this.lWorkingTotal.TabIndex = 1;
			this.lWorkingTotal.Text = "0:00";
			this.lWorkingTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlBreak
			// 
			this.tlBreak.ColumnCount = 1;
			this.tlBreak.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlBreak.Controls.Add(this.label4, 0, 0);
			this.tlBreak.Controls.Add(this.lBreakTotal, 0, 1);
			this.tlBreak.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlBreak.Location = new System.Drawing.Point(713, 3);
			this.tlBreak.Name = "tlBreak";
			this.tlBreak.RowCount = 2;
			this.tlBreak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlBreak.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlBreak.Size = new System.Drawing.Size(94, 51);
			this.tlBreak.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Location = new System.Drawing.Point(3, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 25);
			this.label4.TabIndex = 0;
			this.label4.Text = "Break Taken";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lBreakTotal
			// 
			this.lBreakTotal.AutoSize = true;
			this.lBreakTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lBreakTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lBreakTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lBreakTotal.Location = new System.Drawing.Point(3, 25);
			this.lBreakTotal.Name = "lBreakTotal";
			this.lBreakTotal.Size = new System.Drawing.Size(88, 26);
			this.lBreakTotal.TabIndex = 1;
			this.lBreakTotal.Text = "0:00";
			this.lBreakTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlTotal
			// 
			this.tlTotal.ColumnCount = 1;
			this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlTotal.Controls.Add(this.label5, 0, 0);
			this.tlTotal.Controls.Add(this.lPureTotal, 0, 1);
			this.tlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlTotal.Location = new System.Drawing.Point(813, 3);
			this.tlTotal.Name = "tlTotal";
			this.tlTotal.RowCount = 2;
			this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlTotal.Size = new System.Drawing.Size(94, 51);
			this.tlTotal.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label5.Location = new System.Drawing.Point(3, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 25);
			this.label5.TabIndex = 0;
			this.label5.Text = "Actual Hours Worked";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lPureTotal
			// 
			this.lPureTotal.AutoSize = true;
			this.lPureTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lPureTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lPureTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lPureTotal.Location = new System.Drawing.Point(3, 25);
			this.lPureTotal.Name = "lPureTotal";
			this.lPureTotal.Size = new System.Drawing.Size(88, 26);
			this.lPureTotal.TabIndex = 1;
			this.lPureTotal.Text = "0:00";
			this.lPureTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlReportTopMenu
			// 
			this.tlReportTopMenu.ColumnCount = 10;
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
			this.tlReportTopMenu.Controls.Add(this.label1, 3, 0);
			this.tlReportTopMenu.Controls.Add(this.label2, 6, 0);
			this.tlReportTopMenu.Controls.Add(this.txtFrom, 5, 0);
			this.tlReportTopMenu.Controls.Add(this.txtTo, 8, 0);
			this.tlReportTopMenu.Controls.Add(this.btnFrom, 4, 0);
			this.tlReportTopMenu.Controls.Add(this.btnTo, 7, 0);
			this.tlReportTopMenu.Controls.Add(this.plComboBox, 1, 0);
			this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlReportTopMenu.Location = new System.Drawing.Point(3, 3);
			this.tlReportTopMenu.Name = "tlReportTopMenu";
			this.tlReportTopMenu.RowCount = 1;
			this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlReportTopMenu.Size = new System.Drawing.Size(1002, 52);
			this.tlReportTopMenu.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.Location = new System.Drawing.Point(343, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 52);
			this.label1.TabIndex = 1;
			this.label1.Text = "From";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label2.Location = new System.Drawing.Point(663, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 52);
			this.label2.TabIndex = 2;
			this.label2.Text = "To";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFrom
			// 
			this.txtFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtFrom.Location = new System.Drawing.Point(463, 7);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(194, 38);
			this.txtFrom.TabIndex = 3;
			this.txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtFrom.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
			// 
			// txtTo
			// 
			this.txtTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtTo.Location = new System.Drawing.Point(783, 7);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(194, 38);
			this.txtTo.TabIndex = 4;
			this.txtTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtTo.TextChanged += new System.EventHandler(this.txtTo_TextChanged);
			// 
			// btnFrom
			// 
			this.btnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrom.ImageOptions.Image")));
			this.btnFrom.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
			this.btnFrom.Location = new System.Drawing.Point(401, 1);
			this.btnFrom.Margin = new System.Windows.Forms.Padding(1);
			this.btnFrom.Name = "btnFrom";
			this.btnFrom.Size = new System.Drawing.Size(58, 50);
			this.btnFrom.TabIndex = 5;
			this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
			// 
			// btnTo
			// 
			this.btnTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTo.ImageOptions.Image")));
			this.btnTo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
			this.btnTo.Location = new System.Drawing.Point(721, 1);
			this.btnTo.Margin = new System.Windows.Forms.Padding(1);
			this.btnTo.Name = "btnTo";
			this.btnTo.Size = new System.Drawing.Size(58, 50);
			this.btnTo.TabIndex = 6;
			this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
			// 
			// plComboBox
			// 
			this.plComboBox.Controls.Add(this.cboEmployeeList);
			this.plComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plComboBox.Location = new System.Drawing.Point(23, 3);
			this.plComboBox.Name = "plComboBox";
			this.plComboBox.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.plComboBox.Size = new System.Drawing.Size(294, 46);
			this.plComboBox.TabIndex = 7;
			// 
			// cboEmployeeList
			// 
			this.cboEmployeeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboEmployeeList.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboEmployeeList.FormattingEnabled = true;
			this.cboEmployeeList.Location = new System.Drawing.Point(3, 8);
			this.cboEmployeeList.Margin = new System.Windows.Forms.Padding(0);
			this.cboEmployeeList.Name = "cboEmployeeList";
			this.cboEmployeeList.Size = new System.Drawing.Size(291, 32);
			this.cboEmployeeList.TabIndex = 0;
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
			this.tlGridControl.Size = new System.Drawing.Size(1002, 602);
			this.tlGridControl.TabIndex = 3;
			// 
			// gcTimecardHistory
			// 
			this.gcTimecardHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTimecardHistory.Location = new System.Drawing.Point(6, 0);
			this.gcTimecardHistory.MainView = this.gvTimecardHistory;
			this.gcTimecardHistory.Margin = new System.Windows.Forms.Padding(5, 0, 5, 3);
			this.gcTimecardHistory.Name = "gcTimecardHistory";
			this.gcTimecardHistory.Size = new System.Drawing.Size(989, 599);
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
			this.gvTimecardHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 15F);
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
            this.EmployeeName,
            this.TypeH,
            this.In,
            this.Out,
            this.Total,
            this.AddChanged});
			this.gvTimecardHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridFormatRule2.Column = this.Total;
			gridFormatRule2.Name = "Format0";
			formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression3.Expression = "StartsWith([StatusH], \'O\')";
			gridFormatRule2.Rule = formatConditionRuleExpression3;
			gridFormatRule3.Column = this.Total;
			gridFormatRule3.Name = "Format1";
			formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
			formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression4.Expression = "StartsWith([StatusH], \'P\')";
			gridFormatRule3.Rule = formatConditionRuleExpression4;
			this.gvTimecardHistory.FormatRules.Add(gridFormatRule2);
			this.gvTimecardHistory.FormatRules.Add(gridFormatRule3);
			this.gvTimecardHistory.GridControl = this.gcTimecardHistory;
			this.gvTimecardHistory.Name = "gvTimecardHistory";
			this.gvTimecardHistory.OptionsBehavior.Editable = false;
			this.gvTimecardHistory.OptionsSelection.MultiSelect = true;
			this.gvTimecardHistory.OptionsView.AllowCellMerge = true;
			this.gvTimecardHistory.OptionsView.ShowGroupPanel = false;
			this.gvTimecardHistory.OptionsView.ShowIndicator = false;
			this.gvTimecardHistory.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvTimecardHistory_RowCellClick);
			this.gvTimecardHistory.Click += new System.EventHandler(this.gvTimecardHistory_Click);
			// 
			// TimecardID
			// 
			this.TimecardID.Caption = "TimecardID";
			this.TimecardID.FieldName = "TimecardID";
			this.TimecardID.Name = "TimecardID";
			// 
			// EmployeeName
			// 
			this.EmployeeName.AppearanceCell.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.EmployeeName.AppearanceCell.Options.UseFont = true;
			this.EmployeeName.AppearanceCell.Options.UseTextOptions = true;
			this.EmployeeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.EmployeeName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.EmployeeName.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.EmployeeName.AppearanceHeader.Options.UseBackColor = true;
			this.EmployeeName.Caption = "Employee Name";
			this.EmployeeName.FieldName = "EmployeeName";
			this.EmployeeName.MinWidth = 190;
			this.EmployeeName.Name = "EmployeeName";
			this.EmployeeName.OptionsColumn.AllowEdit = false;
			this.EmployeeName.OptionsColumn.ReadOnly = true;
			this.EmployeeName.Visible = true;
			this.EmployeeName.VisibleIndex = 0;
			this.EmployeeName.Width = 190;
			// 
			// TypeH
			// 
			this.TypeH.AppearanceCell.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.TypeH.AppearanceCell.Options.UseFont = true;
			this.TypeH.AppearanceCell.Options.UseTextOptions = true;
			this.TypeH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.TypeH.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.TypeH.AppearanceHeader.Options.UseBackColor = true;
			this.TypeH.Caption = "Type";
			this.TypeH.FieldName = "TypeH";
			this.TypeH.MinWidth = 120;
			this.TypeH.Name = "TypeH";
			this.TypeH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.TypeH.Visible = true;
			this.TypeH.VisibleIndex = 1;
			this.TypeH.Width = 120;
			// 
			// In
			// 
			this.In.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.In.AppearanceCell.Options.UseFont = true;
			this.In.AppearanceCell.Options.UseTextOptions = true;
			this.In.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.In.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.In.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.In.AppearanceHeader.Options.UseBackColor = true;
			this.In.Caption = "In";
			this.In.FieldName = "ClockInH";
			this.In.MinWidth = 200;
			this.In.Name = "In";
			this.In.OptionsColumn.AllowEdit = false;
			this.In.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.In.OptionsColumn.ReadOnly = true;
			this.In.Visible = true;
			this.In.VisibleIndex = 2;
			this.In.Width = 200;
			// 
			// Out
			// 
			this.Out.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Out.AppearanceCell.Options.UseFont = true;
			this.Out.AppearanceCell.Options.UseTextOptions = true;
			this.Out.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.Out.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.Out.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.Out.AppearanceHeader.Options.UseBackColor = true;
			this.Out.Caption = "Out";
			this.Out.FieldName = "ClockOutH";
			this.Out.MinWidth = 200;
			this.Out.Name = "Out";
			this.Out.OptionsColumn.AllowEdit = false;
			this.Out.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.Out.OptionsColumn.ReadOnly = true;
			this.Out.Visible = true;
			this.Out.VisibleIndex = 3;
			this.Out.Width = 200;
			// 
			// AddChanged
			// 
			this.AddChanged.AppearanceCell.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.AddChanged.AppearanceCell.Options.UseFont = true;
			this.AddChanged.AppearanceCell.Options.UseTextOptions = true;
			this.AddChanged.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.AddChanged.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
			this.AddChanged.AppearanceHeader.Options.UseBackColor = true;
			this.AddChanged.Caption = "Modify";
			this.AddChanged.FieldName = "AddChanged";
			this.AddChanged.MinWidth = 150;
			this.AddChanged.Name = "AddChanged";
			this.AddChanged.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.AddChanged.Visible = true;
			this.AddChanged.VisibleIndex = 5;
			this.AddChanged.Width = 150;
			// 
			// frmTimecardManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 729);
			this.ControlBox = false;
			this.Controls.Add(this.tlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmTimecardManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmTimecardManager";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmTimecardManager_Load);
			this.Shown += new System.EventHandler(this.frmTimecardManager_Shown);
			this.tlMain.ResumeLayout(false);
			this.tlBottom.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tlBefore.ResumeLayout(false);
			this.tlBefore.PerformLayout();
			this.tlBreak.ResumeLayout(false);
			this.tlBreak.PerformLayout();
			this.tlTotal.ResumeLayout(false);
			this.tlTotal.PerformLayout();
			this.tlReportTopMenu.ResumeLayout(false);
			this.tlReportTopMenu.PerformLayout();
			this.plComboBox.ResumeLayout(false);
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
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.TextBox txtTo;
		private DevExpress.XtraEditors.SimpleButton btnFrom;
		private DevExpress.XtraEditors.SimpleButton btnTo;
		private System.Windows.Forms.TableLayoutPanel tlGridControl;
		private DevExpress.XtraGrid.GridControl gcTimecardHistory;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTimecardHistory;
		private DevExpress.XtraGrid.Columns.GridColumn TimecardID;
		private DevExpress.XtraGrid.Columns.GridColumn EmployeeName;
		private DevExpress.XtraGrid.Columns.GridColumn In;
		private DevExpress.XtraGrid.Columns.GridColumn Out;
		private DevExpress.XtraGrid.Columns.GridColumn Total;
		private DevExpress.XtraEditors.SimpleButton btnChange;
		private DevExpress.XtraEditors.SimpleButton btnPrint;
		private System.Windows.Forms.Panel plComboBox;
		private System.Windows.Forms.ComboBox cboEmployeeList;
		private DevExpress.XtraGrid.Columns.GridColumn TypeH;
		private System.Windows.Forms.TableLayoutPanel tlBefore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lWorkingTotal;
        private System.Windows.Forms.TableLayoutPanel tlBreak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lBreakTotal;
        private System.Windows.Forms.TableLayoutPanel tlTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lPureTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGraceBreakTime;
        private DevExpress.XtraEditors.SimpleButton btnPrintSelected;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn AddChanged;
    }
}
