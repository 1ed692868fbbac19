/*
 * Writes the store form's settings back into the shared Store object and the databases when OK is
 * pressed, then hands control to the back office form. Checkbox states become '1'/'0' flags at
 * fixed positions of Store.PlatformReport. Two report times move between a single "hh:mm tt"
 * string and three combo boxes (hour, minute, AM/PM). btnOK_Click runs the steps in order: local
 * saves, cloud sync of the business start and station list, seeding a default void reason, and
 * pushing the store's tax rates onto menu items. Most steps catch their own errors and show a
 * message box, so a failing step does not stop the ones after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using QuateRio.Common;
using QuateRio.Model;   
using QuateRio.View;   
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {

        #region PLATFORM REPORT
        /// <summary>
        /// Sets one character per checkbox in Store.PlatformReport, positions 0 through 11, to '1'
        /// when checked and '0' when not. Other characters are kept. Each block builds a new
        /// StringBuilder from the current string and writes it back, so every block sees the
        /// earlier blocks' changes. The string must already be at least 12 characters long. A
        /// shorter or null value makes the StringBuilder indexer throw, and the catch passes that
        /// to the caller.
        /// </summary>
        private void savePlatformReport()
        {
            try
            {
                // Example: with "000000000000" and only this box and the Ubereats box checked, the
                // final value is "100010000000".
                if (chkPR_POS.Checked) //0
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    // The index is the flag's fixed position. Readers of PlatformReport depend on
                    // these positions, so the checkbox-to-index mapping must not be reordered.
                    SB[0] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[0] = '0'; 
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_SelfOrder.Checked) //1
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[1] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[1] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_OnlineKitchen.Checked) //2
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[2] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[2] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Aggregator.Checked) //3
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[3] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[3] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Ubereats.Checked) //4
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[4] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[4] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Grubhub.Checked) //5
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[5] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[5] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Doordash.Checked) //6
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[6] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[6] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Postmates.Checked) //7
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[7] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[7] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Caviar.Checked) //8
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[8] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[8] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Seamless.Checked) //9
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[9] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[9] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_DalmeRia.Checked) //10
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[10] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[10] = '0';
                    Store.PlatformReport = SB.ToString();
                }

                if (chkPR_Ktown.Checked) //11
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[11] = '1';
                    Store.PlatformReport = SB.ToString();
                }
                else
                {
                    StringBuilder SB = new StringBuilder(Store.PlatformReport);
                    SB[11] = '0';
                    Store.PlatformReport = SB.ToString();
                }
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the exception with its stack trace intact, so the caller,
                // not this method, decides how to report a too-short PlatformReport.
                throw;
            }
        }
        #endregion

        #region EMAIL REPORT
        /// <summary>
        /// Loads Store.EmailReportHour into the three combo boxes. A blank value is first replaced
        /// with "09:00 PM", and that default is also stored back on Store.
        /// </summary>
        private void getEmailHourSetting() 
        {
            try
            {
                if (Store.EmailReportHour == "")
                {
                    Store.EmailReportHour = "09:00 PM";
                }
                // The cuts assume the fixed "hh:mm tt" layout. Example: "09:00 PM" gives "09" +
                // "H" = "09H", "00" + "M" = "00M", and everything from index 6, "PM". A value
                // shorter than 8 characters, or a null one, throws. The catch shows the message
                // and leaves the boxes as they were.
                cboEmailReportHour.Text = Store.EmailReportHour.Substring(0, 2) + "H";
                cboEmailReportMinute.Text = Store.EmailReportHour.Substring(3, 2) + "M";
                cboEmailReportAMPM.Text = Store.EmailReportHour.Substring(6);

                // These checks fill in the defaults when a box's text comes back blank after the
                // assignment above.
                if (cboEmailReportHour.Text.Trim() == "")
                {
                    cboEmailReportHour.Text = "09H";
                }
                if (cboEmailReportMinute.Text.Trim() == "")
                {
                    cboEmailReportMinute.Text = "00M";
                }
                if (cboEmailReportAMPM.Text.Trim() == "")
                {
                    cboEmailReportAMPM.Text = "PM";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
        /// <summary>
        /// Builds the "hh:mm tt" string from the combo boxes, the reverse of getEmailHourSetting. A
        /// blank box is first reset to its default of 09H, 00M or PM.
        /// </summary>
        private string assembleEmailHourSetting() 
        {
            string resultHour = "";
            try
            {
                if (cboEmailReportHour.Text.Trim() == "")
                {
                    cboEmailReportHour.Text = "09H";
                }
                if (cboEmailReportMinute.Text.Trim() == "")
                {
                    cboEmailReportMinute.Text = "00M";
                }
                if (cboEmailReportAMPM.Text.Trim() == "")
                {
                    cboEmailReportAMPM.Text = "PM";
                }
                // Only the first two characters of the hour and minute text are used, which drops
                // the "H"/"M" suffix. Example: "09H", "30M", "PM" gives "09:30 PM". Text shorter
                // than two characters makes Substring throw. In that case the message is shown and
                // the method returns "".
                resultHour = cboEmailReportHour.Text.Substring(0, 2) + ":" + cboEmailReportMinute.Text.Substring(0, 2) + " " + cboEmailReportAMPM.Text; 
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
            return resultHour;
        }
        #endregion

        #region AUTO CLEAR KDS HOUR
        /// <summary>
        /// Works the same way as getEmailHourSetting, but for Store.KDS_AutoClearHour. The default
        /// is "03:00 AM", and blank boxes fall back to 03H, 00M and AM.
        /// </summary>
        private void getAutoClearKDSHourSetting()
        {
            try
            {
                if (Store.KDS_AutoClearHour == "")
                {
                    Store.KDS_AutoClearHour = "03:00 AM";
                }
                // Example: "03:15 AM" gives "03H", "15M" and "AM". A value not in the
                // eight-character "hh:mm tt" layout throws, and the catch below reports it.
                cboAutoClearKDSHour.Text = Store.KDS_AutoClearHour.Substring(0, 2) + "H";
                cboAutoClearKDSMinute.Text = Store.KDS_AutoClearHour.Substring(3, 2) + "M";
                cboAutoClearKDSAMPM.Text = Store.KDS_AutoClearHour.Substring(6);

                if (cboAutoClearKDSHour.Text.Trim() == "")
                {
                    cboAutoClearKDSHour.Text = "03H";
                }
                if (cboAutoClearKDSMinute.Text.Trim() == "")
                {
                    cboAutoClearKDSMinute.Text = "00M";
                }
                if (cboAutoClearKDSAMPM.Text.Trim() == "")
                {
                    cboAutoClearKDSAMPM.Text = "AM";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reverse of getAutoClearKDSHourSetting. Example: "11H", "45M", "PM" gives "11:45 PM". It
        /// returns "" if a Substring throws on text shorter than two characters.
        /// </summary>
        private string assembleAutoClearKDSHourSetting()
        {
            string resultHour = "";
            try
            {
                if (cboAutoClearKDSHour.Text.Trim() == "")
                {
                    cboAutoClearKDSHour.Text = "03H";
                }
                if (cboAutoClearKDSMinute.Text.Trim() == "")
                {
                    cboAutoClearKDSMinute.Text = "00M";
                }
                if (cboAutoClearKDSAMPM.Text.Trim() == "")
                {
                    cboAutoClearKDSAMPM.Text = "AM";
                }
                resultHour = cboAutoClearKDSHour.Text.Substring(0, 2) + ":" + cboAutoClearKDSMinute.Text.Substring(0, 2) + " " + cboAutoClearKDSAMPM.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return resultHour;
        }
        #endregion

        /// <summary>
        /// Runs the save steps in order, then opens the back office. Each later step reads Store
        /// after the form's edits have been applied by the local saves.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            saveStoreToDB();
            saveHardwareToDB();

            // Cloud sync runs after the local saves. It returns at once when the store has no
            // cloud code.
            saveStoreToCloudDB();

            //20201224: move to store setup, ensure it can automatcally added reason to dictionary
            checkVoidReason(); 

            //20211120: updat all menu to new tax ( in case user change tax rate on store)
            updateTaxToMenus();

            // The new back office form's Closed event closes this form. The two windows therefore
            // end together, even though this form is only hidden here.
            frmBackOffice formBackOffice = new frmBackOffice();
            formBackOffice.Closed += (s, args) => this.Close();
            formBackOffice.Show();            
            // Hide instead of Close keeps this form alive until the back office form closes it
            // through the handler above.
            this.Hide();  
        }

        //20201224: move to store setup, ensure it can automatcally added reason to dictionary
        private void checkVoidReason() 
        {
            try
            {
                // Only acts when asking for a void reason is switched on ("1") and the in-memory
                // dictionary has no active VoidReason entry. Then a single "Mistake" entry is
                // added, so staff always have at least one reason to pick.
                if (Store.AskVoidReason == "1")
                {
                    // The check reads Global.pos.dictionaryList, not the database. After a
                    // successful save the list is reloaded below, so pressing OK again finds the
                    // entry and adds no duplicate.
                    if (Global.pos.dictionaryList.Where(x => x.GroupName == "VoidReason" && x.Active == true).Count() == 0)
                    {
                        //Add first reason
                        CDictionary DrinkItem = new CDictionary();
                        // Convert.ToInt32 throws on a non-numeric StoreID. The catch then shows
                        // the message and nothing is saved.
                        DrinkItem.StoreID = Convert.ToInt32(Store.StoreID);
                        DrinkItem.GroupName = "VoidReason";
                        DrinkItem.Kind = "";
                        DrinkItem.Code = "";
                        DrinkItem.Name = "Mistake";
                        DrinkItem.Name2 = "";
                        DrinkItem.Name3 = "";
                        // Display order 1 puts this seeded reason first in the list.
                        DrinkItem.DisplayOrder = 1;
                        DrinkItem.Ext1 = "";
                        DrinkItem.Ext2 = "";
                        DrinkItem.IntExt1 = -1;
                        DrinkItem.IntExt1 = -1;
                        DrinkItem.Active = true;
                        // A false result from SaveDictionary shows the object's ErrorMessage, and
                        // the global list is left unchanged.
                        if (DrinkItem.SaveDictionary(DrinkItem) == false)
                        {
                            MessageBox.Show(DrinkItem.ErrorMessage);
                        }
                        else
                        {
                            // Reloads the dictionary entries into the shared global list, so the
                            // new reason is visible in memory.
                            DrinkItem.GetDictionaryInfo(Global.pos.dictionaryList);
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each single
        /// quote. Example: it's becomes it''s. A null value becomes "", because
        /// Convert.ToString(object) returns an empty string for null.
        /// </summary>
        private static string sqlQuote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void updateTaxToMenus()
        {
            SqlServerDB db = new SqlServerDB();
            try
            {
                // Three UPDATE statements are sent as one batch. Each changes only rows whose
                // existing tax column is above zero, so menu items with tax 0 stay untaxed. Items
                // that were taxed get the store's current rate and rule for that slot. The rules
                // are passed through sqlQuote because they go inside quotes.
                string sqlCmd = @"Update Menu Set Tax1 = " + Store.Tax1Rate + ", Tax1Rule = '" + sqlQuote(Store.Tax1Rule) + "' Where Tax1 > 0;" +
                                "Update Menu Set Tax2 = " + Store.Tax2Rate + ", Tax2Rule = '" + sqlQuote(Store.Tax2Rule) + "' Where Tax2 > 0;" +
                                "Update Menu Set Tax3 = " + Store.Tax3Rate + ", Tax3Rule = '" + sqlQuote(Store.Tax3Rule) + "' Where Tax3 > 0;";
                // If the connection fails, nothing runs and no message is shown. The finally block
                // below still calls DbClose.
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //execute command
                    if (db.DbCommand(sqlCmd) == false)
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // DbClose runs on every path, including after a failed connect or an exception.
                db.DbClose();
            }
        }

        /// <summary>
        /// Replaces the cloud copy of this store's station list and updates its business start
        /// time. Station rows are deleted by StoreCode first, then reinserted from the in-memory
        /// station list.
        /// </summary>
        private void saveStoreToCloudDB()
        {
            try
            {
                // A blank or "-1" cloud code means the store has no cloud link, so nothing is
                // synced.
                if (Store.CloudStoreCode == "" || Store.CloudStoreCode == "-1")
                {
                    return;
                }

                // The store code is escaped with MySqlHelper.EscapeString because it is placed
                // inside a quoted literal. If the delete fails, the error is only shown, and the
                // update and inserts below still run.
                string cmd = "delete from Station_Information where StoreCode = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Store.CloudStoreCode) + "'";
                MySqlDB localDB = new MySqlDB();
                if (localDB.DbCommand(cmd) == false)
                {
                    MessageBox.Show(localDB.ErrorMessage);
                }

                // Clears the shared MySqlDB instance so Instance() returns a fresh one. That fresh
                // instance is then pointed at the cloud database name before it connects.
                MySqlDB.SetInstanceToNull();
                MySqlDB db = MySqlDB.Instance();
                db.DatabaseName = Global.CloudDBName;
                try
                {
                    if (db.IsConnect())
                    {
                        // Parameterized, so the combo box text is sent as a value and needs no
                        // escaping. The text is stored exactly as it appears in cboBusinessStart.
                        cmd = "Update store Set Business_Start = @BusinessStart Where StoreCode = @StoreCode;";
                        MySql.Data.MySqlClient.MySqlCommand updateQuery = new MySql.Data.MySqlClient.MySqlCommand(cmd, db.Connection);
                        updateQuery.Parameters.AddWithValue("@BusinessStart", cboBusinessStart.Text);
                        updateQuery.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        updateQuery.ExecuteNonQuery();

                        List<Model.StationInfo> stationInfoListOrderByStationID = new List<Model.StationInfo>();
                        // Ordering by StationID makes the rows go in ascending station order,
                        // whatever order the global list holds.
                        stationInfoListOrderByStationID = Global.pos.stationInfoList.OrderBy(x => x.StationID).ToList();
                        // One INSERT runs per station on the same open connection. An exception
                        // partway leaves only the earlier stations inserted. The inner catch shows
                        // the message, and the finally block closes the connection.
                        for (int i = 0; i < stationInfoListOrderByStationID.Count; i++)
                        {
                            cmd = "Insert Into Station_Information ( StoreCode, Name, StationID, CreditCardIP)  VALUES( @StoreCode, @Name, @StationID, @CreditCardIP);";

                            MySql.Data.MySqlClient.MySqlCommand query = new MySql.Data.MySqlClient.MySqlCommand(cmd, db.Connection);
                            query.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            query.Parameters.AddWithValue("@Name", stationInfoListOrderByStationID[i].StationName);
                            query.Parameters.AddWithValue("@StationID", stationInfoListOrderByStationID[i].StationID);
                            query.Parameters.AddWithValue("@CreditCardIP", stationInfoListOrderByStationID[i].CreditcardIP);

                            query.ExecuteNonQuery();
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The cloud connection is closed whether or not IsConnect succeeded or an
                    // insert failed.
                    db.Close();
                }
            }
            catch (Exception ex)
            {
                // The outer catch handles failures outside the inner try, such as in the delete
                // step or while getting the instance. It shows the full exception text rather than
                // just the message.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
