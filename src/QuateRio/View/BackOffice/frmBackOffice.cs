using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.BackOffice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Back-office hub, opened by frmMainNew after frmPassword (level 1) has set
    /// Global.EmployeeBackOfficeLogged. Each screen it opens either returns here by opening a new
    /// frmBackOffice (this form is hidden and closes with that screen) or is a dialog shown on top.
    /// </summary>
    public partial class frmBackOffice : Form
    {
        private TableLayoutPanel tlButtons;
        private Label lblTitle;
        private Label lblEmployee;
        private Button btnReturn;
        private readonly List<Button> screenButtons = new List<Button>();
        internal Button btnCompanyMembers;

        public frmBackOffice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tlButtons = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 5, Padding = new Padding(20) };
            for (int i = 0; i < 4; i++) tlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            for (int i = 0; i < 5; i++) tlButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            lblTitle = new Label { Text = "BACK OFFICE", Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold) };
            lblEmployee = new Label { Name = "lblEmployee", Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 11F) };

            AddScreen("btnStore", "Store", () => new frmStore(), true);
            AddScreen("btnStation", "Station", () => new frmStation(), true);
            AddScreen("btnMenu", "Menu", () => new frmMenu(), true);
            AddScreen("btnCategory", "Category", () => new frmCategory(), false);
            AddScreen("btnTable", "Tables", () => new frmTable(), true);
            AddScreen("btnMemoSpecial", "Special Memo", () => new frmMemoSpecial(), true);
            AddScreen("btnMemos", "Memos", () => new frmMemos(), false);
            AddScreen("btnDiscount", "Invoice Discount", () => new frmDiscountSetup(), false);
            AddScreen("btnItemDiscount", "Item Discount", () => new frmItemDiscountSetup(), false);
            AddScreen("btnTaxExemption", "Tax Exemption", () => new frmTaxExemptionSetup(), false);
            AddScreen("btnTimecard", "Timecard", () => new frmTimecardManagerNew(), true);
            AddScreen("btnTimecardList", "Timecard List", () => new frmTimecardManager(), true);
            // Store.NFCCardType 2 (RF meal cards) uses the 02 screen with RF void, history and
            // benefit levels.
            btnCompanyMembers = AddScreen("btnCompanyMembers", "ID Card Members",
                () => Store.NFCCardType == 2 ? (Form)new frmCompanyMemberNew02() : new frmCompanyMemberNew(), true);
            AddScreen("btnGiftcard", "Gift Card", () => new frmGiftcard(), true);
            AddScreen("btnTerminalList", "Card Terminals", () => new frmTerminalList(), false);
            AddScreen("btnUtility", "Utility", () => new frmUtility(), true);

            btnReturn = new Button { Name = "btnReturn", Text = "Return", Dock = DockStyle.Fill, Margin = new Padding(8), Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold), BackColor = Color.LightCoral };
            btnReturn.Click += btnReturn_Click;
            tlButtons.Controls.Add(btnReturn, 3, 4);

            Controls.Add(tlButtons);
            Controls.Add(lblEmployee);
            Controls.Add(lblTitle);
            Name = "frmBackOffice";
            Text = "Back Office";
            ClientSize = new Size(1024, 768);
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBackOffice_Load;
        }

        private Button AddScreen(string name, string text, Func<Form> create, bool returnsHere)
        {
            var b = new Button { Name = name, Text = text, Dock = DockStyle.Fill, Margin = new Padding(8), Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold) };
            b.Click += (s, e) => OpenScreen(create(), returnsHere);
            screenButtons.Add(b);
            tlButtons.Controls.Add(b, (screenButtons.Count - 1) % 4, (screenButtons.Count - 1) / 4);
            return b;
        }

        /// <summary>The employee logged into the back office, or null.</summary>
        public static Employee LoggedEmployee()
        {
            return Global.pos.employeeList.Find(x => x.ID == Global.EmployeeBackOfficeLogged);
        }

        private void frmBackOffice_Load(object sender, EventArgs e)
        {
            if (!Store.readStoreInfo())
            {
                MessageBox.Show("Error - readStoreInfo");
            }

            // Only an employee whose level lets them into the back office gets the screens; any
            // other login sees only Return.
            Employee emp = LoggedEmployee();
            bool allowed = emp != null && emp.Level_AbleToGetInBackoffice;
            foreach (var b in screenButtons) b.Enabled = allowed;
            lblEmployee.Text = emp == null ? "" : emp.FirstName + " " + emp.LastName;

            // ID-card members belong to keycard management, as in the reports.
            btnCompanyMembers.Visible = Store.KeycardManagement == "1";
        }

        private void OpenScreen(Form frm, bool returnsHere)
        {
            if (returnsHere)
            {
                // The screen opens a new back office when it is done; this hidden one closes with
                // the screen.
                frm.Closed += (s, args) => this.Close();
                frm.Show();
                this.Hide();
            }
            else
            {
                frm.ShowDialog(this);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            frmMainNew f = Store.NFCCardType == 2 ? new frmMainNew() { AutoSelfScreen = 9999 } : new frmMainNew();
            // Closing the main menu also closes this hidden form.
            f.Closed += (s, args) => this.Close();
            f.Show();
            this.Hide();
        }
    }
}
