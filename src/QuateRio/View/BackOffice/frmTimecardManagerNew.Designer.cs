using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNew : Form
    {
        /// <summary>
        /// Plain layout: the period and employee on top, the timecard grid, the totals, and the
        /// buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Util.createDeclaredControls(this);
            SuspendLayout();

            label1.Text = "From";
            label2.Text = "To";
            btnFrom.Text = btnTo.Text = "...";
            txtFrom.ReadOnly = txtTo.ReadOnly = true;
            cboEmployeeList.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEmployeeList.Width = 260;
            var top = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (Control c in new Control[] { label1, txtFrom, btnFrom, label2, txtTo, btnTo, cboEmployeeList })
            {
                c.Margin = new Padding(5, 12, 5, 5);
                top.Controls.Add(c);
            }
            label1.AutoSize = label2.AutoSize = true;

            // Columns show the display texts of Timecard.
            GridColumn[] columns = { TimecardID, EmployeeName, TypeH, In, Out, Total, AddChanged };
            string[] fields = { "TimecardID", "EmployeeName", "TypeH", "ClockInH", "ClockOutH", "TotalHoursH", "AddChanged" };
            string[] captions = { "TimecardID", "Employee Name", "Type", "In", "Out", "Total Hours", "Modify" };
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].FieldName = fields[i];
                columns[i].Caption = captions[i];
                columns[i].Visible = i > 0;
                columns[i].VisibleIndex = i - 1;
            }
            gvTimecardHistory.Columns.AddRange(columns);
            gvTimecardHistory.OptionsBehavior.Editable = false;
            gcTimecardHistory.MainView = gvTimecardHistory;
            gcTimecardHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTimecardHistory });
            gcTimecardHistory.Dock = DockStyle.Fill;

            label3.Text = "Total Hours Worked";
            label4.Text = "Break Taken";
            label7.Text = "Meal Taken";
            label5.Text = "Actual Hours Worked";
            label6.Text = "Grace Break Time";
            lWorkingTotal.Text = lBreakTotal.Text = lMealTotal.Text = lPureTotal.Text = "0:00";
            lPaidBreakTotal.Text = lPaidMealTotal.Text = lblDetails.Text = lblDetails2.Text = lblDetails3.Text = "";
            lblGraceBreakTime.Text = "0";
            var totals = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (Label l in new[] { label3, lWorkingTotal, label4, lBreakTotal, lPaidBreakTotal, label7, lMealTotal, lPaidMealTotal, label5, lPureTotal, label6, lblGraceBreakTime, lblDetails3, lblDetails, lblDetails2 })
            {
                l.AutoSize = true;
                l.Margin = new Padding(5, 8, 10, 2);
                totals.Controls.Add(l);
            }

            btnReturn.Text = "Return";
            btnAdd.Text = "Add Time";
            btnDelete.Text = "Remove";
            btnPrintSelected.Text = "Print";
            btnExcel.Text = "Export (Excel)";
            btnDetails.Text = "Details";
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            foreach (Control b in new Control[] { btnReturn, btnDetails, btnExcel, btnPrintSelected, btnDelete, btnAdd })
            {
                b.Size = new System.Drawing.Size(150, 55);
                bottom.Controls.Add(b);
            }

            tlMain.ColumnCount = 1;
            tlMain.RowCount = 4;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tlMain.Controls.Add(top, 0, 0);
            tlMain.Controls.Add(gcTimecardHistory, 0, 1);
            tlMain.Controls.Add(totals, 0, 2);
            tlMain.Controls.Add(bottom, 0, 3);
            tlMain.Dock = DockStyle.Fill;

            btnReturn.Click += new EventHandler(btnReturn_Click);
            btnFrom.Click += new EventHandler(btnFrom_Click);
            btnTo.Click += new EventHandler(btnTo_Click);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnPrintSelected.Click += new EventHandler(btnPrintSelected_Click);
            btnExcel.Click += new EventHandler(btnExcel_Click);
            btnDetails.Click += new EventHandler(btnDetails_Click);
            gvTimecardHistory.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gvTimecardHistory_RowCellClick);
            gvTimecardHistory.Click += new EventHandler(gvTimecardHistory_Click);

            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(tlMain);
            Name = "frmTimecardManagerNew";
            Text = "Timecard Manager";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmTimecardManager_Load);
            // A new period reloads the list the same way a new employee does; hooked after Load
            // has set both dates, like the employee box.
            Load += (s, e) =>
            {
                txtFrom.TextChanged += new EventHandler(cboEmployeeList_TextChanged);
                txtTo.TextChanged += new EventHandler(cboEmployeeList_TextChanged);
            };
            Shown += new EventHandler(frmTimecardManager_Shown);
            ResumeLayout(false);
        }
    }
}
