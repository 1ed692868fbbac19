/*
 * Shows timecard clock and break records for a date range and for one employee or all of them,
 * with hour totals, receipt printing, Excel export and add, change and remove actions. Load copies
 * the employee lists, fills the combo, sets today's range and runs getTimecardHistory, which
 * queries records, trims them to whole minutes, works out each closed shift's hours less breaks,
 * binds the grid and fills the totals labels. The handlers share mutable state: employeeID,
 * timecardHistory, timecardHistoryAll, the employee field and selectedTimeCard.
 * displaySelectedEmployeeSummary replaces timecardHistory with one employee's rows without
 * rebinding the grid. printOneEmployee prints whatever timecardHistory and the labels hold at that
 * moment, so the right employee must be loaded before it is called.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
	public partial class frmTimecardManager : Form
	{
		/// <summary>
		/// Captured when the form is built; setCalendarAsToday moves it to midnight of that day.
		/// </summary>
		private DateTime today = DateTime.Now;
		/// <summary>
		/// dtFrom and dtTo are re-read from the text boxes on every query, so their values here
		/// only matter until the first load.
		/// </summary>
		private DateTime dtFrom;
		private DateTime dtTo;
        /// <summary>
        /// "-1" means every employee; otherwise it holds the combo's value, the employee ID as a
        /// string. It is passed to the query, and the totals labels are only recomputed when it is
        /// not "-1".
        /// </summary>
        private String employeeID;


        /// <summary>
        /// Set by the grid's Click handler; Change and Remove treat an ID below 1 as nothing
        /// selected. It keeps pointing at the object from the list that was loaded when the row was
        /// clicked.
        /// </summary>
        Timecard selectedTimeCard = new Timecard();
        /// <summary>
        /// The list the loaders fill. Only getTimecardHistory binds it to the grid, so after the
        /// other loaders replace it, it can differ from what the grid shows.
        /// </summary>
        List<Timecard> timecardHistory = new List<Timecard>();
        /// <summary>
        /// A deep copy of the last list bound to the grid; the Excel export reads this one. It is
        /// emptied when a query returns no rows.
        /// </summary>
        List<Timecard> timecardHistoryAll = new List<Timecard>();
        List<Employee> employeesList = new List<Employee>();
        List<Employee> employeesListWithInactive = new List<Employee>();
        String sTimecardID = "";
        /// <summary>
        /// Overwritten for each row during the totals loops; after a loop it holds the employee of
        /// the last row that was resolved, and its BOption1 decides how the actual-hours label is
        /// worked out.
        /// </summary>
        Employee employee = new Employee();

        public frmTimecardManager()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When the store flag is "1", open clocks are auto clocked out before any history is
		/// queried.
		/// </summary>
		private void frmTimecardManager_Load(object sender, EventArgs e)
		{
            if (QuateRio.Common.Store.EnableAutoClockout == "1")
            {
                Util.AutoClouckOutEmployess();
            }
            // Copies of the global lists, so the sort in showEmployeeComboBox reorders only this
            // form's list.
            employeesList = new List<Employee>(Global.pos.employeeList);
            employeesListWithInactive = new List<Employee>(Global.pos.employeeListWithInactive);

            showEmployeeComboBox();

			// Assigning both text boxes fires their TextChanged handlers, so a query already runs
			// inside this call, before employeeID is set on the next line; the explicit call below
			// then runs with "-1".
			setCalendarAsToday();
            employeeID = "-1";

            getTimecardHistory();
            // Subscribed only after loading, so binding the combo's DataSource and the first
            // selection do not trigger an extra query through this handler.
            cboEmployeeList.TextChanged += cboEmployeeList_TextChanged;
		}

		/// <summary>
		/// Index 0 is the "ALL" entry and the employees follow, sorted by last name.
		/// printAllEmployees and printEmployeeSelected start their loops at 1 because of this.
		/// Inactive employees are not listed.
		/// </summary>
		private void showEmployeeComboBox()
		{
			ArrayList arl = new ArrayList();
			// Its value "00000" is never used as an ID; cboEmployeeList_TextChanged matches the
			// "ALL" text and switches to "-1" instead.
			arl.Add(new TimecardEmployee("ALL", "00000"));

            employeesList = employeesList.OrderBy(x => x.LastName).ToList();
            foreach (Employee emp in employeesList)
			{
				arl.Add(new TimecardEmployee(emp.LastName + ", " + emp.FirstName, emp.ID.ToString()));
            }

			cboEmployeeList.DataSource = arl;
			cboEmployeeList.DisplayMember = "EmployeeName";
			cboEmployeeList.ValueMember = "EmployeeID";
		}

		private void setCalendarAsToday()
		{
			today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
			dtFrom = today;
			// Ends at 23:59:59, but the text boxes only show the date. Queries re-read that date
			// and add a day, so this time of day is not used by them.
			dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);
			this.txtFrom.Text = dtFrom.ToShortDateString();
			this.txtTo.Text = dtTo.ToShortDateString();
		}

		/// <summary>
		/// Opens the back office and hides this form; this form is closed only when the back office
		/// closes.
		/// </summary>
		private void btnReturn_Click(object sender, EventArgs e)
		{
			frmBackOffice frmbo = new frmBackOffice();
			frmbo.Closed += delegate { this.Close(); };
			frmbo.Show();
			this.Hide();
		}

		/// <summary>
		/// Places the calendar popup just under the button and 100 pixels to the left of it, in
		/// form coordinates. The To button uses 250 pixels so its popup stays on screen at the
		/// right edge.
		/// </summary>
		private void btnFrom_Click(object sender, EventArgs e)
		{
			Point p = this.btnFrom.FindForm().PointToClient(this.btnFrom.Parent.PointToScreen(this.btnFrom.Location));
			int x = p.X - 100;
			int y = p.Y + this.btnFrom.Height;
			frmCalendar frmCal = new frmCalendar(x, y);
			// Convert.ToDateTime throws if the box holds text that is not a date; nothing here
			// catches it.
			frmCal.SelectedDateTime = Convert.ToDateTime(this.txtFrom.Text);
			frmCal.ShowDialog();

			// Writing a different date fires txtFrom_TextChanged, which reloads the grid.
			this.txtFrom.Text = frmCal.SelectedDateTime.ToShortDateString();
		}

		private void btnTo_Click(object sender, EventArgs e)
		{
			Point p = this.btnTo.FindForm().PointToClient(this.btnTo.Parent.PointToScreen(this.btnTo.Location));
			int x = p.X - 250;
			int y = p.Y + this.btnTo.Height;
			frmCalendar frmCal = new frmCalendar(x, y);
			frmCal.SelectedDateTime = Convert.ToDateTime(this.txtTo.Text);
			frmCal.ShowDialog();

			this.txtTo.Text = frmCal.SelectedDateTime.ToShortDateString();
		}

		/// <summary>
		/// Loads the records for the range and employeeID, binds the grid, and refreshes the totals
		/// when a single employee is selected. Any exception is shown in a message box, and the
		/// labels keep whatever they held before.
		/// </summary>
		private void getTimecardHistory()
		{
			try
			{
				// zero - zero is a zero TimeSpan; every accumulator below starts from it.
				DateTime zero = DateTime.Now;
				TimeSpan totalWorkingTime = zero - zero;
				TimeSpan totalBreakTime = zero - zero;
                TimeSpan pureWorkingTime = zero - zero;
                // Cleared before the query, so an empty range leaves an empty grid. The totals
                // labels are cleared too when the range is empty.
                gcTimecardHistory.DataSource = null;
                dtFrom = Convert.ToDateTime(this.txtFrom.Text);
                dtTo = Convert.ToDateTime(this.txtTo.Text);

                timecardHistory = new List<Timecard>();
                // The upper bound is the day after the To date, so records on the To day itself
                // are included. Both bounds are passed as culture-formatted strings.
                new Timecard().getTimecardInfo(timecardHistory, "-1", dtFrom.ToString(), dtTo.AddDays(1).ToString(), employeeID, "-1");
                // An empty result also empties the export list and blanks the labels. The return
                // skips the row focusing that comes after the catch.
                if (timecardHistory.Count == 0)
				{
                    timecardHistoryAll = new List<Timecard>();
                    this.lWorkingTotal.Text = this.lBreakTotal.Text = this.lPureTotal.Text = "";
                    return;
				}
                // Sorted by name, then by clock-in time. The Excel export relies on each
                // employee's rows being next to each other.
                timecardHistory = timecardHistory.OrderBy(x => x.EmployeeName).ThenBy(x => x.ClockIn).ToList();

                // Drops seconds and milliseconds so that all durations are whole minutes; 9:00:45
                // to 17:30:10 becomes 9:00 to 17:30, which is 8:30.
                foreach (Timecard tc in this.timecardHistory)
				{
					tc.ClockIn = tc.ClockIn.AddSeconds(-tc.ClockIn.Second);
					tc.ClockIn = tc.ClockIn.AddMilliseconds(-tc.ClockIn.Millisecond);
					tc.ClockOut = tc.ClockOut.AddSeconds(-tc.ClockOut.Second);
					tc.ClockOut = tc.ClockOut.AddMilliseconds(-tc.ClockOut.Millisecond);
				}
				// Sums the full length of every break that is at least the grace length. This is
				// what the Break Taken label shows. totalBreakTime, by contrast, keeps only the
				// part of each break beyond the grace.
				TimeSpan breaktime = zero - zero;
				for (int i = 0; i < timecardHistory.Count; i++)
				{
                    // Active employees are checked first, then inactive ones. Rows whose employee
                    // is in neither list are skipped, so they add nothing to the totals and keep
                    // their TotalHoursMinusBreakMeal.
                    employee = employeesList.Find(x => x.ID == timecardHistory[i].EmployeeID);
                    if (employee == null)
                    {
                        employee = employeesListWithInactive.Find(x => x.ID == timecardHistory[i].EmployeeID);
                        if (employee == null) 
                        {
                            continue;
                        }
                    }
                    TimeSpan gb = new TimeSpan(0, employee.GraceBreakTime, 0);
                    // When BOption1 is true, breaks are not subtracted from the shift's hours or
                    // from the actual-hours total.
                    bool deductMeal = employee.BOption1;

                    // Only closed "Clock" rows get hours; break rows and clocks still open are
                    // left as they are.
                    if (timecardHistory[i].TypeH == "Clock" && timecardHistory[i].ClockOut != Util.dummyDateTime)
					{
						DateTime constTimeIn = timecardHistory[i].ClockIn;
						DateTime constTimeOut = timecardHistory[i].ClockOut;
                        int empID = timecardHistory[i].EmployeeID;

                        List<Timecard> list1 = new List<Timecard>();
                        // Picks the active, closed breaks (ClockType 2) of the same employee that
                        // lie wholly inside this shift; a break crossing clock-in or clock-out is
                        // ignored.
                        list1 = timecardHistory.FindAll(x => x.ClockType == 2 && x.EmployeeID == empID && timecardHistory[i].ClockIn <= x.ClockIn && x.ClockOut != Util.dummyDateTime && x.ClockOut <= timecardHistory[i].ClockOut && x.Active).ToList();
                        TimeSpan minus = (constTimeOut - constTimeIn);
                        totalWorkingTime += (constTimeOut - constTimeIn);
						if (list1.Count != 0)
						{
							// Example: a 9:00-17:30 shift (8:30), 10 minutes of grace, breaks of
							// 30 and 5 minutes. The 30-minute break gives 20 over the grace, so
							// the shift becomes 8:10, totalBreakTime gains 20 and breaktime gains
							// 30. The 5-minute break is clamped to 0 and changes nothing.
							for (int j = 0; j < list1.Count; j++)
							{
                                TimeSpan bTime = list1[j].ClockOut - list1[j].ClockIn;
                                TimeSpan bTimeMinus = bTime - gb;
                                if (bTimeMinus < TimeSpan.Parse("0:0:0"))   //Checking if the time of break is less than grace break time.
                                {
                                    bTimeMinus = TimeSpan.Parse("0:0:0");
                                }
                                else
                                {
                                    breaktime += (bTime);
                                }
                                if (deductMeal == false)
                                {
                                    minus -= (bTimeMinus);
                                }
                                totalBreakTime += (bTimeMinus);
							}
                            timecardHistory[i].TotalHoursMinusBreakMeal = minus;
                        }
						else   //Writing code to check a person without breaktime.
						{
							timecardHistory[i].TotalHoursMinusBreakMeal = minus;
						}
					}

				}
				// The grid shows this list; the deep copy keeps the export in line with the grid
				// even after other loaders replace timecardHistory.
				this.gcTimecardHistory.DataSource = this.timecardHistory;
                timecardHistoryAll = Util.DeepClone(timecardHistory);

                // For "ALL" the labels are not recomputed and keep their previous values.
                if (employeeID != "-1")
                {
                    pureWorkingTime = totalWorkingTime - totalBreakTime;
                    // Whole days are folded into hours, so 1 day 2 hours 5 minutes shows as "26
                    // Hrs, 05 Mins".
                    this.lWorkingTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (totalWorkingTime.Days * 24 + totalWorkingTime.Hours), totalWorkingTime.Minutes);
                    this.lBreakTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (breaktime.Days * 24 + breaktime.Hours), breaktime.Minutes);
                    // Left-pads the break label with spaces. The bound is recomputed from both
                    // lengths on every pass as the label grows, so a gap of 4 characters gets 2
                    // spaces.
                    for (int i = 0; i < (this.lWorkingTotal.Text.Length - this.lBreakTotal.Text.Length); i++)
                    {
                        this.lBreakTotal.Text = " " + this.lBreakTotal.Text;
                    }
                    long constTotWork, constBreak;
                    // Both totals are turned into whole minutes; any seconds left in them are
                    // dropped.
                    constTotWork = ((totalWorkingTime.Days * 24 + totalWorkingTime.Hours) * 60 + totalWorkingTime.Minutes);
                    constBreak = ((totalBreakTime.Days * 24 + totalBreakTime.Hours) * 60 + totalBreakTime.Minutes);
                    if (employee.BOption1 == true)
                    {
                        constBreak = 0;
                        pureWorkingTime = totalWorkingTime;
                    }
                    // With 510 minutes worked and 20 minutes of break, 490 minutes gives "08 Hrs,
                    // 10 Mins". The next line appends the decimal hours, 490/60 rounded to
                    // "(8.17)".
                    this.lPureTotal.Text = ((constTotWork - constBreak) / 60).ToString("00") + " Hrs, " + ((constTotWork - constBreak) % 60).ToString("00") + " Mins";
                    this.lPureTotal.Text += "(" + Convert.ToDecimal(pureWorkingTime.TotalHours).ToString("0.00") + ")";
                }

            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

            // Clearing the focus and then focusing row 0 leaves the first row of the newly bound
            // list focused.
            this.gvTimecardHistory.FocusInvalidRow();
            this.gvTimecardHistory.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Runs the same totals as getTimecardHistory but does not rebind the grid or touch the
        /// export copy. It looks up employees only in the active list. It resets breaktime for each
        /// shift that has breaks, so Break Taken reflects only the last such shift.
        /// </summary>
        private void getTimecardHistoryForPrint()
        {
            try
            {
                DateTime zero = DateTime.Now;
                TimeSpan totalWorkingTime = zero - zero;
                TimeSpan totalBreakTime = zero - zero;
                TimeSpan pureWorkingTime = zero - zero;
                dtFrom = Convert.ToDateTime(this.txtFrom.Text);
                dtTo = Convert.ToDateTime(this.txtTo.Text);

                timecardHistory = new List<Timecard>();
                new Timecard().getTimecardInfo(timecardHistory, "-1", dtFrom.ToString(), dtTo.AddDays(1).ToString(), employeeID, "-1");
                if (timecardHistory.Count == 0)
                {
                    return;
                }
                timecardHistory = timecardHistory.OrderBy(x => x.EmployeeName).ThenBy(x => x.ClockIn).ToList();

                foreach (Timecard tc in this.timecardHistory)
                {
                    tc.ClockIn = tc.ClockIn.AddSeconds(-tc.ClockIn.Second);
                    tc.ClockIn = tc.ClockIn.AddMilliseconds(-tc.ClockIn.Millisecond);
                    tc.ClockOut = tc.ClockOut.AddSeconds(-tc.ClockOut.Second);
                    tc.ClockOut = tc.ClockOut.AddMilliseconds(-tc.ClockOut.Millisecond);
                }
                TimeSpan breaktime = zero - zero;
                for (int i = 0; i < timecardHistory.Count; i++)
                {
                    employee = employeesList.Find(x => x.ID == timecardHistory[i].EmployeeID);
                    TimeSpan gb = new TimeSpan(0, employee.GraceBreakTime, 0);
                    bool deductMeal = employee.BOption1;

                    if (timecardHistory[i].TypeH == "Clock" && timecardHistory[i].ClockOut != Util.dummyDateTime)
                    {
                        DateTime constTimeIn = timecardHistory[i].ClockIn;
                        DateTime constTimeOut = timecardHistory[i].ClockOut;
                        int empID = timecardHistory[i].EmployeeID;

                        List<Timecard> list1 = new List<Timecard>();
                        list1 = timecardHistory.FindAll(x => x.ClockType == 2 && x.EmployeeID == empID && timecardHistory[i].ClockIn <= x.ClockIn && x.ClockOut != Util.dummyDateTime && x.ClockOut <= timecardHistory[i].ClockOut && x.Active).ToList();
                        TimeSpan minus = (constTimeOut - constTimeIn);
                        totalWorkingTime += (constTimeOut - constTimeIn);
                        if (list1.Count != 0)
                        {
                            breaktime = zero - zero;
                            for (int j = 0; j < list1.Count; j++)
                            {
                                TimeSpan bTime = list1[j].ClockOut - list1[j].ClockIn;
                                TimeSpan bTimeMinus = bTime - gb;
                                if (bTimeMinus < TimeSpan.Parse("0:0:0"))   //Checking if the time of break is less than grace break time.
                                {
                                    bTimeMinus = TimeSpan.Parse("0:0:0");
                                }
                                else
                                {
                                    breaktime += (bTime);
                                }
                                if (deductMeal == false)
                                {
                                    minus -= (bTimeMinus);
                                }
                                totalBreakTime += (bTimeMinus);
                            }
                            timecardHistory[i].TotalHoursMinusBreakMeal = minus;
                        }
                        else   //Writing code to check a person without breaktime.
                        {
                            timecardHistory[i].TotalHoursMinusBreakMeal = minus;
                        }
                    }

                }

                if (employeeID != "-1")
                {
                    pureWorkingTime = totalWorkingTime - totalBreakTime;
                    this.lWorkingTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (totalWorkingTime.Days * 24 + totalWorkingTime.Hours), totalWorkingTime.Minutes);
                    this.lBreakTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (breaktime.Days * 24 + breaktime.Hours), breaktime.Minutes);
                    for (int i = 0; i < (this.lWorkingTotal.Text.Length - this.lBreakTotal.Text.Length); i++)
                    {
                        this.lBreakTotal.Text = " " + this.lBreakTotal.Text;
                    }
                    long constTotWork, constBreak;
                    constTotWork = ((totalWorkingTime.Days * 24 + totalWorkingTime.Hours) * 60 + totalWorkingTime.Minutes);
                    constBreak = ((totalBreakTime.Days * 24 + totalBreakTime.Hours) * 60 + totalBreakTime.Minutes);
                    if (employee.BOption1 == true)
                    {
                        constBreak = 0;
                        pureWorkingTime = totalWorkingTime;
                    }
                    this.lPureTotal.Text = ((constTotWork - constBreak) / 60).ToString("00") + " Hrs, " + ((constTotWork - constBreak) % 60).ToString("00") + " Mins";
                    this.lPureTotal.Text += "(" + Convert.ToDecimal(pureWorkingTime.TotalHours).ToString("0.00") + ")";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            this.gvTimecardHistory.FocusInvalidRow();
        }

        /// <summary>
        /// Needs a row picked first. The change dialog gets the selected record's values; on OK the
        /// grid is reloaded and the labels are recomputed for that record's employee.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
		{
            try
            {
                if(selectedTimeCard.ID < 1)
                {
                    Form popup = new frmMessageOKSmall() { Message = "Please select a clock first." };
                    popup.ShowDialog();
                    return;
                }
                int focusedRowHandle = this.gvTimecardHistory.FocusedRowHandle;
                frmTimecardChange popup1 = new frmTimecardChange() { ClockIn = selectedTimeCard.ClockIn, ClockOut = selectedTimeCard.ClockOut, ClockOrBreak = selectedTimeCard.ClockType, EmployeeName = selectedTimeCard.EmployeeName, EmployeeID = selectedTimeCard.EmployeeID, AddOrChange = "Change", STimecardID = selectedTimeCard.ID.ToString() };
                if(popup1.ShowDialog() == DialogResult.OK)
                {
                    getTimecardHistory();
                    displaySelectedEmployeeSummary(selectedTimeCard.EmployeeID);
                }
                // Restores the focused row by its position, not by its record; after the reload
                // and re-sort that position may hold a different row.
                this.gvTimecardHistory.FocusedRowHandle = focusedRowHandle;

            }
            catch (Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Ignores clicks that leave no data row focused, such as clicks on the header.
		/// </summary>
		private void gvTimecardHistory_Click(object sender, EventArgs e)
		{
			if (this.gvTimecardHistory.FocusedRowHandle < 0)
			{
				return;
			}
			Timecard tc = (Timecard)this.gvTimecardHistory.GetRow(this.gvTimecardHistory.FocusedRowHandle);
            selectedTimeCard = tc;
		}

		private void txtFrom_TextChanged(object sender, EventArgs e)
		{
            // Skipped while either box is empty, as happens during the first assignment in
            // setCalendarAsToday.
            if (txtFrom.Text == "" || txtTo.Text == "")
            { return; }
            getTimecardHistory();
		}

		private void txtTo_TextChanged(object sender, EventArgs e)
		{
            if (txtFrom.Text == "" || txtTo.Text == "")
            { return; }
            getTimecardHistory();
        }

		private void btnPrint_Click(object sender, EventArgs e)
		{
            try
            {
                // The choice is made on the combo text, so "ALL" prints a receipt for each
                // employee.
                if (this.cboEmployeeList.Text == "ALL")
                {
                    printAllEmployees();
                }
                else
                {
                    printOneEmployee();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
		}

		/// <summary>
		/// Changing SelectedIndex changes the combo text, which runs cboEmployeeList_TextChanged
		/// and reloads that employee's rows. The next two lines then set the same ID and load
		/// again, so printOneEmployee sees that employee's list and labels. Employees with no
		/// records get no receipt. Going back to index 0 reloads every employee.
		/// </summary>
		private void printAllEmployees()
		{
            for (int i = 1; i < cboEmployeeList.Items.Count; i++)
            {
                this.cboEmployeeList.SelectedIndex = i;
                employeeID = cboEmployeeList.SelectedValue.ToString();
                this.getTimecardHistory();
                printOneEmployee();
            }
            this.cboEmployeeList.SelectedIndex = 0;

        }
        /// <summary>
        /// Prints only for the employee of the focused grid row. Each step through the combo
        /// reloads through its handler. The original index is then restored and the labels are
        /// recomputed for that employee, since the loop left them holding another employee's
        /// totals.
        /// </summary>
        private void printEmployeeSelected()
        {
            int selectedIndex = cboEmployeeList.SelectedIndex;

            if (gvTimecardHistory.FocusedRowHandle < 0)
                return;
            Timecard tc = (Timecard)gvTimecardHistory.GetRow(gvTimecardHistory.FocusedRowHandle);

            for (int i = 1; i < cboEmployeeList.Items.Count; i++)
            {
                this.cboEmployeeList.SelectedIndex = i;
                employeeID = cboEmployeeList.SelectedValue.ToString();
                if (tc.EmployeeID.ToString() == employeeID)
                {
                    this.getTimecardHistory();
                    printOneEmployee();
                }
            }
            this.cboEmployeeList.SelectedIndex = selectedIndex;
            displaySelectedEmployeeSummary(tc.EmployeeID);
        }

        /// <summary>
        /// Builds a receipt with ESC/POS codes from the current timecardHistory and label texts,
        /// sends it to the station's receipt printer and then cuts the paper. It prints nothing
        /// when the list is empty.
        /// </summary>
        private void printOneEmployee()
		{
			String printText = "";
			String printText2 = "";
			String enter = "\n";
            TimeSpan zero = Util.dummyDateTime - Util.dummyDateTime;
        	if (timecardHistory.Count == 0)
			{
				return;
			}
			printText += ESCph.escCenter + ESCph.escEmpOn + "* Timecard Report *\n\n";
			printText += ESCph.escHEmpOff + ESCph.escRight + DateTime.Now.ToString(GeneralFormat.dateTimeFormatStandard) + enter;
			// The name comes from the combo text, so when printing from "ALL" this relies on the
			// combo having been moved to that employee.
			printText += ESCph.escLeft + "Name   : " + this.cboEmployeeList.Text + enter;
			printText += ESCph.escLeft + "Period : " + this.txtFrom.Text + " - " + this.txtTo.Text + enter + enter;
			printText2 += "           In                  Out     " + enter;
			printText2 += " ----------------------------------------" + enter;

			for (int i = 0; i < timecardHistory.Count; i++)
			{
				if (timecardHistory[i].TypeH == "Break")
				{
                    if (timecardHistory[i].ClockOutH.Contains("Auto"))
                    {
                        // Break rows get a "*" prefix; an automatic break-out has its " - Auto"
                        // suffix replaced by "*". PadLeft right-aligns the In and Out values in
                        // columns of 21 and 20 characters.
                        printText2 += ("*" + timecardHistory[i].ClockInH).PadLeft(21) + timecardHistory[i].ClockOutH.Replace(" - Auto", "*").PadLeft(20);
                    }
                    else
                    {
                        printText2 += ("*" + timecardHistory[i].ClockInH).PadLeft(21) + timecardHistory[i].ClockOutH.PadLeft(20);
                    }
                }
				else
				{
					if (timecardHistory[i].ClockOutH.Contains("Auto"))
					{
						// Clock rows that were closed automatically get a "**" prefix, and the " -
						// Auto" suffix is dropped.
						printText2 += ("**" + timecardHistory[i].ClockInH).PadLeft(21) + timecardHistory[i].ClockOutH.Replace(" - Auto", "").PadLeft(20);
					}
					else
					{
						printText2 += timecardHistory[i].ClockInH.PadLeft(21) + timecardHistory[i].ClockOutH.PadLeft(20);
					}
				}
				// A row flagged as changed is marked "C"; "A" is printed only when it is not also
				// flagged as changed.
				if (timecardHistory[i].Memo2 == "1")//Changed
				{
					printText2 += "C";
				}
				else if (timecardHistory[i].Memo3 == 1)   //Added
				{
					printText2 += "A";
				}
				printText2 += enter;
                if (timecardHistory[i].ClockOut != Util.dummyDateTime)
                {
                    zero += timecardHistory[i].ClockOut.Subtract(timecardHistory[i].ClockIn);
                }
			}
			printText2 += " ----------------------------------------" + enter;
			printText2 += "      *:Breaktime,  **:Auto Clockout" + enter;
			printText2 += "      A:Added,       C:Changed" + enter + enter;
			// The footer copies the on-screen labels, so they must already hold this employee's
			// totals.
			printText2 += "  Grace Break Time : " + this.lblGraceBreakTime.Text + enter;
            printText2 += "  Total Hrs Worked : " + this.lWorkingTotal.Text + enter;
			printText2 += "       Break Taken : " + this.lBreakTotal.Text + enter;
			printText2 += "Actual Hrs. Worked : " + this.lPureTotal.Text + enter;
			printText2 += enter;

			ESCph.PrintString(StationSetting.ReceiptPrinter, printText + printText2);
			ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
		}

        private void cboEmployeeList_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative index means the typed text matches no entry, so nothing is reloaded.
                if (cboEmployeeList.SelectedIndex < 0)
                {
                    return;
                }
                employeeID = cboEmployeeList.SelectedValue.ToString();
                if (cboEmployeeList.Text == "ALL")
                {
                    // "ALL" is mapped to "-1" instead of the entry's own value, and the grace
                    // label is reset to 0.
                    employeeID = "-1";
                    lblGraceBreakTime.Text = "0";
                }
                else
                {
                    // Only active employees are searched; every non-"ALL" entry comes from that
                    // list.
                    Employee emp = employeesList.Find(x => x.ID.ToString() == employeeID);
                    lblGraceBreakTime.Text = emp.GraceBreakTime.ToString() + " Min";
                }
                getTimecardHistory();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Only clicks in the name column update the grace label and the totals, showing them for
        /// that row's employee. The grid itself keeps showing every row.
        /// </summary>
        private void gvTimecardHistory_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "EmployeeName")
            {
                int rowIdx = e.RowHandle;

                Timecard timecard = (Timecard)this.gvTimecardHistory.GetRow(rowIdx);
                Employee employee = employeesList.Find(x => x.ID == timecard.EmployeeID);
                // Falls back to inactive employees. If neither list has the ID, the label shows
                // only " Min" and the totals are left as they are.
                if (employee == null && employee == null)
                {
                    employee = employeesListWithInactive.Find(x => x.ID == timecard.EmployeeID);
                    if (employee == null)
                    {
                        lblGraceBreakTime.Text = " Min";
                        return;
                    }
                }
                lblGraceBreakTime.Text = employee.GraceBreakTime.ToString() + " Min";

                displaySelectedEmployeeSummary(timecard.EmployeeID);
            }
        }

        /// <summary>
        /// Runs the same trimming and break rules as getTimecardHistory, but only for
        /// parEmployeeID. It always writes the labels and neither rebinds the grid nor updates the
        /// export copy. It replaces timecardHistory, so a later printOneEmployee prints this
        /// employee's rows.
        /// </summary>
        private void displaySelectedEmployeeSummary(int parEmployeeID)
        {
            try
            {
                DateTime zero = DateTime.Now;
                TimeSpan totalWorkingTime = zero - zero;
                TimeSpan totalBreakTime = zero - zero;
                TimeSpan pureWorkingTime = zero - zero;
                dtFrom = Convert.ToDateTime(this.txtFrom.Text);
                dtTo = Convert.ToDateTime(this.txtTo.Text);

                timecardHistory = new List<Timecard>();
                new Timecard().getTimecardInfo(timecardHistory, "-1", dtFrom.ToString(), dtTo.AddDays(1).ToString(), parEmployeeID.ToString(), "-1");
                if (timecardHistory.Count == 0)
                {
                    this.lWorkingTotal.Text = this.lBreakTotal.Text = this.lPureTotal.Text = "";
                    return;
                }
                timecardHistory = timecardHistory.OrderBy(x => x.EmployeeName).ThenBy(x => x.ClockIn).ToList();

                foreach (Timecard tc in this.timecardHistory)
                {
                    tc.ClockIn = tc.ClockIn.AddSeconds(-tc.ClockIn.Second);
                    tc.ClockIn = tc.ClockIn.AddMilliseconds(-tc.ClockIn.Millisecond);
                    tc.ClockOut = tc.ClockOut.AddSeconds(-tc.ClockOut.Second);
                    tc.ClockOut = tc.ClockOut.AddMilliseconds(-tc.ClockOut.Millisecond);
                }
                TimeSpan breaktime = zero - zero;
                for (int i = 0; i < timecardHistory.Count; i++)
                {
                    employee = employeesList.Find(x => x.ID == timecardHistory[i].EmployeeID);
                    if (employee == null)
                    {
                        employee = employeesListWithInactive.Find(x => x.ID == timecardHistory[i].EmployeeID);
                        if (employee == null)
                        {
                            continue;
                        }
                    }
                    TimeSpan gb = new TimeSpan(0, employee.GraceBreakTime, 0);
                    bool deductMeal = employee.BOption1;

                    if (timecardHistory[i].TypeH == "Clock" && timecardHistory[i].ClockOut != Util.dummyDateTime)
                    {
                        DateTime constTimeIn = timecardHistory[i].ClockIn;
                        DateTime constTimeOut = timecardHistory[i].ClockOut;

                        List<Timecard> list1 = new List<Timecard>();
                        // Breaks are matched on parEmployeeID; every row already belongs to that
                        // employee because the query was limited to it.
                        list1 = timecardHistory.FindAll(x => x.ClockType == 2 && x.EmployeeID == parEmployeeID && timecardHistory[i].ClockIn <= x.ClockIn && x.ClockOut != Util.dummyDateTime && x.ClockOut <= timecardHistory[i].ClockOut && x.Active).ToList();
                        TimeSpan minus = (constTimeOut - constTimeIn);
                        totalWorkingTime += (constTimeOut - constTimeIn);
                        if (list1.Count != 0)
                        {
                            for (int j = 0; j < list1.Count; j++)
                            {
                                TimeSpan bTime = list1[j].ClockOut - list1[j].ClockIn;
                                TimeSpan bTimeMinus = bTime - gb;
                                if (bTimeMinus < TimeSpan.Parse("0:0:0"))   //Checking if the time of break is less than grace break time.
                                {
                                    bTimeMinus = TimeSpan.Parse("0:0:0");
                                }
                                else
                                {
                                    breaktime += (bTime);
                                }
                                if (deductMeal == false)
                                {
                                    minus -= (bTimeMinus);
                                }
                                totalBreakTime += (bTimeMinus);
                            }
                            timecardHistory[i].TotalHoursMinusBreakMeal = minus;
                        }
                        else   //Writing code to check a person without breaktime.
                        {
                            timecardHistory[i].TotalHoursMinusBreakMeal = minus;
                        }
                    }

                }

                pureWorkingTime = totalWorkingTime - totalBreakTime;
                this.lWorkingTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (totalWorkingTime.Days * 24 + totalWorkingTime.Hours), totalWorkingTime.Minutes);
                this.lBreakTotal.Text = string.Format("{0:00} Hrs, {1:00} Mins", (breaktime.Days * 24 + breaktime.Hours), breaktime.Minutes);
                for (int i = 0; i < (this.lWorkingTotal.Text.Length - this.lBreakTotal.Text.Length); i++)
                {
                    this.lBreakTotal.Text = " " + this.lBreakTotal.Text;
                }
                long constTotWork, constBreak;
                constTotWork = ((totalWorkingTime.Days * 24 + totalWorkingTime.Hours) * 60 + totalWorkingTime.Minutes);
                constBreak = ((totalBreakTime.Days * 24 + totalBreakTime.Hours) * 60 + totalBreakTime.Minutes);
                if (employee.BOption1 == true)
                {
                    constBreak = 0;
                    pureWorkingTime = totalWorkingTime;
                }
                this.lPureTotal.Text = ((constTotWork - constBreak) / 60).ToString("00") + " Hrs, " + ((constTotWork - constBreak) % 60).ToString("00") + " Mins";
                this.lPureTotal.Text += "(" + Convert.ToDecimal(pureWorkingTime.TotalHours).ToString("0.00") + ")";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnPrintSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Under "ALL" the employee of the focused row is printed, and the focused row
                // position is restored afterwards. Otherwise the list already loaded is printed as
                // it is.
                if (this.cboEmployeeList.Text == "ALL")
                {
                    Int32 selectedIndex = gvTimecardHistory.FocusedRowHandle;
                    printEmployeeSelected();
                    gvTimecardHistory.FocusedRowHandle = selectedIndex;
                }
                else
                {
                    printOneEmployee();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void gvTimecardHistory_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void frmTimecardManager_Shown(object sender, EventArgs e)
        {
            // Leaves no row focused when the form first appears, even though the load-time query
            // focused row 0.
            this.gvTimecardHistory.FocusInvalidRow();
        }

        private void gcTimecardHistory_Load(object sender, EventArgs e)
        {

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                String desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                String filePath = "";
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = desktopPath;
                saveFileDialog1.Filter = "excel files|*.xlsx";
                saveFileDialog1.Title = "";
                // A cancelled dialog leaves FileName empty, which ends the export.
                saveFileDialog1.ShowDialog();
                if (saveFileDialog1.FileName != "")
                {
                    filePath = saveFileDialog1.FileName;
                }
                else
                {
                    return;
                }

                SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument();
                sl.SetCellValue(1, 1, "Employee Name");
                sl.SetCellValue(1, 2, "Type");
                sl.SetCellValue(1, 3, "In");
                sl.SetCellValue(1, 4, "Out");
                sl.SetCellValue(1, 5, "Total Hrs");
                sl.SetCellValue(1, 6, "Modify");

                sl.SetColumnWidth(1, 20);
                sl.SetColumnWidth(2, 10);
                sl.SetColumnWidth(3, 25);
                sl.SetColumnWidth(4, 25);
                sl.SetColumnWidth(5, 20);
                sl.SetColumnWidth(6, 25);

                SpreadsheetLight.SLStyle styleRight = sl.CreateStyle();
                styleRight.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Right;
                styleRight.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle styleRight2 = sl.CreateStyle();
                styleRight2.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center;
                styleRight2.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle styleRight3 = sl.CreateStyle();
                styleRight3.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left;
                styleRight3.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle styleRight4 = sl.CreateStyle();
                styleRight4.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center;
                styleRight4.FormatCode = "0";

                // Columns 1, 2 and 6 are centred; In, Out and Total Hrs are right-aligned.
                sl.SetColumnStyle(1, styleRight4);
                sl.SetColumnStyle(2, styleRight4);
                sl.SetColumnStyle(3, styleRight);
                sl.SetColumnStyle(4, styleRight);
                sl.SetColumnStyle(5, styleRight);
                sl.SetColumnStyle(6, styleRight4);
                int num = 2;
                string empName = "";
                // Data starts on row 2, under the header. The name is written only on the first
                // row of each run of the same employee, which depends on the list being sorted by
                // name. The values are the grid's display strings from timecardHistoryAll.
                for (int i = 0; i < timecardHistoryAll.Count; i++)
                {
                    if (Convert.ToString(timecardHistoryAll[i].EmployeeName) != empName)
                    {
                        sl.SetCellValue(i + num, 1, Convert.ToString(timecardHistoryAll[i].EmployeeName));
                        empName = Convert.ToString(timecardHistoryAll[i].EmployeeName);
                    }
                    else
                    {
                        sl.SetCellValue(i + num, 1, "");
                    }
                    sl.SetCellValue(i + num, 2, Convert.ToString(timecardHistoryAll[i].TypeH));
                    sl.SetCellValue(i + num, 3, Convert.ToString(timecardHistoryAll[i].ClockInH));
                    sl.SetCellValue(i + num, 4, Convert.ToString(timecardHistoryAll[i].ClockOutH));
                    sl.SetCellValue(i + num, 5, Convert.ToString(timecardHistoryAll[i].TotalHoursH));
                    sl.SetCellValue(i + num, 6, Convert.ToString(timecardHistoryAll[i].AddChanged));
                }
                sl.SaveAs(filePath);
                Util.popupMessage("*                         Done!                         *\n\n");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike Change, no selection is required. The dialog is prefilled from whatever record is
        /// selected. On OK the labels are recomputed for the employee the dialog reports back.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = this.gvTimecardHistory.FocusedRowHandle;
            frmTimecardChange popup1 = new frmTimecardChange {ClockIn = selectedTimeCard.ClockIn, ClockOut = selectedTimeCard.ClockOut, ClockOrBreak = selectedTimeCard.ClockType, EmployeeName = selectedTimeCard.EmployeeName, EmployeeID = selectedTimeCard.EmployeeID, AddOrChange = "Add", STimecardID = selectedTimeCard.ID.ToString()};

            if(popup1.ShowDialog() == DialogResult.OK)
            {
                getTimecardHistory();
                displaySelectedEmployeeSummary(popup1.EmployeeID);
            }
            this.gvTimecardHistory.FocusedRowHandle = focusedRowHandle;
            
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedTimeCard.ID < 1)
                {
                    Form popup1 = new frmMessageOKSmall() { Message = "Please select a clock first." };
                    popup1.ShowDialog();
                    return;
                }
                frmMessageYesNoSmall popup = new frmMessageYesNoSmall();
                // ClockType 1 is treated as a clock in/out and anything else as a break.
                if(selectedTimeCard.ClockType == 1) 
                {
                    popup.Message = "Do you want to remove a selected clock in/out?";
                }
                else
                {
                    popup.Message = "Do you want to remove a selected break in/out?";
                }
                if (popup.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }

                Timecard timecard = new Timecard();
                // A soft delete: the row is only marked inactive, and inactive breaks no longer
                // count in the break filters.
                String sSQL = "Update Timecard Set Active = 'false' Where ID = " + selectedTimeCard.ID;
                timecard.updateTimecardDBwithQuery(sSQL);

                // The log file name is month and day without zero padding followed by the year, so
                // month 1 day 12 and month 11 day 2 both give "112" before the year.
                String filename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-TimeCard.txt";
                Util.writeLogToFile("Timecard-Manager-Delete Inactive ID:" + selectedTimeCard.ID, filename);

                // The grid is reloaded first and the labels are then recomputed for the removed
                // record's employee.
                getTimecardHistory();
                displaySelectedEmployeeSummary(selectedTimeCard.EmployeeID);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
