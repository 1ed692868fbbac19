/*
 * Fills the utility settings form from the values held in Store, runs cloud-sync jobs on a
 * BackgroundWorker, tests the cloud database link, and returns to the back office. On load the
 * reboot schedule is filled first, then every other control. The Shown handler then sets the
 * shared flag bDoneLoading. bw_DoWork picks a sync job from its integer argument, and the job's
 * progress reports come back through bw_ProgressChanged to update lblSyncProcess. Both Cancel
 * (after a Yes) and OK (after saving) open a new frmBackOffice, hide this form, and close it once
 * that back office form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QuateRio.Model;
using System.Linq;
using System.Collections;
using QuateRio.Common;
using MySql.Data.MySqlClient;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Copies each stored setting into its control. A single try covers the whole fill, so the
        /// first exception stops it. Controls after the failing line keep their designer values,
        /// and the exception text is shown in a message box.
        /// </summary>
        private void frmUtility_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first and has its own try/catch, so a malformed reboot schedule shows its
                // own message without stopping the rest of this fill.
                assignRebootingData();

                txtLogOption.Text = Store.LogOptions;

                txtCloudServer.Text = Store.CloudServer;
                txtCloudUsername.Text = Store.CloudUsername;
                txtCloudPassword.Text = Store.CloudPassword;
                txtCloudStoreCode.Text = Store.CloudStoreCode;

                txtSMSPhoneNo.Text = Store.SMS_PhoneNo;
                txtSID.Text = Store.SMS_SID;
                // The text box gets the string returned by Crypto.EncryptString2 rather than the
                // stored token, and the same string is kept in the field sMS_AuthTokenEncrypted.
                txtAuthToken.Text = sMS_AuthTokenEncrypted = Crypto.EncryptString2(Store.SMS_AuthToken);

                // Flags stored as strings check their box only when the value is exactly "1". Any
                // other value, such as "0", "" or "true", leaves the box unchecked.
                chkKitchenAlsoFile.Checked = (Store.KitchenAlsoToFile == "1") ? true : false;
                chkKeycardManagement.Checked = (Store.KeycardManagement == "1") ? true : false;
                chkKitchenDisplay.Checked = (Store.KitchenDisplay == "1") ? true : false;
                // The stored number is used directly as the list position. A value outside the
                // item range makes the ComboBox throw ArgumentOutOfRangeException, which the outer
                // catch reports.
                cboNFCType.SelectedIndex = Store.NFCCardType;

                chkTextReceipt.Checked = (Store.SMS_SendTextReceipt == "1") ? true : false;
                chkTextNotification.Checked = (Store.SMS_SendTextNotify == "1") ? true : false;

                chkPrintNotification.Checked = (Store.Print_SendTextNotify == "1") ? true : false;
                txtNoOfEventReceipt.Text = Store.NoOfEventMessage;

                setCloudSyncCalendarAsToday();

                // Unlike the string flags above, these close-app values are already booleans and
                // are assigned as they are.
                chkSunClose.Checked = Store.SundayCloseApp;
                chkMonClose.Checked = Store.MondayCloseApp;
                chkTueClose.Checked = Store.TuesdayCloseApp;
                chkWedClose.Checked = Store.WednesdayCloseApp;
                chkThuClose.Checked = Store.ThursdayCloseApp;
                chkFriClose.Checked = Store.FridayCloseApp;
                chkSatClose.Checked = Store.SaturdayCloseApp;

                // Each stored time is read as a fixed layout: characters 0-1 are the hour and
                // characters 3-4 the minute. For example, "09:30" gives "09" here and "30" below.
                // A stored string shorter than five characters throws and ends the fill.
                cboMonStartHour.Text = Store.MondayBeginApp.Substring(0, 2);
                cboMonEndHour.Text = Store.MondayEndApp.Substring(0, 2);
                cboTueStartHour.Text = Store.TuesdayBeginApp.Substring(0, 2);
                cboTueEndHour.Text = Store.TuesdayEndApp.Substring(0, 2);
                cboWedStartHour.Text = Store.WednesdayBeginApp.Substring(0, 2);
                cboWedEndHour.Text = Store.WednesdayEndApp.Substring(0, 2);
                cboThuStartHour.Text = Store.ThursdayBeginApp.Substring(0, 2);
                cboThuEndHour.Text = Store.ThursdayEndApp.Substring(0, 2);
                cboFriStartHour.Text = Store.FridayBeginApp.Substring(0, 2);
                cboFriEndHour.Text = Store.FridayEndApp.Substring(0, 2);
                cboSatStartHour.Text = Store.SaturdayBeginApp.Substring(0, 2);
                cboSatEndHour.Text = Store.SaturdayEndApp.Substring(0, 2);
                cboSunStartHour.Text = Store.SundayBeginApp.Substring(0, 2);
                cboSunEndHour.Text = Store.SundayEndApp.Substring(0, 2);

                cboMonStartMin.Text = Store.MondayBeginApp.Substring(3, 2);
                cboMonEndMin.Text = Store.MondayEndApp.Substring(3, 2);
                cboTueStartMin.Text = Store.TuesdayBeginApp.Substring(3, 2);
                cboTueEndMin.Text = Store.TuesdayEndApp.Substring(3, 2);
                cboWedStartMin.Text = Store.WednesdayBeginApp.Substring(3, 2);
                cboWedEndMin.Text = Store.WednesdayEndApp.Substring(3, 2);
                cboThuStartMin.Text = Store.ThursdayBeginApp.Substring(3, 2);
                cboThuEndMin.Text = Store.ThursdayEndApp.Substring(3, 2);
                cboFriStartMin.Text = Store.FridayBeginApp.Substring(3, 2);
                cboFriEndMin.Text = Store.FridayEndApp.Substring(3, 2);
                cboSatStartMin.Text = Store.SaturdayBeginApp.Substring(3, 2);
                cboSatEndMin.Text = Store.SaturdayEndApp.Substring(3, 2);
                cboSunStartMin.Text = Store.SundayBeginApp.Substring(3, 2);
                cboSunEndMin.Text = Store.SundayEndApp.Substring(3, 2);

                // Business-hour closing flags are booleans like the close-app flags above.
                chkSunCloseBuz.Checked = Store.SundayCloseBuz;
                chkMonCloseBuz.Checked = Store.MondayCloseBuz;
                chkTueCloseBuz.Checked = Store.TuesdayCloseBuz;
                chkWedCloseBuz.Checked = Store.WednesdayCloseBuz;
                chkThuCloseBuz.Checked = Store.ThursdayCloseBuz;
                chkFriCloseBuz.Checked = Store.FridayCloseBuz;
                chkSatCloseBuz.Checked = Store.SaturdayCloseBuz;

                // Business-hour times use the same layout, with the hour at characters 0-1 and the
                // minute at characters 3-4.
                cboMonStartHourBuz.Text = Store.MondayBeginBuz.Substring(0, 2);
                cboMonEndHourBuz.Text = Store.MondayEndBuz.Substring(0, 2);
                cboTueStartHourBuz.Text = Store.TuesdayBeginBuz.Substring(0, 2);
                cboTueEndHourBuz.Text = Store.TuesdayEndBuz.Substring(0, 2);
                cboWedStartHourBuz.Text = Store.WednesdayBeginBuz.Substring(0, 2);
                cboWedEndHourBuz.Text = Store.WednesdayEndBuz.Substring(0, 2);
                cboThuStartHourBuz.Text = Store.ThursdayBeginBuz.Substring(0, 2);
                cboThuEndHourBuz.Text = Store.ThursdayEndBuz.Substring(0, 2);
                cboFriStartHourBuz.Text = Store.FridayBeginBuz.Substring(0, 2);
                cboFriEndHourBuz.Text = Store.FridayEndBuz.Substring(0, 2);
                cboSatStartHourBuz.Text = Store.SaturdayBeginBuz.Substring(0, 2);
                cboSatEndHourBuz.Text = Store.SaturdayEndBuz.Substring(0, 2);
                cboSunStartHourBuz.Text = Store.SundayBeginBuz.Substring(0, 2);
                cboSunEndHourBuz.Text = Store.SundayEndBuz.Substring(0, 2);

                cboMonStartMinBuz.Text = Store.MondayBeginBuz.Substring(3, 2);
                cboMonEndMinBuz.Text = Store.MondayEndBuz.Substring(3, 2);
                cboTueStartMinBuz.Text = Store.TuesdayBeginBuz.Substring(3, 2);
                cboTueEndMinBuz.Text = Store.TuesdayEndBuz.Substring(3, 2);
                cboWedStartMinBuz.Text = Store.WednesdayBeginBuz.Substring(3, 2);
                cboWedEndMinBuz.Text = Store.WednesdayEndBuz.Substring(3, 2);
                cboThuStartMinBuz.Text = Store.ThursdayBeginBuz.Substring(3, 2);
                cboThuEndMinBuz.Text = Store.ThursdayEndBuz.Substring(3, 2);
                cboFriStartMinBuz.Text = Store.FridayBeginBuz.Substring(3, 2);
                cboFriEndMinBuz.Text = Store.FridayEndBuz.Substring(3, 2);
                cboSatStartMinBuz.Text = Store.SaturdayBeginBuz.Substring(3, 2);
                cboSatEndMinBuz.Text = Store.SaturdayEndBuz.Substring(3, 2);
                cboSunStartMinBuz.Text = Store.SundayBeginBuz.Substring(3, 2);
                cboSunEndMinBuz.Text = Store.SundayEndBuz.Substring(3, 2);

                chkChowly.Checked = Store.EnableChowly;

                chkChowlyOthers.Checked = Store.EnableChowlyOthers;
                txtChowlyMenuApi.Text = Store.ChowlyMenuApi;
                txtChowlyImageURL.Text = Store.ChowlyImageURL;
                txtChowlyLocalImageFolder.Text = Store.ChowlyLocalImageFolder;

                chkOrdersKD.Checked = Store.EnableOrdersKD;

                txtOrdersKDStoreCode.Text = Store.OrdersKDstoreCode;
                txtOrdersKDImageURL.Text = Store.OrdersKDImageURL;
                txtOrdersKDLocalImageFolder.Text = Store.OrdersKDLocalImageFolder;
                txtOrdersKD_URL.Text = Store.OrdersKD_URL;
                chkUpdateCompleteAtKD.Checked = Store.UpdateCompleteAtDalmeria;

                chkSendCustomerData.Checked = Store.SendCustomerData;

                chkZeropay.Checked = Store.EnableZeropay;
                txtZeropayRate.Text = Store.ZeropayRate;
                txtZeropayDescription.Text = Store.ZeropayDescription;
               
                // --------------------------------------------------------- mistake recheck options //
                chkBlockMistakeCC.Checked = (Store.BlockMistakeCreditcard == "1") ? true : false;
                // The minimum amount is shown exactly as the stored text, with no number parsing.
                txtMinimunCCAmount.Text = Store.CreditcardMinAmount;
                chkCaBreakRule.Checked = (Store.EnableCaBreakRule == "1") ? true : false;

                //----------------------------online order employee
                ArrayList tclist = new ArrayList();
                // Builds the employee choices sorted by last name. Each entry displays "LastName,
                // FirstName" and carries the ID as a string value.
                foreach (var val in Global.pos.employeeList.OrderBy(x => x.LastName).ToList())
                {
                    tclist.Add(new TimecardEmployee(val.LastName + ", " + val.FirstName, val.ID.ToString()));
                }
                // The display and value members are set before DataSource, so the binding uses
                // them as soon as the list is attached.
                cboDefaultEmpOnlineOrder.DisplayMember = "EmployeeName";
                cboDefaultEmpOnlineOrder.ValueMember = "EmployeeID";
                cboDefaultEmpOnlineOrder.DataSource = tclist;


                // Finds the stored default employee by comparing ID strings; for example,
                // DefaultEmpOnlineOrder 7 matches the entry whose EmployeeID is "7". The loop does
                // not stop at a match, so if IDs repeat, the last matching entry is the one
                // selected.
                var selEmpFlag = false;
                foreach (TimecardEmployee item in tclist)
                {
                    if (item.EmployeeID == Store.DefaultEmpOnlineOrder.ToString())
                    {
                        cboDefaultEmpOnlineOrder.SelectedItem = item;
                        selEmpFlag = true;
                    }
                }
                // Binding a data source selects the first item. Without a match, that selection is
                // cleared here so no employee shows as the default.
                if (selEmpFlag == false)
                {
                    cboDefaultEmpOnlineOrder.SelectedIndex = -1;
                }

                chkOnlineOrder.Checked = (Store.UseOnlineOrder == "1") ? true : false;
                txtOnlineOrderUrl.Text = Store.OnlineOrderUrl;
                txtStoreCodeOnline.Text = Store.OnlineKitStoreCode;
                chkAutoPrintOnlineOrder.Checked = (Store.AutoPrintOnlineOrder == "1") ? true : false;
                chkOffOnlineSound.Checked = (Store.OffOnlineSound == "1") ? true : false;

                chkAutoMoveHomeToSales.Checked = (Store.AutoMoveHomeToSales == "1") ? true : false;

                chkPasswordProtectMenu.Checked = (Store.PasswordProtectMenu == "1") ? true : false;
                chkSeperateReportGroup.Checked = (Store.SeperateReportGroup == "1") ? true : false;
                
                chkAutoMonthlyReport.Checked = (Store.AutoMonthlyReport == "1") ? true : false;
                // Shows the month abbreviation, in the current culture, followed by a comma and
                // the four-digit year. For example, a March date gives "Mar," then its year.
                txtSentDate.Text = Convert.ToDateTime(Store.DateSentMonthlyReport).ToString("MMM") + "," + Convert.ToDateTime(Store.DateSentMonthlyReport).Year.ToString();
                chkPasswordProtectGiftcard.Checked = (Store.PasswordProtectGiftcard == "1") ? true : false;
                chkPasswordProtectDiscount.Checked = (Store.PasswordProtectDiscount == "1") ? true : false;
                chkPasswordProtectItemDisc.Checked = (Store.PasswordProtectItemDiscount == "1") ? true : false;
                chkPasswordProtectTaxExempt.Checked = (Store.PasswordProtectTaxExempt == "1") ? true : false;
                chkPasswordProtectCustomPay.Checked = (Store.PasswordProtectCustomPay == "1") ? true : false;
                chkPasswordProtectSpecialPrice.Checked = (Store.PasswordProtectSpecialPrice == "1") ? true : false;

                cboSyncTime.Text = Store.SyncTime;
                cboSyncTime2.Text = Store.SyncTime2;

                txtAccessToken_Torrarex.Text = Store.TorrarexAccessToken;
                txtSeed_Key.Text = Store.TorrarexSeedKey;
                txtEX_STOR_CD.Text = Store.TorrarexExternalStoreCode;
                txtUploadApiUrl.Text = Store.TorrarexUploadApiUrl;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shown fires after Load has finished, so the flag becomes true only once every control
        /// above has been filled.
        /// </summary>
        private void frmUtility_Shown(object sender, EventArgs e)
        {
            bDoneLoading = true;
        }
        /// <summary>
        /// Runs on the worker thread. Cancellation is checked once, before any job starts. The
        /// argument must be a boxed int, or the cast throws. Value 1 runs DoWorkUpdateCloud, 100
        /// runs DoWorkUpdateCloudSpecial, and any other value does nothing.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
            else
            {
                switch ((int)e.Argument)
                {
                    case 1:
                        DoWorkUpdateCloud(worker);
                        break;

                    case 100:
                        DoWorkUpdateCloudSpecial(worker);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. ProgressPercentage is used as a message code, not a percentage: 1
        /// shows a fixed text, and 99 shows the first string of the report. The cast runs before
        /// the switch, so every report's UserState must be null or a string array, even for codes
        /// that ignore it.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This function fires on the UI thread so it's safe to edit
            // the UI control directly, no funny business with Control.Invoke :)
            string[] re = (string[])e.UserState;

            switch (e.ProgressPercentage)
            {
                case 1:
                    lblSyncProcess.Text = "Done Delete !";
                    break;
                case 99:
                    lblSyncProcess.Text = re[0];
                    break;
                default:
                    break;

            }

        }

        /// <summary>
        /// Nothing happens on completion, so lblSyncProcess keeps the last message reported.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the reboot time in the same layout as the hours above, with the hour at characters
        /// 0-1 and the minute at 3-4. AutoRebootDays holds one character per day, from Monday at
        /// index 0 to Sunday at index 6. For example, "1111100" checks Monday through Friday. Boxes
        /// are only ever set to checked, never cleared, so days marked anything other than "1" keep
        /// the state they already had. A string too short throws, leaving the later days as they
        /// were, and shows the exception text.
        /// </summary>
        private void assignRebootingData()
        {
            try
            {
                cboBHour.Text = Store.AutoRebootHour.Substring(0, 2);
                cboBMin.Text = Store.AutoRebootHour.Substring(3, 2);

                if (Store.AutoRebootDays.Substring(0, 1) == "1")
                    chkBMon.Checked = true;

                if (Store.AutoRebootDays.Substring(1, 1) == "1")
                    chkBTue.Checked = true;

                if (Store.AutoRebootDays.Substring(2, 1) == "1")
                    chkBWed.Checked = true;

                if (Store.AutoRebootDays.Substring(3, 1) == "1")
                    chkBThu.Checked = true;

                if (Store.AutoRebootDays.Substring(4, 1) == "1")
                    chkBFri.Checked = true;

                if (Store.AutoRebootDays.Substring(5, 1) == "1")
                    chkBSat.Checked = true;

                if (Store.AutoRebootDays.Substring(6, 1) == "1")
                    chkBSun.Checked = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Tests the cloud link. SetInstanceToNull comes first, so Instance() gives a fresh object,
        /// which is then pointed at Global.CloudDBName before connecting.
        /// </summary>
        private void btnConnectCloud_Click(object sender, EventArgs e)
        {
            bool flagStore = false;
            MySqlDB.SetInstanceToNull();
            MySqlDB conn = MySqlDB.Instance();
            conn.DatabaseName = Global.CloudDBName;
            try
            {
                if (conn.IsConnect())
                {
                    // With an empty store code the method returns without any message. The finally
                    // block still closes the connection.
                    if (txtCloudStoreCode.Text == "")
                    {
                        return;
                    }
                    // The same @storeCode value both selects the row by StoreCode and is written
                    // to onlineStoreCode, along with connected = 1.
                    MySqlCommand cmd = new MySqlCommand("UPDATE store Set connected = 1, onlineStoreCode = @storeCode Where StoreCode = @storeCode", conn.Connection);
                    cmd.Parameters.AddWithValue("@storeCode", txtCloudStoreCode.Text);
                    // ExecuteNonQuery returns the row count. Zero is taken to mean no cloud store
                    // has this code; any other count counts as connected.
                    if (cmd.ExecuteNonQuery() == 0)           //this time no data in cloud stores previously 
                    {
                        flagStore = false;
                    }
                    else         //cloud stores have this store code
                    {
                        flagStore = true;
                    }

                    string strMsg = "";
                    if (!flagStore)
                    {
                        strMsg = "*               No Store code in Cloud Server               *\n\n";
                    }
                    else
                    {
                        strMsg = "*                         Connected.                         *\n\n";
                    }
                    // Only the text differs between the two outcomes. The result string from the
                    // box is not used afterwards.
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = strMsg;
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    string result = XtraMessageBox.Show(args).ToString();

                }
                else
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                         Connection Error.                         *\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    string result = XtraMessageBox.Show(args).ToString();

                }
            }
            catch (Exception insertException)
            {
                // Any failure while connecting or updating shows only the exception message.
                // Nothing is retried.
                MessageBox.Show(insertException.Message);
            }
            finally
            {
                conn.Close();       //also close MySqlConnection
            }
        }
        /// <summary>
        /// Asks before leaving. With No the form stays open as it was. With Yes nothing is saved,
        /// and the back office opens just as it does after OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;
            DialogResult result = XtraMessageBox.Show(args);
            if (result == DialogResult.Yes)
            {
                frmBackOffice frmBO = new frmBackOffice();
                // The hidden form is closed when the new back office form closes, so it does not
                // stay alive in the background.
                frmBO.Closed += (s, args0) => Close();
                frmBO.Show();
                this.Hide();
            }

        }

        /// <summary>
        /// Saves the settings and returns to the back office.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty cloud store code is replaced by "-1" before saving, so the saved value is
            // never empty. The replacement is made before the Zeropay check, so it stays in the
            // box even if that check stops the save.
            if (txtCloudStoreCode.Text == "")
            {
                txtCloudStoreCode.Text = "-1";
            }

            if (chkZeropay.Checked)
            {
                // When Zeropay is on, both the rate and the description must be filled. If either
                // is empty, a message is shown and nothing is saved or closed.
                if (txtZeropayDescription.Text == "" || txtZeropayRate.Text == "")
                {
                    Util.popupMessage("*                 please enter zero pay rate & description.                   *\n\n");
                    return;
                }
            }

            // Saving happens before navigation, so the new back office form opens only after
            // saveUtilityToDB returns.
            saveUtilityToDB();

            frmBackOffice frmBO = new frmBackOffice();
            frmBO.Closed += (s, args) => Close();
            frmBO.Show();
            this.Hide();

        }
    }
}
