/*
 * Shows a date navigator preset to SelectedDateTime; picking a date stores it in that property and
 * closes the form, while Return closes it and leaves the property unchanged.
 */
using System;
using System.Windows.Forms;

namespace QuateRio.View.Report

{

    public partial class frmCalendar : Form

    {

        public DateTime SelectedDateTime { get; set; }



        public frmCalendar()

        {

            InitializeComponent();

        }



        /// <summary>
        /// Places the form at parX, parY; the Manual start position set in the designer keeps
        /// Windows from moving it.
        /// </summary>
        public frmCalendar(int parX, int parY)

        {

            InitializeComponent();

            this.Left = parX;

            this.Top = parY;

            this.FormBorderStyle = FormBorderStyle.FixedSingle;

        }



        private void btnReturn_Click(object sender, EventArgs e)

        {

            this.Close();

        }



        private void dnDate_SelectionChanged(object sender, EventArgs e)

        {

            // Without a hot date the selection change is ignored and the form stays open.
            if (!this.dnDate.HotDate.HasValue)

                return;



            this.SelectedDateTime = dnDate.HotDate.Value;

            this.Close();



        }



        private void frmCalendar_Load(object sender, EventArgs e)

        {

            this.dnDate.DateTime = SelectedDateTime;

        }



        private void dnDate_Click(object sender, EventArgs e)

        {



        }
    }

}
