/*
 * Lets a user view and edit the settings of one station, using the shared static StationSetting,
 * Store and Global values as its source. On load it puts "None" and then every installed printer
 * into each printer combo box. It then copies stored values into the controls, turns "1" strings
 * or booleans into check boxes, and shows up to four slide thumbnails from the slide folder. On OK
 * it stops if the station-number check reports a duplicate. Otherwise it runs two save methods,
 * copies the auto-batch time into Store, opens frmBackOffice and hides itself until that form
 * closes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmStation : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TableLayoutPanel tlStationBottom;
        private TableLayoutPanel tlStation;
        private DevExpress.XtraTab.XtraTabControl tcControl;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private TableLayoutPanel tlGeneral;
        private TableLayoutPanel tlGeneralRight;
        private TableLayoutPanel tlGeneralLeft;
        private Panel panel1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DevExpress.XtraTab.XtraTabPage tpPrinter;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlLeft;
        private Panel panel2;
        private Label label1;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label16;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        /// <summary>
        /// Receipt printer choice, filled with the same "None"-first printer list as the kitchen,
        /// order sheet and label combos.
        /// </summary>
        private ComboBox cbReceiptPrinter;
        private DevExpress.XtraTab.XtraTabPage tpCreditCard;
        private TableLayoutPanel tlTax;
        private TableLayoutPanel tlTaxRight;
        private TableLayoutPanel tlTaxLeft;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label17;
        private Label label14;
        private TextBox txtMID;
        private Label label18;
        private TextBox txtIpAddress;
        private TextBox txtPortNo;
        private TextBox txtTimeOut;
        private TextBox txtProcessor;
        private DevExpress.XtraTab.XtraTabPage tpOption1;
        private TableLayoutPanel tlOption1;
        private TableLayoutPanel tlOption1Left;
        private DevExpress.XtraEditors.CheckEdit chkAllowItemMerge;
        private Label label10;
        private DevExpress.XtraTab.XtraTabPage tpOption2;
        private Label label23;
        private ComboBox cbCreditcardOption;
        private DevExpress.XtraEditors.CheckEdit chkCreditcardIntegration;
        private TextBox txtStationNo;
        private TextBox txtStationName;
        private ComboBox cbOperationType;
        private Label label25;
        private Label label24;
        private TextBox txtDatabaseName;
        private TextBox txtDatabasePort;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Kitchen printer combos 2 to 10, loaded from StationSetting.Kitchen2 to Kitchen10.
        /// cbPrinter1 is declared further down and maps to Kitchen1.
        /// </summary>
        private ComboBox cbPrinter2;
        private ComboBox cbPrinter3;
        private ComboBox cbPrinter4;
        private ComboBox cbPrinter5;
        private ComboBox cbPrinter6;
        private ComboBox cbPrinter7;
        private ComboBox cbPrinter8;
        private ComboBox cbPrinter9;
        private ComboBox cbPrinter10;
        private Label label26;
        private ComboBox cbPrinter1;
        private TableLayoutPanel tlRIght;
        private DevExpress.XtraEditors.CheckEdit chkForceCutPrinter;
        private TableLayoutPanel tlOption1Right;
        private TableLayoutPanel tlOption2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label15;
        private DevExpress.XtraEditors.CheckEdit chkTipGuideCCard;
        private Label label48;
        private TableLayoutPanel tlBackupFolder;
        private TextBox txtBackupFolder;
        private DevExpress.XtraEditors.SimpleButton btnBackupFolder;
        private Label label34;
        private DevExpress.XtraEditors.CheckEdit chkServer;
        /// <summary>
        /// Force-cut flags paired by number with cbPrinter1 to cbPrinter10, each loaded from the
        /// matching StationSetting.ForceCutKitchenN boolean.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen1;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen2;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen3;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen4;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen5;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen6;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen7;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen8;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen9;
        private DevExpress.XtraEditors.CheckEdit chkForceCutKitchen10;
        private Label label35;
        private Label label27;
        private Label label36;
        private Label label37;
        /// <summary>
        /// Order sheet printers 1 to 3, loaded from StationSetting.OrderSheet1 to OrderSheet3. Each
        /// is paired with the chkForceCutOrderSheet box of the same number.
        /// </summary>
        private ComboBox cbOrderSheet1;
        private ComboBox cbOrderSheet2;
        private ComboBox cbOrderSheet3;
        private DevExpress.XtraEditors.CheckEdit chkForceCutOrderSheet1;
        private DevExpress.XtraEditors.CheckEdit chkForceCutOrderSheet2;
        private DevExpress.XtraEditors.CheckEdit chkForceCutOrderSheet3;
        private Label label38;
        /// <summary>
        /// Label printer combos in reverse order. Each gets the printer list, and its Text comes
        /// from StationSetting.Label3, Label2 or Label1.
        /// </summary>
        private ComboBox cbLabel3;
        private ComboBox cbLabel2;
        private ComboBox cbLabel1;
        private Label label44;
        private Label label43;
        private Label label42;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit chkScreenTip;
        private Label label45;
        private TableLayoutPanel tlScreenReceipt;
        private DevExpress.XtraEditors.CheckEdit chkScreenReceipt;
        private Label label55;
        private Label label54;
        private DevExpress.XtraEditors.CheckEdit chk2ndDisp;
        private Label label46;
        private ComboBox cboPoleDisplay;
        private DevExpress.XtraEditors.CheckEdit chkSignature;
        private Label label47;
        private ComboBox cboCallerID;
        private Label label49;
        private ComboBox cboCallerIdPort;
        private Label label50;
        private DevExpress.XtraEditors.CheckEdit chkNoCCReceiptToInvPrinter;
        private ComboBox cboNFCReader;
        private Label label51;
        private TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.CheckEdit chkTextReceipt;
        private Label label39;
        private TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSlide2;
        /// <summary>
        /// Slide thumbnails, declared in reverse order. slideBoxN shows StationSetting.SlideFileN
        /// from the slide folder.
        /// </summary>
        private PictureBox slideBox4;
        private PictureBox slideBox3;
        private PictureBox slideBox2;
        private PictureBox slideBox1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSlide1;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtSlideFolder;
        private DevExpress.XtraEditors.SimpleButton btnSlideFolder;
        private TextBox txtInterval;
        private Label label56;
        private Label label53;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label52;
        private DevExpress.XtraEditors.CheckEdit chkSlideShow;
        private ComboBox cboCatButton5;
        private ComboBox cboCatButton4;
        private ComboBox cboCatButton3;
        private ComboBox cboCatButton2;
        private TableLayoutPanel tlFontSize;
        private Label label29;
        private Label label40;
        private Label label41;
        private ComboBox cboTableFontSize;
        private ComboBox cboTakeoutButtonSize;
        private ComboBox cboMenuFontSize;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label57;
        private ComboBox cboCatButton1;
        private Label label28;
        private TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.CheckEdit chkOffReceiptPrompt;
        private Label label58;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label60;
        private DevExpress.XtraEditors.CheckEdit chkCashCopyOnNoReceipt;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label59;
        private DevExpress.XtraEditors.CheckEdit chkMerchantCopyOnNoReceipt;
        private Label label61;
        private ComboBox cbKitchenDName;
        private Label label63;
        private ComboBox cboFingerReader;
        private Label label62;
        private DevExpress.XtraEditors.CheckEdit chkDisableTimeClock;
        private Label label138;
        private TableLayoutPanel tableLayoutPanel26;
        private DevExpress.XtraEditors.SimpleButton btnCreditcardTerminal;
        /// <summary>
        /// Unlike most controls here, this is bound to Store.AutoBatchTime rather than
        /// StationSetting, both on load and on OK.
        /// </summary>
        private ComboBox cboAutoBatchTime;
        private Label label64;
        private Label label65;
        private DevExpress.XtraEditors.CheckEdit chkPolling;
        private Label lblChargingStation;
        private DevExpress.XtraEditors.CheckEdit chkChargingStatioin;
        /// <summary>
        /// Label printer kind combos. Load sets only their Text from LabelPrinterNKind and adds no
        /// items to them.
        /// </summary>
        private ComboBox cbLabel3Kind;
        private ComboBox cbLabel2Kind;
        private ComboBox cbLabel1Kind;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label66;
        private DevExpress.XtraEditors.CheckEdit chkDisableScreenKeyboard;

        /// <summary>
        /// Slide file names captured by showSlideThumbnails, one per slide box. They start empty
        /// and hold whatever name is stored, whether or not that file exists.
        /// </summary>
        private string sFile1 = "";
        private string sFile2 = "";
        private string sFile3 = "";
        private string sFile4 = "";

        /// <summary>
        /// InitializeComponent must run first because it creates every control used by the Load
        /// handler below.
        /// </summary>
        public frmStation()
        {
            InitializeComponent();
        }

        #region | Control Event |
        /// <summary>
        /// Fills every control from the static settings. The printer combos need their item lists
        /// before their Text is set, so that a stored name can match an item.
        /// </summary>
        private void frmStation_Load(object sender, EventArgs e)
        {
            // Sentinel shown for "no printer". It is added as the first item of every printer
            // combo, so an unset printer maps to a real list entry.
            String NONE_VALUE = "None";
            // These lines write back into StationSetting itself, not just the display. For
            // example, an empty Kitchen3 becomes "None" in the shared setting. Only an exact empty
            // string is replaced; null is not equal to "", so a null value stays null.
            StationSetting.ReceiptPrinter = StationSetting.ReceiptPrinter == "" ? NONE_VALUE : StationSetting.ReceiptPrinter;
            StationSetting.Kitchen1 = StationSetting.Kitchen1 == "" ? NONE_VALUE : StationSetting.Kitchen1;
            StationSetting.Kitchen2 = StationSetting.Kitchen2 == "" ? NONE_VALUE : StationSetting.Kitchen2;
            StationSetting.Kitchen3 = StationSetting.Kitchen3 == "" ? NONE_VALUE : StationSetting.Kitchen3;
            StationSetting.Kitchen4 = StationSetting.Kitchen4 == "" ? NONE_VALUE : StationSetting.Kitchen4;
            StationSetting.Kitchen5 = StationSetting.Kitchen5 == "" ? NONE_VALUE : StationSetting.Kitchen5;
            StationSetting.Kitchen6 = StationSetting.Kitchen6 == "" ? NONE_VALUE : StationSetting.Kitchen6;
            StationSetting.Kitchen7 = StationSetting.Kitchen7 == "" ? NONE_VALUE : StationSetting.Kitchen7;
            StationSetting.Kitchen8 = StationSetting.Kitchen8 == "" ? NONE_VALUE : StationSetting.Kitchen8;
            StationSetting.Kitchen9 = StationSetting.Kitchen9 == "" ? NONE_VALUE : StationSetting.Kitchen9;
            StationSetting.Kitchen10 = StationSetting.Kitchen10 == "" ? NONE_VALUE : StationSetting.Kitchen10;
            StationSetting.OrderSheet1 = StationSetting.OrderSheet1 == "" ? NONE_VALUE : StationSetting.OrderSheet1;
            StationSetting.OrderSheet2 = StationSetting.OrderSheet2 == "" ? NONE_VALUE : StationSetting.OrderSheet2;
            StationSetting.OrderSheet3 = StationSetting.OrderSheet3 == "" ? NONE_VALUE : StationSetting.OrderSheet3;
            StationSetting.Label1 = StationSetting.Label1 == "" ? NONE_VALUE : StationSetting.Label1;
            StationSetting.Label2 = StationSetting.Label2 == "" ? NONE_VALUE : StationSetting.Label2;
            StationSetting.Label3 = StationSetting.Label3 == "" ? NONE_VALUE : StationSetting.Label3;
            // Loaded early, before the printer lists are built; it is unrelated to them.
            cboAutoBatchTime.Text = Store.AutoBatchTime;

            // Fill printer list
            cbReceiptPrinter.Items.Add(NONE_VALUE);
            // "None" goes in before any installed printer, so it is always item 0 in each of these
            // combos.
            cbPrinter1.Items.Add(NONE_VALUE);
            cbPrinter2.Items.Add(NONE_VALUE);
            cbPrinter3.Items.Add(NONE_VALUE);
            cbPrinter4.Items.Add(NONE_VALUE);
            cbPrinter5.Items.Add(NONE_VALUE);
            cbPrinter6.Items.Add(NONE_VALUE);
            cbPrinter7.Items.Add(NONE_VALUE);
            cbPrinter8.Items.Add(NONE_VALUE);
            cbPrinter9.Items.Add(NONE_VALUE);
            cbPrinter10.Items.Add(NONE_VALUE);
            cbOrderSheet1.Items.Add(NONE_VALUE);
            cbOrderSheet2.Items.Add(NONE_VALUE);
            cbOrderSheet3.Items.Add(NONE_VALUE);
            cbLabel1.Items.Add(NONE_VALUE);
            cbLabel2.Items.Add(NONE_VALUE);
            cbLabel3.Items.Add(NONE_VALUE);

            // InstalledPrinters yields the name of each printer installed on this machine. Every
            // combo gets the same names in the same order, so with no printers installed each list
            // holds only "None".
            foreach (string fPrinters in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cbReceiptPrinter.Items.Add(fPrinters);
                cbPrinter1.Items.Add(fPrinters);
                cbPrinter2.Items.Add(fPrinters);
                cbPrinter3.Items.Add(fPrinters);
                cbPrinter4.Items.Add(fPrinters);
                cbPrinter5.Items.Add(fPrinters);
                cbPrinter6.Items.Add(fPrinters);
                cbPrinter7.Items.Add(fPrinters);
                cbPrinter8.Items.Add(fPrinters);
                cbPrinter9.Items.Add(fPrinters);
                cbPrinter10.Items.Add(fPrinters);
                cbOrderSheet1.Items.Add(fPrinters);
                cbOrderSheet2.Items.Add(fPrinters);
                cbOrderSheet3.Items.Add(fPrinters);
                cbLabel1.Items.Add(fPrinters);
                cbLabel2.Items.Add(fPrinters);
                cbLabel3.Items.Add(fPrinters);
             }

            // Setting Text selects the item with the same string when one exists. After the
            // replacements above, an empty stored value selects "None".
            cbReceiptPrinter.Text = StationSetting.ReceiptPrinter;
            cbPrinter1.Text = StationSetting.Kitchen1;
            cbPrinter2.Text = StationSetting.Kitchen2;
            cbPrinter3.Text = StationSetting.Kitchen3;
            cbPrinter4.Text = StationSetting.Kitchen4;
            cbPrinter5.Text = StationSetting.Kitchen5;
            cbPrinter6.Text = StationSetting.Kitchen6;
            cbPrinter7.Text = StationSetting.Kitchen7;
            cbPrinter8.Text = StationSetting.Kitchen8;
            cbPrinter9.Text = StationSetting.Kitchen9;
            cbPrinter10.Text = StationSetting.Kitchen10;
            cbOrderSheet1.Text = StationSetting.OrderSheet1;
            cbOrderSheet2.Text = StationSetting.OrderSheet2;
            cbOrderSheet3.Text = StationSetting.OrderSheet3;
            cbLabel1.Text = StationSetting.Label1;
            cbLabel2.Text = StationSetting.Label2;
            cbLabel3.Text = StationSetting.Label3;
            // The kind combos get no items in this method, so only the stored string is applied.
            cbLabel1Kind.Text = StationSetting.LabelPrinter1Kind;
            cbLabel2Kind.Text = StationSetting.LabelPrinter2Kind;
            cbLabel3Kind.Text = StationSetting.LabelPrinter3Kind;
            cboPoleDisplay.Text = StationSetting.PoleDisplay;
            cboCallerID.Text = StationSetting.CallerID;
            cboCallerIdPort.Text = StationSetting.CallerIDPort;
            cboNFCReader.Text = StationSetting.NFCReader;
            // String flags count as checked only when exactly "1". Any other value, such as "0",
            // "" or null, leaves the box unchecked.
            chk2ndDisp.Checked = StationSetting.SecondDisplay == "1";
            chkScreenReceipt.Checked = StationSetting.ScreenReceipt == "1";
            chkScreenTip.Checked = StationSetting.ScreenTipPrompt == "1";
            chkOffReceiptPrompt.Checked = StationSetting.OffReceiptPrompt == "1";
            chkMerchantCopyOnNoReceipt.Checked = StationSetting.MerchantCopyOnNoReceipt == "1";
            chkCashCopyOnNoReceipt.Checked = StationSetting.CashCopyOnNoReceipt == "1";

            // Database server and port are shown from Global rather than StationSetting.
            txtDatabaseName.Text = Global.DB_SERVER;
            txtDatabasePort.Text = Global.DB_PORT;
       
            txtStationName.Text = StationSetting.StationName;
            txtStationNo.Text = StationSetting.StationNo;

            cbOperationType.Text = StationSetting.OperationType;
            // An empty operation type shows as "Regular" in the combo only. Unlike the printer
            // values, StationSetting.OperationType itself is left unchanged here.
            if (cbOperationType.Text == "")
                cbOperationType.Text = "Regular";
            cbKitchenDName.Text = StationSetting.KitchenDisplayName;

            // Credit card options are stored as booleans, so they are assigned directly without
            // the "1" comparison.
            chkCreditcardIntegration.Checked = StationSetting.CreditCardIntegration;
            cbCreditcardOption.Text = StationSetting.CreditCardIntegrationOption;
            chkTipGuideCCard.Checked = StationSetting.CreditCardTipPrompt;
            chkSignature.Checked = StationSetting.CreditCardSign;
            chkNoCCReceiptToInvPrinter.Checked = StationSetting.NoCCReceiptToInvPrinter;
            chkDisableScreenKeyboard.Checked = StationSetting.DisableScreenKeyboard;
            txtIpAddress.Text = StationSetting.CreditCardIPAddress;
            txtPortNo.Text = StationSetting.CreditCardPort;
            txtTimeOut.Text = StationSetting.CreditCardTimeOut;
            txtProcessor.Text = StationSetting.CreditCardProcessor;
            txtMID.Text = StationSetting.CreditCardMID;

            cbReceiptPrinter.Text = StationSetting.ReceiptPrinter;
            chkForceCutPrinter.Checked = StationSetting.ForceCutPrinter;

            // Each force-cut box copies its boolean one-to-one, with Kitchen1 to Kitchen10
            // matching cbPrinter1 to cbPrinter10.
            chkForceCutKitchen1.Checked = StationSetting.ForceCutKitchen1;
            chkForceCutKitchen2.Checked = StationSetting.ForceCutKitchen2;
            chkForceCutKitchen3.Checked = StationSetting.ForceCutKitchen3;
            chkForceCutKitchen4.Checked = StationSetting.ForceCutKitchen4;
            chkForceCutKitchen5.Checked = StationSetting.ForceCutKitchen5;
            chkForceCutKitchen6.Checked = StationSetting.ForceCutKitchen6;
            chkForceCutKitchen7.Checked = StationSetting.ForceCutKitchen7;
            chkForceCutKitchen8.Checked = StationSetting.ForceCutKitchen8;
            chkForceCutKitchen9.Checked = StationSetting.ForceCutKitchen9;
            chkForceCutKitchen10.Checked = StationSetting.ForceCutKitchen10;

            chkForceCutOrderSheet1.Checked = StationSetting.ForceCutOrderSheet1;
            chkForceCutOrderSheet2.Checked = StationSetting.ForceCutOrderSheet2;
            chkForceCutOrderSheet3.Checked = StationSetting.ForceCutOrderSheet3;

            // Category buttons 1 to 3 and the font size combos take their stored strings as Text.
            cboCatButton1.Text = StationSetting.MenuCategoryButton1;
            cboCatButton2.Text = StationSetting.MenuCategoryButton2;
            cboCatButton3.Text = StationSetting.MenuCategoryButton3;
            cboTableFontSize.Text = StationSetting.TableFontSize;
            cboTakeoutButtonSize.Text = StationSetting.TakeoutFontSize;
            cboMenuFontSize.Text = StationSetting.MenuFontSize;
            txtBackupFolder.Text = StationSetting.BackupFolder;
            chkServer.Checked = StationSetting.ServerFlag;
            chkPolling.Checked = StationSetting.PollingStationForOnlineOrder;
            chkChargingStatioin.Checked = StationSetting.ChargingStation;

            // The slide show uses the same "1" string convention as the display flags above.
            chkSlideShow.Checked = StationSetting.ShowSlide == "1";
            txtSlideFolder.Text = StationSetting.SlideFolder;

            // The kitchen display name combo stays enabled unless Store.KitchenDisplay is exactly
            // "0". Its Text was already set above either way.
            if (Store.KitchenDisplay == "0")
            {
                cbKitchenDName.Enabled = false;
            }
            cboFingerReader.Text = StationSetting.FingerModel;
            chkDisableTimeClock.Checked = StationSetting.DisableTimeClock;
            // Runs last, once the slide folder and the other settings are in place.
            showSlideThumbnails();
        }          

        /// <summary>
        /// For each of the four slides, builds a path from StationSetting.SlideFolder and the
        /// stored file name, records the name in sFile1 to sFile4, and loads the image into the
        /// matching slide box when the file exists.
        /// </summary>
        private void showSlideThumbnails()
        {
            try
            {
                // The path is folder plus a backslash plus file name. For example, folder
                // "C:\Slides" and file "a.jpg" give "C:\Slides\a.jpg". With an empty file name the
                // path names the folder itself, and File.Exists returns false for a directory, so
                // no image is set.
                string locationPic = StationSetting.SlideFolder + "\\" + StationSetting.SlideFile1;
                // The name is recorded before the existence check, so sFile1 mirrors the setting
                // even when no thumbnail appears.
                sFile1 = StationSetting.SlideFile1;
                if (File.Exists(locationPic))
                {
                    // Image.FromFile throws if the file exists but is not a readable image.
                    // Control then jumps to the catch, and the later slide boxes and sFile fields
                    // stay as they were.
                    slideBox1.Image = System.Drawing.Image.FromFile(locationPic);
                }
                locationPic = StationSetting.SlideFolder + "\\" + StationSetting.SlideFile2;
                sFile2 = StationSetting.SlideFile2;
                if (File.Exists(locationPic))
                {
                    slideBox2.Image = System.Drawing.Image.FromFile(locationPic);
                }
                locationPic = StationSetting.SlideFolder + "\\" + StationSetting.SlideFile3;
                sFile3 = StationSetting.SlideFile3;
                if (File.Exists(locationPic))
                {
                    slideBox3.Image = System.Drawing.Image.FromFile(locationPic);
                }
                locationPic = StationSetting.SlideFolder + "\\" + StationSetting.SlideFile4;
                sFile4 = StationSetting.SlideFile4;
                if (File.Exists(locationPic))
                {
                    slideBox4.Image = System.Drawing.Image.FromFile(locationPic);
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading thumbnails is reported with the full exception text,
                // and Load then carries on.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region | Button Event |
        /// <summary>
        /// Saves the form and returns to the back office. A duplicate station number blocks
        /// everything, and nothing is saved in that case.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The duplicate check runs before any save, so a rejected click leaves the stored
            // settings untouched.
            if (checkStationNoDoubled())
            {
                QuateRio.Common.Util.popupMessage("*                    Duplicated Station No. Please check it.                   *" + "\n\n");
                // Focus goes back to the station number box so the user can correct it right away.
                txtStationNo.Focus();
                return;
            }

            // The station save runs first and the store save second. After both, the chosen
            // auto-batch time is assigned to the in-memory Store.
            saveStationToDB();
            saveStoreToDB_FromStation();
            Store.AutoBatchTime = cboAutoBatchTime.Text;

            // The back office form is created fresh on each OK. When it closes, its Closed handler
            // closes this hidden form, so the two end together rather than leaving this form
            // hidden.
            frmBackOffice backOffice = new frmBackOffice();
            backOffice.Closed += (s, args) => this.Close();
            backOffice.Show();
            // Hide keeps this form alive behind the back office form; it is closed only through
            // the Closed handler above.
            this.Hide();
        }
        #endregion
    }
}
