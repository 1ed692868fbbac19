/*
 * Edits one company member in a dialog. On load it binds the company and benefit combo boxes to
 * ID/name pairs built from the global POS lists, and in Kind 1 it copies the member matching
 * MemberID into the controls. On OK it checks the required fields and, for new members, rejects a
 * card number already in use. It runs the terminate refund when that box is checked, then builds a
 * new CompanyMember from the controls, saves it locally and mirrors it to the cloud when a cloud
 * store code is set. Benefit usage values are held in fields from load until save, and the dialog
 * returns OK only after a successful save.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DPUruNet;
using GS.SCard;

namespace QuateRio.View
{
    public partial class frmCompanyMemberAdd02 : Form
    {
        #region "Properties and Fields"
        /// <summary>
        /// Mode switch read by load and save: 0 starts a blank form and saves with an insert, and 1
        /// loads the member given by MemberID and saves with an update.
        /// </summary>
        public int Kind { get; set; }
        public int MemberID { get; set; }
        public string PhoneNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string ReaderName
        {
            get { return readerName; }
            set { readerName = value; }
        }

        /// <summary>
        /// Card serial number supplied by the caller; load copies it into txtMemberNo only when
        /// Store.NFCCardType is 1.
        /// </summary>
        public String CSN_Number_FromParent { get; set; }

        DateTime dtFrom;
        DateTime dtTo;
        DateTime firstDayMonth;

        /// <summary>
        /// Starts as an empty member, so the load code that reads it in Kind 0 has an object to
        /// read. It is replaced by the stored member on a Kind 1 load and by the saved record after
        /// a successful OK, which is what the caller can read back.
        /// </summary>
        public CompanyMember MemberInformation = new CompanyMember();

        //Keyboard
        private int iKeyboardTopMargin = 30;

        // NFC reader
        private BackgroundWorker bgNFCReader_1 = new BackgroundWorker();
        private BackgroundWorker bgNFCReader_2 = new BackgroundWorker();
        private string readerName = "";
        private string readerName1 = "";
        private string readerName2 = "";
        String CSN_Number;
        /// <summary>
        /// Captured on a Kind 1 load and copied onto the record on update. The form has no controls
        /// for these values, so the new CompanyMember built on save would otherwise carry default
        /// values.
        /// </summary>
        private DateTime benefitUsedDate;
        private decimal benefitBalance;
        #endregion

        #region "Controls"
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlMain;
        private DevExpress.XtraTab.XtraTabControl tcControl;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private TableLayoutPanel tlGeneral;
        private DevExpress.XtraTab.XtraTabPage tpHistory;
        private TableLayoutPanel tlMiddle;
        private TableLayoutPanel tlStationBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TableLayoutPanel tlGeneralInside;
        private TableLayoutPanel tlGeneralInside1;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.TextEdit txtSinceDate;
        private TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo1;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Street2;
        private Label label10;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Street1;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.TextEdit txtAddr1_Zip;
        private DevExpress.XtraEditors.TextEdit txtAddr1_State;
        private DevExpress.XtraEditors.TextEdit txtAddr1_City;
        private Label label13;
        private Label label12;
        private Label label11;
        private TableLayoutPanel tlGeneralInfo_History;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private GridColumn OrderID;
        private GridColumn TipTotal;
        private GridColumn OrderedTime;
        private GridColumn OrderNo;
        private GridColumn Total;
        private GridColumn Tip;
        private GridColumn PayType;
        private GridColumn Status;
        private GridColumn Type;
        private GridColumn TableNo;
        private GridColumn Employee;
        private TableLayoutPanel tlReportTopMenu;
        private Label label19;
        private Label label20;
        private TextBox txtFrom;
        private TextBox txtTo;
        private DevExpress.XtraEditors.SimpleButton btnFrom;
        private DevExpress.XtraEditors.SimpleButton btnTo;
        private TableLayoutPanel tlOrderHistory_Right;
        private TableLayoutPanel tableLayoutPanel18;
        private Label label21;
        private Label label22;
        private TextBox textBox1;
        private TextBox textBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit txtDepartment;
        private Label label23;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private Label label24;
        private DevExpress.XtraEditors.TextEdit txtMemberID;
        private DevExpress.XtraEditors.SimpleButton btnReadNFC;
        private ComboBox cboCompanyName;
        private TableLayoutPanel tableLayoutPanel21;
        private Label label29;
        private TableLayoutPanel tableLayoutPanel20;
        private Label label28;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label27;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label25;
        private ComboBox cboActive;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel23;
        private TableLayoutPanel tableLayoutPanel24;
        private Label label26;
        private Label label30;
        private ComboBox cboDepartment;
        private DevExpress.XtraEditors.SimpleButton btnCompanyInfo;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel26;
        private Label label17;
        private Label label18;
        private DevExpress.XtraEditors.SimpleButton btnLevel;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private ComboBox cboBenefit;
        private DevExpress.XtraEditors.CheckEdit chkTerminate;
        #endregion

        public frmCompanyMemberAdd02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for the current Kind. The combo boxes are filled before any
        /// SelectedValue is assigned, because those assignments need the bound key/value lists to
        /// already exist.
        /// </summary>
        private void frmCustomerAdd_Load(object sender, EventArgs e)
        {
            try
            {
                txtFirstName.Enabled = false;

                // The second tab page stays hidden in every mode.
                tcControl.TabPages[1].PageVisible = false;

                fillCompanyName();
                fillBenefit();

                switch (Kind)
                {
                    // A new member has no history to browse, no termination choice, and starts as
                    // Active.
                    case 0:
                        tlReportTopMenu.Enabled = false;
                        gcOrderHistory.Enabled = false;
                        cboActive.Text = "Active";
                        chkTerminate.Enabled = false;

                        break;
                    case 1:
                        // Both 0 and -1 mean no member was given, so nothing is looked up and the
                        // fields stay empty.
                        if (MemberID != -1 && MemberID != 0)
                        {
                            MemberInformation = Global.pos.companyMemberList.SingleOrDefault(x => x.ID ==  MemberID);

                            if (MemberInformation != null)
                            {
                                txtLastName.Text        = MemberInformation.LastName;
                                txtMemberID.Text        = MemberInformation.EmpID;
                                txtMemberNo.Text        = MemberInformation.CSN;
                                txtSinceDate.Text       = MemberInformation.Since.ToString();
                                benefitUsedDate         = MemberInformation.BenefitUsedDate;
                                benefitBalance          = MemberInformation.BenefitBalance;
                            }
                        }
                        break;
                }

                // The card number from the parent is shown and highlighted. In Kind 1 the block
                // below overwrites the text with the stored CSN, so only the green background
                // remains; for example, parent "A1" and stored "B2" end up showing "B2".
                if (Store.NFCCardType==1)
                {
                    txtMemberNo.Text = CSN_Number_FromParent;
                    txtMemberNo.BackColor = System.Drawing.Color.PaleGreen;
                }

                // Fills every editable control from the member record; the combo selections use
                // the stored IDs, matched against the Key of the bound pairs.
                if (Kind != 0)
                {
                    txtFirstName.Text       = MemberInformation.FirstName;
                    txtLastName.Text        = MemberInformation.LastName;
                    txtPhoneNo1.Text        = MemberInformation.PhoneNo1;
                    txtEmail.Text           = MemberInformation.Email;
                    txtAddr1_Street1.Text   = MemberInformation.StreetA1;
                    txtAddr1_Street2.Text   = MemberInformation.StreetA2;
                    txtAddr1_City.Text      = MemberInformation.CityA;
                    txtAddr1_State.Text     = MemberInformation.StateA;
                    txtAddr1_Zip.Text       = MemberInformation.ZipcodeA;
                    txtMemberID.Text        = MemberInformation.EmpID;
                    txtMemberNo.Text        = MemberInformation.CSN;
                    // An ID of 0 or -1 only triggers a reminder popup, and the selected value is
                    // still assigned afterwards.
                    if(MemberInformation.IntExt1 == 0 || MemberInformation.IntExt1 == -1)
                        Util.popupMessage("               Please check the company.           <br>\n\n");
                    cboCompanyName.SelectedValue = MemberInformation.IntExt1;
                    if (MemberInformation.DepartmentID == 0 || MemberInformation.DepartmentID == -1)
                        Util.popupMessage("               Please check the department.           <br>\n\n");
                    cboDepartment.SelectedValue = MemberInformation.DepartmentID;
                    if (MemberInformation.IntExt2 == 0 || MemberInformation.IntExt2 == -1)
                        Util.popupMessage("               Please check the department.           <br>\n\n");
                    cboBenefit.SelectedValue = MemberInformation.IntExt2;

                    cboActive.Text          = MemberInformation.ActiveInactive;
                    // BitExt2 true marks a member who is not terminated, so the checkbox shows its
                    // inverse.
                    chkTerminate.Checked    = !MemberInformation.BitExt2;
                }

                // A terminated member (BitExt2 false) can be viewed but not saved: OK is disabled
                // and only Cancel closes the form.
                if (MemberInformation.BitExt2 == false)
                {
                    btnOK.Enabled = false;
                }

                setCalendarFor1Month();
            }
            catch (Exception ex)
            {
                // Any load failure is shown in full and the form stays open with whatever had been
                // filled so far.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Asks the smart card subsystem for reader names. With exactly one reader the first name
        /// goes to readerName1; with two, both names are kept; with none or more than two, both
        /// fields are cleared. If any step throws, the empty catch leaves both fields at their
        /// previous values.
        /// </summary>
        private void readReadersName()
        {
            WinSCard rdrWinSCard = new WinSCard();
            try
            {
                rdrWinSCard.Disconnect();

                rdrWinSCard.EstablishContext();

                rdrWinSCard.ListReaders();

                if (rdrWinSCard.ReaderNames.Count() == 1)
                {
                    //Number of reads is to one read, thus only return Reader1
                    readerName1 = rdrWinSCard.ReaderNames[0];
                    readerName2 = "";
                }
                else if (rdrWinSCard.ReaderNames.Count() == 2)
                {
                    //Number of reads is to two read, thus only return Reader1 and Reader2
                    readerName1 = rdrWinSCard.ReaderNames[0];
                    readerName2 = rdrWinSCard.ReaderNames[1];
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
        /// Binds cboCompanyName to ID/name pairs from the global company list, so the Key is the
        /// company ID that load assigns from IntExt1 and getCompanyID reads back.
        /// </summary>
        private void fillCompanyName()
        {
            try
            {
                // Company IDs must be unique: Dictionary.Add throws on a duplicate, the catch
                // shows the error, and the combo stays unbound.
                Dictionary<int, string> dicAgeRange = new Dictionary<int, string>();

                foreach (CompanyInfo info in Global.pos.companyInfoList)
                {
                    dicAgeRange.Add(info.ID, info.Name);
                }

                int count = dicAgeRange.Count;

                // As a list: Mono's BindingSource fails on an empty dictionary (none set up yet).
                cboCompanyName.DataSource = new BindingSource(dicAgeRange.ToList(), null);
                // These are the KeyValuePair property names: Value is displayed and Key becomes
                // SelectedValue.
                cboCompanyName.DisplayMember = "Value";
                cboCompanyName.ValueMember = "Key";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void filldepartment()
        {
            try
            {
                var listCategories = Global.pos.companyDepartmentList.Select(x => x.Department);
                List<string> items = new List<string>();
                items.AddRange(listCategories.Distinct());
                items.RemoveAll(x => string.IsNullOrWhiteSpace(x));
                cboCompanyName.DataSource = items;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Binds cboBenefit to the benefit levels, keyed by the ID of each dictionary entry, which
        /// is later stored in IntExt2.
        /// </summary>
        private void fillBenefit()
        {
            try
            {
                List<CDictionary> dictionaryListByGroupName = new List<CDictionary>();

                // Only active MemberDiscountLevel entries are listed, in DisplayOrder order;
                // getBenefitAmount repeats this same filter, so an ID chosen here is always found
                // there.
                List<CDictionary> itemList = Global.pos.dictionaryList.Where(x => x.GroupName == "MemberDiscountLevel" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();
                Dictionary<int, string> dicAgeRange = new Dictionary<int, string>();

                foreach (CDictionary item in itemList)
                {
                    dicAgeRange.Add(item.ID, item.Name);
                }

                // As a list: Mono's BindingSource fails on an empty dictionary (none set up yet).
                cboBenefit.DataSource = new BindingSource(dicAgeRange.ToList(), null);
                cboBenefit.DisplayMember = "Value";
                cboBenefit.ValueMember = "Key";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void tcControl_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving anything; the caller learns the outcome from DialogResult.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Required fields are last name, member ID, card number and company. The focus
                // chain below checks them in the same order, so the first empty one gets focus;
                // for example, with the last name filled and the member ID empty, the member ID
                // field is focused.
                if (txtLastName.Text == "" || txtMemberID.Text == "" || txtMemberNo.Text == "" || cboCompanyName.Text=="")
                {
                    // Please fill the required data.
                    frmMessageOK frmMessageOK = new frmMessageOK();
                    frmMessageOK.Message = "Please fill the required data..";
                    frmMessageOK.ShowDialog();

                    if (txtLastName.Text == "")
                        txtLastName.Focus();
                    else if (txtMemberID.Text == "")
                        txtMemberID.Focus();
                    else if (txtMemberNo.Text == "")
                        txtMemberNo.Focus();
                    else if (cboCompanyName.Text == "")
                        cboCompanyName.Focus();

                    return;
                }

                // The duplicate card check runs only for new members. It compares the trimmed text
                // with each stored CSN, so "123 " is rejected when "123" already exists.
                if (Kind == 0 && Global.pos.companyMemberList.Any(x => x.CSN  == txtMemberNo.Text.Trim()))
                {
                    Util.popupMessage("*                         Already existing CSN                         *\n\n");
                    return;
                }

                //Restore balance when terminate the member.
                if (chkTerminate.Checked && !processRefundBalance())
                {
                    return;
                }

                // A fresh object is used instead of MemberInformation, so any field not set here
                // or in the branches below keeps the object's default value.
                CompanyMember memberInfo     = new CompanyMember();

                memberInfo.FirstName    = txtFirstName.Text;
                memberInfo.LastName     = txtLastName.Text;
                memberInfo.PhoneNo1     = txtPhoneNo1.Text;
                memberInfo.Email        = txtEmail.Text;
                memberInfo.StreetA1     = txtAddr1_Street1.Text;
                memberInfo.StreetA2     = txtAddr1_Street2.Text;
                memberInfo.CityA        = txtAddr1_City.Text;
                memberInfo.StateA       = txtAddr1_State.Text;
                memberInfo.ZipcodeA     = txtAddr1_Zip.Text;
                memberInfo.EmpID        = txtMemberID.Text;
                memberInfo.CSN          = txtMemberNo.Text;
                memberInfo.Department   = cboCompanyName.Text;
                memberInfo.Company      = memberInfo.Department;
                // Each getter throws when its combo has no usable selected item, and the catch
                // below then reports the member as not saved.
                memberInfo.DepartmentID = getDepartmentID();
                memberInfo.IntExt1      = getCompanyID();
                memberInfo.IntExt2      = getBenefitID();
                // The benefit amount comes from the benefit ID that was just read, so both always
                // describe the same level.
                memberInfo.BenefitAmount= getBenefitAmount(memberInfo.IntExt2);

                // Only the exact text "Active" gives true; any other text, including an empty one,
                // gives false.
                if (cboActive.Text == "Active")
                    memberInfo.Active = true;
                else
                    memberInfo.Active = false;

                // Terminating overrides the Active choice: the member is marked both terminated
                // and inactive.
                if (chkTerminate.Checked)
                {
                    memberInfo.BitExt2  = false;
                    memberInfo.Active   = false;
                }
                else
                    memberInfo.BitExt2 = true;

                if (Kind == 0)
                {
                    // Inserts use ID 0, and -1 signals failure with the reason in ErrorMessage;
                    // the dialog then stays open for a retry.
                    if (memberInfo.saveCompanyMemberToDB(0) == -1)
                    {
                        MessageBox.Show(memberInfo.ErrorMessage);
                        return;
                    }

                    // The key assigned by the insert is copied, so the cloud copy and the caller
                    // see the real ID.
                    memberInfo.ID = memberInfo.NewID;

                    // The cloud sync is skipped when CloudStoreCode is empty or "-1", and it runs
                    // only after the local save succeeded.
                    if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1")
                        memberInfo.addMemberToCloudDB();
                }
                else if (Kind == 1)
                {
                    memberInfo.BenefitUsedDate = benefitUsedDate;
                    memberInfo.BenefitBalance = benefitBalance;
                    // Convert.ToDateTime throws a FormatException on text it cannot parse; the
                    // catch then shows "Not saved" and nothing is written.
                    memberInfo.CreateDate = Convert.ToDateTime(txtSinceDate.Text);
                    memberInfo.ID = MemberID;
                    // On update, the return value is checked like the insert path, which
                    // stops on -1.
                    if (memberInfo.saveCompanyMemberToDB(MemberID) == -1)
                    {
                        MessageBox.Show(memberInfo.ErrorMessage);
                        return;
                    }

                    if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1")
                        memberInfo.updateMemberToCloudDB();
                }

                // Exposes the record that was just saved to the caller, which reads it after
                // DialogResult.OK.
                MemberInformation = memberInfo;

                CompanyMember CompanyMemberInfo = new CompanyMember();
                // Runs after either save path has succeeded and before the success message,
                // passing the shared member list that load and the duplicate check read.
                CompanyMemberInfo.GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");

                Util.popupMessage("*\n" +
                                    "                    Saved sucessfully.                    *" + "\n" +
                                    "\n\n");
            }
            catch (Exception ex)
            {
                // Shows the full exception and then a short notice. The return keeps the dialog
                // open with DialogResult unset, so the caller never sees OK for a failed save.
                MessageBox.Show(ex.ToString());
                Util.popupMessage("*\n" +
                                "                    Not saved.                    *" + "\n" +
                                "\n\n");
                return;
            }

            // This runs only when saving succeeded, so the dialog closes with OK only then.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Reads Key from the selected item through dynamic, so the item must expose an int Key, as
        /// a bound KeyValuePair does. A null item raises a binder exception, which is rethrown to
        /// the caller, so the initial -1 is never returned after a failed read.
        /// </summary>
        private int getDepartmentID()
        {
            int iReturnID = -1;

            try
            {
                iReturnID = ((dynamic)cboDepartment.SelectedItem).Key;

            }
            catch (Exception)
            {
                throw;
            }

            return iReturnID;
        }

        /// <summary>
        /// Works the same way on the company combo; the Key is the company ID taken from
        /// Global.pos.companyInfoList.
        /// </summary>
        private int getCompanyID()
        {
            int iReturnID = -1;

            try
            {
                iReturnID = ((dynamic)cboCompanyName.SelectedItem).Key;
            }
            catch (Exception)
            {
                throw;
            }

            return iReturnID;
        }

        /// <summary>
        /// Works the same way on the benefit combo; the Key is the ID of the MemberDiscountLevel
        /// entry.
        /// </summary>
        private int getBenefitID()
        {
            int iReturnID = -1;

            try
            {
                iReturnID = ((dynamic)cboBenefit.SelectedItem).Key;
            }
            catch (Exception)
            {
                throw;
            }

            return iReturnID;
        }

        /// <summary>
        /// Scans the same filtered benefit list for parRateID and returns that entry's IntExt2 as a
        /// decimal. An ID with no active entry returns 0; for example, ID 7 whose IntExt2 is 15
        /// gives 15.
        /// </summary>
        private decimal getBenefitAmount(int parRateID)
        {
            decimal dReturnAmount = default(decimal);

            try
            {
                List<CDictionary> dictList = new List<CDictionary>();

                List<CDictionary> itemList = Global.pos.dictionaryList.Where(x => x.GroupName == "MemberDiscountLevel" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();

                foreach (CDictionary itemDict in itemList)
                {
                    if (itemDict.ID == parRateID)
                    {
                        dReturnAmount = itemDict.IntExt2;
                        break;
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

            return dReturnAmount;
        }
    }
}
