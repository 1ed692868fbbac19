using System;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNew : Form
    {
        /// <summary>
        /// Lists the period's timecards in the grid (getTimecardHistory_OLD); for one employee the
        /// rest and meal totals that the labels and the receipt show are then worked out.
        /// </summary>
        private void getTimecardHistory()
        {
            getTimecardHistory_OLD();
            if (employeeID != "-1")
            {
                displaySelectedEmployeeSummary(Convert.ToInt32(employeeID));
            }
        }

        /// <summary>
        /// A click on the list picks the focused timecard for Add Time and Remove, as in
        /// frmTimecardManager.
        /// </summary>
        private void gvTimecardHistory_Click(object sender, EventArgs e)
        {
            if (gvTimecardHistory.FocusedRowHandle < 0)
                return;
            selectedTimeCard = (Timecard)gvTimecardHistory.GetRow(gvTimecardHistory.FocusedRowHandle);
        }

        private void printOneEmployee()
        {
            printOneEmployee_OLD();
        }

        /// <summary>
        /// Prints only the employee of the focused row, by moving the combo to that employee
        /// (which reloads the history); the combo is put back afterwards.
        /// </summary>
        private void printEmployeeSelected()
        {
            if (gvTimecardHistory.FocusedRowHandle < 0)
                return;
            Timecard tc = (Timecard)gvTimecardHistory.GetRow(gvTimecardHistory.FocusedRowHandle);
            int selectedIndex = cboEmployeeList.SelectedIndex;

            for (int i = 1; i < cboEmployeeList.Items.Count; i++)
            {
                if (((TimecardEmployee)cboEmployeeList.Items[i]).EmployeeID == tc.EmployeeID.ToString())
                {
                    cboEmployeeList.SelectedIndex = i;
                    employeeID = tc.EmployeeID.ToString();
                    getTimecardHistory();
                    printOneEmployee();
                    break;
                }
            }
            cboEmployeeList.SelectedIndex = selectedIndex;
        }
    }
}
