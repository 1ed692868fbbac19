/*
 * Handles the main form's work outside the sales screen. It uploads recent paid orders as JSON
 * over HTTP POST, mirrors recent timecards into a cloud MySQL table, runs last month's report, and
 * backs up the SQL Server database. It also handles the exit, order and back-office buttons.
 * Background-worker handlers call the upload, report and backup methods. btnExit_Click copies the
 * config files and checks the backup drive; on the server station, if no backup is recorded for
 * today, it runs the backup dialog and stores the date in zSetting. It always ends by killing the
 * process. The order and back-office buttons share a version check that can launch an external
 * updater before the next form opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Net;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Dynamic;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {
        /// <summary>
        /// Sends each paid order from the last 7 days that is not yet flagged as uploaded to
        /// Store.TorrarexUploadApiUrl, one POST per order. An order is flagged only when the
        /// response text contains "SUCCESS" or "성공", so failed orders are retried on the next run
        /// while they are still inside the window.
        /// </summary>
        private void uploadSalesToTorrarexServer()
        {
            // nTotalEA counts orders the server accepted in this run. nTotal counts every order
            // fetched in the window, including already-uploaded ones that are skipped, so a final
            // log of "3/10" means 3 accepted out of 10 in the window.
            int nTotalEA = 0;
            int nTotal = 0;
            string logFile = "";

            try
            {
                // With no external store code set, the method returns before any log file name
                // exists, so nothing is sent and nothing is logged.
                if (Store.TorrarexExternalStoreCode == "")
                {
                    return;
                }

                // Month, day and year are joined without zero padding, which gives one log file
                // per calendar day in the working directory.
                logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "- TorraRexUpload.txt";

                var invoice = new Invoice();
                DateTime CurrentDate = DateTime.Today;
                // dtCloudSyncFrom and dtCloudSyncTo are form fields shared with the rest of the
                // class and are overwritten here. Both bounds come from DateTime.Today, so they
                // sit at midnight: seven days ago and today.
                dtCloudSyncFrom = CurrentDate.AddDays(-7);
                dtCloudSyncTo = CurrentDate;

                var listOrders = new List<Invoice>();
                var onwOrders = new Invoice();
                onwOrders.GetCurrentInvoicesInfo(listOrders, dtCloudSyncFrom.ToString(), dtCloudSyncTo.ToString(), "-287889");

                var memberList = new List<CompanyMember>();
                var objMem = new CompanyMember();
                // Members are loaded once per run and then looked up for each order by CustomerID.
                objMem.GetCompanyMembersInfo(memberList, "-1");

                // With no orders, only the closing "Total ---> 0/0" line is logged.
                if (listOrders.Count > 0)
                {
                    nTotal = listOrders.Count;
                    foreach (var order in listOrders)
                    {
                        if (order.BOption4 == true) continue; // skip already uploaded orders

                        var listOrderItems = new List<InvoiceItem>();
                        var onwOrderItems = new InvoiceItem();
                        onwOrderItems.GetEditInvoiceItemsInfo(listOrderItems, order.OrderID.ToString(), null);
                        // Items marked as refunds, through either the Refund flag or Memo3 text
                        // "Refund", are dropped from the detail lines. The header amounts below
                        // still come from the order's own totals.
                        listOrderItems.RemoveAll(x => x.Refund == true || x.Memo3 == "Refund");

                        // One timestamp per order is used both as SENDDTTM and as the input to the
                        // key, so the two values sent together always match.
                        string Timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                        string torraRexKey = Util.createTorraRexKey(Timestamp);

                        // This check runs for each order inside the loop. A missing token, code or
                        // seed key returns from the whole method, which also skips the closing
                        // total log line.
                        if (Store.TorrarexAccessToken == "" || Store.TorrarexExternalStoreCode == "" || Store.TorrarexSeedKey == "")
                        {
                            return;
                        }

                        JObject ossObj = new JObject(
                            new JProperty("EX_STOR_CD", Store.TorrarexExternalStoreCode),
                            new JProperty("SENDDTTM", Timestamp),
                            new JProperty("ACCESS_TOKEN", Store.TorrarexAccessToken),
                            new JProperty("TORRAREXKEY", torraRexKey));

                        string strSlipSP = "";
                        // Status 2 is sent as SLIP_SP "0"; any other status is sent as "1".
                        if (order.Status == 2)
                        {
                            strSlipSP = "0";
                        }
                        else
                        {
                            strSlipSP = "1";
                        }
                                               
                        var strCustID = "0";
                        var strDepartment = "";
                        var strWorkerName = "";
                        // LastOrDefault means that if several members share an ID, the last one in
                        // the list wins. With no match, CUST_NO stays "0" and the department and
                        // name stay empty.
                        var foundMem = memberList.LastOrDefault(x => x.ID == order.CustomerID);
                        if (foundMem != null)
                        {
                            strCustID = foundMem.EmpID;
                            strDepartment = foundMem.Department;
                            strWorkerName = foundMem.LastName;
                        }


                        // Header amounts are derived from the order. For example, Total 10.00,
                        // DiscRateAmt 2.00 and Tax 0.80 give WHOLE_SALE_AMT 12.00, WHOLE_DC_AMT
                        // 2.00, REAL_SALE_AMT 10.00 and SUPP_PRICE 9.20. With PaidOther1 4.00,
                        // INDI_BAL_USE_AMT is 6.00.
                        JObject saleObj = new JObject(
                            new JProperty("REP_BUSIPLCD", "OM1001"),
                            new JProperty("SALE_DT", order.PaidDate.ToString("yyyyMMdd")),
                            new JProperty("POS_NO", order.StationID.ToString()),
                            new JProperty("RECEIPT_NO", order.OrderNo.ToString()),
                            new JProperty("SLIP_SP", strSlipSP),
                            new JProperty("SALE_TIME", order.PaidDate.ToString("HHmmss")),
                            new JProperty("WHOLE_SALE_AMT", order.Total + order.DiscRateAmt), // total amount
                            new JProperty("WHOLE_DC_AMT", order.DiscRateAmt), // discount amount
                            new JProperty("REAL_SALE_AMT", order.Total), // grand total
                            new JProperty("SUPP_PRICE", order.Total - order.Tax), // total - tax
                            new JProperty("VAT1", order.Tax), // tax
                            new JProperty("VAT2", 0),
                            new JProperty("SETTLE_SYS_CD", "0001"),
                            new JProperty("SETTLE_SYS_CUST_CO_NM", "SAMPLECORP"),
                            new JProperty("DEPT_NM", strDepartment),
                            new JProperty("CUST_NO", strCustID),
                            new JProperty("CUST_NM", strWorkerName),
                            new JProperty("CUST_CARD_NO", ""),
                            new JProperty("RF_TNDR_AMT", order.Total),
                            new JProperty("CO_SUP_FUND_AMT", order.PaidOther1),
                            new JProperty("INDI_BAL_USE_AMT", order.Total - order.PaidOther1),
                            new JProperty("CARD_TNDR_AMT", order.PaidCard),
                            new JProperty("CASH_TNDR_AMT", 0),
                            new JProperty("RTN_YN", "N"),
                            new JProperty("ORG_SALE_DT", ""),
                            new JProperty("ORG_POS_NO", ""),
                            new JProperty("ORG_RECEIPT_NO", ""),
                            new JProperty("REMARK", ""),
                            new JProperty("COUPON_YN", order.MichiganCouponYN),
                            new JProperty("COUPON_CD", ""));

                        JObject saleDetailObj;
                        JArray saleDetailArray = new JArray();
                        int itemCount = 0;
                        // Each remaining item becomes one detail line, with ORDER_SEQ counting up
                        // from 1 and QTY always 1.
                        foreach (InvoiceItem item in listOrderItems)
                        {
                            itemCount++;

                            // Stations numbered below 10 get a meal class code and name derived by
                            // Util from the paid time. Station 10 and above always get "4" and
                            // "Snack".
                            var strMealClassCode = "";
                            if (order.StationID < 10)
                            {
                                strMealClassCode = Util.convertMealTypeNo(order.PaidDate);
                            }
                            else
                            {
                                strMealClassCode = "4";
                            }

                            var strMealClassName = "";
                            if (order.StationID < 10)
                            {
                                strMealClassName = Util.convertMealType(order.PaidDate);
                            }
                            else
                            {
                                strMealClassName = "Snack";
                            }

                            // Per item, WHOLE_SALE_AMT, REAL_SALE_AMT and SUPP_PRICE all carry
                            // item.Price. VAT1 is sent as a string, while the header sends its
                            // VAT1 as a number.
                            saleDetailObj = new JObject(
                            new JProperty("ORDER_SEQ", itemCount),
                            new JProperty("MEALCLASS_CD", strMealClassCode),
                            new JProperty("MEALCLASS_NM", strMealClassName),
                            new JProperty("SALE_CD", item.MenuID.ToString()),
                            new JProperty("SALE_CD_NM", item.Name.ToString()),
                            new JProperty("TAX_YN", "Y"),
                            new JProperty("SALE_PRICE", item.Price),
                            new JProperty("QTY", 1),
                            new JProperty("WHOLE_SALE_AMT", item.Price), // total amount
                            new JProperty("WHOLE_DC_AMT", item.DiscAmount), // discount amount
                            new JProperty("REAL_SALE_AMT", item.Price), // grand total
                            new JProperty("SUPP_PRICE", item.Price),
                            new JProperty("VAT1", item.Tax.ToString()), // tax
                            new JProperty("VAT2", 0));

                            saleDetailArray.Add(saleDetailObj);
                        }
                        
                        // REQ_LIST always holds exactly one element, which pairs this order's
                        // header with its detail array.
                        JArray reqParamsArray = new JArray((new JObject
                        (
                            new JProperty("SALE_H", saleObj),
                            new JProperty("SALE_DETAIL", saleDetailArray)
                             )));

                        JObject request = new JObject(
                           new JProperty("GUBUN", "OVERSEAS_SALES_I1"),
                           new JProperty("REFERENCE_DT", order.PaidDate.ToString("yyyyMMdd")),
                           new JProperty("REFERENCE_POS_NO", order.StationID.ToString()),
                           new JProperty("REQ_LIST", reqParamsArray));

                        // Despite its name, finalResponse is the request body. It holds the store
                        // credentials under EX_STOR_INFO and the sale under REQ_PARAMS.
                        JObject finalResponse = new JObject(
                            new JProperty("EX_STOR_INFO", ossObj),
                            new JProperty("REQ_PARAMS", request));

                        // A copy of each request body is written to the working directory. The
                        // name joins unpadded month, day, hour, minute, second and millisecond, so
                        // two writes in the same millisecond share a name and the later one
                        // overwrites the earlier.
                        var ts = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
                        System.IO.File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), ts + "TorraRex.json"), finalResponse.ToString());

                        // GetRequestStream sits outside the inner try. A failure while connecting
                        // or sending reaches the outer catch and stops the loop for all remaining
                        // orders, whereas a failure while reading the response only skips this
                        // order.
                        var httpWebRequest = (HttpWebRequest)WebRequest.Create(Store.TorrarexUploadApiUrl);
                        httpWebRequest.ContentType = "application/json";
                        httpWebRequest.Method = "POST";
                        using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                        {
                            streamWriter.Write(finalResponse.ToString());
                        }
                        try
                        {
                            // GetResponse throws a WebException for non-success HTTP statuses.
                            // That case lands in the catch below, is logged with the order, and
                            // the loop moves on.
                            using (var streamReader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
                            {
                                var result = streamReader.ReadToEnd();
                                // Either marker anywhere in the response body counts as success;
                                // only then is the order flagged so later runs skip it.
                                if (result.Contains("SUCCESS") || result.Contains("성공"))
                                {
                                    Invoice objOrderTemp = new Invoice();
                                    objOrderTemp.updateOrdersTorrarexUploaded(order.OrderID, true);

                                    Util.writeLogToFile(" : SUCCESS " + " OrderNo: " + order.OrderNo + ", Date: " + order.OrderDate.ToString() + ", OrderID; " + order.OrderID, logFile);
                                    nTotalEA++;
                                }
                                else
                                {
                                    Util.writeLogToFile(" : FAILED " + " OrderNo: " + order.OrderNo + ", Date: " + order.OrderDate.ToString() + ", OrderID; " + order.OrderID, logFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Util.writeLogToFile(" : " + ex.ToString() + " OrderNo: " + order.OrderNo + ", Date: " + order.OrderDate.ToString() + ", OrderID; " + order.OrderID, logFile);
                        }
                    }
                }
                // Written once after the loop, but only when the loop was not left early by a
                // return.
                Util.writeLogToFile(" : Total ---> " + nTotalEA.ToString() + "/" + nTotal.ToString(), logFile);

            }
            catch (Exception ex)
            {
                // The name is rebuilt so the error goes to the day's file even when the failure
                // happened before logFile was first assigned.
                logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "- TorraRexUpload.txt";
                Util.writeLogToFile(" : Total ---> " + nTotalEA.ToString() + "/" + nTotal.ToString() + "\n" + " : ERROR ---> " + ex.ToString(), logFile);
            }
        }

        /// <summary>
        /// DoWork handler, so the timecard upload runs on a BackgroundWorker thread rather than the
        /// UI thread.
        /// </summary>
        private void ExecutebgWorkerCloudUpload(object sender, DoWorkEventArgs e)
        {
            uploadTimeCard();
        }

        private void ExecutebgMonthlyReportCloud(object sender, DoWorkEventArgs e)
        {
            // dd is the first of the current month. One month earlier is the first of the previous
            // month, and one day earlier is its last day. If today falls in March, for example,
            // the range covers all of February.
            DateTime dd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Util.TxtFromText = dd.AddMonths(-1).ToShortDateString();
            // The range reaches the report only through the static Util.TxtFromText and TxtToText,
            // so both must be set before RunAutoMonthlyReport.
            Util.TxtToText = dd.AddDays(-1).ToShortDateString();
            Util.RunAutoMonthlyReport();
        }

        private void uploadTimeCard()
        {
            // The window runs from midnight two days ago to midnight today.
            DateTime startDate = DateTime.Today.AddDays(-2);
            DateTime endDate = DateTime.Today;

            // These strings bind the MySQL parameters; the local query below gets the same bounds
            // in default DateTime.ToString format.
            string _startDate = startDate.ToString("yyyy-MM-dd HH:mm:ss");
            string _endDate = endDate.ToString("yyyy-MM-dd HH:mm:ss");

            // The shared instance is reset first so the new one connects to Global.CloudDBName.
            MySqlDB.SetInstanceToNull();
            var DataBase = MySqlDB.Instance();
            DataBase.DatabaseName = Global.CloudDBName;

            if (DataBase.IsConnect())
            {
                try {
                    var database = new Database();

                    var exec1 = new MySqlDB();
                    
                    // Rows are deleted then reinserted: this store's cloud rows whose CreateDate
                    // falls in the window are removed first, so repeated runs do not duplicate
                    // rows. The steps share no transaction, so a failure partway through leaves
                    // the window with only the rows inserted before it.
                    var command2 = new MySqlCommand("delete from Timecard where StoreCode = @StoreCode  And ( CreateDate Between @StartDate And @EndDate) ;", DataBase.Connection);
                    command2.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    command2.Parameters.AddWithValue("@StartDate", _startDate);
                    command2.Parameters.AddWithValue("@EndDate", _endDate);

                    command2.ExecuteNonQuery();
                    
                    var ListTimecard = new List<Timecard>();

                    var onwTimecard = new Timecard();
                    // "-1" is passed for three filters as the local query expects; only the date
                    // bounds narrow the set here.
                    onwTimecard.getTimecardInfo(ListTimecard, "-1", startDate.ToString(), endDate.ToString(), "-1", "-1");

                    if (ListTimecard.Count > 0)
                    {
                        foreach (var timecard in ListTimecard)
                        {
                            var command3 = new MySqlCommand("INSERT INTO Timecard ( LocalID, StoreCode,  EmployeeID, ClockIn,  ClockOut,  ClockType, CreateDate, Active, SyncStatus ) "
                            + " VALUES( @LocalID, @StoreCode, @EmployeeID ,@ClockIn ,@ClockOut,@ClockType,@CreateDate,@Active,@SyncStatus);", DataBase.Connection);
                            
                            // The local row ID is kept as LocalID, and SyncStatus is always
                            // written as 1.
                            command3.Parameters.AddWithValue("@LocalID", timecard.NewID);
                            command3.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            command3.Parameters.AddWithValue("@EmployeeID", timecard.EmployeeID);
                            command3.Parameters.AddWithValue("@ClockIn", timecard.ClockIn);
                            command3.Parameters.AddWithValue("@ClockOut", timecard.ClockOut);
                            command3.Parameters.AddWithValue("@ClockType", timecard.ClockType);
                            command3.Parameters.AddWithValue("@CreateDate", timecard.CreateDate);
                            command3.Parameters.AddWithValue("@Active", timecard.Active);
                            command3.Parameters.AddWithValue("@SyncStatus", 1);
                            
                            command3.ExecuteNonQuery();
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Any error during delete or insert is logged to a daily "TimecardUpload"
                    // file; rows already inserted stay in place.
                    Util.writeLogToFile(" : Timecard upload ERROR ---> " + ex.ToString(), DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "- TimecardUpload.txt");
                }
                finally {
                    // Runs on every path, including when the catch above logs an error.
                    DataBase.Close();
                }
            }

        }
        private void ExecutebgWorkerBackup(object sender, DoWorkEventArgs e)
        {
            // The date is recorded as the exit's daily backup records it, so checkBackup starts
            // the backup once a day.
            if (Util.backup_database())
            {
                // Store.BackupDate is updated in memory before the database write. btnExit_Click
                // then sees today's date even if the update below fails.
                Store.BackupDate = System.DateTime.Today.ToShortDateString();
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("Update zSetting Set Value = @Value Where Description = 'BackupDate'", conn);
                    cmd.Parameters.AddWithValue("@Value", Store.BackupDate);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void checkBackupFolder()
        {
            try
            {
                // A backup folder with no drive, such as an empty BackupFolder giving "\Backup",
                // yields the root "\". A path like "E:\Data\Backup" yields "E:\", which must
                // exist.
                string pathRoot = System.IO.Path.GetPathRoot(Store.BackupFolder + "\\" + "Backup");
                if (pathRoot == "\\")
                {
                    // Killing the process ends the application at once, so nothing after
                    // checkBackupFolder in the caller runs.
                    Process.GetCurrentProcess().Kill();
                    return;
                }

                if (!Directory.Exists(pathRoot))
                {
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception)
            {
                // bBackupMessage makes the warning appear only once per process before it is
                // killed.
                if (!bBackupMessage)
                {
                    bBackupMessage = true;
                    MessageBox.Show("                    Please check backup device.                    " + "\n\n");
                }
                Process.GetCurrentProcess().Kill();
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Both config copies overwrite their targets, and they run before any check that
                // might kill the process.
                File.Copy(Directory.GetCurrentDirectory() + "\\localConfig.xml", Directory.GetCurrentDirectory() + "\\logs\\localConfig.xml", true);
                File.Copy(Directory.GetCurrentDirectory() + "\\localConfig.xml", Directory.GetCurrentDirectory() + "\\localConfigBackup.xml", true);
                // If the backup drive is missing or its path cannot be read, the process ends
                // inside this call.
                checkBackupFolder();

                // The full backup runs only on the server station and only if no backup is
                // recorded for today. Otherwise, including a server that has already backed up
                // today, only the local config copy below runs.
                if (StationSetting.ServerFlag == true && Store.BackupDate != System.DateTime.Today.ToShortDateString())
                {
                    // Each case passes the day's English name, the same text DayOfWeek.ToString()
                    // gives in the copy below, so the folder prepared here matches the copy
                    // target. Each weekday's folder is reused a week later, giving a seven-day
                    // rotation.
                    switch (System.DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            Util.checkFolder("Sunday");
                            break;
                        case DayOfWeek.Monday:
                            Util.checkFolder("Monday");
                            break;
                        case DayOfWeek.Tuesday:
                            Util.checkFolder("Tuesday");
                            break;
                        case DayOfWeek.Wednesday:
                            Util.checkFolder("Wednesday");
                            break;
                        case DayOfWeek.Thursday:
                            Util.checkFolder("Thursday");
                            break;
                        case DayOfWeek.Friday:
                            Util.checkFolder("Friday");
                            break;
                        case DayOfWeek.Saturday:
                            Util.checkFolder("Saturday");
                            break;
                        default:
                            break;
                    }
                    // The config is copied into BackupFolder\Backup\<DayName>\localConfig.xml,
                    // overwriting last week's copy.
                    File.Copy(Directory.GetCurrentDirectory() + "\\localConfig.xml", Store.BackupFolder + "\\" + "Backup" + @"\" + (System.DateTime.Now.DayOfWeek).ToString()
                                                                                        + "\\localConfig.xml", true);
                    dlgBackup frmTest = new dlgBackup();
                    frmTest.ShowDialog();

                    Database db = new Database();
                    string dbQuery = "Update zSetting Set Value = '" + System.DateTime.Today.ToShortDateString() + "' Where Description = 'BackupDate'";
                    if (!db.updateDatawithQuery(dbQuery))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                else
                {
                    // The local path uses checkLocalFolder and stores the config as
                    // localConfig.st.xml under the working directory's Backup\<DayName> folder.
                    switch (System.DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            Util.checkLocalFolder("Sunday");
                            break;
                        case DayOfWeek.Monday:
                            Util.checkLocalFolder("Monday");
                            break;
                        case DayOfWeek.Tuesday:
                            Util.checkLocalFolder("Tuesday");
                            break;
                        case DayOfWeek.Wednesday:
                            Util.checkLocalFolder("Wednesday");
                            break;
                        case DayOfWeek.Thursday:
                            Util.checkLocalFolder("Thursday");
                            break;
                        case DayOfWeek.Friday:
                            Util.checkLocalFolder("Friday");
                            break;
                        case DayOfWeek.Saturday:
                            Util.checkLocalFolder("Saturday");
                            break;
                        default:
                            break;
                    }
                    File.Copy(Directory.GetCurrentDirectory() + "\\localConfig.xml", Directory.GetCurrentDirectory() + "\\Backup" + @"\" + (System.DateTime.Now.DayOfWeek).ToString() + "\\localConfig.st.xml", true);
                }
            }
            catch (Exception exSys)
            {
                // Errors are shown, but the process is still killed below.
                MessageBox.Show("btnExit : " + exSys.Message);
            }

            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Gets a database backup from the SQL Server into a local file. The server first writes
        /// the .bak to AremoteTempPath, a path as seen by the server. It then reads that file back
        /// with OPENROWSET BULK into a global temp table and returns the bytes over the connection.
        /// Finally the bytes are written to AlocalPath\ElriNor.bak.
        /// </summary>
        public void DoLocalBackup(string AremoteTempPath, string AlocalPath)
        {
            SqlConnection Aconnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
            try
            {
                Aconnection.Open();
                string DatabaseName = "ElriNor";
                if (Aconnection == null)
                {
                    return;
                }

                SqlCommand sqlSetting = new SqlCommand();
                sqlSetting.Connection = Aconnection;
                string strFileName = "ElriNor.bak";

                // The temp table name is chosen on a separate connection that
                // findUniqueTemporaryTableName opens and closes itself.
                string backupFolderPath = findUniqueTemporaryTableName();
                // Single quotes are doubled so the path fits inside the quoted literals used by
                // both BACKUP and OPENROWSET; a null path becomes empty.
                string remoteTempPath = (AremoteTempPath ?? "").Replace("'", "''");
                // WITH FORMAT and INIT overwrite any existing media at that file. COPY_ONLY keeps
                // this backup outside the database's regular backup sequence.
                string SQLCommandText = String.Format(@"BACKUP DATABASE {0} TO DISK = N'{1}\{0}.bak' WITH FORMAT, COPY_ONLY, INIT, NAME = N'{0} - Full Database Backup', SKIP ",
                    DatabaseName, remoteTempPath);
                sqlSetting.CommandText = SQLCommandText;
                sqlSetting.ExecuteNonQuery();

                // Any leftover table of that name is dropped before CREATE, so CREATE does not
                // fail on an existing object.
                SQLCommandText = String.Format("IF OBJECT_ID('tempdb..##{0}') IS NOT NULL DROP TABLE ##{0}", backupFolderPath);
                sqlSetting.CommandText = SQLCommandText;
                sqlSetting.ExecuteNonQuery();

                SQLCommandText = String.Format("CREATE TABLE ##{0} (bck VARBINARY(MAX))", backupFolderPath);
                sqlSetting.CommandText = SQLCommandText;
                sqlSetting.ExecuteNonQuery();
                // OPENROWSET with SINGLE_BLOB returns the whole file as one row with a single
                // varbinary column, which bck.* copies into the temp table. The SQL Server service
                // must be able to read the path.
                SQLCommandText = String.Format("INSERT INTO ##{0} SELECT bck.* FROM OPENROWSET(BULK '{1}\\{2}.bak',SINGLE_BLOB) bck", backupFolderPath, remoteTempPath, DatabaseName);
                sqlSetting.CommandText = SQLCommandText;
                sqlSetting.ExecuteNonQuery();
                SQLCommandText = String.Format("SELECT bck FROM ##{0}", backupFolderPath);

                SqlDataAdapter da = new SqlDataAdapter(SQLCommandText, Aconnection);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // Only the first row is read, which holds the whole file since SINGLE_BLOB yields
                // one row.
                DataRow row = ds.Tables[0].Rows[0];
                byte[] storedBytes = new byte[0];
                storedBytes = (byte[])row["bck"];
                int upperBound = 0;
                // GetUpperBound(0) + 1 is the array length. For example, a 1,048,576-byte blob has
                // upper bound 1,048,575, so all 1,048,576 bytes are written.
                upperBound = storedBytes.GetUpperBound(0) + 1;
                // Create truncates any existing file, so no trailing bytes from an older backup
                // remain.
                FileStream fs = new FileStream(String.Format("{0}\\{1}", AlocalPath, strFileName), FileMode.Create, FileAccess.Write);
                fs.Write(storedBytes, 0, upperBound);
                fs.Close();

                // The temp table is dropped only on success; on an exception the catch skips this
                // step.
                SQLCommandText = String.Format("DROP TABLE ##{0}", backupFolderPath);
                sqlSetting.CommandText = SQLCommandText;
                sqlSetting.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DoLocalBackup : " + ex.Message);
            }

            // The connection is closed whether or not the backup succeeded.
            Aconnection.Close();
        }

        /// <summary>
        /// Tries ##afpTempBackup1, ##afpTempBackup2 and so on in tempdb and returns the first name
        /// with no existing table. OBJECT_ID gives NULL for a missing table; ExecuteScalar returns
        /// that as DBNull, whose ToString() is "". For example, if only suffix 1 exists, the method
        /// returns "afpTempBackup2".
        /// </summary>
        private string findUniqueTemporaryTableName()
        {
            SqlConnection Aconnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
            Aconnection.Open();
            String backupFolderPath = "afpTempBackup";
            int attempts = 0;
            bool bExitWhile = false;
            string SQLCommandText = "";

            SqlCommand sqlSetting = new SqlCommand();
            sqlSetting.Connection = Aconnection;
            while (!bExitWhile)
            {
                attempts = attempts + 1;
                SQLCommandText = String.Format("SELECT OBJECT_ID('tempdb..##{0}') as xyz", backupFolderPath + attempts.ToString());
                sqlSetting.CommandText = SQLCommandText;
                if (sqlSetting.ExecuteScalar().ToString() == "")
                {
                    bExitWhile = true; break;
                }
            }
            Aconnection.Close();
            return backupFolderPath + attempts.ToString();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                //Check update version
                Util.updateVersion();

                // The updater starts only if the version check fails and checkVersionAndUpdate
                // also returns true.
                bool bUpdate = false;
                if (!Util.checkVersion())
                {
                    bUpdate = true;
                }

                if (bUpdate && Util.checkVersionAndUpdate())
                {
                    string strSrcPath = "C:\\update\\update.exe";
                    Process[] processesUpdate = Process.GetProcesses();
                    // If a process named "update" is already running, the click ends silently and
                    // no sales form opens.
                    foreach (Process p in processesUpdate)
                    {
                        if (string.Equals(p.ProcessName, Path.GetFileNameWithoutExtension(strSrcPath), StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }
                    }

                    var temp = new frmMessageOKSmallWarning { WhatKinds = "Update", Message = " SOFTWARE VERSION CONFLICT.  \n PLEASE UPDATE YOUR SOFTWARE or \n CONTACT YOUR SERVICE PROVIDER. " };
                    temp.ShowDialog();
                    // After the updater is launched, execution continues, so the sales form below
                    // still opens.
                    Process.Start(strSrcPath);
                }


                // Store info and the POS system must both load; if either fails, an error is shown
                // and the sales form is not opened.
                if (Store.readStoreInfo() == false)
                {
                    MessageBox.Show("Error - readStoreInfo");
                    return;
                }

                if (Global.pos.LoadSystem() == false)
                {
                    MessageBox.Show("Error - " + Global.pos.ErrorMessage);
                    return;
                }
                

                if (Store.ForceCashierIn == "1")
                {
                    //check cashier in, cashier out
                    int nResult = Util.alreadyCashierIn();
                    // A result of 3 asks for a cashier out and a result of 0 asks for a cashier
                    // in; both stop here. Any other value lets the sales form open.
                    if (nResult == 3)
                    {
                        // When bAutoTransferToOrder is set, the prompt is suppressed. It is
                        // cleared on both paths, so the next attempt shows the prompt again.
                        if (!bAutoTransferToOrder)
                        {
                            var cashierOutDlg = new frmMessageOKSmall { Message = "Please cashier out." };
                            cashierOutDlg.ShowDialog();
                            bAutoTransferToOrder = false;
                        }
                        else
                        {
                            bAutoTransferToOrder = false;
                        }
                        return;
                    }
                    else if (nResult == 0)
                    {
                        if (!bAutoTransferToOrder)
                        {
                            var cashierOutDlg = new frmMessageOKSmall { Message = "Please cashier in." };
                            cashierOutDlg.ShowDialog();
                            bAutoTransferToOrder = false;
                        }
                        else
                        {
                            bAutoTransferToOrder = false;
                        }
                        return;
                    }
                }

                //update table status forcely
                Table table = new Table();
                // All tables are forced to closed status before the sales screen opens.
                table.forceAllTablesClosedStatus();

                var frm = new frmSales();
                // This form is only hidden while the sales form is open; closing the sales form
                // closes this one too.
                frm.Closed += (s, args) => Close();
                frm.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnBackOffice_Click(object sender, EventArgs e)
        {
            runBackOffice();
        }

        /// <summary>
        /// Uses the same version check as btnOrder_Click but without Util.updateVersion. It then
        /// loads employees (a failure only shows a message), asks for a level-1 password, and opens
        /// a form according to the password's role.
        /// </summary>
        private void runBackOffice()
        {
            try
            {
                //Check update version
                bool bUpdate = false;
                if (!Util.checkVersion())
                {
                    bUpdate = true;
                }

                if (bUpdate && Util.checkVersionAndUpdate())
                {
                    string strSrcPath = "C:\\update\\update.exe";
                    Process[] processesUpdate = Process.GetProcesses();
                    foreach (Process p in processesUpdate)
                    {
                        if (string.Equals(p.ProcessName, Path.GetFileNameWithoutExtension(strSrcPath), StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }
                    }

                    var temp = new frmMessageOKSmallWarning { WhatKinds = "Update", Message = " SOFTWARE VERSION CONFLICT.  \n PLEASE UPDATE YOUR SOFTWARE or \n CONTACT YOUR SERVICE PROVIDER. " };
                    temp.ShowDialog();
                    Process.Start(strSrcPath);
                }



                //employee 가져오기
                Employee employee = new Employee();

                // Both the active and the inactive employee lists in Global.pos are refilled
                // before the password check.
                if (employee.GetEmployeeInfo(Global.pos.employeeList, Global.pos.employeeListWithInactive) == false)
                {
                    MessageBox.Show(" error to read employees information ");
                }

                //Password
                Global.SuperPassword = "";
                // Global.SuperPassword is cleared just before this dialog opens, so no earlier
                // value carries into the check.
                frmPassword frmPass = new frmPassword();
                frmPass.WhatLevelCheck = 1;
                frmPass.ShowDialog();

                // On Cancel, no form opens and this form stays visible.
                if (frmPass.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    // Technician and hidden logins open a utility form and return without hiding
                    // this form or setting the logged employee.
                    if (frmPass.Technician == true)
                    {
                        var frmUtil = new BackOffice.frmZUtility();
                        frmUtil.Show();
                        return;
                    }
                    else if (frmPass.Hidden == true)
                    {
                        var frmUtil = new BackOffice.frmZUtilityHidden();
                        frmUtil.Show();
                        return;
                    }
                    else
                    {
                        // The employee ID is recorded only for a normal login, before the
                        // back-office form opens.
                        Global.EmployeeBackOfficeLogged = frmPass.CurrentEmployee.ID;
                    }
                }


                var frmBack = new frmBackOffice();
                // As with the sales form, this form stays hidden until the back office closes, and
                // then closes too.
                frmBack.Closed += (s, args) => Close();
                frmBack.Show();
                this.Hide();
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
