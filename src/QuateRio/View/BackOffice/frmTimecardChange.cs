/*
 * Runs a dialog that inserts one timecard row or changes the start and end of an existing one for
 * an employee chosen from a combo box. Load copies and sorts the global employee list into the
 * box, fills the date, hour, minute and AM/PM boxes from ClockIn and ClockOut, and in Change mode
 * locks the entry type. The date boxes are edited through a calendar dialog and the time boxes
 * through a quantity dialog. Save turns the 12-hour input into two DateTimes and checks them
 * against the employee's work-shift rows fetched through Timecard.getTimecardInfo. It then inserts
 * through SqlServerDB or updates through Timecard.updateTimecardDBwithQuery and appends a line to
 * a daily log file. The fields employeeID, dtFrom and dtTo are shared: Load and the combo handler
 * set them, and the save methods read or overwrite them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Dialog that adds one timecard row or changes the times of an existing one. Before showing
    /// it, the caller sets AddOrChange, ClockOrBreak, ClockIn/ClockOut, EmployeeName and, for a
    /// change, STimecardID. DialogResult is OK only after a save returns true.
    /// </summary>
    public class frmTimecardChange : Form
    {
        /// <summary>
        /// Written by the combo box's TextChanged handler and by the EmployeeID setter. addNewTime
        /// reads it for its check, its lookups and the insert, and changeNewTime reads it for the
        /// break lookup.
        /// </summary>
        private int employeeID;
        /// <summary>
        /// Set from ClockIn and ClockOut in setCalendarDays, then overwritten on save by parsing
        /// txtFrom and txtTo. Only their date parts are used when the times are built.
        /// </summary>
        private DateTime dtFrom;
        private DateTime dtTo;

        /// <summary>
        /// Must parse as an int when AddOrChange is "Change", because it selects the row to update.
        /// </summary>
        public string STimecardID;

        /// <summary>
        /// Read in Load to fill the start boxes. setCalendarDays writes today into it when its year
        /// is 2000 or earlier. Save builds its times from the boxes and does not read this
        /// property.
        /// </summary>
        public DateTime ClockIn { get; set; }
        public DateTime ClockOut { get; set; }
        /// <summary>
        /// 1 = work shift, 2 = rest break, 3 = meal break. These match the ClockType values stored
        /// and searched below.
        /// </summary>
        public int ClockOrBreak { get; set; }
        /// <summary>
        /// Only "Change" takes the update path; any other value, including null, adds a new row.
        /// </summary>
        public string AddOrChange { get; set; }

        /// <summary>
        /// Backs the same field the combo box writes. A value set here before the dialog opens is
        /// replaced whenever Load's selection by EmployeeName causes the selection handler to run.
        /// </summary>
        public int EmployeeID
        {
            get
            {
                return this.employeeID;
            }
            set
            {
                this.employeeID = value;
            }
        }

        /// <summary>
        /// Used once in Load as the combo box text that selects the employee.
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// Replaced in Load by a new List built from Global.pos.employeeList and then sorted.
        /// Sorting this copy therefore leaves the global list's order unchanged.
        /// </summary>
        private List<Employee> employeesList = new List<Employee>();

        public frmTimecardChange()
        {
            MaximizeBox = false;

            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The box must be bound before the handler is attached and the text is
        /// set, and setCalendarDays must fill the AM/PM radios before the type lock runs.
        /// </summary>
        private void frmTimecardChange_Load(object sender, EventArgs e)
        {
            // The List constructor copies the references into a new list. showEmployeeComboBox can
            // then reassign and reorder it freely.
            employeesList = new List<Employee>(Global.pos.employeeList);
            showEmployeeComboBox();
            this.setCalendarDays();
            // In Change mode the entry type is fixed to ClockOrBreak. The employee box is locked
            // only for a work shift.
            if (AddOrChange == "Change")
            {
                if (ClockOrBreak == 1)
                {
                    rbWork.Checked = true;
                    cboEmployeeList.Enabled = false;
                }
                else if (ClockOrBreak == 2)
                    rbBreak.Checked = true;
                else if (ClockOrBreak == 3)
                    rbMeal.Checked = true;

                // All three type radios are disabled in Change mode, so the type can't be changed
                // by clicking. rbWork_CheckedChanged also restores it if the check moves.
                rbWork.Enabled = false;
                rbBreak.Enabled = false;
                rbMeal.Enabled = false;
            }

            // The handler is attached only after the DataSource is bound, so the first item that
            // binding selects does not overwrite employeeID. Setting Text on the next line then
            // selects the item whose display text matches EmployeeName and fires the handler.
            cboEmployeeList.TextChanged += new EventHandler(cboEmployeeList_TextChanged);
            cboEmployeeList.Text = EmployeeName;
            lblAddOrChange.Text = AddOrChange;
        }

        /// <summary>
        /// Builds an ArrayList of TimecardEmployee items and binds it. DisplayMember and
        /// ValueMember must name the properties of TimecardEmployee that hold the "Last, First"
        /// text and the ID string.
        /// </summary>
        private void showEmployeeComboBox()
        {
            ArrayList alist = new ArrayList();

            // OrderBy is a stable sort on LastName alone. Employees with the same last name keep
            // their order from the global list.
            employeesList = employeesList.OrderBy(x => x.LastName).ToList();

            foreach (Employee er in employeesList)
            {
                // Display text is "Last, First". EmployeeName must match it exactly for the
                // selection made in Load to find the employee.
                alist.Add(new TimecardEmployee(er.LastName + ", " + er.FirstName, er.ID.ToString()));
            }

            // Binding a non-empty list selects its first item. This happens before the TextChanged
            // handler is attached, so employeeID is not touched here.
            this.cboEmployeeList.DataSource = alist;
            this.cboEmployeeList.DisplayMember = "EmployeeName";
            this.cboEmployeeList.ValueMember = "EmployeeID";
        }

        /// <summary>
        /// Keeps employeeID in step with the selected item whenever the box's text changes, whether
        /// by typing, picking from the list, or Load setting Text.
        /// </summary>
        private void cboEmployeeList_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that matches no item leaves SelectedIndex at -1. In that case employeeID
                // keeps its previous value.
                if (cboEmployeeList.SelectedIndex < 0)
                    return;

                // SelectedValue is the ID string stored through ValueMember; for example "42"
                // becomes 42. If the value does not parse, the catch shows the exception and
                // employeeID keeps its old value.
                employeeID = Convert.ToInt32(cboEmployeeList.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills txtFrom and txtTo with short dates and splits each short time into the hour box,
        /// the minute box and an AM/PM radio.
        /// </summary>
        private void setCalendarDays()
        {
            try
            {
                // A year of 2000 or earlier counts as unset; this includes default(DateTime),
                // which is year 1. Unset values become today at midnight and show as 12:00 AM.
                if (ClockIn.Year > 2000)
                {
                    dtFrom = ClockIn;
                }
                else
                {
                    dtFrom = ClockIn = DateTime.Today;
                }
                dtFrom = ClockIn;
                if (ClockOut.Year > 2000)
                {
                    dtTo = ClockOut;
                }
                else
                {
                    dtTo = ClockOut = DateTime.Today;
                }

                // Written in the current culture's short date format. Convert.ToDateTime reads the
                // text back in that same culture when saving.
                txtFrom.Text = dtFrom.ToShortDateString();
                txtTo.Text = dtTo.ToShortDateString();

                string[] dateTime;

                // Assumes the current culture's short time reads like "2:05 PM". Splitting on the
                // space and then on ':' gives hour "2", minute "05" and PM. Without a second part,
                // dateTime[1] throws and the catch below shows the exception.
                dateTime = dtFrom.ToShortTimeString().Split(' ');
                var time = dateTime[0].Split(':');

                // The hour text is whatever the culture prints, for example "2" or "12". Save
                // later compares this text with "12" exactly.
                txtFromHour.Text = time[0];
                txtFromMin.Text = time[1];

                // Any second part other than the exact text "AM" checks PM.
                if (dateTime[1] == "AM") rbFromAM.Checked = true;
                else rbFromPM.Checked = true;

                // The end time goes through the same split. When ClockOut was unset, dtTo is today
                // at midnight, so the end shows 12:00 AM.
                dateTime = dtTo.ToShortTimeString().Split(' ');
                time = dateTime[0].Split(':');

                txtToHour.Text = time[0];
                txtToMin.Text = time[1];

                if (dateTime[1] == "AM") rbToAM.Checked = true;
                else rbToPM.Checked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a false result the dialog stays open. Any message has already been shown by the save
        /// method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool ret = false;

            // Only "Change" updates an existing row; every other value inserts.
            switch (this.AddOrChange)
            {
                case "Change":
                    // Change mode saves through changeNewTime, which needs STimecardID.
                    ret = this.changeNewTime();
                    break;

                default:
                    // This path also runs when AddOrChange is null or any text other than
                    // "Change".
                    ret = this.addNewTime();
                    break;
            }

            if (ret)
            {
                // DialogResult is set before Close, so the caller sees OK only on this path.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// This is the button labelled Cancel. It closes without saving and returns
        /// DialogResult.Cancel.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the calendar 20 pixels right of and below this form's corner, starting on the date
        /// in txtFrom or on today if that text doesn't parse. Whatever SelectedDateTime holds after
        /// the calendar closes is written back as a short date, however the calendar was closed.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            frmCalendar frmCalendar = new frmCalendar();
            frmCalendar.StartPosition = FormStartPosition.Manual;
            frmCalendar.Left = this.Left + 20;
            frmCalendar.Top = this.Top + 20;
            frmCalendar.TopMost = true;

            frmCalendar.Owner = this;
            DateTime fromDate;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out fromDate) ? fromDate : DateTime.Today;

            frmCalendar.ShowDialog();
            txtFrom.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Same as btnFrom_Click but for the end date in txtTo. A shift that ends after midnight is
        /// entered by picking the next day here.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            frmCalendar frmCalendar = new frmCalendar();
            frmCalendar.StartPosition = FormStartPosition.Manual;
            frmCalendar.Left = this.Left + 20;
            frmCalendar.Top = this.Top + 20;
            frmCalendar.TopMost = true;

            frmCalendar.Owner = this;
            DateTime toDate;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtTo.Text, out toDate) ? toDate : DateTime.Today;

            frmCalendar.ShowDialog();
            txtTo.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Convert.ToInt16 throws on empty or non-numeric text; the catch then shows the exception
        /// and the box is unchanged. The value written back is Quantity.ToString(), for example
        /// "7", which is the form save compares with "12".
        /// </summary>
        private void txtFromHour_Click(object sender, EventArgs e)
        {
            try
            {
                dlgChangeQty dlgChangeQty = new dlgChangeQty();
                // The value from the quantity dialog is not range-checked here. An hour outside
                // 0–23 after conversion, or a minute outside 0–59, throws only when saving builds
                // the DateTime.
                dlgChangeQty.Quantity = Convert.ToInt16(txtFromHour.Text);
                dlgChangeQty.Title = "Change Hour";
                dlgChangeQty.ShowDialog();
                if (dlgChangeQty.DialogResult == DialogResult.OK)
                {
                    txtFromHour.Text = dlgChangeQty.Quantity.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as the hour box, for the start minute.
        /// </summary>
        private void txtFromMin_Click(object sender, EventArgs e)
        {
            try
            {
                dlgChangeQty dlgChangeQty = new dlgChangeQty();
                dlgChangeQty.Quantity = Convert.ToInt16(txtFromMin.Text);
                dlgChangeQty.Title = "Change Minute";
                dlgChangeQty.ShowDialog();
                if (dlgChangeQty.DialogResult == DialogResult.OK)
                {
                    txtFromMin.Text = dlgChangeQty.Quantity.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as txtFromHour_Click, for the end hour.
        /// </summary>
        private void txtToHour_Click(object sender, EventArgs e)
        {
            try
            {
                dlgChangeQty dlgChangeQty = new dlgChangeQty();
                dlgChangeQty.Quantity = Convert.ToInt16(txtToHour.Text);
                dlgChangeQty.Title = "Change Hour";
                dlgChangeQty.ShowDialog();
                if (dlgChangeQty.DialogResult == DialogResult.OK)
                {
                    txtToHour.Text = dlgChangeQty.Quantity.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as txtFromHour_Click, for the end minute.
        /// </summary>
        private void txtToMin_Click(object sender, EventArgs e)
        {
            try
            {
                dlgChangeQty dlgChangeQty = new dlgChangeQty();
                dlgChangeQty.Quantity = Convert.ToInt16(txtToMin.Text);
                dlgChangeQty.Title = "Change Minute";
                dlgChangeQty.ShowDialog();
                if (dlgChangeQty.DialogResult == DialogResult.OK)
                {
                    txtToMin.Text = dlgChangeQty.Quantity.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true after the insert and the log write. It returns false when a check fails,
        /// the command fails or an exception is caught.
        /// </summary>
        private bool addNewTime()
        {
            try
            {
                // employeeID below 1 means no employee has been chosen, either through the box or
                // through the EmployeeID property.
                if (employeeID < 1)
                {
                    frmMessageOKSmall frmMessageOKSmall = new frmMessageOKSmall();
                    frmMessageOKSmall.Message = "Please select an employee.";
                    frmMessageOKSmall.ShowDialog();
                    return false;
                }
                // In Add mode Load checks no type radio, so the user must pick one before saving.
                if (this.rbBreak.Checked == false && this.rbWork.Checked == false && this.rbMeal.Checked == false)
                {
                    frmMessageOKSmall frmMessageOKSmall = new frmMessageOKSmall();
                    frmMessageOKSmall.Message = "Please select a Clock or Break";
                    frmMessageOKSmall.ShowDialog();
                    return false;
                }

                // Convert.ToDateTime parses in the current culture. Text that doesn't parse
                // throws, and the outer catch shows the exception and returns false.
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                DateTime from, to;
                // Converts 12-hour input to 24-hour: 12 AM gives hour 0, 12 PM stays 12, and any
                // other PM hour gets 12 added. For example 7:30 PM gives 19:30 and 12:15 AM gives
                // 00:15.
                if (rbFromAM.Checked)
                {
                    if (txtFromHour.Text == "12")
                    {
                        // Hour text "12" with AM gives 12 - 12 = 0, so 12:15 AM becomes 00:15 on
                        // dtFrom's date.
                        from = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text) - 12,
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                    else
                    {
                        from = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text),
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                }
                else
                {
                    if (txtFromHour.Text == "12")
                    {
                        from = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text),
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                    else
                    {
                        // For example 7 PM gives 7 + 12 = 19. Hour text "13" would give 25 and
                        // make the DateTime constructor throw.
                        from = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text) + 12,
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                }

                // The end uses its own date from txtTo, so a shift crossing midnight is entered by
                // picking the next day as the end date.
                if (rbToAM.Checked)
                {
                    if (txtToHour.Text == "12")
                    {
                        to = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text) - 12,
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                    else
                    {
                        to = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text),
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                }
                else
                {
                    if (txtToHour.Text == "12")
                    {
                        to = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text),
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                    else
                    {
                        to = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text) + 12,
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                }
                string cmd;
                // The value -1 remains only when no type radio is checked, and the check above has
                // already returned false in that case.
                int ClockType = -1;
                if (rbWork.Checked)
                    ClockType = 1;
                else if (rbBreak.Checked)
                    ClockType = 2;
                else if (rbMeal.Checked)
                    ClockType = 3;

                // A rest or meal break must fit inside the work shift with the latest ClockIn
                // among the rows fetched from the start date to the next day. For example, a
                // 9:00–17:00 shift allows 12:00–12:30 and rejects 16:45–17:15.
                if (ClockType >= 2)
                {
                    List<Timecard> list = new List<Timecard>();
                    Timecard timecard = new Timecard();
                    // Fills list with the employee's rows for the range from the start date to the
                    // following day, passed as short date strings. The "-1" arguments are passed
                    // as they stand.
                    timecard.getTimecardInfo(list, "-1", from.ToShortDateString(), from.AddDays(1).ToShortDateString(),
                        employeeID.ToString(), "-1");
                    // With no rows for the day, a break cannot be added; false is returned without
                    // a message.
                    if (list.Count == 0)
                    {
                        return false;
                    }
                    // If rows exist but none has ClockType 1, this list is empty, list[0] throws,
                    // and the catch shows the exception and returns false.
                    list = list.FindAll(x => x.ClockType == 1).OrderByDescending(x => x.ClockIn).ToList();
                    // OrderByDescending makes list[0] the work shift with the latest ClockIn, for
                    // example the evening shift when the employee has two shifts that day.
                    DateTime bClockIn = list[0].ClockIn;
                    // Seconds and milliseconds are cut from the stored shift because entered times
                    // are whole minutes. A shift clocked in at 9:00:30 becomes 9:00, so a break
                    // starting at 9:00 is accepted instead of failing 9:00:30 > 9:00; a clock-out
                    // of 17:00:42 likewise lets a break end at 17:00.
                    bClockIn = bClockIn.AddSeconds(-list[0].ClockIn.Second);
                    bClockIn = bClockIn.AddMilliseconds(-list[0].ClockIn.Millisecond);
                    DateTime bClockOut = list[0].ClockOut;
                    bClockOut = bClockOut.AddSeconds(-list[0].ClockOut.Second);
                    bClockOut = bClockOut.AddMilliseconds(-list[0].ClockOut.Millisecond);
                    if (bClockIn > from ||
                        bClockOut < to)
                    {
                        frmMessageOKSmall frmMessageOKSmall = new frmMessageOKSmall();
                        frmMessageOKSmall.Message = "Wrong Date or Wrong Time";
                        frmMessageOKSmall.ShowDialog();
                        return false;
                    }
                }
                // A new work shift is compared only with the earliest work shift that starts on
                // its date. It is refused if the old shift starts inside the new one, or if the
                // new start or new end falls inside the old one. Equal boundaries pass, so
                // 17:00–21:00 may follow 9:00–17:00.
                if (ClockType == 1)
                {
                    List<Timecard> list = new List<Timecard>();
                    Timecard timecard = new Timecard();
                    timecard.getTimecardInfo(list, "-1", from.ToShortDateString(), from.AddDays(1).ToShortDateString(),
                        employeeID.ToString(), "-1");
                    if (list.Count != 0)
                    {
                        // Ascending order makes list[0] the earliest work shift. Later shifts on
                        // the same day are not compared.
                        list = list.FindAll(x => x.ClockType == 1).OrderBy(x => x.ClockIn).ToList();
                        if (list.Count != 0)
                        {
                            DateTime bClockIn = list[0].ClockIn;
                            bClockIn = bClockIn.AddSeconds(-list[0].ClockIn.Second);
                            bClockIn = bClockIn.AddMilliseconds(-list[0].ClockIn.Millisecond);
                            DateTime bClockOut = list[0].ClockOut;
                            bClockOut = bClockOut.AddSeconds(-list[0].ClockOut.Second);
                            bClockOut = bClockOut.AddMilliseconds(-list[0].ClockOut.Millisecond);
                            // With an existing shift of 9:00–17:00, a new 8:00–10:00 is refused by
                            // the first clause (9:00 ≥ 8:00 and 10:00 > 9:00), and a new
                            // 10:00–12:00 is refused by the second (9:00 < 10:00 < 17:00).
                            if (((bClockIn >= from && to > bClockIn) ||
                                 (bClockIn < from && from < bClockOut) ||
                                 (bClockIn < to && to < bClockOut)))
                            {
                                frmMessageOKSmall frmMessageOKSmall = new frmMessageOKSmall();
                                frmMessageOKSmall.Message = "Wrong Date or Wrong Time";
                                frmMessageOKSmall.ShowDialog();
                                return false;
                            }
                        }
                    }
                }
                // The DateTime values go into the text in the current culture's default format, so
                // the database must read that format as a date. Memo1 and Memo2 are empty, Memo3
                // is 1, Memo4 is -1 and Active is true.
                cmd = "Insert into TimeCard " +
                      " ( StoreID " +
                      " ,EmployeeID " +
                      " ,ClockIn, ClockOut, ClockType, Memo1, Memo2, " +
                      " Memo3, Memo4, CreateDate, Active) " +
                      " Values ( " +
                      Store.StoreID + ", " +
                      employeeID + ", " +
                      "'" + from + "', " +
                      "'" + to + "' ," +
                      ClockType + ", " +
                      "'','',1,-1, '" + DateTime.Now.ToString("s") + " ', 'true' )";

                // Connects and then opens before running the command. A failure to connect or a
                // failed command shows the class's ErrorMessage and returns false.
                SqlServerDB dbAccessClass = new SqlServerDB();
                if (dbAccessClass.DbConnect())
                {
                    dbAccessClass.DbOpen();
                    if (!dbAccessClass.DbCommand(cmd))
                    {
                        MessageBox.Show(dbAccessClass.ErrorMessage);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(dbAccessClass.ErrorMessage);
                    return false;
                }
                // Reached only after the insert succeeded.
                dbAccessClass.DbClose();
                // Month and day are not zero-padded: month 3, day 5 gives "35" followed by the
                // four-digit year.
                string strPath = DateTime.Now.Month.ToString() + DateTime.Now.Day + DateTime.Now.Year + "-TimeCard.txt";
                // The log line writes the times in the current culture's default format. It goes
                // to the file named by strPath through Util.writeLogToFile.
                Util.writeLogToFile(
                    "Timecard-Manager-Change Insert ClockIn = '" + from + "' , ClockOut = '" + to + "', clocktype = '" + ClockType + "', EmployeeID = '" + employeeID + "'",
                    strPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites only ClockIn and ClockOut of the row STimecardID and sets Memo2 to '1'. The
        /// employee and the clock type are left as stored.
        /// </summary>
        private bool changeNewTime()
        {
            try
            {
                // The dates and times are parsed exactly as in addNewTime, so the same culture
                // rules and exceptions apply.
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                // Same 12-hour conversion as addNewTime. For example 12:45 PM stays 12:45 and 1:05
                // AM stays 01:05.
                DateTime newClockIn;
                if (rbFromAM.Checked)
                {
                    if (txtFromHour.Text == "12")
                    {
                        newClockIn = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text) - 12,
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                    else
                    {
                        newClockIn = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text),
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                }
                else
                {
                    if (txtFromHour.Text == "12")
                    {
                        newClockIn = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text),
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                    else
                    {
                        newClockIn = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, Convert.ToInt16(txtFromHour.Text) + 12,
                            Convert.ToInt16(txtFromMin.Text), 0);
                    }
                }

                DateTime newClockOut;
                if (rbToAM.Checked)
                {
                    if (txtToHour.Text == "12")
                    {
                        newClockOut = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text) - 12,
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                    else
                    {
                        newClockOut = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text),
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                }
                else
                {
                    if (txtToHour.Text == "12")
                    {
                        newClockOut = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text),
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                    else
                    {
                        newClockOut = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, Convert.ToInt16(txtToHour.Text) + 12,
                            Convert.ToInt16(txtToMin.Text), 0);
                    }
                }
                
                // A changed break is bounded by the latest work shift that contains the new start
                // time.
                if (this.rbWork.Checked == false)
                {
                    List<Timecard> list = new List<Timecard>();
                    Timecard timecard = new Timecard();
                    // employeeID here is whatever Load's selection left. The employee box stays
                    // enabled for breaks in Change mode, so a different pick changes which
                    // employee's shifts are searched.
                    timecard.getTimecardInfo(list, "-1", newClockIn.ToShortDateString(),
                        newClockIn.AddDays(1).ToShortDateString(),
                        employeeID.ToString(), "-1");
                    // If the employee has no timecard rows for that day, the save is refused
                    // without a message and the dialog stays open.
                    if (list.Count == 0)
                    {
                        return false;
                    }
                    // Keeps only work shifts whose span contains the new start, inclusive at both
                    // ends. When none does, the bounds check below is skipped and the update goes
                    // ahead.
                    list = list.FindAll(x => x.ClockType == 1 &&
                                             x.ClockIn <= newClockIn &&
                                             x.ClockOut >= newClockIn).OrderByDescending(x => x.ClockIn).ToList();
                    if (list.Count > 0)
                    {
                        DateTime bClockIn = list[0].ClockIn;
                        bClockIn = bClockIn.AddSeconds(-list[0].ClockIn.Second);
                        bClockIn = bClockIn.AddMilliseconds(-list[0].ClockIn.Millisecond);
                        DateTime bClockOut = list[0].ClockOut;
                        bClockOut = bClockOut.AddSeconds(-list[0].ClockOut.Second);
                        bClockOut = bClockOut.AddMilliseconds(-list[0].ClockOut.Millisecond);
                        // For example, with a containing shift of 9:00–17:00, a break changed to
                        // 16:30–17:15 is refused because 17:00 < 17:15.
                        if (bClockIn > newClockIn ||
                            bClockOut < newClockOut)
                        {
                            frmMessageOKSmall frmMessageOKSmall = new frmMessageOKSmall();
                            frmMessageOKSmall.Message = "Wrong Date or Wrong Time";
                            frmMessageOKSmall.ShowDialog();
                            return false;
                        }
                    }
                }

                int timecardID;
                // The id is parsed first so that only an integer is placed in the Where clause;
                // anything that does not parse stops the update.
                if (!int.TryParse(STimecardID, out timecardID))
                {
                    MessageBox.Show("Invalid timecard.");
                    return false;
                }

                // This instance is used only to run the update and to supply ErrorMessage when the
                // update fails.
                Timecard tm = new Timecard();
                string cmd;
                cmd = "Update Timecard Set " +
                      "ClockIn = '" + newClockIn + "' , " +
                      "ClockOut = '" + newClockOut + "', " +
                      "Memo2 = '1' " +
                      "Where ID = " + timecardID;
                // The log line is written only when the update reports success. On failure the
                // dialog shows the message and stays open.
                if (tm.updateTimecardDBwithQuery(cmd))

                {
                    // Builds the same month-day-year file name as addNewTime, so inserts and
                    // changes on one day share a log file.
                    string strPath = DateTime.Now.Month.ToString() + DateTime.Now.Day + DateTime.Now.Year + "-TimeCard.txt";
                    Util.writeLogToFile(
                        "Timecard-Manager-Change ClockIn = '" + newClockIn + "' , " +
                        "ClockOut = '" + newClockOut + "', " +
                        "Memo2 = '1' " +
                        "Where ID = " + STimecardID,
                        strPath);
                }
                else
                {
                    MessageBox.Show(tm.ErrorMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clicking the date box opens the same calendar as the button beside it.
        /// </summary>
        private void txtFrom_Click(object sender, EventArgs e)
        {
            // PerformClick runs btnFrom_Click as if the button were pressed, so the calendar flow
            // stays in one place.
            btnFrom.PerformClick();
        }

        /// <summary>
        /// Routes a click on the end date box to btnTo_Click.
        /// </summary>
        private void txtTo_Click(object sender, EventArgs e)
        {
            btnTo.PerformClick();
        }

        /// <summary>
        /// This is wired to rbWork and rbBreak. In Change mode any toggle puts the check back on
        /// the original type. Setting Checked to the value it already has raises no event, so the
        /// re-entry stops after one round.
        /// </summary>
        private void rbWork_CheckedChanged(object sender, EventArgs e)
        {
            // In Add mode nothing happens, so the user can move freely between the three types.
            if (AddOrChange == "Change")
            {
                if (ClockOrBreak == 1)
                {
                    rbWork.Checked = true;
                    return;
                }
                if (ClockOrBreak == 2)
                {
                    rbBreak.Checked = true;
                    return;
                }
                if (ClockOrBreak == 3)
                {
                    rbMeal.Checked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// InitializeComponent leaves this null, and Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnSave;
        private SimpleButton btnChange;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label label2;
        private TextBox txtFromHour;
        private TextBox txtToHour;
        private TextBox txtFromMin;
        private TextBox txtToMin;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private SimpleButton btnFrom;
        private TextBox txtFrom;
        private SimpleButton btnTo;
        private TextBox txtTo;
        /// <summary>
        /// Radio buttons form a group within their parent container. The start AM/PM pair and the
        /// end AM/PM pair sit in separate panels, so checking one pair does not clear the other.
        /// </summary>
        private RadioButton rbFromAM;
        private RadioButton rbFromPM;
        private RadioButton rbToAM;
        private RadioButton rbToPM;
        /// <summary>
        /// rbBreak, rbWork and rbMeal share one panel, so at most one entry type is checked at a
        /// time.
        /// </summary>
        private RadioButton rbBreak;
        private RadioButton rbWork;
        private TableLayoutPanel tableLayoutPanel7;
        private Label lblAddOrChange;
        private ComboBox cboEmployeeList;
        private RadioButton rbMeal;

        /// <summary>
        /// Disposes components when it is set, then lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a main table with the header row, the start and end rows, and the
        /// Cancel and Save buttons. It wires the Click handlers for the buttons and the four time
        /// boxes, and the Load handler. rbWork and rbBreak are wired to rbWork_CheckedChanged and
        /// rbMeal is not. Checking rbMeal still unchecks whichever of those two was checked, which
        /// raises their event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimecardChange));
            this.tlMain = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnSave = new SimpleButton();
            this.btnChange = new SimpleButton();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cboEmployeeList = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtFromHour = new TextBox();
            this.txtToHour = new TextBox();
            this.txtFromMin = new TextBox();
            this.txtToMin = new TextBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.rbFromAM = new RadioButton();
            this.rbFromPM = new RadioButton();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.rbToAM = new RadioButton();
            this.rbToPM = new RadioButton();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnFrom = new SimpleButton();
            this.txtFrom = new TextBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.btnTo = new SimpleButton();
            this.txtTo = new TextBox();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.rbBreak = new RadioButton();
            this.rbWork = new RadioButton();
            this.rbMeal = new RadioButton();
            this.lblAddOrChange = new Label();
            this.tlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = SystemColors.Menu;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlMain.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tlMain.Dock = DockStyle.Fill;
            this.tlMain.Location = new Point(5, 5);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 80F));
            this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlMain.Size = new Size(777, 351);
            this.tlMain.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = SystemColors.Menu;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnChange, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 285);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 63F));
            this.tableLayoutPanel1.Size = new Size(771, 63);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.FromArgb(28, 117, 188);
            this.btnSave.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.ForeColor = Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = BorderStyles.HotFlat;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.Location = new Point(579, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(189, 57);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnChange
            // 
            this.btnChange.Appearance.BackColor = Color.FromArgb(190, 30, 45);
            this.btnChange.Appearance.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Appearance.ForeColor = Color.White;
            this.btnChange.Appearance.Options.UseBackColor = true;
            this.btnChange.Appearance.Options.UseFont = true;
            this.btnChange.Appearance.Options.UseForeColor = true;
            this.btnChange.ButtonStyle = BorderStyles.HotFlat;
            this.btnChange.Dock = DockStyle.Fill;
            this.btnChange.Location = new Point(3, 3);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(186, 57);
            this.btnChange.TabIndex = 1;
            this.btnChange.Text = "Cancel";
            this.btnChange.Click += new EventHandler(this.btnChange_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.tableLayoutPanel2.Controls.Add(this.cboEmployeeList, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtFromHour, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtToHour, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtFromMin, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtToMin, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAddOrChange, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 13);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.Size = new Size(771, 266);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // cboEmployeeList
            // 
            this.cboEmployeeList.Dock = DockStyle.Bottom;
            this.cboEmployeeList.Font = new Font("Arial", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.cboEmployeeList.FormattingEnabled = true;
            this.cboEmployeeList.Location = new Point(115, 7);
            this.cboEmployeeList.Margin = new Padding(0);
            this.cboEmployeeList.Name = "cboEmployeeList";
            this.cboEmployeeList.Size = new Size(269, 32);
            this.cboEmployeeList.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 93);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new Point(3, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(109, 93);
            this.label2.TabIndex = 1;
            this.label2.Text = "End";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtFromHour
            // 
            this.txtFromHour.Dock = DockStyle.Fill;
            this.txtFromHour.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtFromHour.Location = new Point(387, 64);
            this.txtFromHour.Margin = new Padding(3, 25, 3, 3);
            this.txtFromHour.Name = "txtFromHour";
            this.txtFromHour.Size = new Size(109, 38);
            this.txtFromHour.TabIndex = 4;
            this.txtFromHour.TextAlign = HorizontalAlignment.Center;
            this.txtFromHour.Click += new EventHandler(this.txtFromHour_Click);
            // 
            // txtToHour
            // 
            this.txtToHour.Dock = DockStyle.Fill;
            this.txtToHour.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtToHour.Location = new Point(387, 157);
            this.txtToHour.Margin = new Padding(3, 25, 3, 3);
            this.txtToHour.Name = "txtToHour";
            this.txtToHour.Size = new Size(109, 38);
            this.txtToHour.TabIndex = 5;
            this.txtToHour.TextAlign = HorizontalAlignment.Center;
            this.txtToHour.Click += new EventHandler(this.txtToHour_Click);
            // 
            // txtFromMin
            // 
            this.txtFromMin.Dock = DockStyle.Fill;
            this.txtFromMin.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtFromMin.Location = new Point(502, 64);
            this.txtFromMin.Margin = new Padding(3, 25, 3, 3);
            this.txtFromMin.Name = "txtFromMin";
            this.txtFromMin.Size = new Size(109, 38);
            this.txtFromMin.TabIndex = 6;
            this.txtFromMin.TextAlign = HorizontalAlignment.Center;
            this.txtFromMin.Click += new EventHandler(this.txtFromMin_Click);
            // 
            // txtToMin
            // 
            this.txtToMin.Dock = DockStyle.Fill;
            this.txtToMin.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtToMin.Location = new Point(502, 157);
            this.txtToMin.Margin = new Padding(3, 25, 3, 3);
            this.txtToMin.Name = "txtToMin";
            this.txtToMin.Size = new Size(109, 38);
            this.txtToMin.TabIndex = 7;
            this.txtToMin.TextAlign = HorizontalAlignment.Center;
            this.txtToMin.Click += new EventHandler(this.txtToMin_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.rbFromAM, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rbFromPM, 0, 1);
            this.tableLayoutPanel3.Location = new Point(617, 42);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(109, 86);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // rbFromAM
            // 
            this.rbFromAM.Anchor = AnchorStyles.None;
            this.rbFromAM.AutoSize = true;
            this.rbFromAM.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbFromAM.Location = new Point(17, 4);
            this.rbFromAM.Name = "rbFromAM";
            this.rbFromAM.Size = new Size(74, 35);
            this.rbFromAM.TabIndex = 0;
            this.rbFromAM.TabStop = true;
            this.rbFromAM.Text = "AM";
            this.rbFromAM.UseVisualStyleBackColor = true;
            // 
            // rbFromPM
            // 
            this.rbFromPM.Anchor = AnchorStyles.None;
            this.rbFromPM.AutoSize = true;
            this.rbFromPM.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbFromPM.Location = new Point(17, 47);
            this.rbFromPM.Name = "rbFromPM";
            this.rbFromPM.Size = new Size(74, 35);
            this.rbFromPM.TabIndex = 1;
            this.rbFromPM.TabStop = true;
            this.rbFromPM.Text = "PM";
            this.rbFromPM.TextAlign = ContentAlignment.TopLeft;
            this.rbFromPM.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.rbToAM, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rbToPM, 0, 1);
            this.tableLayoutPanel4.Location = new Point(617, 135);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new Size(109, 86);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // rbToAM
            // 
            this.rbToAM.Anchor = AnchorStyles.None;
            this.rbToAM.AutoSize = true;
            this.rbToAM.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbToAM.Location = new Point(17, 4);
            this.rbToAM.Name = "rbToAM";
            this.rbToAM.Size = new Size(74, 35);
            this.rbToAM.TabIndex = 0;
            this.rbToAM.TabStop = true;
            this.rbToAM.Text = "AM";
            this.rbToAM.UseVisualStyleBackColor = true;
            // 
            // rbToPM
            // 
            this.rbToPM.Anchor = AnchorStyles.None;
            this.rbToPM.AutoSize = true;
            this.rbToPM.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbToPM.Location = new Point(17, 47);
            this.rbToPM.Name = "rbToPM";
            this.rbToPM.Size = new Size(74, 35);
            this.rbToPM.TabIndex = 1;
            this.rbToPM.TabStop = true;
            this.rbToPM.Text = "PM";
            this.rbToPM.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            this.tableLayoutPanel5.Controls.Add(this.btnFrom, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtFrom, 1, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(115, 39);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 93F));
            this.tableLayoutPanel5.Size = new Size(269, 93);
            this.tableLayoutPanel5.TabIndex = 10;
            // 
            // btnFrom
            // 
            this.btnFrom.Dock = DockStyle.Fill;
            this.btnFrom.ImageOptions.Image = ((Image)(resources.GetObject("btnFrom.ImageOptions.Image")));
            this.btnFrom.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnFrom.Location = new Point(1, 20);
            this.btnFrom.Margin = new Padding(1, 20, 1, 20);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new Size(65, 53);
            this.btnFrom.TabIndex = 6;
            this.btnFrom.Click += new EventHandler(this.btnFrom_Click);
            // 
            // txtFrom
            // 
            this.txtFrom.Dock = DockStyle.Fill;
            this.txtFrom.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtFrom.Location = new Point(70, 25);
            this.txtFrom.Margin = new Padding(3, 25, 3, 3);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new Size(196, 38);
            this.txtFrom.TabIndex = 7;
            this.txtFrom.TextAlign = HorizontalAlignment.Center;
            this.txtFrom.Click += new EventHandler(this.txtFrom_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            this.tableLayoutPanel6.Controls.Add(this.btnTo, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtTo, 1, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(115, 132);
            this.tableLayoutPanel6.Margin = new Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 93F));
            this.tableLayoutPanel6.Size = new Size(269, 93);
            this.tableLayoutPanel6.TabIndex = 11;
            // 
            // btnTo
            // 
            this.btnTo.Dock = DockStyle.Fill;
            this.btnTo.ImageOptions.Image = ((Image)(resources.GetObject("btnTo.ImageOptions.Image")));
            this.btnTo.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnTo.Location = new Point(1, 20);
            this.btnTo.Margin = new Padding(1, 20, 1, 20);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new Size(65, 53);
            this.btnTo.TabIndex = 7;
            this.btnTo.Click += new EventHandler(this.btnTo_Click);
            // 
            // txtTo
            // 
            this.txtTo.Dock = DockStyle.Fill;
            this.txtTo.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.txtTo.Location = new Point(70, 25);
            this.txtTo.Margin = new Padding(3, 25, 3, 3);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new Size(196, 38);
            this.txtTo.TabIndex = 8;
            this.txtTo.TextAlign = HorizontalAlignment.Center;
            this.txtTo.Click += new EventHandler(this.txtTo_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel7, 4);
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.rbBreak, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbWork, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbMeal, 2, 0);
            this.tableLayoutPanel7.Dock = DockStyle.Fill;
            this.tableLayoutPanel7.Location = new Point(384, 0);
            this.tableLayoutPanel7.Margin = new Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new Size(387, 39);
            this.tableLayoutPanel7.TabIndex = 12;
            // 
            // rbBreak
            // 
            this.rbBreak.AutoSize = true;
            this.rbBreak.Dock = DockStyle.Left;
            this.rbBreak.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbBreak.ForeColor = Color.FromArgb(28, 117, 188);
            this.rbBreak.Location = new Point(131, 3);
            this.rbBreak.Name = "rbBreak";
            this.rbBreak.Size = new Size(117, 33);
            this.rbBreak.TabIndex = 13;
            this.rbBreak.TabStop = true;
            this.rbBreak.Text = "Rest Break";
            this.rbBreak.UseVisualStyleBackColor = true;
            this.rbBreak.CheckedChanged += new EventHandler(this.rbWork_CheckedChanged);
            // 
            // rbWork
            // 
            this.rbWork.AutoSize = true;
            this.rbWork.Dock = DockStyle.Right;
            this.rbWork.Font = new Font("Microsoft Sans Serif", 17F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbWork.ForeColor = Color.FromArgb(28, 117, 188);
            this.rbWork.Location = new Point(28, 3);
            this.rbWork.Name = "rbWork";
            this.rbWork.Size = new Size(97, 33);
            this.rbWork.TabIndex = 12;
            this.rbWork.TabStop = true;
            this.rbWork.Text = "Clock";
            this.rbWork.UseVisualStyleBackColor = true;
            this.rbWork.CheckedChanged += new EventHandler(this.rbWork_CheckedChanged);
            // 
            // rbMeal
            // 
            this.rbMeal.AutoSize = true;
            this.rbMeal.Dock = DockStyle.Fill;
            this.rbMeal.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rbMeal.ForeColor = Color.FromArgb(28, 117, 188);
            this.rbMeal.Location = new Point(259, 3);
            this.rbMeal.Name = "rbMeal";
            this.rbMeal.Size = new Size(125, 33);
            this.rbMeal.TabIndex = 16;
            this.rbMeal.TabStop = true;
            this.rbMeal.Text = "Meal Break";
            this.rbMeal.UseVisualStyleBackColor = true;
            // 
            // lblAddOrChange
            // 
            this.lblAddOrChange.AutoSize = true;
            this.lblAddOrChange.Dock = DockStyle.Fill;
            this.lblAddOrChange.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblAddOrChange.ForeColor = Color.Red;
            this.lblAddOrChange.Location = new Point(3, 0);
            this.lblAddOrChange.Name = "lblAddOrChange";
            this.lblAddOrChange.Size = new Size(109, 39);
            this.lblAddOrChange.TabIndex = 14;
            this.lblAddOrChange.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmTimecardChange
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(28, 117, 188);
            this.ClientSize = new Size(787, 361);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTimecardChange";
            this.Padding = new Padding(5);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmTimecardChange_Load);
            this.tlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
