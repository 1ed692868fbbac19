using System;
using System.Data.SqlClient;
using System.IO;
using MailKit.Net.Smtp;
using MimeKit;
using MySql.Data.MySqlClient;
using QuateRio.Model;

namespace QuateRio.Common
{
    /// <summary>
    /// Helpers of the main menu's jobs: backup folders and the database backup, the cashier-in
    /// state of this station, the monthly report and the customer upload to the cloud.
    /// </summary>
    public static partial class Util
    {
        /// <summary>Makes sure &lt;Store.BackupFolder&gt;\Backup\&lt;day&gt; exists.</summary>
        public static void checkFolder(string parDay)
        {
            Directory.CreateDirectory(Store.BackupFolder + "\\Backup\\" + parDay);
        }

        /// <summary>Makes sure &lt;working folder&gt;\Backup\&lt;day&gt; exists.</summary>
        public static void checkLocalFolder(string parDay)
        {
            Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Backup\\" + parDay);
        }

        /// <summary>
        /// Backs the database up into today's weekday folder under Store.BackupFolder (the path is
        /// the server's). False, with ErrorMessage, on failure.
        /// </summary>
        public static bool backup_database()
        {
            try
            {
                string day = DateTime.Now.DayOfWeek.ToString();
                checkFolder(day);
                string path = (Store.BackupFolder + "\\Backup\\" + day + "\\" + Global.DB_NAME + ".bak").Replace("'", "''");
                string name = Global.DB_NAME.Replace("]", "]]");
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + name + "] TO DISK = N'" + path + "' WITH FORMAT, INIT, NAME = N'" + name.Replace("'", "''") + " - Full Database Backup'", conn);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Cashier state of this station from its newest active Cashier row: 1 cashed in today,
        /// 0 a cashier in is needed (no row, or the last one is cashed out), 3 a cashier out is
        /// needed (still cashed in from an earlier day). An open row has OutDate 2000-01-01.
        /// </summary>
        public static int alreadyCashierIn()
        {
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("Select Top 1 InDate, OutDate From Cashier Where Active = 'true' AND StationNo = @StationNo Order By InDate Desc", conn);
                cmd.Parameters.AddWithValue("@StationNo", StationSetting.StationNo);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read() || Convert.ToDateTime(dr["OutDate"]) != dummyDateTime)
                        return 0;
                    return Convert.ToDateTime(dr["InDate"]).Date < DateTime.Today ? 3 : 1;
                }
            }
        }

        /// <summary>
        /// Number of orders still open (Status 1) that station parStationNo took since parSince;
        /// parEmployeeID -1 counts every employee's.
        /// </summary>
        public static int existOpenOrders(string parStationNo, DateTime parSince, int parEmployeeID)
        {
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("Select Count(*) From Orders Where Status = 1 AND Active = 'true' AND StationID = @StationID AND OrderDate >= @Since AND (@EmpID = -1 OR OrderEmp = @EmpID)", conn);
                cmd.Parameters.AddWithValue("@StationID", parStationNo);
                cmd.Parameters.AddWithValue("@Since", parSince);
                cmd.Parameters.AddWithValue("@EmpID", parEmployeeID);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Builds the sales summary for TxtFromText..TxtToText as a monthly export, mails it to the
        /// report recipient and records the sending in zSetting DateSentMonthlyReport.
        /// </summary>
        public static bool RunAutoMonthlyReport()
        {
            try
            {
                // Its own file name: the daily e-mail's summary of the same day is M.D.YYYYSummary.
                createSalesTotalSelfOnlineFromDB(DateTime.Today.Month + "." + DateTime.Today.Day + "." + DateTime.Today.Year + "MonthlySummary", "Monthly");
                if (!File.Exists(emailSummaryName))
                    return false;

                var email = new MimeMessage();
                var body = new BodyBuilder();
                email.From.Add(new MailboxAddress("", Store.EmailReportSender));
                email.To.Add(new MailboxAddress("", Store.EmailReportRecipient));
                email.Subject = "Monthly Report " + TxtFromText + " - " + TxtToText;
                body.Attachments.Add(emailSummaryName);
                email.Body = body.ToMessageBody();
                using (var smtp = new SmtpClient())
                {
                    smtp.Connect(Store.SmtpServer, Convert.ToInt32(Store.SmtpPort), MailKit.Security.SecureSocketOptions.SslOnConnect);
                    smtp.Authenticate(Store.SmtpID, Store.SmtpPwd);
                    smtp.Send(email);
                    smtp.Disconnect(true);
                }

                Store.DateSentMonthlyReport = DateTime.Now.ToString();
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("Update zSetting Set Value = @Value Where Description = 'DateSentMonthlyReport'", conn);
                    cmd.Parameters.AddWithValue("@Value", Store.DateSentMonthlyReport);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                writeLogToFile(" : Monthly Report ERROR ---> " + ex.Message, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-AutoSync.txt");
                return false;
            }
        }

        /// <summary>The monthly report for the previous month, run by hand.</summary>
        public static bool RunAutoMonthlyReportTest()
        {
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFromText = first.AddMonths(-1).ToShortDateString();
            TxtToText = first.AddDays(-1).ToShortDateString();
            return RunAutoMonthlyReport();
        }

        /// <summary>
        /// Sends the customers created between parFrom and parTo ("yyyy-MM-dd HH:mm:ss") to the
        /// cloud Customers table under this store's code.
        /// </summary>
        public static bool uploadCustomerData(string parFrom, string parTo)
        {
            MySqlDB.SetInstanceToNull();
            MySqlDB cloud = MySqlDB.Instance();
            cloud.DatabaseName = Global.CloudDBName;
            if (!cloud.IsConnect())
                return false;
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("Select ID, FirstName, LastName, PhoneNo1, Email, CreateDate From Customers Where CreateDate Between @From And @To", conn);
                    cmd.Parameters.AddWithValue("@From", DateTime.Parse(parFrom));
                    cmd.Parameters.AddWithValue("@To", DateTime.Parse(parTo));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            MySqlCommand en = new MySqlCommand("INSERT INTO Customers (StoreCode, LocalID, FirstName, LastName, PhoneNo1, Email, CreateDate) VALUES (@StoreCode, @LocalID, @FirstName, @LastName, @PhoneNo1, @Email, @CreateDate);", cloud.Connection);
                            en.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                            en.Parameters.AddWithValue("@LocalID", dr["ID"]);
                            en.Parameters.AddWithValue("@FirstName", dr["FirstName"]);
                            en.Parameters.AddWithValue("@LastName", dr["LastName"]);
                            en.Parameters.AddWithValue("@PhoneNo1", dr["PhoneNo1"]);
                            en.Parameters.AddWithValue("@Email", dr["Email"]);
                            en.Parameters.AddWithValue("@CreateDate", dr["CreateDate"]);
                            en.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
            finally
            {
                cloud.Close();
            }
        }
    }
}
