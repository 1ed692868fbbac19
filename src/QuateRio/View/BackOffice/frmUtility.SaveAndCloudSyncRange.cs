/*
 * Copies the utility settings from the form's controls into the static Store and persists them,
 * and runs a cloud resync for a chosen date range. saveUtilityToDB is the save path: each control
 * is copied into a Store property, and Store.saveStoreInfo is called last. For the sync, the
 * From/To text boxes are the source of truth. The calendar buttons write dates into them, their
 * TextChanged handlers parse them into the shared dtCloudSyncFrom and dtCloudSyncTo fields, and
 * setCloudSyncCalendarAsToday resets all four. btnSync_Click confirms with the user and starts
 * cloudBackGroundWorker. The delete helpers and the timecard upload format those shared fields as
 * yyyy-MM-dd HH:mm:ss range bounds for cloud queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Newtonsoft.Json;
using System.Speech.Synthesis;
using Twilio;
using System.Net.Http;
using MySql.Data.MySqlClient;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.Utils;
using System.Net.Http.Headers;
using System.Security.Policy;
using System.Security.Cryptography;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {


        /// <summary>
        /// Most on/off settings are stored as the strings "1"/"0", while the closing, buzzer and
        /// Chowly flags are stored as bools. If anything throws before the last step, the Store
        /// properties already assigned keep their new values in memory, but saveStoreInfo is not
        /// called.
        /// </summary>
        private void saveUtilityToDB()
        {
            try
            {
                Store.LogOptions = txtLogOption.Text;



                Store.CloudServer = txtCloudServer.Text;
                Store.CloudUsername = txtCloudUsername.Text;
                Store.CloudPassword = txtCloudPassword.Text;
                Store.CloudStoreCode = txtCloudStoreCode.Text;

                Store.SMS_PhoneNo = txtSMSPhoneNo.Text;
                Store.SMS_SID = txtSID.Text;
                // The token is copied only when the box text differs from sMS_AuthTokenEncrypted.
                // If the user leaves the box showing that value, Store.SMS_AuthToken keeps what it
                // already held.
                if (txtAuthToken.Text != sMS_AuthTokenEncrypted)
                {
                    Store.SMS_AuthToken = txtAuthToken.Text;
                }

                Store.KitchenDisplay = chkKitchenDisplay.Checked ? "1" : "0";


                Store.KitchenAlsoToFile = chkKitchenAlsoFile.Checked ? "1" : "0";

                Store.KeycardManagement = chkKeycardManagement.Checked ? "1" : "0";


                // The selected position is stored, not the text, so it depends on the order of the
                // combo's items. With no selection it is -1.
                Store.NFCCardType = cboNFCType.SelectedIndex;

                Store.SMS_SendTextReceipt = chkTextReceipt.Checked ? "1" : "0";
                Store.SMS_SendTextNotify = chkTextNotification.Checked ? "1" : "0";
                Store.Print_SendTextNotify = chkPrintNotification.Checked ? "1" : "0";
                // An empty count box is set to "0" both on screen and in Store, so Store never
                // gets an empty string here. Non-numeric text is still passed through unchanged.
                if (txtNoOfEventReceipt.Text == "")
                    txtNoOfEventReceipt.Text = "0";
                Store.NoOfEventMessage = txtNoOfEventReceipt.Text;




                //////-- Add New Item For Closing
                Store.MondayCloseApp = chkMonClose.Checked;
                Store.TuesdayCloseApp = chkTueClose.Checked;
                Store.WednesdayCloseApp = chkWedClose.Checked;
                Store.ThursdayCloseApp = chkThuClose.Checked;
                Store.FridayCloseApp = chkFriClose.Checked;
                Store.SaturdayCloseApp = chkSatClose.Checked;
                Store.SundayCloseApp = chkSunClose.Checked;

                // Each time is the hour combo text, a colon, then the minute combo text. For
                // example, "09" and "30" give "09:30". Two empty combos give just ":".
                Store.MondayBeginApp = cboMonStartHour.Text + ":" + cboMonStartMin.Text;
                Store.MondayEndApp = cboMonEndHour.Text + ":" + cboMonEndMin.Text;
                Store.TuesdayBeginApp = cboTueStartHour.Text + ":" + cboTueStartMin.Text;
                Store.TuesdayEndApp = cboTueEndHour.Text + ":" + cboTueEndMin.Text;
                Store.WednesdayBeginApp = cboWedStartHour.Text + ":" + cboWedStartMin.Text;
                Store.WednesdayEndApp = cboWedEndHour.Text + ":" + cboWedEndMin.Text;
                Store.ThursdayBeginApp = cboThuStartHour.Text + ":" + cboThuStartMin.Text;
                Store.ThursdayEndApp = cboThuEndHour.Text + ":" + cboThuEndMin.Text;
                Store.FridayBeginApp = cboFriStartHour.Text + ":" + cboFriStartMin.Text;
                Store.FridayEndApp = cboFriEndHour.Text + ":" + cboFriEndMin.Text;
                Store.SaturdayBeginApp = cboSatStartHour.Text + ":" + cboSatStartMin.Text;
                Store.SaturdayEndApp = cboSatEndHour.Text + ":" + cboSatEndMin.Text;
                Store.SundayBeginApp = cboSunStartHour.Text + ":" + cboSunStartMin.Text;
                Store.SundayEndApp = cboSunEndHour.Text + ":" + cboSunEndMin.Text;


                // Chowly
                Store.EnableChowly = chkChowly.Checked;
                Store.EnableChowlyOthers = chkChowlyOthers.Checked;
                Store.ChowlyMenuApi = txtChowlyMenuApi.Text;
                Store.ChowlyImageURL = txtChowlyImageURL.Text;
                Store.ChowlyLocalImageFolder = txtChowlyLocalImageFolder.Text;
                Store.UpdateCompleteAtDalmeria = chkUpdateCompleteAtKD.Checked;
                Store.SendCustomerData = chkSendCustomerData.Checked;




                // Orders
                Store.EnableOrdersKD = chkOrdersKD.Checked;
                Store.OrdersKDstoreCode = txtOrdersKDStoreCode.Text;
                Store.OrdersKDImageURL = txtOrdersKDImageURL.Text;
                Store.OrdersKDLocalImageFolder = txtOrdersKDLocalImageFolder.Text;
                Store.OrdersKD_URL = txtOrdersKD_URL.Text;



                // Zeropay
                if (txtZeropayRate.Text == "")
                    txtZeropayRate.Text = "0";
                // The rate box was already set to "0" if empty, so ZeropayRate is never saved as
                // an empty string. Other text is copied as typed.
                Store.EnableZeropay = chkZeropay.Checked;
                Store.ZeropayRate = txtZeropayRate.Text;
                Store.ZeropayDescription = txtZeropayDescription.Text;



                //////-- Add New Item For Closing Buzzer
                Store.MondayCloseBuz = chkMonCloseBuz.Checked;
                Store.TuesdayCloseBuz = chkTueCloseBuz.Checked;
                Store.WednesdayCloseBuz = chkWedCloseBuz.Checked;
                Store.ThursdayCloseBuz = chkThuCloseBuz.Checked;
                Store.FridayCloseBuz = chkFriCloseBuz.Checked;
                Store.SaturdayCloseBuz = chkSatCloseBuz.Checked;
                Store.SundayCloseBuz = chkSunCloseBuz.Checked;

                // The buzzer schedule uses the same "hour:minute" text format as the opening hours
                // above, read from its own set of combos.
                Store.MondayBeginBuz = cboMonStartHourBuz.Text + ":" + cboMonStartMinBuz.Text;
                Store.MondayEndBuz = cboMonEndHourBuz.Text + ":" + cboMonEndMinBuz.Text;
                Store.TuesdayBeginBuz = cboTueStartHourBuz.Text + ":" + cboTueStartMinBuz.Text;
                Store.TuesdayEndBuz = cboTueEndHourBuz.Text + ":" + cboTueEndMinBuz.Text;
                Store.WednesdayBeginBuz = cboWedStartHourBuz.Text + ":" + cboWedStartMinBuz.Text;
                Store.WednesdayEndBuz = cboWedEndHourBuz.Text + ":" + cboWedEndMinBuz.Text;
                Store.ThursdayBeginBuz = cboThuStartHourBuz.Text + ":" + cboThuStartMinBuz.Text;
                Store.ThursdayEndBuz = cboThuEndHourBuz.Text + ":" + cboThuEndMinBuz.Text;
                Store.FridayBeginBuz = cboFriStartHourBuz.Text + ":" + cboFriStartMinBuz.Text;
                Store.FridayEndBuz = cboFriEndHourBuz.Text + ":" + cboFriEndMinBuz.Text;
                Store.SaturdayBeginBuz = cboSatStartHourBuz.Text + ":" + cboSatStartMinBuz.Text;
                Store.SaturdayEndBuz = cboSatEndHourBuz.Text + ":" + cboSatEndMinBuz.Text;
                Store.SundayBeginBuz = cboSunStartHourBuz.Text + ":" + cboSunStartMinBuz.Text;
                Store.SundayEndBuz = cboSunEndHourBuz.Text + ":" + cboSunEndMinBuz.Text;


                // Online Order
                Store.OnlineOrderUrl = txtOnlineOrderUrl.Text;
                Store.UseOnlineOrder = chkOnlineOrder.Checked ? "1" : "0";

                // Convert.ToInt32 turns a null SelectedValue into 0. A value that is not numeric
                // throws, which jumps to the catch and skips saveStoreInfo.
                Store.DefaultEmpOnlineOrder = Convert.ToInt32(cboDefaultEmpOnlineOrder.SelectedValue);
                Store.OnlineKitStoreCode = txtStoreCodeOnline.Text;
                Store.AutoPrintOnlineOrder = chkAutoPrintOnlineOrder.Checked ? "1" : "0";
                Store.OffOnlineSound = chkOffOnlineSound.Checked ? "1" : "0";
                Store.AutoMoveHomeToSales = chkAutoMoveHomeToSales.Checked ? "1" : "0";


                // Password protect for keypad
                Store.PasswordProtectMenu = chkPasswordProtectMenu.Checked ? "1" : "0";

                Store.SeperateReportGroup = chkSeperateReportGroup.Checked ? "1" : "0";
                Store.AutoMonthlyReport = chkAutoMonthlyReport.Checked ? "1" : "0";
                Store.PasswordProtectGiftcard = chkPasswordProtectGiftcard.Checked ? "1" : "0";
                Store.PasswordProtectDiscount = chkPasswordProtectDiscount.Checked ? "1" : "0";
                Store.PasswordProtectItemDiscount = chkPasswordProtectItemDisc.Checked ? "1" : "0";
                Store.PasswordProtectTaxExempt = chkPasswordProtectTaxExempt.Checked ? "1" : "0";
                Store.PasswordProtectCustomPay = chkPasswordProtectCustomPay.Checked ? "1" : "0";
                Store.PasswordProtectSpecialPrice = chkPasswordProtectSpecialPrice.Checked ? "1" : "0";



                Store.SyncTime = cboSyncTime.Text;
                Store.SyncTime2 = cboSyncTime2.Text;

                // Torrarex api 
                
                Store.TorrarexAccessToken = txtAccessToken_Torrarex.Text;
                Store.TorrarexExternalStoreCode = txtEX_STOR_CD.Text;
                Store.TorrarexSeedKey = txtSeed_Key.Text;
                Store.TorrarexUploadApiUrl = txtUploadApiUrl.Text;

                // program reboot
                Store.AutoRebootHour = cboBHour.Text + ":" + cboBMin.Text;
                // AutoRebootDays is built as seven characters, Monday first. The Monday branch
                // assigns instead of appending, which resets the string before the other six days
                // are added. For example, only Monday and Friday checked gives "1000100".
                if (chkBMon.Checked)
                    Store.AutoRebootDays = "1";
                else
                    Store.AutoRebootDays = "0";
                if (chkBTue.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";
                if (chkBWed.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";
                if (chkBThu.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";
                if (chkBFri.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";
                if (chkBSat.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";
                if (chkBSun.Checked)
                    Store.AutoRebootDays += "1";
                else
                    Store.AutoRebootDays += "0";



                Store.BlockMistakeCreditcard = chkBlockMistakeCC.Checked ? "1" : "0";
                // The minimum card amount is copied as raw text, with no empty-to-"0" default like
                // the count and rate boxes.
                Store.CreditcardMinAmount = txtMinimunCCAmount.Text;
                Store.EnableCaBreakRule = chkCaBreakRule.Checked ? "1" : "0";
                // Persisting runs only after every property above has been assigned, so saved
                // values come from a single pass over the form.
                Store.saveStoreInfo();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }




        private void btnFrom_Click(object sender, EventArgs e)
        {
            // The calendar is positioned at txtCloudStoreCode's location, taken from the two lines
            // below. The result of this PointToClient call is not used.
            btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));
            int x = txtCloudStoreCode.Location.X;
            int y = txtCloudStoreCode.Location.Y;


            QuateRio.View.Report.frmCalendar frmCalendar = new QuateRio.View.Report.frmCalendar(x, y);
            // When the box does not hold a date, the calendar opens at the last valid From date.
            DateTime selectedFrom;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtCloudSyncFrom.Text, out selectedFrom) ? selectedFrom : dtCloudSyncFrom;
            frmCalendar.ShowDialog();
            // The dialog's result is not checked; the box always gets SelectedDateTime as a short
            // date. dtCloudSyncFrom itself changes only through txtFrom_TextChanged, which parses
            // this text back.
            txtCloudSyncFrom.Text = frmCalendar.SelectedDateTime.ToShortDateString();

        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            // The calendar is placed the same way as in btnFrom_Click, at txtCloudStoreCode's
            // location.
            btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));
            int x = txtCloudStoreCode.Location.X;
            int y = txtCloudStoreCode.Location.Y;


            QuateRio.View.Report.frmCalendar frmCalendar = new QuateRio.View.Report.frmCalendar(x, y);
            // When the box does not hold a date, the calendar opens at today.
            DateTime selectedTo;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtCloudSyncTo.Text, out selectedTo) ? selectedTo : today;
            frmCalendar.ShowDialog();
            // txtTo_TextChanged adds a day when parsing this text. So picking a date here ends the
            // range at midnight after that date, not at the date itself.
            txtCloudSyncTo.Text = frmCalendar.SelectedDateTime.ToShortDateString();

        }

        private void setCloudSyncCalendarAsToday()
        {
            // Only the date part of today is kept. For example, 3:15 PM becomes 12:00:00 AM of the
            // same day.
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);

            dtCloudSyncFrom = today;
            // Adding 23h59m59s gives the last second of the same day, so From and To cover exactly
            // one calendar day. Both boxes then show the same short date.
            dtCloudSyncTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtCloudSyncFrom.Text = dtCloudSyncFrom.ToShortDateString();
            txtCloudSyncTo.Text = dtCloudSyncTo.ToShortDateString();
        }


        private void btnSync_Click(object sender, EventArgs e)
        {
            // Both the box and the saved Store value must be non-empty. A code typed into the box
            // but never saved does not pass if Store.CloudStoreCode is still empty.
            if (txtCloudStoreCode.Text == "" || QuateRio.Common.Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }



            // The progress label is shown before the question. It stays visible even if the user
            // answers No.
            lblSyncProcess.Visible = true;

            XtraMessageBoxArgs args = new XtraMessageBoxArgs();

            args.Caption = "Question.";
            args.Text = "\n*                    It might take long.                    *\n               Do you want to process it?                    \n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

            if (XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                // A click while the worker is still running is silently ignored, even after the
                // user confirms.
                if (cloudBackGroundWorker.IsBusy != true)
                {
                    lblSyncProcess.Text = "Deleting old data...";
                    // The 1 reaches the worker's DoWork handler as e.Argument.
                    cloudBackGroundWorker.RunWorkerAsync(1);
                }
            }
        }

        /// <summary>
        /// Runs the same store-code check and confirmation as btnSync_Click, but does nothing with
        /// the answer.
        /// </summary>
        private void btnSync_Click_OLD(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || QuateRio.Common.Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }

            lblSyncProcess.Visible = true;

            XtraMessageBoxArgs args = new XtraMessageBoxArgs();

            args.Caption = "Question.";
            args.Text = "\n*                    It might take long.                    *\n               Do you want to process it?                    \n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

            XtraMessageBox.Show(args);

        }


        private static string escapeSql(string value)
        {
            // A null value becomes an empty string first. The escaped result is meant to sit
            // inside the single-quoted literals of the hand-built delete queries.
            return MySqlHelper.EscapeString(value ?? "");
        }


        private void deleteCloud_OrderDetailModifiers()
        {
            string dtFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string dtTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            Invoice m = new Invoice();
            List<String> listInvoices = new List<string>();

            // Cloud invoice IDs in the range are collected into listInvoices. With none found, the
            // method returns before touching the connection.
            m.GetCloudInvoiceID(listInvoices, dtFrom, dtTo, "2");
            if (listInvoices.Count == 0)
                return;

            // The shared instance is reset and pointed at Global.CloudDBName before IsConnect is
            // called. Each delete itself runs through a new MySqlDB.
            MySqlDB.SetInstanceToNull();
            MySqlDB instance = MySqlDB.Instance();
            instance.DatabaseName = Global.CloudDBName;
            if (instance.IsConnect())
            {
                try
                {
                    // The counter is incremented before the check, so it runs one ahead of the
                    // invoice actually being processed. With 25 invoices, the label reads 10/25 at
                    // the 9th invoice and 20/25 at the 19th.
                    int i = 1;

                    foreach (string invoiceNo in listInvoices)
                    {
                        i++;
                        if (i % 10 == 0)
                        {
                            lblSyncProcess.Text = "Delete old data " + i.ToString() + "/" + listInvoices.Count.ToString();
                        }
                        string query = "delete from Order_Details_Modifiers where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And Order_ID = '" + escapeSql(invoiceNo) + "' ;";
                        MySqlDB m1 = new MySqlDB();
                        // A failed delete shows a modal message and the loop moves on to the next
                        // invoice. Many failures therefore mean many message boxes.
                        if (!m1.DbCommand(query))
                        {
                            System.Windows.Forms.MessageBox.Show(m1.ErrorMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            // Close is called whether or not IsConnect succeeded.
            instance.Close();
        }


        /// <summary>
        /// Each table is cleared by date range. Orders and Order_Details are also cleared of every
        /// row with Status = 1 for this store, whatever its date. Each failed command shows its
        /// error and the next one still runs.
        /// </summary>
        private void deleteCloudData()
        {
            string dtFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string dtTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");

            try
            {
                // delete OLD DATA in CLOUD.
                lblSyncProcess.Text = "Deleting old orders ";
                // DoEvents lets the label repaint before the blocking deletes. The later label
                // changes are not followed by DoEvents.
                System.Windows.Forms.Application.DoEvents();

                // BETWEEN includes both ends. If dtCloudSyncTo came from txtTo_TextChanged as the
                // next midnight, orders stamped exactly at that midnight are deleted too.
                string query = "delete from Orders where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And ( OrderDate Between '" + dtFrom + "' And '" + dtTo + "') ;";

                MySqlDB m = new MySqlDB();
                if (!m.DbCommand(query))
                {
                    System.Windows.Forms.MessageBox.Show(m.ErrorMessage);
                }
                // This second pass removes Status = 1 orders outside the chosen range as well.
                query = "delete from Orders where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And Status = 1;";

                m = new MySqlDB();
                if (!m.DbCommand(query))
                {
                    System.Windows.Forms.MessageBox.Show(m.ErrorMessage);
                }


                lblSyncProcess.Text = "Deleting old order details ";
                // Order details are matched on CreateDate rather than OrderDate. The same MySqlDB
                // object is reused for this and every later command.
                query = "delete from Order_Details where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And ( CreateDate Between '" + dtFrom + "' And '" + dtTo + "') ;";

                if (!m.DbCommand(query))
                {
                    System.Windows.Forms.MessageBox.Show(m.ErrorMessage);
                }


                query = "delete from Order_Details where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And Status = 1 ;";

                if (!m.DbCommand(query))
                {
                    System.Windows.Forms.MessageBox.Show(m.ErrorMessage);
                }


                lblSyncProcess.Text = "Deleting old pay history ";

                // Pay history gets only the date-range pass, with no Status = 1 cleanup.
                query = "delete from PayHistory where StoreCode = '" + escapeSql(Store.CloudStoreCode) + "'  And ( PaidDate Between '" + dtFrom + "' And '" + dtTo + "') ;";

                if (!m.DbCommand(query))
                {
                    System.Windows.Forms.MessageBox.Show(m.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());

            }
        }
        /// <summary>
        /// Both helpers catch their own exceptions and return a message string, which this method
        /// does not read.
        /// </summary>
        private void addNecessaryItems()
        {
            try
            {
                resendCloudCustomPayType();
                resendCloudCategories();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        private string resendCloudCustomPayType()
        {
            string ret = "";
            try
            {
                List<CDictionary> payTypeDic = new List<CDictionary>();
                // Where(...).ToList() returns an empty list when nothing matches. In that case the
                // method returns "" without contacting the cloud.
                payTypeDic = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType").ToList();
                if (payTypeDic == null || payTypeDic.Count == 0)
                {
                    ret = "";
                }
                else
                {
                    CDictionary d = new CDictionary();
                    // On failure, the ErrorMessage is shown to the user, but the method still
                    // returns "".
                    if (!d.addCustomPayTypeToCloudDB(payTypeDic))
                        System.Windows.Forms.MessageBox.Show(d.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                ret = ex.Message;
            }

            return ret;
        }
        /// <summary>
        /// Returns "Failed Category" when loading categories fails, the exception message on an
        /// exception, and "" otherwise.
        /// </summary>
        private string resendCloudCategories()
        {
            string ret = "";
            try
            {
                List<MenuCategory> categories = new List<MenuCategory>();
                MenuCategory mc = new MenuCategory();
                if (!mc.GetMenuCategoryInfo(categories))
                {
                    return "Failed Category";
                }

            }
            catch (Exception ex)
            {
                ret = ex.Message;
            }

            return ret;
        }
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            // Nothing is parsed until both boxes hold text. Text that cannot be parsed is
            // swallowed, and dtCloudSyncFrom keeps its previous value.
            if (txtCloudSyncFrom.Text == global::System.String.Empty ||
                txtCloudSyncTo.Text == global::System.String.Empty)
            {
                return;
            }
            try
            {
                // Convert.ToDateTime uses the current culture, matching the ToShortDateString text
                // that the calendar buttons write into the box.
                dtCloudSyncFrom = Convert.ToDateTime(txtCloudSyncFrom.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            if (txtCloudSyncFrom.Text == global::System.String.Empty ||
                txtCloudSyncTo.Text == global::System.String.Empty)
            {
                return;
            }
            try
            {
                dtCloudSyncTo = Convert.ToDateTime(txtCloudSyncTo.Text);
                // For example, a To box of the 5th gives 00:00:00 on the 6th, so the range covers
                // all of the 5th.
                dtCloudSyncTo = dtCloudSyncTo.AddDays(1);  // for report, until last time.
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Uploads local timecards in the sync range to the cloud Timecard table, one parameterized
        /// insert per row. Any exception stops the remaining rows and shows a message; the
        /// connection is closed in finally.
        /// </summary>
        private void DoWorkUpdateCloud_Test()
        {
            string dtFrom = dtCloudSyncFrom.ToString("yyyy-MM-dd HH:mm:ss");
            string dtTo = dtCloudSyncTo.ToString("yyyy-MM-dd HH:mm:ss");



            Invoice m = new Invoice();
            List<String> listInvoices = new List<string>();
            m.GetCloudInvoiceID(listInvoices, dtFrom, dtTo, "2");

            MySqlDB.SetInstanceToNull();
            MySqlDB instance = MySqlDB.Instance();
            instance.DatabaseName = Global.CloudDBName;
            if (instance.IsConnect())
            {
                try
                {
                    int i = 1;
                    // Upload Timecard
                    MySqlDB m1 = new MySqlDB();
                    String query = "";
                    List<Timecard> timecards = new List<Timecard>();
                    Timecard timecard = new Timecard();
                    // The range is passed using DateTime's default ToString, not the yyyy-MM-dd
                    // format built above.
                    timecard.getTimecardInfo(timecards, "-1", dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "-1", "-1");
                    i = 1;
                    if (timecards.Count > 0)
                    {
                        foreach (Timecard tc in timecards)
                        {
                            // The query variable holds label text here. The post-increment makes
                            // the first label read 1/N.
                            query = "Uploading Timecard " + (i++) + "/" + timecards.Count.ToString();
                            // When called off the UI thread, the label update is marshalled
                            // through Invoke, which waits until the UI thread has run
                            // setProgressLabel.
                            if (lblSyncProcess.InvokeRequired)
                            {
                                lblSyncProcess.Invoke(new ProgressCallback(setProgressLabel), new object[] { query });
                            }
                            else
                                setProgressLabel(query);

                            // Each row is its own ExecuteNonQuery on the shared instance's
                            // connection. The parameters bind values directly, so no escaping is
                            // needed.
                            MySqlCommand command = new MySqlCommand("", instance.Connection);
                            command.CommandText = @"INSERT INTO Timecard (
                                                    StoreCode,  EmployeeID, ClockIn,  ClockOut,  ClockType, CreateDate, Active, SyncStatus )
                                            Values (@StoreCode, @EmployeeID ,@ClockIn ,@ClockOut,@ClockType,@CreateDate,@Active,@SyncStatus);";
                            command.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            command.Parameters.AddWithValue("@EmployeeID", tc.EmployeeID);
                            command.Parameters.AddWithValue("@ClockIn", tc.ClockIn);
                            command.Parameters.AddWithValue("@ClockOut", tc.ClockOut);
                            command.Parameters.AddWithValue("@ClockType", tc.ClockType);
                            command.Parameters.AddWithValue("@CreateDate", tc.CreateDate);
                            // The bool Active is sent as 1 or 0, and every uploaded row is marked
                            // SyncStatus 1.
                            command.Parameters.AddWithValue("@Active", tc.Active ? 1 : 0);
                            command.Parameters.AddWithValue("@SyncStatus", 1);
                            command.ExecuteNonQuery();


                        }
                    }

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                finally
                {
                    instance.Close();
                }
            }
            // "Done." is shown even when the connection failed or an insert threw.
            Util.popupMessage("\n*                              Done.                               *\n\n");
        }
    }
}
