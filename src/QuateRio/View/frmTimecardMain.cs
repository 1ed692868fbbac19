/*
 * Shows employees as a grid of name buttons on a maximized, borderless, topmost form and opens a
 * time-in/out dialog for the one picked. On load, the form copies the global employee list,
 * gathers the numbered buttons in grid order and fills page one. Each filled button holds the
 * employee's name as its text and their ID in its Tag. Member_Clicked hands that Tag to the
 * dialog.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmTimecardMain : System.Windows.Forms.Form
    {
        List<Employee> employeesList = new List<Employee>();
        List<Timecard> timecardTransactionsList = new List<Timecard>();
        /// <summary>
        /// This list sets the order buttons are filled in; initializeButtons must fill it before
        /// resetButtons or showEveryEmployees walk it.
        /// </summary>
        List<DevExpress.XtraEditors.SimpleButton> buttonsList = new List<DevExpress.XtraEditors.SimpleButton>();

        int PageNo = 1;

        public frmTimecardMain()
        {
            InitializeComponent();
        }

        private void Member_Clicked(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton myBtn = (DevExpress.XtraEditors.SimpleButton)sender;
            // A button with blank text has no employee on it, so there is no Tag to read.
            if (myBtn.Text == "") return;

            frmTimeInOut frm = new frmTimeInOut();
            frm.EmployeeID = myBtn.Tag.ToString();
            frm.ShowDialog();
        }

        private void frmTimecardMain_Load(object sender, EventArgs e)
        {            
            // Copies the global list, so this form pages over its own list.
            employeesList = new List<Employee>(Global.pos.employeeList);
            initializeButtons();

            PageNo = 1;
            showEveryEmployees(PageNo);
        }

        private void initializeButtons()
        {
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

        private void showEveryEmployees(int parPageNo)
        {
            try
            {
                List<Timecard> timecardtempList = new List<Timecard>();
                Timecard timecardtemp = new Timecard();


                resetButtons();
                // Pages start at 1 and each page begins 20 employees further on; page 2 starts at
                // index 20.
                int i = (parPageNo - 1) * 20;
                int nButtonNo = 0;
                // The loop stops when either the employees or the buttons run out; any unused
                // buttons stay hidden by resetButtons.
                while (i < this.employeesList.Count && nButtonNo < buttonsList.Count)
                {
                    buttonsList[nButtonNo].Text = this.employeesList[i].LastName + ", " + this.employeesList[i].FirstName;
                    buttonsList[nButtonNo].Tag = this.employeesList[i].ID;
                    buttonsList[nButtonNo].Visible = true;

                    // Passes a window from ten days before now to one day after, plus this
                    // employee's ID.
                    timecardtemp.getTimecardInfo(timecardtempList, "1", DateTime.Now.AddDays(-10).ToString(),
                         DateTime.Now.AddDays(+1).ToString(), this.employeesList[i].ID.ToString(), "-1");



                    i++;
                    nButtonNo++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void resetButtons()
        {
            for (int i = 0; i < buttonsList.Count; i++)
            {
                buttonsList[i].Text = "";
                buttonsList[i].Visible = false;
            }

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            frmMainNew frm = new frmMainNew();
            // The main form's closing also closes this hidden form.
            frm.Closed += (s, args) => this.Close();
            frm.Show();

            this.Hide();
        }

        private void b6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("6");
        }

        private void bA6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }
    }
}
