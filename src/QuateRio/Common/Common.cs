/*
 * Writes a fixed set of kitchen display settings, taken from static fields of the Store class, to
 * the database with one stored procedure call per setting, and reports success as a bool. A single
 * parameter set is built once with shared header values. Its description and value entries are
 * then overwritten before each call. The file also declares further static defaults on Store and
 * an empty SystemConfig class.
 */
using System;
using Dapper;

namespace QuateRio.Common
{
    public static partial class Store
    {
        /// <summary>
        /// Returns true only when the connection succeeded and all sixteen settings were written
        /// without an exception; every other path returns false.
        /// </summary>
        public static bool saveKitchenDisplayInfo()
        {
            bool flag = false;
            Model.Database mydb = new Model.Database();
            // If DbConnect returns false, nothing is written, flag stays false, and the finally
            // block still calls DbClose.
            try
            {
                //open db
                if (mydb.DbConnect())
                {
                    mydb.DbOpen();

                    #region header data

                    // One parameter object is reused for every call, so these four header values
                    // are the same in all sixteen executions.
                    Dapper.DynamicParameters param = new Dapper.DynamicParameters();
                    param.Add("@ID", -1);
                    param.Add("@DispOrder", -1);
                    param.Add("@GroupCode", "Store");
                    param.Add("@Comment", "Comment");

                    #endregion

                    // Dapper's Add replaces an existing parameter of the same name, so each later
                    // pair of Add calls swaps in a new description and value instead of adding
                    // duplicates.
                    param.Add("@Description", "KDS_Font_OrderNo");
                    param.Add("@Value", KDS_Font_OrderNo);
                    // Each call runs on its own with no transaction in this method, so if a later
                    // call throws, the settings before it stay stored while the method still
                    // returns false.
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_Font_Grid");
                    param.Add("@Value", KDS_Font_Grid);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_OrderNoSymbol");
                    param.Add("@Value", KDS_OrderNoSymbol);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_PriorityWay");
                    param.Add("@Value", KDS_PriorityWay);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_ApplyPriority");
                    param.Add("@Value", KDS_ApplyPriority);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_Option1");
                    param.Add("@Value", KDS_Option1);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_Option2");
                    param.Add("@Value", KDS_Option2);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_Option3");
                    param.Add("@Value", KDS_Option3);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_Option4");
                    param.Add("@Value", KDS_Option4);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_SortByCategory");
                    param.Add("@Value", KDS_SortByCategory);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_DoneWithTablePay");
                    param.Add("@Value", KDS_DoneWithTablePay);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_HowDoneItem");
                    param.Add("@Value", KDS_HowDoneItem);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_ShowChangePriority");
                    param.Add("@Value", KDS_ShowChangePriority);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_DisableCloseTable");
                    param.Add("@Value", KDS_DisableCloseTable);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_SoundTimes");
                    param.Add("@Value", KDS_SoundTimes);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    param.Add("@Description", "KDS_ClearPaidTakeout");
                    param.Add("@Value", KDS_ClearPaidTakeout);
                    mydb.conn.Execute("zSystemSettingAddOrEdit", param, null, null, System.Data.CommandType.StoredProcedure);

                    // This line is reached only after all sixteen calls have returned without
                    // throwing.
                    flag = true;


                }
            }
            catch (Exception error)
            {
                // Any exception, including one from connecting or opening, is shown with its full
                // text in a message box and not rethrown, so callers see only the false result.
                System.Windows.Forms.MessageBox.Show(error.ToString());
                flag = false;
            }
            finally
            {
                // DbClose runs on every path, including when DbConnect returned false and DbOpen
                // was never called.
                mydb.DbClose();
            }
            return flag;

        }

        /// <summary>
        /// These static fields hold process-wide values that start with these defaults, and any
        /// code can reassign them.
        /// </summary>
        public static string UseOnlineOrder = "1";
        public static int DefaultEmpOnlineOrder = -1;
        public static string OnlineKitStoreCode = "";
        public static int DefaultTableGroup = -1;
        public static int RoundUp = 0;
        public static string strTaxOptionMaker = "00000";

    }

    public class SystemConfig
    {
        public SystemConfig()
        {
            
        }
    }

}
