/*
 * Runs the POS startup sequence from a splash form. When the form is first shown, its Shown
 * handler checks the installed .NET Framework release, verifies the license, loads the local XML
 * config and tests the database connection, prompting for a server address if that test fails. It
 * may then launch an external updater, run database housekeeping, register this station, create
 * the log and print folders, pick a default employee, and finally open the main form. Most steps
 * write into shared static state (Global, StationSetting, Store, LoginEmployee) that later steps
 * read, and fatal outcomes end the process with Kill rather than returning. Cloud helpers resend
 * recent invoices, pay history and inventory to a MySQL cloud database, sending only rows whose
 * IDs are missing there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using MySql.Data.MySqlClient;

namespace QuateRio
{

    public partial class frmSplashNew : Form
    {

        /// <summary>
        /// Passphrase given to the Crypto AES helpers, both to decrypt the registry value in
        /// checkLicense and to encrypt in create2ndKey, so the two must use the same value.
        /// </summary>
        private string secret = "YOUR_SECRET_KEY";
        /// <summary>
        /// Expected license key, taken from Global in checkLicense according to the yearly-license
        /// flag, with spaces removed.
        /// </summary>
        string strKey = "";
        /// <summary>
        /// Key text read from the key file by checkLicense, with spaces removed before any
        /// comparison.
        /// </summary>
        string strKeyFromFile = "";
        /// <summary>
        /// Compared with the decrypted registry value when the key file is empty.
        /// </summary>
        string cpuID = "";
        string macID = "";
        bool bCompanyInfoTableExits = true;
        /// <summary>
        /// When true, the Shown handler skips license verification, database housekeeping and the
        /// cloud check.
        /// </summary>
        bool bDev = false;
        /// <summary>
        /// Set by displayVersion to the last write time of the executing assembly.
        /// </summary>
        DateTime dVersionDate;
        bool bUpdatedRewardUsed = false;
        bool bUpdateApiUrl = false;
        bool bAddDeliveryAppItem = false;
        bool bAddItemDCHowManyTimes = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblVersion;



        public frmSplashNew()
        {
            this.MaximizeBox = false;
            InitializeComponent();

        }

        /// <summary>
        /// The steps run in a fixed order because later ones read globals set by earlier ones:
        /// config and connection info before any database work, and station registration before
        /// reading the station list.
        /// </summary>
        private void frmSplashNew_Shown(object sender, EventArgs e)
        {
            
            if(CheckDotNetFramework())
            {
                // Month, day and year are joined without zero padding, so month 3 and day 5 give
                // "35" followed by the four-digit year.
                string strFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt";
                QuateRio.Common.Util.writeLogToFile(" : .net Framework 4.8 already installed ", strFileName);
            }
            else
            {
                string strFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt";
                QuateRio.Common.Util.writeLogToFile(" : .net Framework 4.8 not installed -> start installation ", strFileName);

                // The installer is started without waiting for it, so startup goes on while it
                // runs.
                InstallDotNetFramework();
            }

            
            if (!bDev)
            {
                licenseVerify();
                
            }
            // Global.TrialVersion is set inside checkLicense, so this message can appear only
            // after licenseVerify has run.
            if (Global.TrialVersion)
            {
                frmMessageOKSmall msg = new frmMessageOKSmall();
                msg.Message = "You're using DEMO Version...";
                msg.ShowDialog();

            }
            

            // Must run before the server name is appended to lblVersion below, because it replaces
            // the label text.
            displayVersion();
            if (false == Util.ReadLocalConfigXml())
            {
                frmMessageOKSmall msg = new frmMessageOKSmall();
                msg.Message = "Please check local configuration file..";
                msg.ShowDialog();
                // Returning here leaves the splash visible and never opens the main form.
                return;
            }
            this.lblVersion.Text = lblVersion.Text + "\n" + Global.DB_SERVER; 
            lblVersion.Refresh() ;
            if (false == Util.checkServerConnection(Global.DB_REMOTE_CONNECT_INFO))
            {

                int input_xPosition;
                int input_yPosition;
                //for calculating the x point of the form for both multi mon and mono-mon arrangements:

                int screenX = Screen.PrimaryScreen.Bounds.Width;
                int screenY = Screen.PrimaryScreen.Bounds.Height;
                // Centers an 800-pixel-wide dialog horizontally and places it 300 pixels above the
                // vertical middle; on a 1920x1080 screen this gives x = 560 and y = 240.
                int x = (screenX - 800) / 2;
                int y = screenY / 2;
                input_xPosition = x;
                input_yPosition = y - 300;
                frmInput fm = new frmInput();

                //for calculating the x point of the form for mono-mon arrangement:
                fm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                fm.Left = input_xPosition;
                fm.Top = input_yPosition;

                fm.Top = input_yPosition;
                fm.StringTitle = "Enter Server Name or IP Address";
                fm.StringOutput = Global.DB_SERVER;

                DialogResult re = fm.ShowDialog();

                // Cancelling the server prompt ends the whole process.
                if (re == DialogResult.Cancel)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    // Only the server address comes from the user; type, port, database name and
                    // credentials are reset to fixed defaults before the connection string is
                    // rebuilt.
                    StationSetting.DBServerName = Global.DB_SERVER = fm.StringOutput;
                    Global.DB_TYPE = "IP";
                    StationSetting.DBPortNo = Global.DB_PORT = "18033";
                    Global.DB_NAME = "ElriNor";
                    Global.DB_ID = "dbuser";
                    Global.DB_PWD = "YOUR_DB_PASSWORD";

                    // Uses SQL Server style "Server=host,port" syntax, so the port is joined to
                    // the host with a comma.
                    Global.DB_REMOTE_CONNECT_INFO = "Server=" + Global.DB_SERVER + "," + Global.DB_PORT + ";Initial Catalog=" + Global.DB_NAME + ";User ID=" + Global.DB_ID + ";Password=" + Global.DB_PWD + "; MultipleActiveResultSets = True;";
                    if (false == Util.checkServerConnection(Global.DB_REMOTE_CONNECT_INFO))
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();

                    }
                    // The XML config is rewritten only after the new connection succeeds, because
                    // a failed test kills the process first.
                    Util.UpdateXmlConfig();
                }
            }

            Util.updateVersion();
            bool bIsProgUpdate = false;
            // updateVersion runs first; checkVersion returning false is what marks an update as
            // needed.
            if (Util.checkVersion() == false)
            {
                bIsProgUpdate = true;
            }
            if (bIsProgUpdate == true)
            {
                if (QuateRio.Common.Util.checkVersionAndUpdate())
                {
                    string strUpdateFile = @"C:\update\update.exe";
                    // Returns without opening the main form if any running process name contains
                    // the updater path.
                    foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
                    {
                        if (p.ProcessName.Contains(strUpdateFile))
                        {
                            return;
                        }
                    }
                    if (System.IO.File.Exists(strUpdateFile))
                    {

                        lblMessage.Text = lblMessage.Text + "       updating software ....";
                        lblMessage.Visible = true;
                        // updateLog.txt acts as a marker. When it is absent it is created and the
                        // updater is started elevated through the "runas" verb. When it already
                        // exists, the update counts as a version conflict and the process ends.
                        string execPathUpdateLog = System.IO.Path.Combine(Directory.GetCurrentDirectory(), "updateLog.txt");

                        if (!File.Exists(execPathUpdateLog))
                        {
                            using (StreamWriter outputLocal = new StreamWriter(execPathUpdateLog, true))
                            {
                                outputLocal.WriteLine("---" + System.DateTime.Now + "  ");
                                System.Diagnostics.Process processSub = new System.Diagnostics.Process();
                                processSub.StartInfo.FileName = strUpdateFile;
                                processSub.StartInfo.UseShellExecute = true;
                                processSub.StartInfo.Verb = "runas";
                                // The updater is not awaited; startup continues below while it
                                // runs.
                                processSub.Start();
                            }
                        }
                        else
                        {
                            frmMessageOKSmallWarning msg = new frmMessageOKSmallWarning();
                            msg.Message = "Software version conflict. \nPlease contact your service provider.";
                            msg.ShowDialog();
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }

                        
                    }



                }
            }
            // Same test as bDev being false; housekeeping runs only outside dev mode.
            if (!bDev == true)
            {
                deleteOldLogFiles();
                checkDatabase_Modify();
                deleteOldDataFromDB();
                deleteTemporaryMenuDataFromDB();
            }


            checkStationID();
            // If StartPOS fails, the process ends before any default data or station rows are
            // written.
            if (StartPOS() == false)
            {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }



            
            createDefaultData();
            registerStationID();
            // Runs after registerStationID so the list loaded into Global.pos includes this
            // station's row.
            readStationIDs();

            if (bDev == false)
            {
                // if not DEV version

                if (Store.CloudStoreCode != "" && Store.CloudStoreCode != "-1")
                {
                    Util.isCloudDBWorking();
                }
            }


            // The log and print folders are created under the current working directory, not
            // necessarily under the executable's folder.
            string execPath = System.IO.Directory.GetCurrentDirectory() + "\\log";
            if (!System.IO.Directory.Exists(execPath))
            {
                System.IO.Directory.CreateDirectory(execPath);
            }
            string execPathPrint = System.IO.Directory.GetCurrentDirectory() + "\\print";
            if (!System.IO.Directory.Exists(execPathPrint))
            {
                System.IO.Directory.CreateDirectory(execPathPrint);
            }



            // Records whether the named XPS printer is installed so other code can read
            // StationSetting.XPSFileExist.
            if (Util.checkIfPrinter("Microsoft XPS Document Writer"))
            {
                StationSetting.XPSFileExist = true;
            }
            else
            {
                StationSetting.XPSFileExist = false;
            }




            assingDefaultEmployee();


            

            System.Threading.Thread.Sleep(1000);
            frmMainNew frm = new frmMainNew();

            // Closing the main form also closes this hidden splash form.
            frm.Closed += (s, args) => this.Close();
            frm.Show();

            this.Hide();
            return;
        }

        // check if .net framework already installed using register in registry

        private bool CheckDotNetFramework()
        {
            // Define the registry path for .NET Framework 4.8
            string registryKeyPath = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";

            // OpenSubKey returns null when the key does not exist, which falls through to false.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKeyPath))
            {
                if (key != null)
                {
                    // check value "Release" key
                    object releaseValue = key.GetValue("Release");

                    if (releaseValue != null)
                    {
                        int releaseVersion = Convert.ToInt32(releaseValue);
                        // check if version is 4.8  ... release 4.8 value is 528040
                        return releaseVersion >= 528040;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Looks for NDP48.exe in the current directory and starts it with quiet and no-restart
        /// switches. If the file is missing it returns silently without logging, and any exception
        /// is swallowed.
        /// </summary>
        private void InstallDotNetFramework()
        {
            string strFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt";
            try
            {
                // find downloaded filename
                string installerPath = System.IO.Directory.GetCurrentDirectory() + "\\NDP48.exe";
                if (!System.IO.File.Exists(installerPath))
                {
                    return;
                }

                // Start the .NET Framework installer silently
                System.Diagnostics.Process.Start(installerPath, "/quiet /norestart");
                QuateRio.Common.Util.writeLogToFile(" : Started .net 4.8 install Process ", strFileName);


            }
            catch (Exception)
            {
               
            }


        }
        /// <summary>
        /// Copies the last employee with AuthorizedLevel 0 in Global.pos.employeeList into
        /// LoginEmployee. If none matches, LoginEmployee is left unchanged; exceptions are shown as
        /// a message box and startup continues.
        /// </summary>
        private void assingDefaultEmployee()
        {
            try
            {
                Employee emp = Global.pos.employeeList.FindLast(x => x.AuthorizedLevel == 0);
                if (emp != null)
                {
                    LoginEmployee.ID = emp.ID;
                    LoginEmployee.LastName = emp.LastName;
                    LoginEmployee.FirstName = emp.FirstName;
                    LoginEmployee.GroupID = emp.GroupID;
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }
        /// <summary>
        /// Adds this station to the stations table only when its number is not already there, so
        /// running at every startup leaves at most one row per station. The station number is
        /// joined directly into the SQL text.
        /// </summary>
        private void registerStationID()
        {
            SqlServerDB db = new SqlServerDB();

            string cmdText = "Insert Into stations (stat_id, status) Select " + QuateRio.Common.StationSetting.StationNo + ", 1 Where NOT Exists(Select stat_id From Stations Where stat_id = "+ QuateRio.Common.StationSetting.StationNo + " )";
            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    db.DbCommand(cmdText);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());

            }
            finally
            {
                // DbClose runs in finally, so it is called even when DbConnect returns false or
                // the command throws.
                db.DbClose();
            }

        }
        /// <summary>
        /// Loads the station ID list into Global.pos; errors are shown and startup continues.
        /// </summary>
        private void readStationIDs()
        {
            try
            {
                Global.pos.LoadStationIDList();


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

        /// <summary>
        /// Starts patch.exe from the current directory without waiting for it. It returns early if
        /// a running process name contains the patch path or if the file is missing. The catch
        /// rethrows, so failures reach the caller.
        /// </summary>
        private void runPatch()
        {
            string strPatchFile;
            try
            {
                strPatchFile = Directory.GetCurrentDirectory() + "\\patch.exe";
                foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
                {
                    if (p.ProcessName.Contains(strPatchFile))
                    {
                        return;
                    }
                }
                if (File.Exists(strPatchFile) == false)
                {
                    return;
                }
                System.Diagnostics.Process.Start(strPatchFile);

            }
            catch (Exception)
            {
                throw;
            }



        }
        /// <summary>
        /// Ends the process if another copy is running, then acts on the checkLicense result. On 0
        /// it shows the license dialog. On 100 it does nothing. On any other value it checks the
        /// age of a yearly license.
        /// </summary>
        private void licenseVerify()
        {

            if (checkInstaceAlreadyRunning() == true)
            {

                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            int iLicenseCheck;
            iLicenseCheck = checkLicense();
            if (iLicenseCheck == 0)
            {
                string licenseKeyFile = Path.Combine(Directory.GetCurrentDirectory(), "key.lic");
                frmSplashLicense fmLicense = new frmSplashLicense();
                fmLicense.SerialNo = Global.SerialNo;
                fmLicense.checkYearlyLicense = false;
                // RemainDays of -5000 is what this dialog receives for a missing or invalid
                // license, as opposed to the yearly-expiry cases below.
                fmLicense.RemainDays = -5000;

                fmLicense.ShowDialog();

                if (fmLicense.DialogResult == DialogResult.Cancel)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            else if (iLicenseCheck == 100)
            {

                // Hardware license
            }
            else
            {
                        
                // if yearly license
                if (Global.YearlyLicenseFlag == "0")
                {
                    return;
                }
                // Days since the license key date. Up to 355 days needs no dialog, 356 to 365 days
                // shows a warning, and more than 365 shows the expired dialog.
                TimeSpan dayDiff = DateTime.Now.Subtract(Global.LicenseKeyDate);
                if (dayDiff.Days <= 355)
                {
                    return;
                }
                // if yearly license is expired
                if (dayDiff.Days > 365)
                {
                    frmSplashLicense fmLicense = new frmSplashLicense();
                    fmLicense.SerialNo = Global.SerialNo;
                    fmLicense.checkYearlyLicense = true;
                    // RemainDays is negative here; for 400 days it is 365 - 400 = -35.
                    fmLicense.RemainDays = 365 - dayDiff.Days;

                    fmLicense.ShowDialog();

                    if (fmLicense.DialogResult == DialogResult.Cancel)
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }// if yearly license will be expired soon
                else if (dayDiff.Days <= 365 && dayDiff.Days > 355)
                {
                    frmSplashLicense fmLicense = new frmSplashLicense();
                    fmLicense.SerialNo = Global.SerialNo;
                    fmLicense.checkYearlyLicense = true;
                    // For 360 days this gives 5 remaining days.
                    fmLicense.RemainDays = 365 - dayDiff.Days;


                    fmLicense.ShowDialog();

                    if (fmLicense.DialogResult == DialogResult.Cancel)
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
            }
        }
        private void displayVersion()
        {
            // The version shown is the last write time of the executable file, formatted as
            // two-digit month, two-digit day and four-digit year after " V ".
            DateTime versionDate = (new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location)).LastWriteTime;
            dVersionDate = versionDate;
            lblVersion.Text = " V " + versionDate.ToString("MM") + "." + versionDate.ToString("dd") + "." + versionDate.Year.ToString();
            lblVersion.Visible = true;
            lblVersion.Refresh();

        }
        /// <summary>
        /// Counts processes whose name matches the entry assembly's file name without its
        /// extension. The current process is one of them, so more than one means another instance
        /// is running.
        /// </summary>
        private bool checkInstaceAlreadyRunning()
        {
            string runningProcess = System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location);
            int count = System.Diagnostics.Process.GetProcessesByName(runningProcess).Count();
            if (count > 1)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns 0 for unlicensed, 1 for licensed (trial included) and 100 for a recognized
        /// hardware key. Any exception is shown and treated as 0.
        /// </summary>
        private int checkLicense()
        {
            try
            {
                strKeyFromFile = Util.getKeyFromFile();
               
                // trim space char.
                strKeyFromFile = strKeyFromFile.Replace(" ", "");
                // A key file holding this fixed value sets trial mode and is accepted as licensed.
                if (strKeyFromFile == "0000000000000000000000000")
                {
                    Global.TrialVersion = true;
                    return 1;

                }
                else
                {
                    Global.TrialVersion = false;
                }

                if (strKeyFromFile != "")
                {
                    // The yearly flag "1" selects the yearly key; any other value selects the
                    // non-yearly key.
                    if (Global.YearlyLicenseFlag == "1")
                    {
                        strKey = Global.YearlyLicenseKey;
                    }
                    else
                    {
                        strKey = Global.NotYearlyLicenseKey;
                    }
                    
                     
                    // trim space char.
                    strKey = strKey.Replace(" ", "");
                    strKeyFromFile = strKeyFromFile.Replace(" ", "");
                    
                    // A hardware-read key equal to any of these fixed values returns 100 before
                    // the key file is compared, so the file's content does not matter for these
                    // machines.
                    if (Global.KeyFromHardwardRead == "0AD1E08018D0050B841800090" || Global.KeyFromHardwardRead == "08798D142BE64EA8199B00090" ||
                        Global.KeyFromHardwardRead == "08078DE44AD14DFBE47A00060" || Global.KeyFromHardwardRead == "0C3649C7B40D7635CC6400090" ||
                        Global.KeyFromHardwardRead == "02006000006D0030000000090" || Global.KeyFromHardwardRead == "00100004007241E0000000060" ||
                        Global.KeyFromHardwardRead == "00D100118B7F1510101B00090" || Global.KeyFromHardwardRead == "08798D142BE64EA8199B00090" ||
                        Global.KeyFromHardwardRead == "0AD1E0B029D00F02BF1900090" || Global.KeyFromHardwardRead == "0AD1E06012D00F0B6F1200090"
                        || Global.KeyFromHardwardRead == "0CDE48F905C79E9BF4E500080"  || Global.KeyFromHardwardRead == "042CCDEADA20A30AE3CA00010"
                        || Global.KeyFromHardwardRead == "009007C194C619ABC30400050" || Global.KeyFromHardwardRead == "0046048F68D0F0088768000A0"
                        || Global.KeyFromHardwardRead == "0849843F11DAF0683791000F0" || Global.KeyFromHardwardRead == "109007B199C61FAFBF09149BC"
                        || Global.KeyFromHardwardRead == "0E2CADEADA20A30AE3CA00010")
                    {
                        return 100;
                    }

                    if (strKey == strKeyFromFile)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (strKeyFromFile == "")
                {

                    // CreateSubKey opens the key under the current user and creates it if it is
                    // absent, so a first run gets a null value and returns 0.
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\KValue");
                    object regValue = regKey.GetValue("Value");
                    regKey.Close();
                    if (regValue == null)
                    {
                        return 0;
                    }
                    if (QuateRio.Common.Crypto.DecryptStringAES(regValue.ToString(), secret) == cpuID)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return 0;
            }

            return 1;
        }
        /// <summary>
        /// Encrypts a CPU ID with the same passphrase, producing the form that checkLicense
        /// decrypts from the registry and compares with cpuID.
        /// </summary>
        string create2ndKey(string parCpuID)
        {
            return QuateRio.Common.Crypto.EncryptStringAES(parCpuID, secret);

        }

        /// <summary>
        /// Store codes that are empty, "-1" or "0" are normalized to "-1" and return false.
        /// Otherwise the MySQL singleton is reset, pointed at Global.CloudDBName and queried for an
        /// allowed store row.
        /// </summary>
        private bool checkCloudEnabled()
        {
            if (Store.CloudStoreCode == "" || Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "0")
            {
                Store.CloudStoreCode = "-1";
                return false;
            }


            MySqlDB.SetInstanceToNull();

            MySqlDB CloudDB = MySqlDB.Instance();
            CloudDB.DatabaseName = Global.CloudDBName;

            try
            {
                if(CloudDB.IsConnect() == true)
                {
                    using (MySqlCommand command = new MySqlCommand("Select * From store Where StoreCode = @storeCode And allowConnection = 1 " , CloudDB.Connection))
                    {
                        // The store code is passed as a parameter, not joined into the SQL text.
                        command.Parameters.AddWithValue("@storeCode", Store.CloudStoreCode);
                        System.Data.DataTable dt = new System.Data.DataTable();
                        MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                        da.Fill(dt);
                        if (dt != null)
                        {
                            // With no matching allowed store row, the code becomes "-1" but the
                            // method still returns true. The result only reports that no exception
                            // occurred, and Store.CloudStoreCode shows whether the store was
                            // accepted.
                            if (dt.Rows.Count <= 0)
                            {
                                Store.CloudStoreCode = "-1";
                            }
                        }
                    }
                }
                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return false;
            }
            finally
            {
                // The cloud connection is closed in finally, whether or not the query succeeded.
                CloudDB.Close();
            }

            return true;


        }
        private void SyncCloudData()
        {
            try
            {
                if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                {
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Resends recent local records that are missing from the cloud. It skips the whole process
        /// when the store code is "-1" or the cloud server string is shorter than 10 characters.
        /// Each failure shows a message box and the loops go on to the next row.
        /// </summary>
        private void resendCloudUnsyncData()
        {
            try
            {
                if (Store.CloudStoreCode == "-1" || Store.CloudServer.Length < 10)
                {
                    return;
                }

                lblMessage.Text = lblMessage.Text + "       sending data to cloud database";
                lblMessage.Visible = true;

                

                List<Invoice> localInvoiceList = new List<Invoice>();
                Invoice inv = new Invoice();

                // The window runs from five days ago through tomorrow. Local queries take dates as
                // MM/dd/yy, while cloud queries below take yyyy/MM/dd.
                inv.GetCurrentInvoicesInfo(localInvoiceList, DateTime.Today.AddDays(-5).ToString("MM/dd/yy"), DateTime.Today.AddDays(1).ToString("MM/dd/yy"), "2");

                // read invoice id on cloud db

                List<string> cloudInvoiceList = new List<string>();

                bool bResult = inv.GetCloudInvoiceID(cloudInvoiceList, DateTime.Today.AddDays(-5).ToString("yyyy/MM/dd"), DateTime.Today.AddDays(1).ToString("yyyy/MM/dd"), "2");
                if (bResult == false)
                {
                    MessageBox.Show(inv.ErrorMessage);
                }

                string  resentString = "";

                // resend new invoice to cloud db.
                for (int i = 0; i < localInvoiceList.Count; i++)
                {
                    // Invoices are matched by OrderID in its string form; only IDs missing from
                    // the cloud list are resent.
                    if (cloudInvoiceList.Contains(localInvoiceList[i].OrderID.ToString()) == false)
                    {
                        resentString = resendOrderToCloud(localInvoiceList[i], localInvoiceList[i].OrderID);
                        if (resentString != "")
                        {
                            MessageBox.Show(resentString);
                        }
                    }
                }


                // resend new pay history to cloud.
                List<PayHistory> localPayHistoryList = new List<PayHistory>();
                PayHistory payHistory = new PayHistory();

                payHistory.GetPayHistoryInfoPeriod(localPayHistoryList, DateTime.Today.AddDays(-5).ToString("MM/dd/yy"), DateTime.Today.AddDays(1).ToString("MM/dd/yy"), "1");

                // read pay history on cloud db

                List<PayHistoryCloud> cloudPayHistoryList = new List<PayHistoryCloud>();
                PayHistoryCloud payHistoryCloud = new PayHistoryCloud();

                bResult = payHistoryCloud.GetCloudPayHistory(cloudPayHistoryList, DateTime.Today.AddDays(-5).ToString("yyyy/MM/dd"), DateTime.Today.AddDays(1).ToString("yyyy/MM/dd"));
                if (bResult == false)
                {
                    MessageBox.Show(inv.ErrorMessage);
                }

                for (int i = 0; i < localPayHistoryList.Count; i++)
                {
                    // A pay history row counts as present only when the cloud has the same order
                    // ID with a status equal to the local Ext1 value, so the same order can be
                    // resent once for each status.
                    if (cloudPayHistoryList.Any(x => x.Order_ID == localPayHistoryList[i].OrderID && x.Status.ToString() == localPayHistoryList[i].Ext1) == false)
                    {
                        resentString = resendPayHistoryToCloud(localPayHistoryList[i], null);
                        if (resentString != "")
                        {
                            MessageBox.Show(resentString);
                        }
                    }
                }

                // now we will add newly added inventory to cloud db

                List<Inventory> localInventoryList = new List<Inventory>();
                Inventory localInventory = new Inventory();

                localInventory.GetInventoryInfo(localInventoryList, -1, DateTime.Today.AddDays(-5).ToString("MM/dd/yy"), DateTime.Today.AddDays(1).ToString("MM/dd/yy"));

                List<Inventory> cloudInventoryList = new List<Inventory>();
                Inventory cloudInventory = new Inventory();

                cloudInventory.GetCloudInventory(cloudInventoryList, DateTime.Today.AddDays(-5).ToString("yyyy/MM/dd"), DateTime.Today.AddDays(1).ToString("yyyy/MM/dd"));

                if (bResult == false)
                {
                    MessageBox.Show(inv.ErrorMessage);
                }

                for (int i = 0; i < localInventoryList.Count; i++)
                {
                    if (cloudInventoryList.Any(x => x.ID == localInventoryList[i].ID) == false)
                    {
                        // NewID is set to the local ID before the add call, so the cloud row uses
                        // the same ID the comparison above relies on.
                        localInventoryList[i].NewID = localInventoryList[i].ID;

                        if (localInventoryList[i].addSalesInventoryToCloudDB() == false)
                        {
                            MessageBox.Show(resentString);
                        }
                    }
                }


               

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Loads the order's items from the local database and sends the invoice with them to the
        /// cloud. It returns an empty string on success or the exception message on failure.
        /// </summary>
        private string resendOrderToCloud(Invoice parInvoice, Guid parOrderID)
        {
            string resendOrder = "";
            try
            {
                // get current order info from DB server
                List<InvoiceItem> itemList = new List<InvoiceItem>();

                InvoiceItem invItem = new InvoiceItem();
                invItem.GetEditInvoiceItemsInfo(itemList, parOrderID.ToString(), null);

                parInvoice.addOrderToCloudDB(0, itemList);


            }
            catch (Exception exp)
            {
                resendOrder = exp.Message;
            }

            return resendOrder;
        }

        private string resendPayHistoryToCloud(PayHistory payHistory, Invoice parInvoice)
        {
            string resendPayHist = "";
            try
            {

                List<PayHistory> payHistList = new List<PayHistory>();
                PayHistory payHisty = new PayHistory();

                // For Ext1 "99" the paid amount becomes the negated sum of paid and tip, so Paid
                // 20 and Tip 3 become -23. This changes the caller's PayHistory object.
                if (payHistory.Ext1 == "99")
                {
                    payHistory.Paid = (payHistory.Paid + payHistory.Tip) * -1;
                }


                payHistList.Add(payHistory);

                // Ext1 is converted to Int16 for the call, so a non-numeric Ext1 throws and its
                // message is returned.
                payHisty.addPayHistoryToCloudDB(payHistList, parInvoice, Convert.ToInt16(payHistory.Ext1));

            }
            catch (Exception exp)
            {
                resendPayHist = exp.Message;
            }

            return resendPayHist;
        }

        /// <summary>
        /// Sends every dictionary entry in the "PaymentType" group to the cloud. With no entries
        /// nothing is sent. A failed add is shown as a message box rather than returned; only
        /// exception messages are returned.
        /// </summary>
        private string resendCloudCustomPayType()
        {
            string resentOk = "";
            try
            {
                

                List<CDictionary> ctpList = new List<CDictionary>();
                ctpList = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType").ToList();
                CDictionary dict = new CDictionary();

                if (ctpList == null || ctpList.Count == 0)
                {
                    resentOk = "";
                }
                else
                {
                    if (dict.addCustomPayTypeToCloudDB(ctpList) == false)
                        MessageBox.Show(dict.ErrorMessage);
                }

            }
            catch (Exception exp)
            {
                resentOk = exp.Message;
            }

            return resentOk;

        }
        /// <summary>
        /// Reads the first line of the file as comma-separated server, port, user ID, password and
        /// database name, fills each empty field with a default, and then rebuilds the connection
        /// string.
        /// </summary>
        private void setDBInfoFromTextFile(string parInfoFilePath)
        {
            try
            {
                string[] infoLines = System.IO.File.ReadAllLines(parInfoFilePath);

                if (infoLines != null)
                {
                    // A line with fewer than five fields throws when a missing index is read. The
                    // catch then shows the message, and the connection string is not rebuilt.
                    string[] infoValue = infoLines[0].Split(',');
                    if (infoValue[0].ToString() == "")
                    {
                        // An empty server field becomes ".", the local server.
                        Global.DB_SERVER = ".";
                    }
                    else
                    {
                        Global.DB_SERVER = infoValue[0].ToString();
                    }


                    if (infoValue[1].ToString() == "")
                    {
                        Global.DB_PORT = "18033";
                    }
                    else
                    {
                        Global.DB_PORT = infoValue[1].ToString();
                    }


                    if (infoValue[2].ToString() == "")
                    {
                        Global.DB_ID = "dbuser";
                    }
                    else
                    {
                        Global.DB_ID = infoValue[2].ToString();
                    }



                    if (infoValue[3].ToString() == "")
                    {
                        Global.DB_PWD = "YOUR_DB_PASSWORD";
                    }
                    else
                    {
                        Global.DB_PWD = infoValue[3].ToString();
                    }



                    if (infoValue[4].ToString() == "")
                    {
                        Global.DB_NAME = "ElriNor";
                    }
                    else
                    {
                        Global.DB_NAME = infoValue[4].ToString();
                    }
                }
                else
                {
                    Global.DB_SERVER = ".";
                    Global.DB_PORT = "18033";
                    Global.DB_ID = "dbuser";
                    Global.DB_PWD = "YOUR_DB_PASSWORD";
                    Global.DB_NAME = "ElriNor";
                }

                Global.DB_REMOTE_CONNECT_INFO = "Server=" + Global.DB_SERVER + "," + Global.DB_PORT + ";Initial Catalog=" + Global.DB_NAME + ";User ID=" + Global.DB_ID + ";Password=" + Global.DB_PWD + "; MultipleActiveResultSets = True;";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }

       
    }
}
