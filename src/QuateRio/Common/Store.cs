/*
 * Holds store settings as static fields shared across the process, and saves the kitchen display
 * group of them to the database. The save method reads whatever the KDS_ fields hold when it runs,
 * so callers set those fields first and then call it. Each setting is written as its own row,
 * named by its field name, through the zSystemSettingAddOrEdit stored procedure over one
 * connection that is closed at the end. The fields after the method start with defaults, mostly
 * "0" or "1" text flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Store
    {
       
        /// <summary>
        /// Kitchen display settings, kept as text except KDS_HowDoneItem, which is an int;
        /// saveKitchenDisplayInfo writes every one of these fields.
        /// </summary>
        public static string KDS_Font_OrderNo;
        public static string KDS_Font_Grid;
        public static string KDS_OrderNoSymbol;
        public static string KDS_ApplyPriority;
        public static string KDS_PriorityWay;
        public static string KDS_Option1;
        public static string KDS_Option2;
        public static string KDS_Option3;
        public static string KDS_Option4;
        public static string KDS_SortByCategory;
        public static string KDS_DoneWithTablePay;
        public static string KDS_ShowChangePriority;
        public static int KDS_HowDoneItem;
       
        public static string KDS_DisableCloseTable;
        public static string KDS_SoundTimes;
        public static string KDS_ClearPaidTakeout;
		/// <summary>
		/// Returns true only when the connection opens and all seventeen writes finish. It returns
		/// false silently when DbConnect fails, and false after a message box when any write
		/// throws. The writes are separate calls with no transaction, so a failure partway leaves
		/// the earlier settings already saved.
		/// </summary>
		public static bool saveKitchenDisplayInfo()
        {
            bool result = false;
            Database m_database = new Database();
            try
            {
                if (m_database.DbConnect())
                {
                    m_database.DbOpen();

                    // One parameter set is reused for every call. Dapper replaces a parameter that
                    // is added again under the same name, so @ID, @DispOrder, @GroupCode and
                    // @Comment stay fixed while @Description and @Value change for each setting.
                    DynamicParameters p = new DynamicParameters();
                    p.Add("@ID",-1);
                    p.Add("@DispOrder", -1);
                    p.Add("@GroupCode", "Store");
                    p.Add("@Comment", "Comment");

                    // Because @ID stays -1 for every call, the @Description text is the only thing
                    // sent that tells one setting from another.
                    p.Add("@Description", "KDS_Font_OrderNo");
                    p.Add("@Value",KDS_Font_OrderNo );
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Font_Grid");
                    p.Add("@Value", KDS_Font_Grid);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_OrderNoSymbol");
                    p.Add("@Value", KDS_OrderNoSymbol);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_PriorityWay");
                    p.Add("@Value", KDS_PriorityWay);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ApplyPriority");
                    p.Add("@Value", KDS_ApplyPriority);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option1");
                    p.Add("@Value", KDS_Option1);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option2");
                    p.Add("@Value", KDS_Option2);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option3");
                    p.Add("@Value", KDS_Option3);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_Option4");
                    p.Add("@Value", KDS_Option4);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_SortByCategory");
                    p.Add("@Value", KDS_SortByCategory);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_DoneWithTablePay");
                    p.Add("@Value", KDS_DoneWithTablePay);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // The int is passed as is, so this @Value goes as an integer while the others
                    // go as strings.
                    p.Add("@Description", "KDS_HowDoneItem");
                    p.Add("@Value", KDS_HowDoneItem);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ShowChangePriority");
                    p.Add("@Value", KDS_ShowChangePriority);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_DisableCloseTable");
                    p.Add("@Value", KDS_DisableCloseTable);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_SoundTimes");
                    p.Add("@Value", KDS_SoundTimes);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    p.Add("@Description", "KDS_ClearPaidTakeout");
                    p.Add("@Value", KDS_ClearPaidTakeout);
                    m_database.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    result = true;
                }
            }
            catch (Exception exception)
            {
                // The full exception text is shown to the user instead of being rethrown, so
                // callers see only the false result.
                System.Windows.Forms.MessageBox.Show(exception.ToString());
                result = false;
            }
            finally
            {
                // Runs even when DbConnect returned false and DbOpen was never called.
                m_database.DbClose();
            }
            return result;
        }
        /// <summary>
        /// Online order defaults: -1 for the employee and table group, and an empty store code,
        /// stay until something assigns other values.
        /// </summary>
        public static string UseOnlineOrder="1";
        public static int DefaultEmpOnlineOrder = -1;
        public static string OnlineKitStoreCode = "";
        public static int DefaultTableGroup = -1;
        public static int RoundUp=0;

        /// <summary>
        /// Switches are stored as the text "0" or "1" rather than bool, so checks must compare
        /// these strings.
        /// </summary>
        public static string AutoPrintOnlineOrder = "1";
        public static string OffOnlineSound = "0";

        public static string AutoMoveHomeToSales = "0";
        public static string PasswordProtectMenu = "0";
        public static string SeperateReportGroup = "0";

        public static string AutoMonthlyReport = "0";
        /// <summary>
        /// Kept as month/day/year text with a time, not as DateTime, so any use has to parse it.
        /// </summary>
        public static string DateSentMonthlyReport = "1/1/2023 9:00:00 AM";

        /// <summary>
        /// Per-feature password switches, each starting at "0" like the other text flags.
        /// </summary>
        public static string PasswordProtectGiftcard = "0";
        public static string PasswordProtectDiscount = "0";
        public static string PasswordProtectItemDiscount = "0";
        public static string PasswordProtectTaxExempt = "0";
        public static string PasswordProtectCustomPay = "0";
        public static string PasswordProtectSpecialPrice="0";
        /// <summary>
        /// Starts as five "0" characters.
        /// </summary>
        public static string strTaxOptionMaker = "00000";
    }
}
