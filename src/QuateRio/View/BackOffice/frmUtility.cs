/*
 * Declares the controls and shared state of a back-office utility form built from Windows Forms
 * and DevExpress editors, and its constructor sets up one background worker per form instance. The
 * controls are spread over four XtraTabPage pages held by one XtraTabControl. They include cloud
 * connection and sync-range inputs, per-weekday opening-hour pickers, messaging and card settings,
 * and several integration and password-protection check boxes. Menu categories, service items,
 * modifier groups and modifiers sit in four lists that start empty. A date range sits in two
 * DateTime fields. These are form-level state, so every handler on the form reads and writes the
 * same copies. The constructor builds the designer controls first and then wires the worker's
 * three events, so the worker has its handlers before any code on the form can start it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// A single worker serves the whole form, so a second RunWorkerAsync call while IsBusy is
        /// true throws InvalidOperationException. Callers should check IsBusy or wait for
        /// RunWorkerCompleted before starting another run.
        /// </summary>
        private System.ComponentModel.BackgroundWorker cloudBackGroundWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// This is read once, when the form object is created, and holds local time. It does not
        /// advance while the form stays open, so a form left open past midnight still reports the
        /// earlier day.
        /// </summary>
        DateTime today = DateTime.Now;
        /// <summary>
        /// Until code assigns it, this holds DateTime.MinValue, which is 0001-01-01, as does the
        /// field below. A range check that runs before either is set compares against that minimum,
        /// not against a real date.
        /// </summary>
        DateTime dtCloudSyncFrom;
        DateTime dtCloudSyncTo;
        /// <summary>
        /// This defaults to false and stays false until code sets it.
        /// </summary>
        bool bDoneLoading;
        /// <summary>
        /// This is null until assigned, so any use before then must allow for a missing table.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// The field starts as an empty string, not null, so string operations on it do not throw
        /// before a value is loaded. An empty value is still distinct from a real token.
        /// </summary>
        string sMS_AuthTokenEncrypted = "";

        /// <summary>
        /// The four lists are created at construction and begin empty, never null. Because they are
        /// instance fields, clearing or refilling one affects every method on this form that reads
        /// it.
        /// </summary>
        List<MenuCategory> _categoryList = new List<MenuCategory>();
        List<ServiceItem> _menuList = new List<ServiceItem>();
        List<ModifierGroup> _modifierGroupList = new List<ModifierGroup>();
        List<Modifier> _modifierList = new List<Modifier>();

        /// <summary>
        /// Designer-managed container for components that need disposal. It stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four tab pages, tpData through tpData4, are XtraTabPage instances hosted by
        /// tcControl. Each lays out its inputs through nested TableLayoutPanels.
        /// </summary>
        private XtraTabPage tpData;
        private TableLayoutPanel tlGeneral;
        private TableLayoutPanel tlGeneralLeft;
        private XtraTabControl tcControl;
        private TableLayoutPanel tlGeneralRight;
        private Label label24;
        private Label label39;
        private Label label40;
        private Label label47;
        /// <summary>
        /// These four text boxes hold the cloud server, user name, password and store code that
        /// btnConnectCloud works with. As plain TextBox fields they carry only raw text.
        /// </summary>
        private TextBox txtCloudServer;
        private TextBox txtCloudUsername;
        private TextBox txtCloudPassword;
        private TextBox txtCloudStoreCode;
        private SimpleButton btnConnectCloud;
        private TableLayoutPanel tlUtility;
        private TableLayoutPanel tlStoreBottom;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private Label label2;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton btnFrom;
        private SimpleButton btnTo;
        /// <summary>
        /// These two text boxes display the sync range, while btnFrom and btnTo are the buttons
        /// placed beside them. The DateTime values behind the range are held separately in
        /// dtCloudSyncFrom and dtCloudSyncTo.
        /// </summary>
        private TextBox txtCloudSyncFrom;
        private TextBox txtCloudSyncTo;
        private SimpleButton btnSync;
        private Label lblSyncProcess;
        private CheckEdit chkKitchenAlsoFile;
        private Label label34;
        private Label label6;
        private CheckEdit chkKeycardManagement;
        private Label label8;
        private ComboBox cboNFCType;
        /// <summary>
        /// The auth token, SID and phone number boxes sit beside the sMS_AuthTokenEncrypted field.
        /// The boxes hold plain text; the field holds its own string value.
        /// </summary>
        private TextBox txtAuthToken;
        private TextBox txtSID;
        private TextBox txtSMSPhoneNo;
        private Label label11;
        private Label label10;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckEdit chkTextReceipt;
        private Label label12;
        private Label label1;
        private CheckEdit chkKitchenDisplay;
        private TableLayoutPanel tableLayoutPanel4;
        private SimpleButton btnSyncTimecard;
        private SimpleButton btnSyncMenu;
        private XtraTabPage tpData2;
        private TableLayoutPanel tlGeneral2;
        private TableLayoutPanel tlGeneralLeft2;
        private TableLayoutPanel tlGeneralRight2;
        private Label label121;
        private TextBox txtNoOfEventReceipt;
        private SimpleButton btnClearKDSOrderHistory;
        private SimpleButton btnClearKDSOrders;
        private SimpleButton btnMenuExport;
        private TextBox txtChowlyMenuApi;
        private Label label14;
        private Label label13;
        private CheckEdit chkChowly;
        private SimpleButton btnUpdateChowlyMenu;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Each weekday has a close check box plus start and end hour and minute combo boxes. The
        /// fields are declared across this block and the Mon*Hour to Tue*Hour block further down.
        /// The Mon hour and minute fields follow the same pattern as the other days.
        /// </summary>
        private CheckEdit chkMonClose;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel27;
        private Label label23;
        private Label label25;
        private TableLayoutPanel tableLayoutPanel24;
        private TableLayoutPanel tableLayoutPanel25;
        private ComboBox cboSunEndMin;
        private CheckEdit chkSunClose;
        private TableLayoutPanel tableLayoutPanel26;
        private ComboBox cboSunStartMin;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel tableLayoutPanel22;
        private ComboBox cboSatEndMin;
        private CheckEdit chkSatClose;
        private TableLayoutPanel tableLayoutPanel23;
        private ComboBox cboSatStartMin;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel19;
        private ComboBox cboFriEndMin;
        private CheckEdit chkFriClose;
        private TableLayoutPanel tableLayoutPanel20;
        private ComboBox cboFriStartMin;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel16;
        private ComboBox cboThuEndMin;
        private CheckEdit chkThuClose;
        private TableLayoutPanel tableLayoutPanel17;
        private ComboBox cboThuStartMin;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private ComboBox cboWedEndMin;
        private CheckEdit chkWedClose;
        private TableLayoutPanel tableLayoutPanel14;
        private ComboBox cboWedStartMin;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private ComboBox cboTueEndMin;
        private CheckEdit chkTueClose;
        private TableLayoutPanel tableLayoutPanel11;
        private ComboBox cboTueStartMin;
        /// <summary>
        /// The start-hour, start-minute, end-hour and end-minute boxes come as a separate group for
        /// every day of the week. Code that reads or writes hours day by day must handle all seven
        /// sets.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel8;
        private ComboBox cboMonEndMin;
        private ComboBox cboMonEndHour;
        private ComboBox cboMonStartMin;
        private ComboBox cboMonStartHour;
        private ComboBox cboSunEndHour;
        private ComboBox cboSunStartHour;
        private ComboBox cboSatEndHour;
        private ComboBox cboSatStartHour;
        private ComboBox cboFriEndHour;
        private ComboBox cboFriStartHour;
        private ComboBox cboThuEndHour;
        private ComboBox cboThuStartHour;
        private ComboBox cboWedEndHour;
        private ComboBox cboWedStartHour;
        private ComboBox cboTueEndHour;
        private ComboBox cboTueStartHour;
        private Label label26;
        private TextBox txtChowlyImageURL;
        private Label label27;
        private TableLayoutPanel tableLayoutPanel28;
        private TextBox txtChowlyLocalImageFolder;
        private SimpleButton btnSlideFolder;
        private TableLayoutPanel tableLayoutPanel29;
        /// <summary>
        /// These check boxes are CheckEdit editors from DevExpress, so code reads them through
        /// their Checked property rather than a Windows Forms CheckBox.
        /// </summary>
        private CheckEdit chkOnlyExport;
        private SimpleButton btnCardClose;
        private SimpleButton btnOnlineOrders;
        private CheckEdit chkOnlineOrder;
        private Label label71;
        private TextBox txtOnlineOrderUrl;
        private Label label74;
        private Label label72;
        private TextBox txtStoreCodeOnline;
        private Label label73;
        private Label label15;
        /// <summary>
        /// This combo box sits with the online-order settings, next to the auto-print and sound
        /// check boxes.
        /// </summary>
        private ComboBox cboDefaultEmpOnlineOrder;
        private Label label28;
        private CheckEdit chkAutoPrintOnlineOrder;
        private Label label4;
        private CheckEdit chkOffOnlineSound;
        private Label label5;
        private XtraTabPage tpData3;
        private TableLayoutPanel tableLayoutPanel30;
        private TableLayoutPanel tableLayoutPanel56;
        private Label label29;
        private CheckEdit chkPasswordProtectMenu;
        private SimpleButton btnImport;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnExcelChowlyMenu;
        private SimpleButton btnSyncEmployee;
        private SimpleButton btnSyncCompany;
        private Label label30;
        private ComboBox cboSyncTime;
        private SimpleButton btnCreditcard;
        private TableLayoutPanel tableLayoutPanel32;
        private SimpleButton btnSyncInventory;
        private TableLayoutPanel tableLayoutPanel33;
        private Label label31;
        private ComboBox cboSyncTime2;
        private SimpleButton btnRFTransactions;
        private SimpleButton btnPayHistory;
        private TableLayoutPanel tableLayoutPanel31;
        private TableLayoutPanel tableLayoutPanel34;
        private TextBox txtOrdersKDLocalImageFolder;
        private SimpleButton simpleButton3;
        private Label label32;
        private TextBox txtOrdersKDImageURL;
        private Label label33;
        private TextBox txtOrdersKDStoreCode;
        private Label label44;
        private CheckEdit chkOrdersKD;
        private TableLayoutPanel tableLayoutPanel59;
        private CheckEdit chkOnlyExportOrdersKD;
        private Label label48;
        private TextBox txtOrdersKD_URL;
        private Label label49;
        private TableLayoutPanel tableLayoutPanel60;
        private SimpleButton btnExcelOrderKDMenu;
        private SimpleButton btnUpdateOrderKDMenu;
        private SimpleButton btnDeleteDalmeRia;
        private TableLayoutPanel tableLayoutPanel82;
        private SimpleButton btnUpdateOrderKDInfo;
        private TableLayoutPanel tableLayoutPanel102;
        /// <summary>
        /// A second full set of per-day hour controls whose names end in Buz. It repeats the close
        /// check box and hour and minute combos for all seven days, separately from the first set.
        /// Edits to one set do not touch the other.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel103;
        private ComboBox cboSunEndMinBuz;
        private ComboBox cboSunEndHourBuz;
        private CheckEdit chkSunCloseBuz;
        private TableLayoutPanel tableLayoutPanel104;
        private ComboBox cboSunStartMinBuz;
        private ComboBox cboSunStartHourBuz;
        private TableLayoutPanel tableLayoutPanel99;
        private TableLayoutPanel tableLayoutPanel100;
        private ComboBox cboSatEndMinBuz;
        private ComboBox cboSatEndHourBuz;
        private CheckEdit chkSatCloseBuz;
        private TableLayoutPanel tableLayoutPanel101;
        private ComboBox cboSatStartMinBuz;
        private ComboBox cboSatStartHourBuz;
        private TableLayoutPanel tableLayoutPanel96;
        private TableLayoutPanel tableLayoutPanel97;
        private ComboBox cboFriEndMinBuz;
        private ComboBox cboFriEndHourBuz;
        private CheckEdit chkFriCloseBuz;
        private TableLayoutPanel tableLayoutPanel98;
        private ComboBox cboFriStartMinBuz;
        private ComboBox cboFriStartHourBuz;
        private TableLayoutPanel tableLayoutPanel93;
        private TableLayoutPanel tableLayoutPanel94;
        private ComboBox cboThuEndMinBuz;
        private ComboBox cboThuEndHourBuz;
        private CheckEdit chkThuCloseBuz;
        private TableLayoutPanel tableLayoutPanel95;
        private ComboBox cboThuStartMinBuz;
        private ComboBox cboThuStartHourBuz;
        private TableLayoutPanel tableLayoutPanel90;
        private TableLayoutPanel tableLayoutPanel91;
        private ComboBox cboWedEndMinBuz;
        private ComboBox cboWedEndHourBuz;
        private CheckEdit chkWedCloseBuz;
        private TableLayoutPanel tableLayoutPanel92;
        private ComboBox cboWedStartMinBuz;
        private ComboBox cboWedStartHourBuz;
        private TableLayoutPanel tableLayoutPanel87;
        private TableLayoutPanel tableLayoutPanel88;
        private ComboBox cboTueEndMinBuz;
        private ComboBox cboTueEndHourBuz;
        private CheckEdit chkTueCloseBuz;
        private TableLayoutPanel tableLayoutPanel89;
        private ComboBox cboTueStartMinBuz;
        private ComboBox cboTueStartHourBuz;
        private TableLayoutPanel tableLayoutPanel84;
        private TableLayoutPanel tableLayoutPanel85;
        private ComboBox cboMonEndMinBuz;
        private ComboBox cboMonEndHourBuz;
        private CheckEdit chkMonCloseBuz;
        private TableLayoutPanel tableLayoutPanel86;
        private ComboBox cboMonStartMinBuz;
        private ComboBox cboMonStartHourBuz;
        private Label label77;
        private Label label76;
        private Label label75;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label67;
        private TableLayoutPanel tableLayoutPanel83;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label63;
        private Label label36;
        private TableLayoutPanel tableLayoutPanel35;
        private TextBox txtSeed_Key;
        private TextBox txtEX_STOR_CD;
        private Label label35;
        private TextBox txtAccessToken_Torrarex;
        private Label label7;
        private TextBox txtUploadApiUrl;
        private Label label37;
        private Label label38;
        private CheckEdit chkChowlyOthers;
        /// <summary>
        /// These check boxes and text boxes hold a payment option's on/off state, its description
        /// and its rate. The rate arrives as raw text, so code must convert it to a number before
        /// using it.
        /// </summary>
        private CheckEdit chkZeropay;
        private TableLayoutPanel tableLayoutPanel36;
        private TextBox txtZeropayDescription;
        private TextBox txtZeropayRate;
        private Label label43;
        private Label label41;
        private Label label135;
        private CheckEdit chkSeperateReportGroup;
        private Label label42;
        private Label label45;
        private CheckEdit chkAutoMonthlyReport;
        private TableLayoutPanel tableLayoutPanel37;
        private TextBox txtSentDate;
        private Label label46;
        private TableLayoutPanel tableLayoutPanel39;
        /// <summary>
        /// One hour and one minute combo box sit with seven day check boxes, chkBMon through
        /// chkBSun. Together they give a single time of day plus a choice of weekdays.
        /// </summary>
        private ComboBox cboBHour;
        private ComboBox cboBMin;
        private CheckEdit chkBWed;
        private CheckEdit chkBTue;
        private CheckEdit chkBMon;
        private TableLayoutPanel tableLayoutPanel38;
        private CheckEdit chkBSat;
        private CheckEdit chkBSun;
        private CheckEdit chkBThu;
        private CheckEdit chkBFri;
        private XtraTabPage tpData4;
        private TableLayoutPanel tableLayoutPanel40;
        private TableLayoutPanel tableLayoutPanel41;
        private TableLayoutPanel tableLayoutPanel71;
        private Label label50;
        private TextBox txtLogOption;
        /// <summary>
        /// The minimum amount arrives as free text in a TextBox. Code must parse it before
        /// comparing it, and must cope with empty or non-numeric input.
        /// </summary>
        private TextBox txtMinimunCCAmount;
        private Label label52;
        private Label label51;
        private CheckEdit chkBlockMistakeCC;
        private Label label53;
        private CheckEdit chkTextNotification;
        private CheckEdit chkUpdateCompleteAtKD;
        private Label label54;
        private Label label56;
        private CheckEdit chkSendCustomerData;
        private Label label55;
        private SimpleButton simpleButton1;
        private TableLayoutPanel tableLayoutPanel42;
        private CheckEdit chkPrintNotification;
        private Label label58;
        private Label label57;
        private CheckEdit chkCaBreakRule;
        private Label label79;
        private Label label78;
        private Label label62;
        private Label label61;
        private Label label60;
        private Label label59;
        /// <summary>
        /// These six check boxes, plus chkPasswordProtectMenu, each guard a different action behind
        /// a password. Their values are independent, so any combination may be set.
        /// </summary>
        private CheckEdit chkPasswordProtectSpecialPrice;
        private CheckEdit chkPasswordProtectCustomPay;
        private CheckEdit chkPasswordProtectTaxExempt;
        private CheckEdit chkPasswordProtectItemDisc;
        private CheckEdit chkPasswordProtectDiscount;
        private CheckEdit chkPasswordProtectGiftcard;
        private TableLayoutPanel tableLayoutPanel43;
        private SimpleButton btnChangeCaRule;
        private Label label80;
        private CheckEdit chkAutoMoveHomeToSales;
        private Button btnMichigan;
        private Button button1;
        private SimpleButton simpleButton2;
		
		/// <summary>
		/// The constructor builds the form and prepares the worker. Nothing starts the worker here,
		/// so no background work runs until other code calls RunWorkerAsync.
		/// </summary>
		public frmUtility()
        {
            // InitializeComponent creates and lays out every control field above. Until it runs
            // those fields are null, so it must come before any code that touches a control.
            InitializeComponent();
            // Without this setting, ReportProgress throws InvalidOperationException, so progress
            // updates during DoWork depend on it.
            cloudBackGroundWorker.WorkerReportsProgress = true;
            // Without this setting, CancelAsync throws InvalidOperationException. Cancellation is
            // cooperative: DoWork has to check CancellationPending itself and stop.
            cloudBackGroundWorker.WorkerSupportsCancellation = true;
            // DoWork runs on a thread-pool thread, not the UI thread, so code there must not read
            // or update the form's controls directly.
            cloudBackGroundWorker.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            // ProgressChanged is raised on the thread that called RunWorkerAsync when it has a
            // Windows Forms synchronization context. When the run starts from the UI thread, the
            // handler can update controls such as lblSyncProcess directly.
            cloudBackGroundWorker.ProgressChanged +=
                new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            // RunWorkerCompleted fires once per run, on the same thread as ProgressChanged. It
            // fires whether DoWork finished, threw or was cancelled, so the handler should check
            // Error and Cancelled before reading Result.
            cloudBackGroundWorker.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }
    }
}
