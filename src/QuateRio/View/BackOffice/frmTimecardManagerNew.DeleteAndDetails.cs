/*
 * Handles the timecard manager form's delete and details buttons and its disposal. Delete asks the
 * user to confirm, marks the selected clock or break record inactive with an update query, logs
 * the change to a daily file, and then reloads the history and summary. Details opens a detail
 * dialog showing the selected employee, the finished clock entries from the loaded history, and
 * the date range text.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Linq;
using System.Windows.Forms;


namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNew : Form
    {
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An ID below 1 means no timecard row is selected, so the user is told to pick one
                // first.
                if (selectedTimeCard.ID < 1)
                {
                    new frmMessageOKSmall { Message = "Please select a clock first." }.ShowDialog();
                    return;
                }
                frmMessageYesNoSmall frmMessageYesNoSmall = new frmMessageYesNoSmall();
                // ClockType 1 is worded as a clock in/out, and any other value as a break in/out.
                if (selectedTimeCard.ClockType == 1)
                {
                    frmMessageYesNoSmall.Message = "Do you want to remove a selected clock in/out?";
                }
                else
                {
                    frmMessageYesNoSmall.Message = "Do you want to remove a selected break in/out?";
                }
                if (frmMessageYesNoSmall.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
                Timecard timecard = new Timecard();
                // The row is kept and only flagged inactive.
                string query = "Update Timecard Set Active = 'false' Where ID = " + selectedTimeCard.ID;
                timecard.updateTimecardDBwithQuery(query);
                // Month, day and year are joined without separators or padding, giving one log
                // file per day.
                string fileName = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-TimeCard.txt";
                Util.writeLogToFile("Update Inactive ID:" + selectedTimeCard.ID, fileName);
                // History is reloaded first so that the summary is built from the updated records.
                getTimecardHistory();
                displaySelectedEmployeeSummary(selectedTimeCard.ID);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (selectedEmployee.ID < 1)
            {
                return;
            }
            frmTimecardManagerNewDetail frmTimecardManagerNewDetail = new frmTimecardManagerNewDetail();
            frmTimecardManagerNewDetail.SelectedEmployee = selectedEmployee;
            // Only Clock entries whose ClockOut differs from Util.dummyDateTime are passed to the
            // dialog.
            frmTimecardManagerNewDetail.timecardList = timecardHistory.Where(x => x.TypeH == "Clock" && x.ClockOut != Util.dummyDateTime).ToList();
            frmTimecardManagerNewDetail.Period = txtFrom.Text + " - " + txtTo.Text;
            frmTimecardManagerNewDetail.ShowDialog();
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true, not when called from a
        /// finalizer.
        /// </summary>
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
