/*
 * Static helpers for killing processes, sounding a native beep and loading database settings from
 * a local XML file into Global and StationSetting. ReadLocalConfigXml builds the file path from
 * the program directory, then runs ReadXmlDatabase and ReadXmlLocalData in that order, stopping at
 * the first false. ReadXmlDatabase copies the Database element's values and composes a connection
 * string from them.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace QuateRio.Common
{
    public static partial class Util
    {
        private static DateTime dtFrom, dtTo;
        public static bool emailReady = false;
        private static decimal m_Net_Sales, m_Discount_Sales, m_Gift_Sales, m_Net_Items, m_Net_Online, m_Net_Kiosk;
        private static List<MenuCategory> jsonCategoryString;
        private static List<ServiceItem> jsonMenuString;
        private static List<ModifierGroup> jsonModifierGroupString;
        private static List<Modifier> jsonModifierString;
        public static string ErrorMessage { get; set; }
        public static Invoice Par_Invoice { get; set; }
        public static string signFileNameTerminal { get; set; }
        /// <summary>
        /// The entry point is resolved from inp.dll at first call, so a missing library throws
        /// DllNotFoundException there, not at startup.
        /// </summary>
        [DllImport(("inp.dll"))]
        extern public static bool Beep1(int freq, int duration);
        public static void TestBeeps()
        {
            Util.Beep1(1000, 1000);
        }
        public static bool KillProcess(string processName = null)
        {
            try
            {
                // With no name given, every instance of this program, including the current
                // process, is killed.
                if (processName == null)
                    processName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                // Names must match exactly; if one Kill throws, the loop stops, later matches keep
                // running, and false is returned.
                foreach (System.Diagnostics.Process clsProcess in System.Diagnostics.Process.GetProcesses())
                    if (clsProcess.ProcessName == processName) clsProcess.Kill();
            }
            catch
            {
                return false;
            }
            return true;
        }
        public static bool ReadLocalConfigXml()
        {
            try
            {
                // The directory helper trims trailing separators, so one backslash is added back
                // here.
                string currentDir = GetCurrentProgramDirectoryPath() + "\\";
                if (!ReadXmlDatabase(currentDir + Global.localXmlFile))
                { return false; }

                if (!ReadXmlLocalData(currentDir + Global.localXmlFile))
                { return false; }


            }
            catch (Exception ex)
            {
                // Any exception, including XmlException from a malformed file, becomes false here.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Lấy đường dẫn Thư mục Gốc của chương trình
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentProgramDirectoryPath()
        {
            // The application base gives the executable's folder, whatever the working directory
            // is; under Mono the main module is the mono binary, not the program.
            return new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).ToString().TrimEnd('\\', '/');
        }
        public static bool ReadXmlDatabase(string xmlFileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlFileName);
                XmlNode root = xmlDoc.DocumentElement;
                // Only direct children named Database are read; if several exist, the last one's
                // values win.
                foreach (XmlNode node in root.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "Database":
                            {
                                // A missing child element makes the indexer return null, and the
                                // resulting NullReferenceException escapes the IOException handler
                                // below.
                                Global.DB_TYPE = node["Type"].InnerText;
                                Global.DB_SERVER = StationSetting.DBServerName = node["Server"].InnerText;
                                Global.DB_PORT = StationSetting.DBPortNo = node["Port"].InnerText;
                                Global.DB_NAME = node["Name"].InnerText;
                                Global.DB_ID = "<DB_USER>";
                                Global.DB_PWD = "<DB_PASSWORD>";
                                break;
                            }
                    }
                }
                // This runs even without a Database node, reusing earlier Global values; Server
                // db1, Port 1433 and Name Pos give "Data Source=db1,1433;Initial Catalog=Pos;...".
                Global.DB_REMOTE_CONNECT_INFO = "Data Source=" + Global.DB_SERVER + "," + Global.DB_PORT + ";Initial Catalog=" + Global.DB_NAME +
                        ";User ID=" + Global.DB_ID + ";Password=" + Global.DB_PWD + "; MultipleActiveResultSets = True;";
            }
            catch (IOException e)
            {
                // Only IOException is handled here, so a missing or unreadable file returns false.
                return false;
            }
            return true;
        }
    }
}
