/*
 * Shows employees as a grid of twenty name buttons, twenty per page, and marks each one whose
 * newest timecard has a clock-in but no clock-out. On load the form copies the global employee
 * list, fills buttonsList with b1–b20 in grid order, then draws page 1. The group buttons set
 * PageGroupButtonIndex and draw a list filtered by the first letter of the last name; All clears
 * that filter. Every draw first blanks all twenty slots, then writes each employee's name, ID tag
 * and open clock-in time. Clicking a filled slot opens a time in/out dialog, and an OK result
 * redraws the unfiltered page.
 */
using QuateRio.Model;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using QuateRio.Common;
using static QuateRio.Common.Util;

namespace QuateRio.View
{
    public partial class frmTimeCardMainNew : Form
    {
        /// <summary>
        /// Working copy of the employees, replaced on load. Its order is the display order, since
        /// nothing here sorts it.
        /// </summary>
        List<Employee> employeesList = new List<Employee>();
        List<Timecard> timecardTransactionsList = new List<Timecard>();
        /// <summary>
        /// Slot i on a page is buttonsList[i], in b1–b20 order. The draw methods index 0–19, so
        /// this must hold all twenty before any draw.
        /// </summary>
        List<DevExpress.XtraEditors.SimpleButton> buttonsList = new List<DevExpress.XtraEditors.SimpleButton>();
        /// <summary>
        /// One-based page number: page n shows list entries (n-1)*20 through (n-1)*20+19.
        /// </summary>
        int PageNo = 1;
        /// <summary>
        /// 0 means unfiltered (set by All); 1–6 choose a letter range in showGroupEmployees.
        /// </summary>
        int PageGroupButtonIndex = 1;

        public frmTimeCardMainNew()
        {
            InitializeComponent();
        }
        private void bA6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }

        /// <summary>
        /// Hides this form rather than closing it. The Closed handler closes this hidden form once
        /// the new main screen closes.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Hide();
            frmMainNew mainScreen = new frmMainNew();
            mainScreen.Closed += (s, args) => this.Close();
            mainScreen.Show();
        }

        /// <summary>
        /// An empty Text marks a blank slot left by resetButtonColors, so clicks on it do nothing.
        /// Tag holds the employee ID written during the draw.
        /// </summary>
        private void Member_Clicked(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton clickedButton = (DevExpress.XtraEditors.SimpleButton)sender;
            if (clickedButton.Text == "") return;

            frmTimeInOut timecardScreen = new frmTimeInOut();
            timecardScreen.EmployeeID = clickedButton.Tag.ToString();
            DialogResult result = timecardScreen.ShowDialog();

            // On OK it redraws the unfiltered list at PageNo, so a group-filtered view is replaced
            // by the full list.
            if (result == DialogResult.OK)
            {
                resetButtonColors();
                showEveryEmployees(PageNo);
            }

        }

        private void frmTimeCardMainNew_Load(object sender, EventArgs e)
        {
            employeesList = new List<Employee>(Global.pos.employeeList);
            // Must run before resetButtonColors, which indexes buttonsList[0..19] and would throw
            // on an empty list.
            initializeButtons();
            resetButtonColors();
            PageNo = 1;
            showEveryEmployees(PageNo);
        }
        private void initializeButtons()
        {
            buttonsList.Add(b1);
            buttonsList.Add(b2);
            buttonsList.Add(b3);
            buttonsList.Add(b4);
            buttonsList.Add(b5);
            buttonsList.Add(b6);
            buttonsList.Add(b7);
            buttonsList.Add(b8);
            buttonsList.Add(b9);
            buttonsList.Add(b10);
            buttonsList.Add(b11);
            buttonsList.Add(b12);
            buttonsList.Add(b13);
            buttonsList.Add(b14);
            buttonsList.Add(b15);
            buttonsList.Add(b16);
            buttonsList.Add(b17);
            buttonsList.Add(b18);
            buttonsList.Add(b19);
            buttonsList.Add(b20);
        }
        /// <summary>
        /// Sets all twenty slots to white with empty text and tag. Visible is left unchanged.
        /// </summary>
        private void resetButtonColors()
        {
            for (int i = 0; i < 20; i++)
            {
                buttonsList[i].Appearance.BackColor = System.Drawing.Color.White;
                buttonsList[i].Text = "";
                buttonsList[i].Tag = "";
            }
        }

        /// <summary>
        /// Maps list index i to slot i - indexPosition. For example, with 45 employees page 3
        /// starts at 40, fills slots 0–4 from entries 40–44 and leaves slots 5–19 blank.
        /// </summary>
        private void showEveryEmployees(int parPageNo)
        {
            try
            {
                List<Timecard> timeCardInfo = new List<Timecard>();
                Timecard timecard = new Timecard();
                

                resetButtonColors();

                var indexPosition = (parPageNo - 1) * 20;

                for (var i = indexPosition; i < employeesList.Count && i < indexPosition + 20; i++)
                {
                    buttonsList[i - indexPosition].Text = employeesList[i].LastName + ", " + employeesList[i].FirstName;
                    buttonsList[i - indexPosition].Tag = employeesList[i].ID;
                    buttonsList[i - indexPosition].Visible = true;
                    timeCardInfo = new List<Timecard>();
                    // Fills timeCardInfo in place with the employee's timecards from one month
                    // before today through tomorrow. The "-1" arguments are passed as they stand.
                    timecard.getTimecardInfo(timeCardInfo, "-1", DateTime.Today.AddMonths(-1).ToShortDateString(), DateTime.Today.AddDays(1).ToShortDateString(), employeesList[i].ID.ToString(), "-1");
                    if (timeCardInfo.Count > 0)
                    {

                        // Sorts by ClockIn, newest first, so x[0] is the latest record. If its
                        // ClockOut still equals dummyDateTime and its ClockIn does not, that shift
                        // is open. The clock-in time is then appended on a new line with an HTML
                        // break, which the buttons render because AllowHtmlDraw is set, and the
                        // slot is tinted.
                        var x = timeCardInfo.OrderByDescending(tc => tc.ClockIn).ToList();
                        if (x[0].ClockOut == dummyDateTime && x[0].ClockIn != dummyDateTime)
                        {
                            buttonsList[i - indexPosition].Text = buttonsList[i - indexPosition].Text + "<br>" + x[0].ClockIn.ToShortTimeString();
                            buttonsList[i - indexPosition].Appearance.BackColor = System.Drawing.Color.Aquamarine;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in full. Slots filled before the failure keep their
                // content.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Unlike resetButtonColors, this hides the slots and leaves Tag and color as they are.
        /// </summary>
        private void resetButtons()
        {
            for (var i = 0; i < 20; i++)
            {
                buttonsList[i].Text = "";
                buttonsList[i].Visible = false;
            }
        }
        private void getEmployeesStatus()
        {
        }
        /// <summary>
        /// The first character of the button text picks the range, for example "F - I" gives "F",
        /// then index 2. Any other first character leaves the index and the display unchanged.
        /// Rebuilding buttonsList puts the same twenty buttons back in the same order. A group
        /// always opens at page 1.
        /// </summary>
        private void GroupButton_Clicked(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton clickedGroup = (DevExpress.XtraEditors.SimpleButton)sender;

            buttonsList = new List<DevExpress.XtraEditors.SimpleButton>();
            initializeButtons();
            switch (clickedGroup.Text.Substring(0, 1))
            {
                case "A":
                    PageGroupButtonIndex = 1;
                    showGroupEmployees(1);
                    break;
                case "F":
                    PageGroupButtonIndex = 2;
                    showGroupEmployees(1);
                    break;
                case "J":
                    PageGroupButtonIndex = 3;
                    showGroupEmployees(1);
                    break;
                case "N":
                    PageGroupButtonIndex = 4;
                    showGroupEmployees(1);
                    break;
                case "Q":
                    PageGroupButtonIndex = 5;
                    showGroupEmployees(1);
                    break;
                case "U":
                    PageGroupButtonIndex = 6;
                    showGroupEmployees(1);
                    break;
            }
                        
        }

        /// <summary>
        /// Index 0 drops the letter filter. The view then returns to page 1 of the full list.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            buttonsList = new List<DevExpress.XtraEditors.SimpleButton>();
            initializeButtons();
            PageGroupButtonIndex = 0;
            resetButtonColors();
            PageNo = 1;
            showEveryEmployees(PageNo);
        }

        /// <summary>
        /// Filters on the upper-cased first letter of LastName. A last name starting with a
        /// non-letter matches no group, and a null LastName throws into the catch below. When
        /// PageGroupButtonIndex is 0, employeeList stays empty and every slot is left blank.
        /// </summary>
        private void showGroupEmployees(int parPageNo)
        {
            try
            {
                List<Timecard> timeCardInfo = new List<Timecard>();
                Timecard timecard = new Timecard();
                List<Employee> employeeList = new List<Employee>();

                switch (PageGroupButtonIndex)
                {
                    case 1:
                         employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("A") || s.LastName.ToUpper().StartsWith("B") || s.LastName.ToUpper().StartsWith("C") || s.LastName.ToUpper().StartsWith("D") || s.LastName.ToUpper().StartsWith("E")).ToList();
                        break;
                    case 2:
                        employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("F") || s.LastName.ToUpper().StartsWith("G") || s.LastName.ToUpper().StartsWith("H") || s.LastName.ToUpper().StartsWith("I")).ToList();
                        break;
                    case 3:
                        employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("J") || s.LastName.ToUpper().StartsWith("K") || s.LastName.ToUpper().StartsWith("L") || s.LastName.ToUpper().StartsWith("M")).ToList();
                        break;
                    case 4:
                        employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("N") || s.LastName.ToUpper().StartsWith("O") || s.LastName.ToUpper().StartsWith("P")).ToList();
                        break;
                    case 5:
                        employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("Q") || s.LastName.ToUpper().StartsWith("R") || s.LastName.ToUpper().StartsWith("S") || s.LastName.ToUpper().StartsWith("T")).ToList();
                        break;
                    case 6:
                        employeeList = employeesList.Where(s => s.LastName.ToUpper().StartsWith("U") || s.LastName.ToUpper().StartsWith("V") || s.LastName.ToUpper().StartsWith("W") || s.LastName.ToUpper().StartsWith("X") || s.LastName.ToUpper().StartsWith("Y") || s.LastName.ToUpper().StartsWith("Z")).ToList();
                        break;
                        
                }

                resetButtonColors();

                // Uses the same paging and open-shift marking as showEveryEmployees, applied to
                // the filtered list.
                var indexPosition = (parPageNo - 1) * 20;

                for (var i = indexPosition; i < employeeList.Count && i < indexPosition + 20; i++)
                {
                    buttonsList[i - indexPosition].Text = employeeList[i].LastName + ", " + employeeList[i].FirstName;
                    buttonsList[i - indexPosition].Tag = employeeList[i].ID;
                    buttonsList[i - indexPosition].Visible = true;
                    timeCardInfo = new List<Timecard>();
                    timecard.getTimecardInfo(timeCardInfo, "-1", DateTime.Today.AddMonths(-1).ToShortDateString(), DateTime.Today.AddDays(1).ToShortDateString(), employeeList[i].ID.ToString(), "-1");
                    if (timeCardInfo.Count > 0)
                    {

                        var x = timeCardInfo.OrderByDescending(tc => tc.ClockIn).ToList();
                        if (x[0].ClockOut == dummyDateTime && x[0].ClockIn != dummyDateTime)
                        {
                            buttonsList[i - indexPosition].Text = buttonsList[i - indexPosition].Text + "<br>" + x[0].ClockIn.ToShortTimeString();
                            buttonsList[i - indexPosition].Appearance.BackColor = System.Drawing.Color.Aquamarine;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
