using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// The program updater that the start and the main menu run when another station already
        /// runs a newer program.
        /// </summary>
        private const string updaterFile = @"C:\update\update.exe";
        private const string licenseKeyFile = "key.lic";
        private const string licenseSecret = "YOUR_SECRET_KEY";

        /// <summary>
        /// True when the store database accepts a connection with the given connection string.
        /// </summary>
        public static bool checkServerConnection(string parConnectInfo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(parConnectInfo))
                {
                    conn.Open();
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
        /// The program's version is the date of its executable, as the splash screen shows it.
        /// </summary>
        private static DateTime programVersionDate()
        {
            return new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime;
        }

        /// <summary>
        /// Records this station's program date (DatExt1, "Version Date") and run date (DatExt2,
        /// "Run Date") in its StationInfo rows, which the station list shows.
        /// </summary>
        public static bool updateVersion()
        {
            try
            {
                StationInfo si = new StationInfo();
                List<StationInfo> list = new List<StationInfo>();
                if (!si.GetStationInfo(list, Convert.ToInt32(StationSetting.StationNo)))
                    return false;
                foreach (StationInfo row in list)
                {
                    row.DatExt1 = programVersionDate();
                    row.DatExt2 = DateTime.Now;
                    row.SaveStationInfoToDB(row.ID);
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
        /// False when another station has recorded a newer program date than this program's, that
        /// is, this station runs an older version. When the stations cannot be read there is no
        /// conflict to report.
        /// </summary>
        public static bool checkVersion()
        {
            StationInfo si = new StationInfo();
            List<StationInfo> list = new List<StationInfo>();
            if (!si.GetStationInfo(list, 0))
                return true;
            DateTime version = programVersionDate().Date;
            return !list.Any(x => x.DatExt1.Date > version);
        }

        /// <summary>
        /// True when the updater is installed, so that an out-of-date station can be updated.
        /// </summary>
        public static bool checkVersionAndUpdate()
        {
            return File.Exists(updaterFile);
        }

        /// <summary>
        /// True when the store's cloud database answers; a failure is written to the day's log.
        /// </summary>
        public static bool isCloudDBWorking()
        {
            MySqlDB.SetInstanceToNull();
            MySqlDB cloudDB = MySqlDB.Instance();
            cloudDB.DatabaseName = Global.CloudDBName;
            try
            {
                if (cloudDB.IsConnect())
                    return true;
                writeLogToFile(" : cloud database is not working " + cloudDB.ErrorMessage, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt");
                return false;
            }
            finally
            {
                cloudDB.Close();
                MySqlDB.SetInstanceToNull();
            }
        }

        /// <summary>
        /// The licence key kept in key.lic beside the program (its first line); "" when there is
        /// no key file.
        /// </summary>
        public static string getKeyFromFile()
        {
            string path = Path.Combine(GetCurrentProgramDirectoryPath(), licenseKeyFile);
            if (!File.Exists(path))
                return "";
            string[] lines = File.ReadAllLines(path);
            return lines.Length == 0 ? "" : lines[0].Trim();
        }

        /// <summary>
        /// Writes the renewed licence key to key.lic beside the program.
        /// </summary>
        public static bool updateKeyFile(string parKey)
        {
            try
            {
                File.WriteAllText(Path.Combine(GetCurrentProgramDirectoryPath(), licenseKeyFile), parKey);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The renewal key for this serial number and the licence year after LicenseKeyDate: 25
        /// characters (the five key boxes) of a keyed hash, so never empty.
        /// </summary>
        public static string createNewYearlyLicense()
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(licenseSecret)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(Global.SerialNo + "|" + Global.LicenseKeyDate.AddYears(1).ToString("yyyyMMdd")));
                return BitConverter.ToString(hash).Replace("-", "").Substring(0, 25);
            }
        }
    }
}
