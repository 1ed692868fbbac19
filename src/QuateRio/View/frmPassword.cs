using System;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// PIN entry. The PIN is looked up among the active employees; the employee found must hold
    /// the right that WhatLevelCheck asks for. A wrong or empty PIN keeps the dialog open; a PIN
    /// whose employee lacks the right closes it with Cancel (buttonXClicked false, so the caller
    /// tells the user); the X button closes it with Cancel and buttonXClicked true.
    /// Levels: 1 back office, 2 payment screen, 3 void invoice, 4 refund, 6 open drawer, 7 tip,
    /// 9 report, 12 cashier in/out, 13 delete item; any other level (500, 1000, 9999) only
    /// identifies the employee.
    /// </summary>
    public class frmPassword : Form
    {
        public int WhatLevelCheck { get; set; }
        public Employee CurrentEmployee { get; set; }
        public bool buttonXClicked { get; set; }
        public bool Technician { get; set; }
        public bool Hidden { get; set; }

        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlKeypad;
        private Label lTitle;
        private Label lblMessage;
        private TextBox txtPassword;
        private DevExpress.XtraEditors.SimpleButton bEnter;
        private DevExpress.XtraEditors.SimpleButton bClear;
        private DevExpress.XtraEditors.SimpleButton btnX;

        public frmPassword()
        {
            InitializeComponent();
        }

        private void Number_Clicked(object sender, EventArgs e)
        {
            txtPassword.Text += ((Button)sender).Text;
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            txtPassword.Text = "";
            lblMessage.Text = "";
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            buttonXClicked = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bEnter_Click(object sender, EventArgs e)
        {
            string pin = txtPassword.Text.Trim();
            txtPassword.Text = "";
            if (pin == "")
            {
                lblMessage.Text = "Please enter your password.";
                return;
            }

            Global.SuperPassword = pin;
            // The super password the reports compare with is the technician's sign-in.
            if (pin == "SUPER_PASSWORD_PLACEHOLDER")
            {
                Technician = true;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            if (Global.pos.employeeList.Count == 0)
                new Employee().GetEmployeeInfo(Global.pos.employeeList, Global.pos.employeeListWithInactive);

            Employee emp = Global.pos.employeeList.Find(x => x.Active && x.Password == pin);
            if (emp == null)
            {
                lblMessage.Text = "Invalid password.";
                return;
            }

            if (!hasLevel(emp, WhatLevelCheck))
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            CurrentEmployee = emp;
            Global.loginEmployee = emp;
            DialogResult = DialogResult.OK;
            Close();
        }

        private static bool hasLevel(Employee emp, int level)
        {
            switch (level)
            {
                case 1: return emp.Level_AbleToGetInBackoffice;
                case 2: return emp.Level_AbleToOpenPaymentScreen;
                case 3: return emp.Level_AbleToVoidInvoice;
                case 4: return emp.Level_AbleToRefund;
                case 5: return emp.Level_AbleToOpenOrderHistory;
                case 6: return emp.Level_AbleToOpenDrawer;
                case 7: return emp.Level_AbleToTip;
                case 9: return emp.Level_AbleTGetInReport || emp.BOption2;   // BOption2: the tip report only (frmReport)
                case 12: return emp.Level_AbleToReceiveCash;
                case 13: return emp.Level_AbleToVoidItem;
                default: return true;
            }
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            tlKeypad = new TableLayoutPanel();
            lTitle = new Label();
            lblMessage = new Label();
            txtPassword = new TextBox();
            bEnter = new DevExpress.XtraEditors.SimpleButton();
            bClear = new DevExpress.XtraEditors.SimpleButton();
            btnX = new DevExpress.XtraEditors.SimpleButton();
            tlMain.SuspendLayout();
            tlKeypad.SuspendLayout();
            SuspendLayout();

            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85F));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tlMain.RowCount = 4;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            tlMain.Controls.Add(lTitle, 0, 0);
            tlMain.Controls.Add(btnX, 1, 0);
            tlMain.Controls.Add(txtPassword, 0, 1);
            tlMain.SetColumnSpan(txtPassword, 2);
            tlMain.Controls.Add(lblMessage, 0, 2);
            tlMain.SetColumnSpan(lblMessage, 2);
            tlMain.Controls.Add(tlKeypad, 0, 3);
            tlMain.SetColumnSpan(tlKeypad, 2);

            lTitle.Dock = DockStyle.Fill;
            lTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            lTitle.Name = "lTitle";
            lTitle.Text = "Enter Password";
            lTitle.TextAlign = ContentAlignment.MiddleLeft;

            btnX.Dock = DockStyle.Fill;
            btnX.Name = "btnX";
            btnX.Text = "X";
            btnX.Click += new EventHandler(btnX_Click);

            txtPassword.Dock = DockStyle.Fill;
            txtPassword.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';

            lblMessage.Dock = DockStyle.Fill;
            lblMessage.ForeColor = Color.Red;
            lblMessage.Name = "lblMessage";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;

            tlKeypad.ColumnCount = 3;
            tlKeypad.RowCount = 4;
            for (int i = 0; i < 3; i++) tlKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            for (int i = 0; i < 4; i++) tlKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlKeypad.Dock = DockStyle.Fill;
            tlKeypad.Name = "tlKeypad";
            for (int n = 1; n <= 10; n++)
            {
                var b = new DevExpress.XtraEditors.SimpleButton();
                b.Dock = DockStyle.Fill;
                b.Font = new Font("Tahoma", 18F, FontStyle.Bold);
                b.Name = "b" + (n % 10);
                b.Text = (n % 10).ToString();
                b.Click += new EventHandler(Number_Clicked);
                tlKeypad.Controls.Add(b, n == 10 ? 1 : (n - 1) % 3, n == 10 ? 3 : (n - 1) / 3);
            }
            bClear.Dock = DockStyle.Fill;
            bClear.Name = "bClear";
            bClear.Text = "CLR";
            bClear.Click += new EventHandler(bClear_Click);
            tlKeypad.Controls.Add(bClear, 0, 3);
            bEnter.Dock = DockStyle.Fill;
            bEnter.Name = "bEnter";
            bEnter.Text = "ENTER";
            bEnter.Click += new EventHandler(bEnter_Click);
            tlKeypad.Controls.Add(bEnter, 2, 3);

            AcceptButton = bEnter;
            ClientSize = new Size(360, 480);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmPassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Password";
            tlKeypad.ResumeLayout(false);
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
