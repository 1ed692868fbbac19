/*
 * Shows one employee's timecards for a period in a read-only grid; the caller must set
 * SelectedEmployee, Period and timecardList before the form loads, because the Load handler reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmTimecardManagerNewDetail : Form
    {
        public frmTimecardManagerNewDetail()
        {
            InitializeComponent();
        }
        public string Period { get; set; }
        public Employee SelectedEmployee { get; set; }
        public List<Timecard> timecardList { get; set; }

        /// <summary>
        /// A null SelectedEmployee throws here; the grid shows timecardList through the column
        /// field names set in the designer.
        /// </summary>
        private void frmTimecardManager_Load(object sender, EventArgs e)
        {
            lblName.Text = SelectedEmployee.FirstName + " " + SelectedEmployee.LastName;
            lblPeriod.Text = Period;
            gcTimecardHistory.DataSource = timecardList;
        }
        private void frmTimecardManager_Shown(object sender, EventArgs e)
        {
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
