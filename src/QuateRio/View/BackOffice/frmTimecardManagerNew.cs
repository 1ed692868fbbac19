/*
 * Shows the timecards for a date range and an employee choice, and works out shift hours after
 * break deductions. On load, auto clock-out runs when the store enables it. The employee lists are
 * then copied from Global.pos and the combo box is filled with ALL plus employees sorted by last
 * name. The range is set to today and the history is queried with employeeID "-1". The calendar
 * buttons only rewrite the date text boxes, which the query parses again each time it runs. The
 * query shares its state through fields: the range, the employee filter, the bound list, a cloned
 * snapshot and the last looked-up employee.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using QuateRio.View.Report;

namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNew : Form
    {
        /// <summary>
        /// Set to midnight and 23:59:59 of today on load, then overwritten by the query with the
        /// parsed text-box dates, which carry no time part.
        /// </summary>
        DateTime dtFrom;
        DateTime dtTo;
        /// <summary>
        /// Captured once when the form is constructed, so reopening the range later still uses the
        /// construction day.
        /// </summary>
        DateTime today = DateTime.Now;
        Timecard selectedTimeCard = new Timecard();
        List<Timecard> timecardHistory = new List<Timecard>();
        /// <summary>
        /// Snapshot of the bound list, taken after per-row totals are set; reset to an empty list
        /// when a query returns no rows.
        /// </summary>
        List<Timecard> timecardHistoryAll = new List<Timecard>();
        List<Employee> employeesList = new List<Employee>();
        /// <summary>
        /// Fallback list for lookups, so timecards of employees missing from employeesList can
        /// still be totalled.
        /// </summary>
        List<Employee> employeesListWithInactive = new List<Employee>();
        /// <summary>
        /// Overwritten by every lookup in the totals loop, so after the loop it holds the last
        /// employee matched; the summary reads its BOption1.
        /// </summary>
        private QuateRio.Model.Employee employee = new QuateRio.Model.Employee();

        /// <summary>
        /// Set to "-1" on load; the summary labels are filled only when it holds another value.
        /// </summary>
        String employeeID;
        private int iAllowMealCount = 0;
        private int iAllowBreakCount = 0;
        private double dAllowMealMinutes = 0;
        private double dAllowBreakMinutes = 0;
        private String sBreakAllowedhourTotal = "";
        private String sBreakOverhourTotal = "";
        private String sMealAllowedhourTotal = "";
        private String sMealOverhourTotal = "";
        private String sBreakPaidhourTotal = "";
        private String sMealPaidhourTotal = "";
        private QuateRio.Model.Employee selectedEmployee = new QuateRio.Model.Employee();

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlBottom;
        private SimpleButton btnReturn;
        private TableLayoutPanel tlReportTopMenu;
        private Label label1;
        private Label label2;
        private TextBox txtFrom;
        private TextBox txtTo;
        private SimpleButton btnFrom;
        private SimpleButton btnTo;
        private TableLayoutPanel tlGridControl;
        private DevExpress.XtraGrid.GridControl gcTimecardHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTimecardHistory;
        private GridColumn TimecardID;
        private GridColumn EmployeeName;
        private GridColumn In;
        private GridColumn Out;
        private GridColumn Total;
        private SimpleButton btnChange;
        private SimpleButton btnPrint;
        private Panel plComboBox;
        private ComboBox cboEmployeeList;
        private GridColumn TypeH;
        private TableLayoutPanel tlBefore;
        private Label label3;
        private Label lWorkingTotal;
        private TableLayoutPanel tlBreak;
        private Label label4;
        private Label lBreakTotal;
        private TableLayoutPanel tlTotal;
        private Label label5;
        private Label lPureTotal;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label6;
        private Label lblGraceBreakTime;
        private SimpleButton btnPrintSelected;
        private SimpleButton btnExcel;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label7;
        private Label lMealTotal;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton btnDetails;
        private Label lblDetails;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lPaidBreakTotal;
        private Label lPaidMealTotal;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblDetails3;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label10;
        private Label label11;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label12;
        private Label label13;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton7;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label14;
        private Label label15;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label16;
        private Label label17;
        private TableLayoutPanel tableLayoutPanel11;
        private Label label18;
        private Label label19;
        private TableLayoutPanel tableLayoutPanel12;
        private Label label20;
        private Label label21;
        private TextBox textBox1;
        private TextBox textBox2;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private Panel panel1;
        private ComboBox comboBox1;
        private TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private TableLayoutPanel tableLayoutPanel14;
        private SimpleButton simpleButton10;
        private Label label22;
        private TableLayoutPanel tableLayoutPanel15;
        private Label label23;
        private Label label24;
        private Label lblDetails2;
        private GridColumn AddChanged;


        public frmTimecardManagerNew()
        {
            InitializeComponent();
        }

        private void frmTimecardManager_Load(object sender, EventArgs e)
        {
            if (Store.EnableAutoClockout == "1")
                Util.AutoClouckOutEmployess();

            // Copied into new lists, so the sorting and reassignment done here never touch the
            // Global.pos lists.
            employeesList = new List<Employee>(Global.pos.employeeList);
            employeesListWithInactive = new List<Employee>(Global.pos.employeeListWithInactive);
            showEmployeeComboBox();
            setCalendarAsToday();
            employeeID = "-1";
            getTimecardHistory();

            // add event to combobox 
            this.cboEmployeeList.TextChanged += cboEmployeeList_TextChanged;
        }

        void showEmployeeComboBox()
        {
            //To add "ALL" to the Combo box
            ArrayList comboboxList = new ArrayList();
            // ALL is inserted first, so it heads the list no matter how the employees sort.
            comboboxList.Add(new TimecardEmployee("ALL", "00000"));

            // Reassigns the field, so employeesList stays sorted by last name for later use.
            employeesList = employeesList.OrderBy(x => x.LastName).ToList();

            foreach (var item in employeesList)
                comboboxList.Add(new TimecardEmployee(item.LastName + ", " + item.FirstName, item.ID.ToString()));

            cboEmployeeList.DataSource = comboboxList;
            // These strings must match TimecardEmployee property names, or binding fails to find
            // the display and value members.
            cboEmployeeList.DisplayMember = "EmployeeName";
            cboEmployeeList.ValueMember = "EmployeeID";
        }

         private void setCalendarAsToday()
        {
            // Drops the time of day, e.g. 14:35:10 becomes 00:00:00 on the same date.
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);

            dtFrom = today;
            // Last second of the same day, 23:59:59; the text boxes keep only the date part.
            dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Form frmbacko = new frmBackOffice();
            // Closing the back-office form also closes this hidden form, so it does not stay open
            // in the background.
            frmbacko.Closed += (s, args) => this.Close();
            frmbacko.Show();
            this.Hide();
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // Converts the button position from its parent's coordinates to screen and then to
            // form client coordinates; the calendar opens 100 px to the left, just below the
            // button.
            Point pt = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));
            int x = pt.X - 100;
            int y = pt.Y + btnFrom.Height;

            frmCalendar frmcalendar = new frmCalendar(x, y);
            // Parses the current text, so text that is not a date makes Convert.ToDateTime throw
            // before the calendar is shown.
            frmcalendar.SelectedDateTime = Convert.ToDateTime(txtFrom.Text);
            frmcalendar.ShowDialog();

            // Only the date part is written back, whatever time the calendar returns.
            txtFrom.Text = frmcalendar.SelectedDateTime.ToShortDateString();
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            Point pt = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));
            // Same placement as the From calendar, but shifted 250 px left.
            int x = pt.X - 250;
            int y = pt.Y + btnTo.Height;

            frmCalendar frmcalendar = new frmCalendar(x, y);
            frmcalendar.SelectedDateTime = Convert.ToDateTime(txtTo.Text);
            frmcalendar.ShowDialog();

            txtTo.Text = frmcalendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Loads timecards for the range and filter, sorts them and cuts times to whole minutes. It
        /// sets each closed shift's total minus excess break time and binds the grid. For a single
        /// employee it also fills the working, break and net summary labels.
        /// </summary>
        void getTimecardHistory_OLD()
        {
            try
            {
                DateTime dummyDateTime = DateTime.Now;
                // Subtracting a value from itself yields zero, so every accumulator starts at
                // TimeSpan.Zero.
                TimeSpan totalworkingHour = dummyDateTime - dummyDateTime;
                TimeSpan totalgracehour = dummyDateTime - dummyDateTime;
                TimeSpan totalbreakhour = dummyDateTime - dummyDateTime;

                gcTimecardHistory.DataSource = null;
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                timecardHistory = new List<Timecard>();
                // The To date is pushed one day forward so the whole last day is included; e.g.
                // From 3/1 To 3/1 queries 3/1 00:00 up to 3/2 00:00.
                new Timecard().getTimecardInfo(timecardHistory, "-1", dtFrom.ToString(), dtTo.AddDays(1).ToString(), employeeID, "-1");

                // With no rows, the summary labels and the export snapshot are cleared before the
                // method returns.
                if (timecardHistory.Count == 0)
                {
                    lWorkingTotal.Text = lBreakTotal.Text = lPureTotal.Text = "";
                    timecardHistoryAll = new List<Timecard>();
                    return;
                }

                // Groups rows per employee in clock-in order, which is the order the grid shows.
                timecardHistory = timecardHistory.OrderBy(x => x.EmployeeName).ThenBy(x => x.ClockIn).ToList();

                foreach (var item in timecardHistory)
                {
                    // Drops seconds and milliseconds, e.g. 08:00:45.300 becomes 08:00:00, so every
                    // duration below is whole minutes.
                    item.ClockIn = item.ClockIn.AddSeconds(-1 * item.ClockIn.Second).AddMilliseconds(-1 * item.ClockIn.Millisecond);
                    item.ClockOut = item.ClockOut.AddSeconds(-1 * item.ClockOut.Second).AddMilliseconds(-1 * item.ClockOut.Millisecond);
                }

                totalbreakhour = dummyDateTime - dummyDateTime;
                for (int i = 0; i < timecardHistory.Count; i++)
                {

                    // Rows whose employee is in neither list are skipped, so they add nothing to
                    // any total and keep their default TotalHoursMinusBreakMeal.
                    employee = employeesList.Find(x => x.ID == timecardHistory[i].EmployeeID);
                    if (employee == null)
                    {
                        employee = employeesListWithInactive.Find(x => x.ID == timecardHistory[i].EmployeeID);
                        if (employee == null)
                        {
                            continue;
                        }
                    }

                    // Per-break allowance taken from the employee's GraceBreakTime minutes; only
                    // the time beyond it is treated as excess.
                    TimeSpan tsDiff = new TimeSpan(0, employee.GraceBreakTime, 0);

                    // When BOption1 is true, excess break time is still counted but never taken
                    // off the shift total.
                    Boolean enableGracePeriod = employee.BOption1;

                    // Only closed Clock rows are totalled; open shifts and break rows themselves
                    // add nothing.
                    if (timecardHistory[i].TypeH == "Clock" && timecardHistory[i].ClockOut != Util.dummyDateTime)
                    {

                        var startDateTime = timecardHistory[i].ClockIn; 
                        var endDateTime = timecardHistory[i].ClockOut;

                        var empID = timecardHistory[i].EmployeeID;/* current employee id */

                        /* 
                         * getting 
                         *  1. current employee 's all breaks 
                         *  2. Starts within this shift 
                         *  3. break has been tagged with any clock ( clock within date range ) */

                        var breakClocks = new List<Timecard>();
                        // Breaks are matched to a shift by employee and by a clock-in that falls
                        // within the shift, so each break is subtracted from one shift only.
                        // Open breaks are skipped because they still carry the placeholder
                        // clock-out.
                        breakClocks = timecardHistory.FindAll(x =>
                                x.ClockType == 2 && 
                                x.EmployeeID == empID && 
                                x.ClockIn >= startDateTime && x.ClockIn < endDateTime && 
                                x.ClockOut != Util.dummyDateTime && 
                                x.Active == true).ToList();  // because we dont want 'x' to be clock-in or no clockout 

                        var clockInOut = timecardHistory[i];
                        TimeSpan totalDuration = endDateTime - startDateTime;
                        totalworkingHour = totalworkingHour + (endDateTime - startDateTime);

               
                        if (breakClocks.Count != 0)
                        {
                            for (int k = 0; k < breakClocks.Count; k++)
                            {
                                // Example: with a 10-minute allowance, a 25-minute break gives 15
                                // minutes of excess and adds 25 to the break total. An 8-minute
                                // break gives -2, which is clamped to 0, and is left out of the
                                // break total.
                                TimeSpan dummy = new TimeSpan(breakClocks[k].ClockOut.Ticks - breakClocks[k].ClockIn.Ticks);
                                TimeSpan tsDiff2 = dummy - tsDiff;

                                if (tsDiff2 < new TimeSpan(0, 0, 0))
                                {
                                    tsDiff2 = new TimeSpan(0, 0, 0);
                                }
                                else
                                {
                                    totalbreakhour += dummy;
                                }
                               
                                if (!enableGracePeriod)
                                {
                                    totalDuration -= tsDiff2;
                                }

                                // Excess is added here even when deduction is disabled; the
                                // summary zeroes it later through BOption1.
                                totalgracehour += tsDiff2;
                            }
                            timecardHistory[i].TotalHoursMinusBreakMeal = totalDuration;
                        }
                        else
                        {
                            timecardHistory[i].TotalHoursMinusBreakMeal = totalDuration;
                        }
                    }
                }

                gcTimecardHistory.DataSource = timecardHistory;
                // Snapshot taken with Util.DeepClone once the per-row totals are set.
                timecardHistoryAll = Util.DeepClone(timecardHistory);

                if (employeeID != "-1")
                {
                    var totalhour = totalworkingHour - totalgracehour;

                    // Days are folded into hours so long totals do not wrap, e.g. 1 day 6 h 15 m
                    // shows "30 Hrs, 15 Mins".
                    lWorkingTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins",
                            totalworkingHour.Days * 24 + totalworkingHour.Hours,
                            totalworkingHour.Minutes);

                    lBreakTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins",
                        totalbreakhour.Days * 24 + totalbreakhour.Hours,
                        totalbreakhour.Minutes);

                    for (int i = 0; i < lWorkingTotal.Text.Length - lBreakTotal.Text.Length; i++)
                    {
                        lBreakTotal.Text = " " + lBreakTotal.Text;
                    }

                    // Whole minutes of working time and of excess break time, which are exact
                    // because seconds were cut earlier.
                    long total = (totalworkingHour.Days * 24 + totalworkingHour.Hours) * 60 + totalworkingHour.Minutes;
                    long totalpunch = (totalgracehour.Days * 24 + totalgracehour.Hours) * 60 + totalgracehour.Minutes;

                    // Uses the employee left by the last lookup; with BOption1 set, no excess is
                    // deducted and the decimal figure uses the full working time.
                    if (employee.BOption1)
                    {
                        totalpunch = 0;
                        totalhour = totalworkingHour;
                    }

                    // Example: 510 working minutes and 15 excess give 495, shown as "08 Hrs, 15
                    // Mins"; the decimal figure in brackets comes from totalhour, e.g. (8.25).
                    lPureTotal.Text = ((total - totalpunch) / 60).ToString("00") + " Hrs, " + ((total - totalpunch) % 60).ToString("00") + " Mins";
                    lPureTotal.Text += "(" + Convert.ToDecimal(totalhour.TotalHours).ToString("0.00") + ")";
                }
                
            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable date, is shown as the full exception text;
                // the focus reset below still runs.
                MessageBox.Show(ex.ToString());
            }

            gvTimecardHistory.FocusInvalidRow();
            // Runs after success or failure and moves the focus to the first grid row.
            gvTimecardHistory.FocusedRowHandle = 0;
        }
    }
}
