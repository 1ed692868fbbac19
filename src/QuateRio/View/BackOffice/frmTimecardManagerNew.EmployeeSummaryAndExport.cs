/*
 * Builds and shows a per-employee timecard summary for the back-office timecard form, and offers
 * printing and Excel export. displaySelectedEmployeeSummary loads the records for the date range
 * into timecardHistory. For each closed shift it works out the rest-break and meal-break spans
 * against the allowances that getAllowBreakMeal leaves in shared fields. It then writes the totals
 * into labels and string fields. printOneEmployee_OLD reads those labels and strings back rather
 * than recomputing them, so the summary must run first for the same employee and range. The combo
 * box, grid click and Add button all end by refreshing the summary, while btnExcel_Click writes
 * timecardHistoryAll to an .xlsx file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraReports.UI;
namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNew : Form
    {

        private void printOneEmployee_OLD()
        {
            string sPrinted;
            string sDetailed;
            string enter = "\n";
            sPrinted = "";
            sDetailed = "";
            // With no history, nothing is sent to the printer and no cut is issued.
            if (timecardHistory.Count == 0)
            {
                return;
            }
            TimeSpan spanChangedTime = Util.dummyDateTime.Subtract(Util.dummyDateTime);
            // ESCph codes are joined inline ahead of the text, so each code affects the text that
            // follows it. That is why escLeft is repeated at the start of each left-aligned line.
            sPrinted = sPrinted + ESCph.escCenter + ESCph.escEmpOn + "* Timecard Report *\n\n";
            sPrinted = sPrinted + ESCph.escHEmpOff + ESCph.escRight;
            sPrinted = sPrinted + DateTime.Now.ToString(GeneralFormat.dateTimeFormatStandard) + enter;
            sPrinted = sPrinted + ESCph.escLeft + "Name   : " + cboEmployeeList.Text + enter;
            sPrinted = sPrinted + ESCph.escLeft + "Period : " + txtFrom.Text + " - " + txtTo.Text + enter + enter;
            // Each row is laid out as clock-in right-aligned in 21 characters, then clock-out
            // right-aligned in 20, under this heading. PadLeft never cuts text, so a longer value
            // pushes the rest of its row to the right.
            sDetailed = sDetailed + "           In                  Out     " + enter;
            sDetailed = sDetailed + " ----------------------------------------" + enter;
            for (int i = 0; i < timecardHistory.Count; i++)
            {
                // The prefix on the clock-in marks the row kind, matching the legend printed
                // below: "*" for a rest break, "#" for a meal and "**" for other rows with an
                // automatic clock-out. Any " - Auto" suffix on the clock-out becomes "*" for
                // breaks and meals and is dropped for other rows.
                if (timecardHistory[i].TypeH == "Break") 
                {
                    if (timecardHistory[i].ClockOutH.Contains("Auto"))
                    {
                        // The marker is added before padding, so it counts toward the 21-character
                        // width. A 20-character time plus "*" fills the column exactly.
                        sDetailed = sDetailed + ("*" + timecardHistory[i].ClockInH).PadLeft(21);
                        sDetailed = sDetailed + timecardHistory[i].ClockOutH.Replace(" - Auto", "*").PadLeft(20);
                    }
                    else
                    {
                        sDetailed = sDetailed + ("*" + timecardHistory[i].ClockInH).PadLeft(21);
                        sDetailed = sDetailed + timecardHistory[i].ClockOutH.PadLeft(20);
                    }
                 }
                 else if (timecardHistory[i].TypeH == "Meal") 
                 {
                     if (timecardHistory[i].ClockOutH.Contains("Auto"))
                     {
                         sDetailed = sDetailed + ("#" + timecardHistory[i].ClockInH).PadLeft(21);
                         sDetailed = sDetailed + timecardHistory[i].ClockOutH.Replace(" - Auto", "*").PadLeft(20);
                     }
                     else
                     {
                         sDetailed = sDetailed + ("#" + timecardHistory[i].ClockInH).PadLeft(21);
                         sDetailed = sDetailed + timecardHistory[i].ClockOutH.PadLeft(20);
                     }
                 }
                 else 
                 {
                     if (timecardHistory[i].ClockOutH.Contains("Auto"))
                     {
                         sDetailed = sDetailed + ("**" + timecardHistory[i].ClockInH).PadLeft(21);
                         sDetailed = sDetailed + timecardHistory[i].ClockOutH.Replace(" - Auto", "").PadLeft(20);
                     }
                     else
                     {
                        sDetailed = sDetailed + timecardHistory[i].ClockInH.PadLeft(21);
                        sDetailed = sDetailed + timecardHistory[i].ClockOutH.PadLeft(20);
                     }
                 }
                
                // A trailing letter goes after the Out column: "C" when Memo2 is "1", otherwise
                // "A" when Memo3 is 1. A row with both flags shows only "C".
                if (timecardHistory[i].Memo2 == "1")
                {
                    sDetailed = sDetailed + "C";
                }
                else if (timecardHistory[i].Memo3 == 1)
                {
                    sDetailed = sDetailed + "A";
                }

                sDetailed += enter;

                if (timecardHistory[i].ClockOut != Util.dummyDateTime)
                {
                    spanChangedTime += timecardHistory[i].ClockOut.Subtract(timecardHistory[i].ClockIn);
                }
            }
            sDetailed = sDetailed + " ----------------------------------------" + enter;
            sDetailed = sDetailed + "      *:Rest Break, #:Meal Break" + enter;
            sDetailed = sDetailed + "     **:Auto Clockout, A:Added, C:Changed" + enter + enter;
            // These totals are label and field text set by the last displaySelectedEmployeeSummary
            // run, not values computed from the loop above.
            sDetailed = sDetailed + "     Hours Worked : " + lWorkingTotal.Text + enter;
            sDetailed = sDetailed + " ----------------------------------------" + enter;
            sDetailed = sDetailed + " Rest Break Taken : " + lBreakTotal.Text + enter;
            sDetailed = sDetailed + "RestBreak Allowed : " + sBreakAllowedhourTotal + enter;
            sDetailed = sDetailed + "  Rest Break Paid : " + sBreakPaidhourTotal + enter;
            sDetailed = sDetailed + "  Rest Break Over : " + sBreakOverhourTotal + enter;
            sDetailed = sDetailed + " ----------------------------------------" + enter;
            sDetailed = sDetailed + " Meal Break Taken : " + lMealTotal.Text + enter;
            sDetailed = sDetailed + "MealBreak Allowed : " + sMealAllowedhourTotal + enter;
            sDetailed = sDetailed + "  Meal Break Paid : " + sMealPaidhourTotal + enter;
            sDetailed = sDetailed + "  Meal Break Over : " + sMealOverhourTotal + enter;
            sDetailed = sDetailed + " ----------------------------------------" + enter;
            sDetailed = sDetailed + "Total Hrs. Worked : " + lPureTotal.Text + enter;
            sDetailed = sDetailed + enter + " ============ Daily Details ============" + enter;
            // Daily details cover only "Clock" rows with a recorded clock-out, the same rows for
            // which displaySelectedEmployeeSummary stores per-shift spans. Open shifts are left
            // out.
            List<Timecard> dailyTimecards = timecardHistory.Where(x => x.TypeH == "Clock" && x.ClockOut != Util.dummyDateTime).ToList();
            if (dailyTimecards.Count > 0)
            {
                foreach (Timecard timecard in dailyTimecards)
                {
                    sDetailed = sDetailed + "   " + timecard.ClockInH2 + " - " + timecard.ClockOutH2 + enter;
                    sDetailed = sDetailed + "      Total Hours : " + timecard.TotalHoursH2 + enter;
                    sDetailed = sDetailed + " Rest Break Taken : " + timecard.SpanBreakTotalS + enter;
                    sDetailed = sDetailed + "RestBreak Allowed : " + timecard.SpanAllowedBreakTotalS + enter;
                    sDetailed = sDetailed + "  Rest Break Paid : " + timecard.SpanPaidBreakTotalS + enter;
                    sDetailed = sDetailed + "  Rest Break Over : " + timecard.SpanBreakAfterGraceTotalS + enter;
                    sDetailed = sDetailed + " Meal Break Taken : " + timecard.SpanMealTotalS + enter;
                    sDetailed = sDetailed + "MealBreak Allowed : " + timecard.SpanAllowedMealTotalS + enter;
                    sDetailed = sDetailed + "  Meal Break Paid : " + timecard.SpanPaidMealTotalS + enter;
                    sDetailed = sDetailed + "  Meal Break Over : " + timecard.SpanMealAfterGraceTotalS + enter;
                    sDetailed = sDetailed + "     Actual Hours : " + timecard.TotalHoursMinusBreakMealH2 + enter;
                    sDetailed = sDetailed + " ----------------------------------------" + enter;
                }
            }
            sDetailed += enter;

            // Header and body go to the receipt printer as one string, followed by a partial cut.
            ESCph.PrintString(StationSetting.ReceiptPrinter, sPrinted + sDetailed);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
        }

        /// <summary>
        /// Runs on every text change. A negative SelectedIndex means no list item is selected, so
        /// it returns without reloading.
        /// </summary>
        private void cboEmployeeList_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboEmployeeList.SelectedIndex < 0)
                {
                    return;
                }
                employeeID = cboEmployeeList.SelectedValue.ToString();
                // "ALL" sets employeeID to "-1" and shows a grace time of "0" with no unit.
                if (cboEmployeeList.Text == "ALL")
                {
                    employeeID = "-1";
                    lblGraceBreakTime.Text = "0";
                }
                else
                {
                    // The lookup compares IDs as strings against the active employeesList only. If
                    // emp is null, the next line throws, the catch shows the exception, and
                    // getTimecardHistory is not reached.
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
        /// Acts only on clicks in the EmployeeName column. The clicked row's EmployeeID drives both
        /// the grace-time label and a fresh summary for that employee.
        /// </summary>
        private void gvTimecardHistory_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "EmployeeName")
                {
                    int idx = e.RowHandle;
                    Timecard tc = (Timecard)gvTimecardHistory.GetRow(idx);

                    Employee emp = employeesList.Find(x => x.ID == tc.EmployeeID);

                    // selectedEmployee takes the active-list result, so it stays null for an
                    // employee found only in employeesListWithInactive.
                    selectedEmployee = emp;

                    if (emp == null && emp == null)
                    {
                        emp = employeesListWithInactive.Find(x => x.ID == tc.EmployeeID);
                        // When the employee is in neither list, the label keeps just " Min" and
                        // the summary is not refreshed, so the previous figures stay on screen.
                        if (emp == null)
                        { 
                            lblGraceBreakTime.Text = " Min";
                            return;
                        }
                    }

                    lblGraceBreakTime.Text = emp.GraceBreakTime.ToString() + " Min";


                    displaySelectedEmployeeSummary(tc.EmployeeID);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Sets four shared fields from the shift length: iAllowBreakCount, dAllowBreakMinutes,
        /// iAllowMealCount and dAllowMealMinutes. The caller reads them right after the call, so
        /// they hold only the last shift's result. The counts are reset to 0 first, so a list with
        /// no matching rule yields a zero allowance.
        /// </summary>
        private void getAllowBreakMeal(DateTime parClockIn, DateTime parClockOut)
        {
            try
            {

                iAllowBreakCount = 0;
                iAllowMealCount = 0;

                TimeSpan spanResult = parClockOut - parClockIn;

                int iWorkHour = spanResult.Hours;
                int iWorkMin = spanResult.Minutes;
                // Converts the span to decimal hours using only the Hours, Minutes and Seconds
                // components, so the Days part is not included. For example, 7h 45m 30s gives 7 +
                // 0.75 + 0.0083 = 7.7583, which rounds to 7.76. When called from
                // displaySelectedEmployeeSummary, seconds are already truncated to zero.
                double dWorkStdTime = (spanResult.Hours + spanResult.Minutes / 60.0 + spanResult.Seconds / 3600.0) * (spanResult >= TimeSpan.Zero ? 1 : -1);

                dWorkStdTime = Math.Round(dWorkStdTime, 2);

                // Rules are scanned in list order. The first rule with Min < t ≤ Max sets the
                // count and stops the scan. Any rule passed on the way with Max ≤ t also sets the
                // count, so past the last bracket the latest such rule applies. With rules
                // (0,3.5]→0, (3.5,6]→1 and (6,10]→2, t = 7.76 gives 2, and t = 11 also gives 2
                // from the third rule. Value is truncated to int.
                foreach (BreakRule mybr in Global.pos.CaRestBreakRuleList)
                {
                    if (mybr.Min < dWorkStdTime && dWorkStdTime <= mybr.Max)
                    {
                        iAllowBreakCount = (int)mybr.Value;
                        break;
                    }
                    else
                    {
                        if (mybr.Max <= dWorkStdTime)
                        {
                            iAllowBreakCount = (int)mybr.Value;
                        }
                    }
                }

                if (Store.AllowBreakMinutes == "")
                {
                    Store.AllowBreakMinutes = "0";
                }
                // The allowance in minutes is count × per-break minutes. For example, 2 breaks ×
                // 10 minutes gives 20.
                dAllowBreakMinutes = iAllowBreakCount * Convert.ToDouble(Store.AllowBreakMinutes);

                // Meals use the same bracket scan as rest breaks, against CaMealBreakRuleList and
                // Store.AllowMealMinutes.
                foreach (BreakRule mybr in Global.pos.CaMealBreakRuleList)
                {

                    if (mybr.Min < dWorkStdTime && dWorkStdTime <= mybr.Max)
                    {
                        iAllowMealCount = (int)mybr.Value;
                        break;
                    }
                    else
                    {
                        if (mybr.Max <= dWorkStdTime)
                        {
                            iAllowMealCount = (int)mybr.Value;
                        }
                    }
                }

                if (Store.AllowMealMinutes == "")
                {
                    Store.AllowMealMinutes = "0";
                }
                dAllowMealMinutes = iAllowMealCount * Convert.ToDouble(Store.AllowMealMinutes);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Rebuilds the summary from scratch. It parses the date boxes, reloads timecardHistory,
        /// truncates seconds, and computes work, break and meal spans for each closed shift. It
        /// stores per-shift results on the Timecard objects, sums the totals, and writes labels and
        /// string fields used later by printing. Any exception is shown in a message box, and the
        /// labels keep whatever was set before the failure.
        /// </summary>
        private void displaySelectedEmployeeSummary(Int32 parEmployeeID)
        {

            try
            {
                DateTime dtNow = DateTime.Now;
	            // Subtracting a DateTime from itself gives TimeSpan.Zero, so every accumulator
	            // starts at zero.
	            TimeSpan spanWorkTotal = dtNow - dtNow;
                TimeSpan spanBreakTotalI = dtNow - dtNow;
                TimeSpan spanBreakAfterGraceTotal = dtNow - dtNow;
                TimeSpan spanMealTotalI = dtNow - dtNow;
                TimeSpan spanMealAfterGraceTotal = dtNow - dtNow;
                TimeSpan spanTotalHoursT = dtNow - dtNow;
                TimeSpan spanBreakAllowedTotalI = dtNow - dtNow;
                TimeSpan spanBreakAfterGraceTotalI = dtNow - dtNow;
                TimeSpan spanBreakPaidTotal = dtNow - dtNow;
                TimeSpan spanMealPaidTotal = dtNow - dtNow;
                TimeSpan spanMealAllowedTotalI = dtNow - dtNow;
                TimeSpan spanMealAfterGraceTotalI = dtNow - dtNow;

                Boolean boBreakOption1 = false;
                Boolean boMealOption1 = false;

                // Unparseable date text throws here and goes to the catch, leaving the previous
                // labels and timecardHistory unchanged.
                dtFrom = Convert.ToDateTime(txtFrom.Text);
	            dtTo = Convert.ToDateTime(txtTo.Text);

	            // timecardHistory is replaced with a new list that getTimecardInfo fills. Printing
	            // and other handlers read this same field.
	            timecardHistory = new List<Timecard>();
                Timecard myTime = new Timecard();
	            // One day is added to dtTo before it is passed as the end bound, so the range
	            // reaches a day past the date typed in txtTo.
	            myTime.getTimecardInfo(timecardHistory, "-1", dtFrom.ToString(), dtTo.AddDays(1).ToString(), parEmployeeID.ToString(), "-1");

	            // With no records, the labels and total strings are cleared, so no figures from an
	            // earlier search stay on screen or on the receipt.
	            if (timecardHistory.Count == 0)
	            {
	                lWorkingTotal.Text = lBreakTotal.Text = lMealTotal.Text = lPureTotal.Text = "";
	                lPaidBreakTotal.Text = lPaidMealTotal.Text = lblDetails.Text = lblDetails2.Text = lblDetails3.Text = "";
	                sBreakAllowedhourTotal = sBreakPaidhourTotal = sBreakOverhourTotal = sMealAllowedhourTotal = sMealPaidhourTotal = sMealOverhourTotal = "";
	                return;
	            }

	            // Sorting by employee name, then clock-in, sets the order used both in the loop
	            // below and in printOneEmployee_OLD's rows.
	            timecardHistory = timecardHistory.OrderBy(x => x.EmployeeName).ThenBy(x => x.ClockIn).ToList();

                foreach (var pc in timecardHistory)
                {
                    // Drops seconds and milliseconds from both times on the shared Timecard
                    // objects, so every span is in whole minutes. For example, 09:00:45 becomes
                    // 09:00:00.
                    pc.ClockIn = pc.ClockIn.AddSeconds(-pc.ClockIn.Second).AddMilliseconds(-pc.ClockIn.Millisecond);
                    pc.ClockOut = pc.ClockOut.AddSeconds(-pc.ClockOut.Second).AddMilliseconds(-pc.ClockOut.Millisecond);
                }
                
	            for (int i = 0; i < timecardHistory.Count; i++)
                {
                    // The shared employee field is looked up for each row, first among active and
                    // then inactive employees. Rows whose employee is in neither list get no spans
                    // computed.
                    employee = employeesList.Find(x => x.ID == timecardHistory[i].EmployeeID);

                    if (employee == null)
                    {
                        employee = employeesListWithInactive.Find(x => x.ID == timecardHistory[i].EmployeeID);
                        if (employee == null)
                        {
                            continue;
                        }
                    }
	
	                // BOption1 controls rest breaks and BOption3 controls meals. When an option is
	                // true, the allowed portion is paid; when it is false, the allowance is zeroed
	                // and the whole break is deducted.
	                boBreakOption1 = employee.BOption1;
	                boMealOption1 = employee.BOption3;

                    // Only "Clock" rows with a clock-out are processed. Break and meal rows count
                    // only through the shift whose interval contains them.
                    if (timecardHistory[i].TypeH == "Clock" && timecardHistory[i].ClockOut != Util.dummyDateTime)
                    {
                        DateTime clockInDate = timecardHistory[i].ClockIn;
                        DateTime clockOutDate = timecardHistory[i].ClockOut;

                        // The fields set by getAllowBreakMeal are zeroed right after the call when
                        // the matching option is off.
                        getAllowBreakMeal(clockInDate, clockOutDate);
                        if (employee.BOption1 == false)
                        {
                            iAllowBreakCount = 0;
                            dAllowBreakMinutes = 0;
                        }
                        if (employee.BOption3 == false)
                        {
                            iAllowMealCount = 0;
                            dAllowMealMinutes = 0;
                        }

                        List<Timecard> empBreaks = new List<Timecard>();
                        // Selects this employee's active, closed rest breaks (ClockType 2) that
                        // start at or after the shift's clock-in and end at or before its
                        // clock-out. A break that crosses either shift boundary is not counted.
                        empBreaks = timecardHistory.FindAll(x => x.ClockType == 2 && x.EmployeeID == parEmployeeID && timecardHistory[i].ClockIn <= x.ClockIn && x.ClockOut != Util.dummyDateTime && x.ClockOut <= timecardHistory[i].ClockOut && x.Active == true).ToList();

                        TimeSpan spanResult = clockOutDate - clockInDate;
                        spanWorkTotal += clockOutDate - clockInDate;
                        timecardHistory[i].SpanWorkTotal = spanResult;

                        if (empBreaks.Count != 0)
                        {
                            TimeSpan spanBreakTotal = TimeSpan.Zero;
                            for (int j = 0; j < empBreaks.Count; j++)
                            {
                                TimeSpan span = empBreaks[j].ClockOut - empBreaks[j].ClockIn;
                                spanBreakTotal += span;
                            }
                            timecardHistory[i].SpanBreakTotal = spanBreakTotal;
                            // The allowance counts toward the totals only for shifts that have at
                            // least one break. A shift with none adds zero to the allowed total.
                            timecardHistory[i].SpanAllowedBreakTotal = TimeSpan.FromMinutes((Double)dAllowBreakMinutes);
                            
                            // The over amount is taken minus allowed, floored at zero. For
                            // example, 25 minutes taken against 20 allowed gives 5 over.
                            if (timecardHistory[i].SpanBreakTotal > timecardHistory[i].SpanAllowedBreakTotal)
                            {
                                timecardHistory[i].SpanBreakAfterGraceTotal = timecardHistory[i].SpanBreakTotal - timecardHistory[i].SpanAllowedBreakTotal;
                            }
                            else
                            {
                                timecardHistory[i].SpanBreakAfterGraceTotal = TimeSpan.Zero;
                            }

                            spanBreakTotalI += spanBreakTotal;
                            spanBreakAllowedTotalI += timecardHistory[i].SpanAllowedBreakTotal;
                            spanBreakAfterGraceTotalI += timecardHistory[i].SpanBreakAfterGraceTotal;
                            spanBreakAfterGraceTotal += timecardHistory[i].SpanBreakAfterGraceTotal;
                        }
                        else
                        {
                            // With no breaks, all three break spans are zero. SpanPaidBreakTotal
                            // is still set below.
                            timecardHistory[i].SpanBreakTotal = TimeSpan.Zero;
                            timecardHistory[i].SpanAllowedBreakTotal = TimeSpan.Zero;
                            timecardHistory[i].SpanBreakAfterGraceTotal = TimeSpan.Zero;
                        }

                        List<Timecard> empMeals = new List<Timecard>();
                        // Meals (ClockType 3) use the same containment filter as breaks.
                        empMeals = timecardHistory.FindAll(x => x.ClockType == 3 && x.EmployeeID == parEmployeeID && timecardHistory[i].ClockIn <= x.ClockIn && x.ClockOut != Util.dummyDateTime && x.ClockOut <= timecardHistory[i].ClockOut && x.Active == true).ToList();

                        if (empMeals.Count != 0)
                        {
                            TimeSpan spanMealTotal = TimeSpan.Zero;
                            for (int j = 0; j < empMeals.Count; j++)
                            {
                                TimeSpan span = empMeals[j].ClockOut - empMeals[j].ClockIn;
                                spanMealTotal += span;
                            }
                            timecardHistory[i].SpanMealTotal = spanMealTotal;
                            timecardHistory[i].SpanAllowedMealTotal = TimeSpan.FromMinutes((Double)dAllowMealMinutes);
                            // Works like the break case. For example, a 45-minute meal against 30
                            // allowed gives 15 over.
                            if (timecardHistory[i].SpanMealTotal > timecardHistory[i].SpanAllowedMealTotal)
                            {
                                timecardHistory[i].SpanMealAfterGraceTotal = timecardHistory[i].SpanMealTotal - timecardHistory[i].SpanAllowedMealTotal;
                            }
                            else
                            {
                                timecardHistory[i].SpanMealAfterGraceTotal = TimeSpan.Zero;
                            }

                            spanMealTotalI += spanMealTotal;
                            spanMealAllowedTotalI += timecardHistory[i].SpanAllowedMealTotal;
                            spanMealAfterGraceTotalI += timecardHistory[i].SpanMealAfterGraceTotal;
                            spanMealAfterGraceTotal += timecardHistory[i].SpanMealAfterGraceTotal;
                        }
                        else
                        {
                            timecardHistory[i].SpanMealTotal = TimeSpan.Zero;
                            timecardHistory[i].SpanAllowedMealTotal = TimeSpan.Zero;
                            timecardHistory[i].SpanMealAfterGraceTotal = TimeSpan.Zero;
                        }

   	                    // Net hours start at the full shift span and are reduced first by breaks,
   	                    // then by meals.
   	                    timecardHistory[i].TotalHoursMinusBreakMeal = timecardHistory[i].SpanWorkTotal;

                        // With the option on, only break time beyond the allowance is deducted,
                        // and the paid amount is the allowance, or the whole break if shorter.
                        // With it off, all break time is deducted and nothing is paid. For
                        // example, an 8h shift with a 25-minute break and 20 allowed gives 7h 55m
                        // net and 20 minutes paid.
                        if (boBreakOption1 == true)
                        {
                            TimeSpan span = timecardHistory[i].SpanBreakTotal;

                            if (span.TotalMinutes > dAllowBreakMinutes)
                            {
                                timecardHistory[i].TotalHoursMinusBreakMeal = timecardHistory[i].SpanWorkTotal - (timecardHistory[i].SpanBreakTotal - TimeSpan.FromMinutes(dAllowBreakMinutes));
                                timecardHistory[i].SpanPaidBreakTotal = TimeSpan.FromMinutes(dAllowBreakMinutes);
                            }
                            else
                            {
                                timecardHistory[i].SpanPaidBreakTotal = timecardHistory[i].SpanBreakTotal;
                            }
                        }
                        else
                        {
                            timecardHistory[i].TotalHoursMinusBreakMeal = timecardHistory[i].SpanWorkTotal - timecardHistory[i].SpanBreakTotal;

                            timecardHistory[i].SpanPaidBreakTotal = TimeSpan.Zero;
                        }

                        // Meal handling applies to the already break-reduced value. Continuing the
                        // example, a 45-minute meal with 30 allowed takes 7h 55m down to 7h 40m,
                        // with 30 minutes paid.
                        if (boMealOption1 == true) 
                        {
                            TimeSpan span = timecardHistory[i].SpanMealTotal;

                            if (span.TotalMinutes > dAllowMealMinutes)
                            {
                                timecardHistory[i].TotalHoursMinusBreakMeal = timecardHistory[i].TotalHoursMinusBreakMeal - (timecardHistory[i].SpanMealTotal - TimeSpan.FromMinutes(dAllowMealMinutes));

                                timecardHistory[i].SpanPaidMealTotal = TimeSpan.FromMinutes(dAllowMealMinutes);
                            }
                            else
                            {
                                timecardHistory[i].SpanPaidMealTotal = timecardHistory[i].SpanMealTotal;
                            }
                        }
                        else
                        {
                            timecardHistory[i].TotalHoursMinusBreakMeal = timecardHistory[i].TotalHoursMinusBreakMeal - timecardHistory[i].SpanMealTotal;

                            timecardHistory[i].SpanPaidMealTotal = TimeSpan.Zero;
                        }

                        // Only processed shifts add to these grand totals.
                        spanTotalHoursT += timecardHistory[i].TotalHoursMinusBreakMeal;
                        spanBreakPaidTotal += timecardHistory[i].SpanPaidBreakTotal;
                        spanMealPaidTotal += timecardHistory[i].SpanPaidMealTotal;
                    }
                }

                TimeSpan spanNetTime;
                
                spanNetTime = spanWorkTotal - spanBreakTotalI;

                // Multiplying Days by 24 and adding Hours keeps totals of a day or more in hours.
                // For example, 1 day 3h 20m shows as "27 Hrs, 20 Mins". The "00" format pads to
                // two digits without truncating, and seconds are not shown.
                lWorkingTotal.Text = String.Format("{0:00} Hrs, {1:00} Mins", spanWorkTotal.Days * 24 + spanWorkTotal.Hours, spanWorkTotal.Minutes);
                lBreakTotal.Text = String.Format("{0:00} Hrs, {1:00} Mins", spanBreakTotalI.Days * 24 + spanBreakTotalI.Hours, spanBreakTotalI.Minutes);
                lMealTotal.Text = String.Format("{0:00} Hrs, {1:00} Mins", spanMealTotalI.Days * 24 + spanMealTotalI.Hours, spanMealTotalI.Minutes);
                lPaidBreakTotal.Text = String.Format("{0:00} Hrs, {1:00} Mins", spanBreakPaidTotal.Days * 24 + spanBreakPaidTotal.Hours, spanBreakPaidTotal.Minutes);
                lPaidMealTotal.Text = String.Format("{0:00} Hrs, {1:00} Mins", spanMealPaidTotal.Days * 24 + spanMealPaidTotal.Hours, spanMealPaidTotal.Minutes);

                // The net total is turned into whole minutes and split back into hours and
                // minutes. Decimal hours are then appended. For example, 7h 40m shows as "07 Hrs,
                // 40 Mins(7.67)".
                long TotalMinutes = ((spanTotalHoursT.Days * 24 + spanTotalHoursT.Hours) * 60) + spanTotalHoursT.Minutes;
                long Hours = TotalMinutes / 60;
                long Minutes = TotalMinutes % 60;

                lPureTotal.Text = Hours.ToString("00") + " Hrs, " + Minutes.ToString("00") + " Mins";
                lPureTotal.Text = lPureTotal.Text + "(" + Convert.ToDecimal(spanTotalHoursT.TotalHours).ToString("0.00") + ")";

                String s1 = "", s3 = "", s2 = "", s4 = "";

                // The TimeSpans are concatenated in their default text form, such as "00:25:00",
                // or "1.02:00:00" once a day is reached. Each piece is left-padded to 30
                // characters.
                s1 = "Rest Break Taken:" + spanBreakTotalI;
                s2 = "   Rest Break Allowed:" + spanBreakAllowedTotalI;
                s3 = "   Rest Break Paid:" + spanBreakPaidTotal;
                s4 = "   Over Rest Break:" + spanBreakAfterGraceTotalI;
                lblDetails.Text = s1.PadLeft(30) + s2.PadLeft(30) + s3.PadLeft(30) + s4.PadLeft(30) + "     ";

                //ADD separate lines for Meal breaks
                String sm1 = "", sm3 = "", sm2 = "", sm4 = "";

                sm1 = "Meal Break Taken:" + spanMealTotalI;
                sm2 = "   Meal Break Allowed:" + spanMealAllowedTotalI;
                sm3 = "   Meal Break Paid:" + spanMealPaidTotal;
                sm4 = "   Over Meal Break:" + spanMealAfterGraceTotalI;
                lblDetails2.Text = sm1.PadLeft(30) + sm2.PadLeft(30) + sm3.PadLeft(30) + sm4.PadLeft(30) + "     ";

                // Each value counts whole minutes (hours × 60 + minutes). The lines below divide
                // by 60 and take the remainder to build the "Hrs, Mins" strings that
                // printOneEmployee_OLD prints.
                long SecondsAllowedRest = ((spanBreakAllowedTotalI.Days * 24 + spanBreakAllowedTotalI.Hours) * 60) + spanBreakAllowedTotalI.Minutes;
                long SecondsOverRest = ((spanBreakAfterGraceTotalI.Days * 24 + spanBreakAfterGraceTotalI.Hours) * 60) + spanBreakAfterGraceTotalI.Minutes;
                
                //ADD Meal break variables
                long SecondsAllowedMeal = ((spanMealAllowedTotalI.Days * 24 + spanMealAllowedTotalI.Hours) * 60) + spanMealAllowedTotalI.Minutes;
                long SecondsOverMeal = ((spanMealAfterGraceTotalI.Days * 24 + spanMealAfterGraceTotalI.Hours) * 60) + spanMealAfterGraceTotalI.Minutes;

                sBreakAllowedhourTotal = (SecondsAllowedRest / 60).ToString("00") + " Hrs, " + (SecondsAllowedRest % 60).ToString("00") + " Mins";
                sBreakOverhourTotal = (SecondsOverRest / 60).ToString("00") + " Hrs, " + (SecondsOverRest % 60).ToString("00") + " Mins";

                sMealAllowedhourTotal = (SecondsAllowedMeal / 60).ToString("00") + " Hrs, " + (SecondsAllowedMeal % 60).ToString("00") + " Mins";
                sMealOverhourTotal = (SecondsOverMeal / 60).ToString("00") + " Hrs, " + (SecondsOverMeal % 60).ToString("00") + " Mins";

                // A positive paid total is formatted normally. Zero or less falls back to the
                // fixed text "00 Hrs, 00 Mins".
                long SecondsPaidRest = ((spanBreakPaidTotal.Days * 24 + spanBreakPaidTotal.Hours) * 60) + spanBreakPaidTotal.Minutes;
                if (SecondsPaidRest > 0)
                { 
                    sBreakPaidhourTotal = (SecondsPaidRest / 60).ToString("00") + " Hrs, " + (SecondsPaidRest % 60).ToString("00") + " Mins";
                }
                else
                {
                    sBreakPaidhourTotal = "00 Hrs, 00 Mins";
                }

                long SecondsPaidMeal = ((spanMealPaidTotal.Days * 24 + spanMealPaidTotal.Hours) * 60) + spanMealPaidTotal.Minutes;
                if (SecondsPaidMeal > 0)
                {
                    sMealPaidhourTotal = (SecondsPaidMeal / 60).ToString("00") + " Hrs, " + (SecondsPaidMeal % 60).ToString("00") + " Mins";
                }
                else
                {
                    sMealPaidhourTotal = "00 Hrs, 00 Mins";
                }

                // Combines the captions of label3 and label5 with the work total and the net total
                // into one line.
                lblDetails3.Text = label3.Text + ": " + lWorkingTotal.Text + "   " + label5.Text + ": " + lPureTotal.Text + "     ";
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// In "ALL" mode the grid's focused row is saved before printEmployeeSelected and restored
        /// afterwards. A single employee goes to printOneEmployee instead.
        /// </summary>
        private void btnPrintSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboEmployeeList.Text == "ALL")
                {
                    int focusedRowHandle = gvTimecardHistory.FocusedRowHandle;
                    printEmployeeSelected();
                    gvTimecardHistory.FocusedRowHandle = focusedRowHandle;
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

        private void gvTimecardHistory_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// FocusInvalidRow leaves no grid row focused when the form first appears.
        /// </summary>
        private void frmTimecardManager_Shown(object sender, EventArgs e)
        {
            gvTimecardHistory.FocusInvalidRow();
        }

        private void gcTimecardHistory_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for a file path and writes timecardHistoryAll to an .xlsx file, with a header in
        /// row 1 and record i in row i + 2. A cancelled dialog leaves FileName empty, which returns
        /// before anything is written. Exceptions are rethrown to the caller.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string sSavePath = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                string filePath = "";
                SaveFileDialog saf = new SaveFileDialog();
                saf.InitialDirectory = sSavePath;
                saf.Filter = "excel files|*.xlsx";
                saf.Title = "";
                saf.ShowDialog();
                if (saf.FileName != "")
                {
                    filePath = saf.FileName;
                }
                else
                {
                    return;
                }

                SpreadsheetLight.SLDocument oSheet = new SpreadsheetLight.SLDocument();

                oSheet.SetCellValue(1, 1, "Employee Name");
                oSheet.SetCellValue(1, 2, "Type");
                oSheet.SetCellValue(1, 3, "In");
                oSheet.SetCellValue(1, 4, "Out");
                oSheet.SetCellValue(1, 5, "Total Hrs");
                oSheet.SetCellValue(1, 6, "Modify");

                oSheet.SetColumnWidth(1, 20);
                oSheet.SetColumnWidth(2, 10);
                oSheet.SetColumnWidth(3, 25);
                oSheet.SetColumnWidth(4, 25);
                oSheet.SetColumnWidth(5, 20);
                oSheet.SetColumnWidth(6, 25);

                // The uSty, cSty and lSty styles differ only in horizontal alignment. oiStyle2
                // centres text and uses format "0". Only uSty and oiStyle2 are applied to columns
                // below.
                SpreadsheetLight.SLStyle uSty = oSheet.CreateStyle();
                uSty.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Right;
                uSty.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle cSty = oSheet.CreateStyle();
                cSty.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center;
                cSty.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle lSty = oSheet.CreateStyle();
                lSty.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Left;
                lSty.FormatCode = "#,###,##0.00";

                SpreadsheetLight.SLStyle oiStyle2 = oSheet.CreateStyle();
                oiStyle2.Alignment.Horizontal = DocumentFormat.OpenXml.Spreadsheet.HorizontalAlignmentValues.Center;
                oiStyle2.FormatCode = "0";

                oSheet.SetColumnStyle(1, oiStyle2);
                oSheet.SetColumnStyle(2, oiStyle2);
                oSheet.SetColumnStyle(3, uSty);
                oSheet.SetColumnStyle(4, uSty);
                oSheet.SetColumnStyle(5, uSty);
                oSheet.SetColumnStyle(6, oiStyle2);

                int nStartRow = 2;
                string sPrevEmp = "";

                for (int i = 0; i < timecardHistoryAll.Count; i++)
                {
                    // The employee name is written only on the first of consecutive rows with the
                    // same name, and later ones get an empty cell. This groups correctly only when
                    // timecardHistoryAll is ordered by name.
                    if (Convert.ToString(timecardHistoryAll[i].EmployeeName) != sPrevEmp)
                    {
                        oSheet.SetCellValue(i + nStartRow, 1, Convert.ToString(timecardHistoryAll[i].EmployeeName));
                        sPrevEmp = Convert.ToString(timecardHistoryAll[i].EmployeeName);
                    }
                    else
                    {
                        oSheet.SetCellValue(i + nStartRow, 1, "");
                    }
                    // Every value is written as a string via Convert.ToString, so cells hold the
                    // displayed text, such as the ClockInH form, rather than date or number
                    // values.
                    oSheet.SetCellValue(i + nStartRow, 2, Convert.ToString(timecardHistoryAll[i].TypeH));
                    oSheet.SetCellValue(i + nStartRow, 3, Convert.ToString(timecardHistoryAll[i].ClockInH));
                    oSheet.SetCellValue(i + nStartRow, 4, Convert.ToString(timecardHistoryAll[i].ClockOutH));
                    oSheet.SetCellValue(i + nStartRow, 5, Convert.ToString(timecardHistoryAll[i].TotalHoursH));
                    oSheet.SetCellValue(i + nStartRow, 6, Convert.ToString(timecardHistoryAll[i].AddChanged));
                }

                oSheet.SaveAs(filePath);
                
                // The confirmation popup appears only after SaveAs returns without an exception.
                Util.popupMessage("*                         Done!                         *\n\n");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens frmTimecardChange in "Add" mode, seeded from selectedTimeCard, which must be set
        /// before this runs. This method has no try block. On OK it reloads the grid through
        /// getTimecardHistory, then rebuilds the summary for the dialog's EmployeeID. The grid
        /// focus is restored whether or not the dialog was confirmed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = gvTimecardHistory.FocusedRowHandle;

            frmTimecardChange frm = new frmTimecardChange();
            frm.ClockIn = selectedTimeCard.ClockIn;
            frm.ClockOut = selectedTimeCard.ClockOut;
            frm.ClockOrBreak = selectedTimeCard.ClockType;
            frm.EmployeeName = selectedTimeCard.EmployeeName;
            frm.EmployeeID = selectedTimeCard.EmployeeID;
            frm.AddOrChange = "Add";
            frm.STimecardID = selectedTimeCard.ID.ToString();
            Int32 pkTimecardID = selectedTimeCard.ID;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                getTimecardHistory();
                displaySelectedEmployeeSummary(frm.EmployeeID);
            }

            gvTimecardHistory.FocusedRowHandle = focusedRowHandle;


        }

    }
}
