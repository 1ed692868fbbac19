using System;
using Dapper;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Clock in and out, rest break and meal break for one employee, kept in Timecard rows
    /// (ClockType 1 clock, 2 rest break, 3 meal break). A row is open while its ClockOut still
    /// holds Util.dummyDateTime. EmployeeID "-99999" asks for the employee's PIN first. Each
    /// action saves and closes the dialog with OK.
    /// </summary>
    public class frmTimeInOut : Form
    {
        public string EmployeeID { get; set; }

        private Employee employee;
        private List<Timecard> timecardList = new List<Timecard>();

        private TableLayoutPanel tlMain;
        private Label lTitle;
        private Label lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnClockIn;
        private DevExpress.XtraEditors.SimpleButton btnClockOut;
        private DevExpress.XtraEditors.SimpleButton btnBreakIn;
        private DevExpress.XtraEditors.SimpleButton btnBreakOut;
        private DevExpress.XtraEditors.SimpleButton btnMealIn;
        private DevExpress.XtraEditors.SimpleButton btnMealOut;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public frmTimeInOut()
        {
            InitializeComponent();
        }

        private void frmTimeInOut_Load(object sender, EventArgs e)
        {
            int id;
            if (int.TryParse(EmployeeID, out id))
                employee = Global.pos.employeeList.Find(x => x.ID == id);
            showStatus();
        }

        private void frmTimeInOut_Shown(object sender, EventArgs e)
        {
            if (employee != null)
                return;
            frmPassword frm = new frmPassword { WhatLevelCheck = 500 };
            if (frm.ShowDialog() != DialogResult.OK || frm.CurrentEmployee == null)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            employee = frm.CurrentEmployee;
            EmployeeID = employee.ID.ToString();
            showStatus();
        }

        private Timecard openRow(int parClockType)
        {
            return timecardList.LastOrDefault(x => x.ClockType == parClockType && x.Active && x.ClockOut == Util.dummyDateTime);
        }

        private void showStatus()
        {
            if (employee == null)
            {
                lTitle.Text = "Time Clock";
                lblStatus.Text = "";
                return;
            }
            new Timecard().getTimecardInfo(timecardList, "-1", DateTime.Today.AddDays(-7).ToString(), DateTime.Now.AddMinutes(1).ToString(), employee.ID.ToString(), "-1");
            lTitle.Text = employee.FirstName + " " + employee.LastName;

            Timecard clock = openRow(1), rest = openRow(2), meal = openRow(3);
            if (clock == null)
                lblStatus.Text = "Clocked out";
            else if (rest != null)
                lblStatus.Text = "On rest break since " + rest.ClockIn.ToShortTimeString();
            else if (meal != null)
                lblStatus.Text = "On meal break since " + meal.ClockIn.ToShortTimeString();
            else
                lblStatus.Text = "Clocked in since " + clock.ClockIn.ToShortTimeString();

            btnClockIn.Enabled = clock == null;
            btnClockOut.Enabled = clock != null;
            btnBreakIn.Enabled = btnMealIn.Enabled = clock != null && rest == null && meal == null;
            btnBreakOut.Enabled = rest != null;
            btnMealOut.Enabled = meal != null;
        }

        private bool startRow(int parClockType)
        {
            int storeID;
            int.TryParse(Store.StoreID, out storeID);
            Timecard t = new Timecard
            {
                StoreID = storeID,
                EmployeeID = employee.ID,
                ClockIn = DateTime.Now,
                ClockOut = Util.dummyDateTime,
                ClockType = parClockType,
                Memo1 = "",
                Memo2 = "",
                CreateDate = DateTime.Now,
                Active = true
            };
            return save(t, 0);
        }

        // A row is closed as the program's other clock-outs close it (an Update of the Timecard
        // row): TimecardAddOrEdit only reports @New_ID when it inserts.
        private bool endRow(Timecard t)
        {
            t.ClockOut = DateTime.Now;
            Database db = new Database();
            try
            {
                if (!db.DbConnect()) return false;
                db.DbOpen();
                db.conn.Execute("Update Timecard Set ClockOut = @ClockOut Where ID = @ID", new { ClockOut = t.ClockOut, ID = t.ID });
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            finally
            {
                db.DbClose();
            }
        }

        private bool save(Timecard t, int parID)
        {
            string result = t.saveTimcardTransactionToDB(parID);
            if (result != "0")
            {
                MessageBox.Show(result);
                return false;
            }
            return true;
        }

        private void done(bool parSaved)
        {
            if (!parSaved)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClockIn_Click(object sender, EventArgs e)
        {
            if (employee == null || openRow(1) != null) return;
            done(startRow(1));
        }

        private void btnClockOut_Click(object sender, EventArgs e)
        {
            Timecard clock = employee == null ? null : openRow(1);
            if (clock == null) return;
            // A break still open when the shift ends closes with it.
            foreach (Timecard t in new[] { openRow(2), openRow(3) })
                if (t != null && !endRow(t)) return;
            done(endRow(clock));
        }

        private void btnBreakIn_Click(object sender, EventArgs e)
        {
            if (employee == null || openRow(1) == null || openRow(2) != null || openRow(3) != null) return;
            done(startRow(2));
        }

        private void btnBreakOut_Click(object sender, EventArgs e)
        {
            Timecard rest = employee == null ? null : openRow(2);
            if (rest == null) return;
            done(endRow(rest));
        }

        private void btnMealIn_Click(object sender, EventArgs e)
        {
            if (employee == null || openRow(1) == null || openRow(2) != null || openRow(3) != null) return;
            done(startRow(3));
        }

        private void btnMealOut_Click(object sender, EventArgs e)
        {
            Timecard meal = employee == null ? null : openRow(3);
            if (meal == null) return;
            done(endRow(meal));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lTitle = new Label();
            lblStatus = new Label();
            btnClockIn = new DevExpress.XtraEditors.SimpleButton();
            btnClockOut = new DevExpress.XtraEditors.SimpleButton();
            btnBreakIn = new DevExpress.XtraEditors.SimpleButton();
            btnBreakOut = new DevExpress.XtraEditors.SimpleButton();
            btnMealIn = new DevExpress.XtraEditors.SimpleButton();
            btnMealOut = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();

            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlMain.RowCount = 6;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            for (int i = 0; i < 4; i++) tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            tlMain.Controls.Add(lTitle, 0, 0);
            tlMain.SetColumnSpan(lTitle, 2);
            tlMain.Controls.Add(lblStatus, 0, 1);
            tlMain.SetColumnSpan(lblStatus, 2);

            lTitle.Dock = DockStyle.Fill;
            lTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            lTitle.Name = "lTitle";
            lTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.Font = new Font("Tahoma", 12F);
            lblStatus.Name = "lblStatus";
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;

            ClockButton(btnClockIn, "btnClockIn", "CLOCK IN", 0, 2, btnClockIn_Click);
            ClockButton(btnClockOut, "btnClockOut", "CLOCK OUT", 1, 2, btnClockOut_Click);
            ClockButton(btnBreakIn, "btnBreakIn", "REST BREAK START", 0, 3, btnBreakIn_Click);
            ClockButton(btnBreakOut, "btnBreakOut", "REST BREAK END", 1, 3, btnBreakOut_Click);
            ClockButton(btnMealIn, "btnMealIn", "MEAL BREAK START", 0, 4, btnMealIn_Click);
            ClockButton(btnMealOut, "btnMealOut", "MEAL BREAK END", 1, 4, btnMealOut_Click);
            ClockButton(btnClose, "btnClose", "CLOSE", 1, 5, btnClose_Click);

            ClientSize = new Size(520, 460);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmTimeInOut";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Time Clock";
            Load += new EventHandler(frmTimeInOut_Load);
            Shown += new EventHandler(frmTimeInOut_Shown);
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void ClockButton(DevExpress.XtraEditors.SimpleButton b, string name, string text, int col, int row, EventHandler click)
        {
            b.Dock = DockStyle.Fill;
            b.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            b.Margin = new Padding(6);
            b.Name = name;
            b.Text = text;
            b.Click += click;
            tlMain.Controls.Add(b, col, row);
        }
    }
}
