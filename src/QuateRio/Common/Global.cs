/*
 * Keeps process-wide settings in static fields and moves the ten kitchen entries between those
 * fields and the database's system settings through stored procedures. Hardware.readHardwareInfo
 * fills Kitchen1 to Kitchen10 from the "Hardware" settings rows, and saveHardwareInfo writes the
 * same ten fields back, so values edited in memory persist only once save is called. Both methods
 * open their own Database object, close it in a finally block, show any exception in a message box
 * and report success as a bool rather than throwing.
 */
namespace QuateRio.Common
{
    using QuateRio.Model;
    using Dapper;
    using System.Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Static holder whose fields are read and assigned directly by other code, so every value here
    /// is shared across the whole process.
    /// </summary>
    public static class Global
    {
        /// <summary>Order types of the online platforms whose orders print receipt copies.</summary>
        public enum OrderType
        {
            BarTapOnline = 11,
            FlatOnline = 12
        }

        public const string DefaultBuffer = ";;;;;;;;;;;;;;;;;;;;;;;;;;;;;;";

        public const int DB_TimeOut = 10;
        public static Pos pos;

        public const string STR_ENABLE = "Enable";
        public const string STR_DISABLE = "Disable";

        public static Employee loginEmployee;
  
        public static string CloudDBName = "evsarel_restaurant";

        public static string YearlyLicenseKey = "";
        public static string NotYearlyLicenseKey = "";
        public static string KeyFromHardwardRead = "";
        public static string YearlyLicenseFlag = "0";
        public static string SerialNo = "";
        public static DateTime LicenseKeyDate = new DateTime(2000, 01, 01);

        public static Boolean TrialVersion = false;    // 1 month: false, trial : true;

        public static string localXmlFile = "localConfig.xml";
        public static string DB_REMOTE_CONNECT_INFO = String.Empty;
        public static string DB_SERVER = String.Empty;
        public static string DB_NAME = String.Empty;
        public static string DB_PORT = String.Empty;
        public static string DB_ID = String.Empty;
        public static string DB_PWD = String.Empty;
        public static string DB_TYPE = String.Empty;

        public static string DB_REMOTE_CONNECT_INFO_LOCAL = "Data Source = 127.0.0.1,18033; Initial Catalog = ElriNor; User ID = pos_user; Password=<DB_PASSWORD>; MultipleActiveResultSets = True;";

        public static int EmployeeBackOfficeLogged = -1;
        public static int DefaultEmployee = -1;
        public static string SuperPassword = "";
       
    }
    /// <summary>
    /// Holds one string per kitchen, keyed in the database by descriptions "Kitchen#1" to
    /// "Kitchen#10", with load and save methods that must use the same description strings.
    /// </summary>
    public static class Hardware
    {
        /// <summary>
        /// Each field stays null until readHardwareInfo finds a matching row or other code assigns
        /// it.
        /// </summary>
        public static string Kitchen1;
        public static string Kitchen2;
        public static string Kitchen3;
        public static string Kitchen4;
        public static string Kitchen5;
        public static string Kitchen6;
        public static string Kitchen7;
        public static string Kitchen8;
        public static string Kitchen9;
        public static string Kitchen10;

        /// <summary>
        /// Returns true only when the connection succeeds and the query finishes; a failed
        /// DbConnect returns false without touching the fields.
        /// </summary>
        public static bool readHardwareInfo()
        {
            bool bReturn = false;
            List<SystemSetting> ReceiptSettings = new List<SystemSetting>();
            Database dbconn = new Database();

            try
            {

                //DB Connect
                if (dbconn.DbConnect())
                {
                    dbconn.DbOpen();
                    var searchParam = new DynamicParameters();

                    //Get Data
                    searchParam.Add("@SearchText", "Hardware");

                    // The procedure is searched with the text "Hardware"; every returned row is
                    // matched on its Description, so rows from the search that are not kitchen
                    // entries are ignored.
                    foreach (var item in dbconn.conn.Query<SystemSetting>("zSystemSettingViewOrSearch", searchParam, commandType: CommandType.StoredProcedure).ToList())
                    {
                        // Matching is exact and case-sensitive, so a row described as "kitchen#1"
                        // or "Kitchen #1" leaves Kitchen1 unchanged, and a kitchen with no row
                        // keeps whatever value it already had.
                        switch (item.Description)
                        {
                            case "Kitchen#1":
                                Kitchen1 = item.Value;
                                break;
                            case "Kitchen#2":
                                Kitchen2 = item.Value;
                                break;
                            case "Kitchen#3":
                                Kitchen3 = item.Value;
                                break;
                            case "Kitchen#4":
                                Kitchen4 = item.Value;
                                break;
                            case "Kitchen#5":
                                Kitchen5 = item.Value;
                                break;
                            case "Kitchen#6":
                                Kitchen6 = item.Value;
                                break;
                            case "Kitchen#7":
                                Kitchen7 = item.Value;
                                break;
                            case "Kitchen#8":
                                Kitchen8 = item.Value;
                                break;
                            case "Kitchen#9":
                                Kitchen9 = item.Value;
                                break;
                            case "Kitchen#10":
                                Kitchen10 = item.Value;
                                break;
                        }
                    }
                    // Reached even when the query returns no rows, so true means the read ran, not
                    // that any kitchen was set.
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, so callers learn of the failure only from
                // the false return.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                bReturn = false;
            }
            finally
            {
                // DbClose runs on every path, including when DbConnect failed and DbOpen was never
                // called.
                dbconn.DbClose();
            }
            return bReturn;
        }
        /// <summary>
        /// Writes all ten fields on each call, null ones included; returns true only if every one
        /// of the ten procedure calls completes.
        /// </summary>
        public static bool saveHardwareInfo()
        {
            bool bReturn = false;
            Database dbconn = new Database();
            try
            {
                //DB Connect
                if (dbconn.DbConnect())
                {
                    dbconn.DbOpen();

                    // One parameter set is reused for all ten calls, so @ID, @DispOrder,
                    // @GroupCode and @Comment keep the same values for every kitchen.
                    var param = new DynamicParameters();

                    param.Add("@ID", -1);
                    param.Add("@DispOrder", -1);
                    param.Add("@GroupCode", "Hardware");
                    param.Add("@Comment", "Comment");


                    // Dapper's DynamicParameters.Add replaces an existing parameter of the same
                    // name, so each pair of Add calls below swaps in the next description and
                    // value before the next Execute.
                    param.Add("@Description", "Kitchen#1");
                    param.Add("@Value", Kitchen1);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#2");
                    param.Add("@Value", Kitchen2);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#3");
                    param.Add("@Value", Kitchen3);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#4");
                    param.Add("@Value", Kitchen4);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#5");
                    param.Add("@Value", Kitchen5);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#6");
                    param.Add("@Value", Kitchen6);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#7");
                    param.Add("@Value", Kitchen7);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#8");
                    param.Add("@Value", Kitchen8);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#9");
                    param.Add("@Value", Kitchen9);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    param.Add("@Description", "Kitchen#10");
                    param.Add("@Value", Kitchen10);
                    dbconn.conn.Execute("zSystemSettingAddOrEdit", param, commandType: CommandType.StoredProcedure);

                    // If any Execute throws, later kitchens are not written while earlier ones
                    // already were, and the method returns false.
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                bReturn = false;
            }
            finally
            {
                // Closes the connection whether the writes succeeded, failed partway or never
                // started.
                dbconn.DbClose();
            }
            return bReturn;
        }
    }


}
