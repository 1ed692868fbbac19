/*
 * A Windows Forms dialog that adds or edits a company member: name, phone, email, address,
 * employee ID, card number (CSN), company and active state. The caller sets Kind, MemberID and the
 * other public properties before showing it, because Load reads them to choose add or edit mode
 * and to fill the fields from the shared Global.pos.companyMemberList. OK checks the required
 * fields, and in add mode rejects a CSN that is already in use. It then builds a CompanyMember,
 * saves it to the local database and, when a cloud store code is set, to the cloud, reloads the
 * shared list and closes with DialogResult.OK. The NFC button reads a card UID through the first
 * PC/SC reader and turns it into a ten-digit CSN. The history tab turns its From/To date texts
 * into invoice lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.View.Report;
using QuateRio.Model;
using GS.SCard;

namespace QuateRio.View
{
    public partial class frmCompanyMemberAdd : Form
    {
        /// <summary>
        /// Range start set by setCalendarFor1Month or setCalendarFor6Month; the lookups read the
        /// text boxes, not these fields.
        /// </summary>
        private DateTime dtFrom;
        /// <summary>
        /// Range end; the same setters write its date part into txtTo.
        /// </summary>
        private DateTime dtTo;
        /// <summary>
        /// Midnight on the first day of the current month, the base for both range setters.
        /// </summary>
        private DateTime firstDayMonth;
        private string CSN_Number = "";     // member number
        /// <summary>
        /// Mode switch read by Load and OK: 0 adds a new member and 1 edits the member with
        /// MemberID. Any other value loads no record on Load, and on OK saves nothing but still
        /// refreshes the list and closes with OK.
        /// </summary>
        public int Kind { get; set; }
        /// <summary>
        /// ID of the member to edit when Kind is 1. Both -1 and 0 mean no member, and this also
        /// decides whether the history lookups search by member number or by guest name and phone.
        /// </summary>
        public int MemberID { get; set; }
        public string PhoneNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Starts as an empty CompanyMember. In edit mode Load replaces it with the list lookup,
        /// which is null when no member has that ID. A successful OK replaces it with the saved
        /// member, so the caller can read the result after the dialog closes.
        /// </summary>
        public Model.CompanyMember MemberInformation = new Model.CompanyMember();
        private string readerName = "";
        public string ReaderName
        {
            get
            {
                return readerName;
            }
            set
            {
                readerName = value;
            }
        }
        /// <summary>
        /// Card number passed in by the caller. Load copies it into txtMemberNo only when
        /// Store.NFCCardType is 1, and in edit mode the stored CSN overwrites it right after.
        /// </summary>
        public string CSN_Number_FromParent { get; set; }
        /// <summary>
        /// Gap in pixels between the bottom of the working area and the on-screen keyboard opened
        /// by Textbox_Click.
        /// </summary>
        private int iKeyboardTopMargin = 30;
        private System.ComponentModel.BackgroundWorker bgNFCReader_1 = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker bgNFCReader_2 = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Filled by readReadersName: the first and second PC/SC reader names, or empty when that
        /// reader is absent.
        /// </summary>
        private string readerName1 = "";
        private string readerName2 = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private DevExpress.XtraTab.XtraTabControl tcControl;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private System.Windows.Forms.TableLayoutPanel tlGeneral;
        private DevExpress.XtraTab.XtraTabPage tpHistory;
        private System.Windows.Forms.TableLayoutPanel tlMiddle;
        private System.Windows.Forms.TableLayoutPanel tlStationBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.TableLayoutPanel tlGeneralInside;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevExpress.XtraEditors.TextEdit txtAddr2_Street2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.TextEdit txtAddr2_Street1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private DevExpress.XtraEditors.TextEdit txtAddr2_Zip;
        private DevExpress.XtraEditors.TextEdit txtAddr2_State;
        private DevExpress.XtraEditors.TextEdit txtAddr2_City;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tlGeneralInside1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.TextEdit txtSinceDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Street2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Street1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Zip;
        private DevExpress.XtraEditors.TextEdit txtAddr1_State;
        private DevExpress.XtraEditors.TextEdit txtAddr1_City;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tlGeneralInfo_History;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn TipTotal;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Tip;
        private DevExpress.XtraGrid.Columns.GridColumn PayType;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn TableNo;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.TextBox txtTo;
        private DevExpress.XtraEditors.SimpleButton btnFrom;
        private DevExpress.XtraEditors.SimpleButton btnTo;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistory_Right;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtDepartment;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit txtMemberID;
        private DevExpress.XtraEditors.SimpleButton btnReadNFC;
        private System.Windows.Forms.ComboBox cboCompanyName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboActive;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox1;
        private DevExpress.XtraEditors.SimpleButton btnCompanyInfo;


        /// <summary>
        /// Only builds the controls; the mode properties are read later in Load, so they can be set
        /// after construction but before showing.
        /// </summary>
        public frmCompanyMemberAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// fillCompanyName runs before any cboCompanyName.Text assignment, so the stored name can
        /// match an item in the bound list. The history tab page is hidden whatever the mode.
        /// </summary>
        private void frmCustomerAdd_Load(object sender, EventArgs e)
        {
            txtFirstName.Enabled = false;
            tcControl.TabPages[1].PageVisible = false;

            fillCompanyName();

            switch (Kind)
            {
                // Add mode: the history date menu and grid are disabled, since a new member has no
                // orders, and the status defaults to Active.
                case 0:
                    tlReportTopMenu.Enabled = false;
                    gcOrderHistory.Enabled = false;
                    cboActive.Text = "Active";
                    break;
                case 1:
                    // SingleOrDefault returns null when no member has this ID and throws when more
                    // than one does; that exception is not caught here.
                    if (MemberID != -1 && MemberID != 0)
                    {
                        MemberInformation = Global.pos.companyMemberList.SingleOrDefault(x => x.ID == MemberID);
                        if (MemberInformation != null)
                        {
                            txtLastName.Text = MemberInformation.LastName;
                            txtMemberID.Text = MemberInformation.EmpID;
                            txtMemberNo.Text = MemberInformation.CSN;
                            txtSinceDate.Text = MemberInformation.Since.ToString();
                        }
                    }
                    break;
                case 2:
                    break;
                default:
                    break;
            }

            // In this card mode the number handed in by the parent is shown pre-filled and
            // highlighted green.
            if (QuateRio.Common.Store.NFCCardType == 1)
            {
                txtMemberNo.Text = CSN_Number_FromParent;
                txtMemberNo.BackColor = Color.PaleGreen;
            }

            // Runs for every non-add Kind. The company combo gets the stored Department text,
            // which OK writes from the combo's display text, so the two match on the next edit.
            if (Kind != 0 && MemberInformation != null)
            {
                txtFirstName.Text = MemberInformation.FirstName;
                txtLastName.Text = MemberInformation.LastName;
                txtPhoneNo1.Text = MemberInformation.PhoneNo1;
                txtEmail.Text = MemberInformation.Email;
                txtAddr1_Street1.Text = MemberInformation.StreetA1;
                txtAddr1_Street2.Text = MemberInformation.StreetA2;
                txtAddr1_City.Text = MemberInformation.CityA;
                txtAddr1_State.Text = MemberInformation.StateA;
                txtAddr1_Zip.Text = MemberInformation.ZipcodeA;
                txtMemberID.Text = MemberInformation.EmpID;
                txtMemberNo.Text = MemberInformation.CSN;
                txtDepartment.Text = MemberInformation.Department;
                cboCompanyName.Text = MemberInformation.Department;
                cboActive.Text = MemberInformation.ActiveInactive;
            }

            // Writing txtFrom and txtTo triggers the TextChanged handlers below if they are
            // attached, which runs the history lookup for the default one-month range.
            setCalendarFor1Month();
        }

        /// <summary>
        /// Any earlier connection is dropped, then a fresh PC/SC context lists the readers. One
        /// reader fills readerName1 only, two fill both, and zero or more than two clear both.
        /// Exceptions are ignored, leaving the names as they were before the call.
        /// </summary>
        private void readReadersName()
        {
            WinSCard objWin = new WinSCard();

            try
            {
                objWin.Disconnect();

                objWin.EstablishContext();
                objWin.ListReaders();

                if (objWin.ReaderNames.Count() == 1)
                {
                    readerName1 = objWin.ReaderNames[0];
                    readerName2 = "";
                }
                else if (objWin.ReaderNames.Count() == 2)
                {
                    readerName1 = objWin.ReaderNames[0];
                    readerName2 = objWin.ReaderNames[1];
                }
                else
                {
                    readerName1 = "";
                    readerName2 = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the combo to company ID/name pairs. Each KeyValuePair shows its Value (the name)
        /// and carries its Key (the ID). A repeated company ID makes Dictionary.Add throw; the
        /// catch shows the error and the combo stays unbound.
        /// </summary>
        private void fillCompanyName()
        {
            Dictionary<int, string> companys = new Dictionary<int, string>();

            try
            {
                foreach (CompanyInfo company in Global.pos.companyInfoList)
                {
                    companys.Add(company.ID, company.Name);
                }

                Int32 iCount = companys.Count;

                // As a list: Mono's BindingSource fails on an empty dictionary (no company yet).
                cboCompanyName.DataSource = new BindingSource(companys.ToList(), null);
                cboCompanyName.DisplayMember = "Value";
                cboCompanyName.ValueMember = "Key";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        #region Button and Controls Events
        private void tcControl_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closing with Cancel tells the caller nothing was saved; MemberInformation keeps whatever
        /// Load put there.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Validation runs first, then the add-mode duplicate check, the save, the cloud sync and
        /// the list refresh, in that order. Any exception on the way is shown, and the dialog stays
        /// open without setting a result.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // These four fields are required. Only an exact empty string fails, so
                // whitespace-only text passes. Focus goes to the first empty field in this order.
                if (txtLastName.Text == "" || txtMemberID.Text == "" ||
                    txtMemberNo.Text == "" || cboCompanyName.Text == "")
                {
                    new frmMessageOK() { Message = "Please fill the required data.." }.ShowDialog();

                    if (txtLastName.Text == "")
                    {
                        txtLastName.Focus();
                    }
                    else if (txtMemberID.Text == "")
                    {
                        txtMemberID.Focus();
                    }
                    else if (txtMemberNo.Text == "")
                    {
                        txtMemberNo.Focus();
                    }
                    else if (cboCompanyName.Text == "")
                    {
                        cboCompanyName.Focus();
                    }

                    return;
                }

                // Only add mode checks duplicates, so editing a member never blocks on its own
                // CSN. The typed number is trimmed for the comparison, but the untrimmed text is
                // what gets saved.
                if ((Kind == 0) && (Global.pos.companyMemberList.Any(x => x.CSN == txtMemberNo.Text.Trim())))
                {
                    Util.popupMessage("*                         Already existing CSN                         *\n\n");
                    return;
                }

                CompanyMember newMember = new CompanyMember();

                newMember.FirstName = txtFirstName.Text;
                newMember.LastName = txtLastName.Text;
                newMember.PhoneNo1 = txtPhoneNo1.Text;
                newMember.Email = txtEmail.Text;
                newMember.StreetA1 = txtAddr1_Street1.Text;
                newMember.StreetA2 = txtAddr1_Street2.Text;
                newMember.CityA = txtAddr1_City.Text;
                newMember.StateA = txtAddr1_State.Text;
                newMember.ZipcodeA = txtAddr1_Zip.Text;
                newMember.EmpID = txtMemberID.Text;
                newMember.CSN = txtMemberNo.Text;
                // Department and Company both receive the combo's display text (the company name),
                // not the ID bound as ValueMember.
                newMember.Department = cboCompanyName.Text;
                newMember.Company = newMember.Department;

                // Any status text other than exactly "Active", including an empty combo, saves the
                // member as inactive.
                if (cboActive.Text == "Active") { newMember.Active = true; }
                else { newMember.Active = false; }

                if (Kind == 0)
                {
                    // Passing 0 asks for an insert. -1 signals failure with the reason in
                    // ErrorMessage; on success the new key is read from NewID.
                    int i = newMember.saveCompanyMemberToDB(0);
                    if (i == -1)
                    {
                        MessageBox.Show(newMember.ErrorMessage);
                        return;
                    }
                    else
                    {
                        newMember.ID = newMember.NewID;
                    }

                    // Cloud sync runs only when a store code is set, meaning neither empty nor
                    // "-1". A cloud failure surfaces through the catch after the local save has
                    // already happened.
                    if (QuateRio.Common.Store.CloudStoreCode != "" && QuateRio.Common.Store.CloudStoreCode != "-1")
                    {
                        newMember.addMemberToCloudDB();
                    }
                }
                else if (Kind == 1)
                {
                    // A Since text that cannot be parsed throws here. The catch shows the error,
                    // and the dialog stays open.
                    newMember.CreateDate = Convert.ToDateTime(txtSinceDate.Text);
                    // The ID passed to the save selects the existing row, unlike the 0 used for an
                    // insert.
                    newMember.ID = MemberID;
                    int i = newMember.saveCompanyMemberToDB(MemberID);
                    if (i == -1)
                    {
                        MessageBox.Show(newMember.ErrorMessage);
                        return;
                    }

                    if (QuateRio.Common.Store.CloudStoreCode != "" && QuateRio.Common.Store.CloudStoreCode != "-1")
                    {
                        newMember.updateMemberToCloudDB();
                    }
                }

                // The caller reads the saved values from here after DialogResult.OK.
                MemberInformation = newMember;

                Model.CompanyMember m = new Model.CompanyMember();
                // Reloads the shared member list, so later duplicate checks and edit lookups in
                // this and other forms see the change.
                m.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");

                Util.popupMessage("*\n                    Saved sucessfully.                    *\n\n");
            }
            catch (Exception ex)
            {
                // The error text is shown first, then the not-saved popup; returning skips the OK
                // result, so the user can correct the input and retry.
                MessageBox.Show(ex.ToString());
                Util.popupMessage("*\n                    Not saved.                    *\n\n");
                return;
            }
            // Once the required-field and duplicate checks pass and the save succeeds, the dialog
            // closes with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion


        #region Custom Functions
        /// <summary>
        /// Copies only the name, contact and address fields back into the editors; the ID, CSN,
        /// company and status are left untouched.
        /// </summary>
        private void fillInfo()
        {
            txtFirstName.Text = MemberInformation.FirstName;
            txtLastName.Text = MemberInformation.LastName;
            txtPhoneNo1.Text = MemberInformation.PhoneNo1;
            txtEmail.Text = MemberInformation.Email;
            txtAddr1_Street1.Text = MemberInformation.StreetA1;
            txtAddr1_Street2.Text = MemberInformation.StreetA2;
            txtAddr1_City.Text = MemberInformation.CityA;
            txtAddr1_State.Text = MemberInformation.StateA;
            txtAddr1_Zip.Text = MemberInformation.ZipcodeA;
        }
        #endregion


        #region Functions for Report(from frmCustomerAdd)
        /// <summary>
        /// Both range texts must be non-empty. Invoices are fetched by the card number in
        /// txtMemberNo, with the other filters as fixed arguments, and shown in ascending OrderDate
        /// order.
        /// </summary>
        private void fillHistory()
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
            {
                return;
            }

            List<Model.Invoice> invoice_info = new List<Model.Invoice>();

            Model.Invoice inv = new Model.Invoice();

            inv.GetCustomerInvoicesInfo(invoice_info, "", 1, txtFrom.Text, txtTo.Text, -99, txtMemberNo.Text);

            // An empty result is bound as is, so the grid is cleared.
            if (invoice_info.Count == 0)
            {
                // An empty result is bound as is, so the grid is cleared.
                gcOrderHistory.DataSource = invoice_info;
                return;
            }

            gcOrderHistory.DataSource = invoice_info.OrderBy(x => x.OrderDate);
            gvOrderHistory.ClearSelection();
        }

        /// <summary>
        /// Guest lookup, used when MemberID is 0 or -1. It needs a date range and either a last
        /// name or a phone number.
        /// </summary>
        private void fillHistoryGuest()
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
            {
                return;
            }

            if (txtLastName.Text == "" && txtPhoneNo1.Text == "")
            {
                return;
            }

            List<Model.Invoice> invoice_info = new List<Model.Invoice>();

            Model.Invoice inv = new Model.Invoice();

            // The To date is moved one day ahead and formatted as MM/dd/yy, so orders from the
            // whole To day fall inside the range; a To of 03/15 is passed as 03/16. Text that
            // cannot be parsed as a date throws here, and this method does not catch it.
            inv.GetCurrentInvoicesInfo(invoice_info, txtFrom.Text, Convert.ToDateTime(txtTo.Text).AddDays(1).ToString("MM/dd/yy"), "1");

            // The last name and the phone (kept in SOption2) must both match exactly, and
            // CustomerID -1 keeps only orders with no linked customer record.
            invoice_info = invoice_info.FindAll(x => x.CustomerName == txtLastName.Text &&
                                                 x.SOption2 == txtPhoneNo1.Text &&
                                                 x.CustomerID == -1);

            gcOrderHistory.DataSource = invoice_info;
            gvOrderHistory.ClearSelection();
        }

        /// <summary>
        /// The range runs from the first of the current month to today. The 23:59:59 is added to
        /// the current time, not to midnight, so for any time after midnight dtTo falls on the next
        /// day: 14:30 on the 10th gives 14:29:59 on the 11th, and txtTo shows the 11th.
        /// </summary>
        private void setCalendarFor1Month()
        {
            DateTime now;
            now = DateTime.Now;

            this.firstDayMonth = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            this.dtFrom = firstDayMonth;
            this.dtTo = now.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = this.dtFrom.ToShortDateString();
            txtTo.Text = this.dtTo.ToShortDateString();
        }
        /// <summary>
        /// Starts five months before the first of the current month, which covers six calendar
        /// months including this one; in June the range starts on January 1.
        /// </summary>
        private void setCalendarFor6Month()
        {
            DateTime now;
            now = DateTime.Now;
            this.firstDayMonth = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            this.dtFrom = this.firstDayMonth.AddMonths(-5);
            this.dtTo = now.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = this.dtFrom.ToShortDateString();
            txtTo.Text = this.dtTo.ToShortDateString();
        }
        /// <summary>
        /// The button's position is converted from its parent's coordinates to screen coordinates
        /// and then to this form's coordinates. The calendar opens just below the button, shifted
        /// 100 pixels left. txtFrom must hold a parseable date, and the picked date is copied back
        /// however the calendar closes.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            Point point = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));

            int x = point.X - 100;
            int y = point.Y + btnFrom.Height;

            frmCalendar frm = new frmCalendar(x, y);
            frm.SelectedDateTime = Convert.ToDateTime(txtFrom.Text);
            frm.ShowDialog();

            txtFrom.Text = frm.SelectedDateTime.ToShortDateString();
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            Point point = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));

            // Shifted 250 pixels left, further than the From calendar, likely to keep it on screen
            // since this button sits to the right.
            int x = point.X - 250;
            int y = point.Y + btnTo.Height;

            frmCalendar frm = new frmCalendar(x, y);
            frm.SelectedDateTime = Convert.ToDateTime(txtTo.Text);
            frm.ShowDialog();

            txtTo.Text = frm.SelectedDateTime.ToShortDateString();
        }
        /// <summary>
        /// Every change to the From text, whether typed or set in code, reruns the lookup: by card
        /// number for a real member, by name and phone otherwise.
        /// </summary>
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            if (MemberID != -1 && MemberID != 0)
            {
                fillHistory();
            }
            else
            {
                fillHistoryGuest();
            }
        }

        /// <summary>
        /// Same dispatch as the From box, so changing either end of the range refreshes the grid.
        /// </summary>
        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            if (MemberID != -1 && MemberID != 0)
            {
                fillHistory();
            }
            else
            {
                fillHistoryGuest();
            }
        }
        #endregion

        /// <summary>
        /// Meant as a shared Click handler for TextEdit boxes; the cast throws for any other
        /// sender, and the catch shows that. The keyboard is centred horizontally and sits
        /// iKeyboardTopMargin pixels above the bottom of the working area. For a 1920x1040 area and
        /// a 1000x300 keyboard that gives left (1920-1000)/2 = 460 and top 1040-300-30 = 710. The
        /// text changes only when the keyboard returns OK.
        /// </summary>
        private void Textbox_Click(object sender, System.EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit txtControl = (DevExpress.XtraEditors.TextEdit)sender;

                txtControl.BackColor = Color.PaleGreen;

                frmKeyboard keyboard = new frmKeyboard();

                int iLeft = (Screen.PrimaryScreen.WorkingArea.Right - keyboard.Size.Width) / 2;
                int iTop = Screen.PrimaryScreen.WorkingArea.Bottom - keyboard.Size.Height - iKeyboardTopMargin;

                keyboard.StartPosition = FormStartPosition.Manual;
                keyboard.Location = new Point(iLeft, iTop);
                keyboard.TopMost = true;
                keyboard.Owner = this;
                keyboard.InputString = txtControl.Text;

                if (keyboard.ShowDialog() == DialogResult.OK)
                {
                    txtControl.Text = keyboard.InputString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Restores the white background that Textbox_Click set to green when the box was opened
        /// for input.
        /// </summary>
        private void Textbox_Leave(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit txtControl = (DevExpress.XtraEditors.TextEdit)sender;

                txtControl.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Only the first listed reader is used. With no reader, indexing ReaderNames throws, the
        /// error is shown and readerName stays empty, which leads to the "No reader found" popup.
        /// The PC/SC context is released in the finally block before the HID reader object opens
        /// its own connection.
        /// </summary>
        private void btnReadNFC_Click(object sender, EventArgs e)
        {
            WinSCard myWinSC = new WinSCard();

            string readerName = "";

            try
            {
                myWinSC.EstablishContext();
                myWinSC.ListReaders();

                readerName = myWinSC.ReaderNames[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                myWinSC.Disconnect();
                myWinSC.ReleaseContext();
            }

            if (readerName == "")
            {
                Util.popupMessage("\n*                         No reader found                         *\n\n");
                return;
            }

            // Cleared before the read, so a failed read or a duplicate card leaves the member
            // number empty.
            txtMemberNo.Text = "";

            string CSN = "";

            int D1;
            int D2;
            int D3;
            int D4;
            int result_hex;
            int result_hex2;

            HidGlobal.OK.Readers.SmartCardReader reader = new HidGlobal.OK.Readers.SmartCardReader(readerName);

            try
            {
                HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.ConnectToReaderWithCard(reader);
                HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.GetDataCommand(reader, "Get Data Command", HidGlobal.OK.Readers.AViatoR.Components.GetDataCommand.Type.Default);

                // The first four bytes of the UID hex string are parsed; a string shorter than
                // eight characters throws and lands in the catch. For "1A2B3C4D…", D1..D4 are 26,
                // 43, 60 and 77.
                D1 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(0, 2), 16);
                D2 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(2, 2), 16);
                D3 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(4, 2), 16);
                D4 = Convert.ToInt32(HidGlobal.OK.SampleCodes.Utilities.ReaderHelper.UID_Output.Substring(6, 2), 16);

                // Each byte pair forms a 16-bit value between 0 and 65535, which always fits in
                // five digits. In the example, 26*256+43 = 6699 and 60*256+77 = 15437.
                result_hex = D1 * 256 + D2;
                result_hex2 = D3 * 256 + D4;

                // Each half is zero-padded to five digits, so the CSN is always ten digits:
                // "06699" + "15437" gives "0669915437".
                CSN = result_hex.ToString().PadLeft(5, '0') + result_hex2.ToString().PadLeft(5, '0');

                System.Media.SystemSounds.Beep.Play();

                // The search covers every member, including the one being edited, so reading that
                // member's own card also reports it as existing and leaves the box empty.
                List<CompanyMember> compMemberFound = Global.pos.companyMemberList.FindAll(x => x.CSN == CSN);

                if (compMemberFound.Count >= 1)
                {
                    CompanyMember compMember = compMemberFound[0];
                    Util.popupMessage("*\n                    Already exists with same number                    *\n\n");
                    return;
                }

                if (compMemberFound.Count == 0)
                {
                    txtMemberNo.Text = CSN;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The card is powered down only when a connection was made, so the finally block
                // also runs cleanly after a failed connect.
                if (reader.IsConnected)
                {
                    reader.Disconnect(HidGlobal.OK.Readers.Components.CardDisposition.Unpower);
                }
            }
        }

        /// <summary>
        /// Opens the company editor modally; this form waits until it closes.
        /// </summary>
        private void btnCompanyInfo_Click(object sender, EventArgs e)
        {
            QuateRio.View.BackOffice.frmCompanyAdd frm = new QuateRio.View.BackOffice.frmCompanyAdd();
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base Form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
