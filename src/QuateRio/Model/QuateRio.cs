/*
 * Reaches cloud MySQL databases and saves online orders through a stored procedure. MySqlDB keeps
 * a lazily created shared instance and opens a MySqlConnection on demand from one of three
 * sources: the store's cloud settings, the server and account written into IsConnectCloudReport,
 * or values the caller passes in. It then keeps that connection object for as long as the MySqlDB
 * exists. DbCommand resets the shared instance on each call, connects, runs one non-query
 * statement and closes the connection again. OnlineOrder is a flat record of customer, address,
 * total and numbered option fields, and saveOnlineOrderInfoToDB sends them all to
 * OnlineOrderAddOrEdit through Dapper and the same Database helper that ModifierGroup uses.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.Data.Common;
using Dapper;
using MySql.Data.MySqlClient;

namespace QuateRio.Model
{
    /// <summary>
    /// Wraps one MySqlConnection. Every IsConnect variant opens a connection only when none is
    /// stored yet, so the first successful call fixes the server and database for the life of the
    /// object. Changing DatabaseName after that has no effect on the open connection.
    /// </summary>
    public class MySqlDB
    {
        private string databaseName = string.Empty;
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        public string Password { get; set; }
        /// <summary>
        /// The IsConnect variants fill this with the full exception text. DbCommand fills it with
        /// the message only, or with a fixed text when connecting fails.
        /// </summary>
        public string ErrorMessage { get; set; }
        private MySqlConnection connection;

        public MySqlConnection Connection
        {
            get { return connection; }
        }
        
        /// <summary>
        /// Shared instance handed out by Instance. The constructor is public, so other instances
        /// can exist beside it. SetInstanceToNull drops it, and the next Instance call builds a new
        /// object that has no connection.
        /// </summary>
        private static MySqlDB _instance = null;
        public static MySqlDB Instance()
        {
            if (_instance == null)
            {
                _instance = new MySqlDB();
            }
            return _instance;
        }

        public MySqlDB() { }

        public static void SetInstanceToNull() { _instance = null; }

        /// <summary>
        /// Returns true at once when a connection object is already stored, without checking
        /// whether it is still open. Otherwise it needs a non-empty database name and builds the
        /// connection from the store's cloud server and account. The connection is stored only
        /// after Open succeeds, so a failed attempt leaves it null and a later call tries again.
        /// </summary>
        public bool IsConnect()
        {
            try
            {
                if (Connection == null)
                {
                    if (String.IsNullOrEmpty(databaseName))
                        return false;

                    // The settings are read at connect time, so changing them affects only objects
                    // that have not connected yet.
                    string server = QuateRio.Common.Store.CloudServer;
                    string userName = QuateRio.Common.Store.CloudUsername;
                    string password = QuateRio.Common.Store.CloudPassword;

                    // Only the database name goes through the {0} slot. Server, user and password
                    // are joined into the format text itself, so a brace in any of them is read as
                    // a format item; an unmatched brace throws FormatException, and the catch
                    // turns that into false. Convert Zero Datetime makes the driver return zero
                    // dates as DateTime.MinValue instead of throwing.
                    string connStr = string.Format("Server=" + server + "; database={0}; UID=" + userName + "; password =" + password + "; Convert Zero Datetime=True; CHARSET=utf8", databaseName);
                    MySqlConnection newConnection = new MySqlConnection(connStr);
                    newConnection.Open();
                    connection = newConnection;
                }

            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                return false;
            }



            return true;
        }

        /// <summary>
        /// Uses the same steps and rules as IsConnect, but the server and account are written into
        /// the method instead of being read from the store settings.
        /// </summary>
        public bool IsConnectCloudReport()
        {
            try
            {
                if (Connection == null)
                {
                    if (String.IsNullOrEmpty(databaseName))
                        return false;

                    string server = "cloudreport.example";
                    string userName = "<CLOUD_REPORT_USERNAME>";
                    string password = "<CLOUD_REPORT_PASSWORD>";

                    string connStr = string.Format("Server=" + server + "; database={0}; UID=" + userName + "; password =" + password + "; Convert Zero Datetime=True; CHARSET=utf8", databaseName);
                    MySqlConnection newConnection = new MySqlConnection(connStr);
                    newConnection.Open();
                    connection = newConnection;
                }

            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                return false;
            }



            return true;
        }


        /// <summary>
        /// Closes the stored connection but keeps the reference, so later IsConnect calls on this
        /// object return true without reopening it.
        /// </summary>
        public void Close()
        {
            if (connection != null)
                connection.Close();
        }

        /// <summary>
        /// Runs one SQL statement that returns no rows against the cloud database named in
        /// Global.CloudDBName. When CloudStoreCode is "-1" or empty it returns false without
        /// connecting. Errors are written to this object's ErrorMessage, not to the instance that
        /// makes the connection.
        /// </summary>
        public bool DbCommand(string query)
        {
            bool result = false;

            // CHECK IF THERE'S CLOUD STORE CODE
            if (Common.Store.CloudStoreCode == "-1" || Common.Store.CloudStoreCode == "") { return result; }

            // Dropping the shared instance first makes Instance build a fresh object with no
            // stored connection, so IsConnect really opens one. An instance closed by an earlier
            // call would report success while its connection is closed.
            SetInstanceToNull();
            MySqlDB theMySqlDB = Instance();
            try
            {
                theMySqlDB.DatabaseName = Common.Global.CloudDBName;
                if (theMySqlDB.IsConnect())
                {
                    // The query text runs exactly as given, with no parameters bound.
                    MySqlCommand theCommand = new MySqlCommand(query, theMySqlDB.Connection);
                    theCommand.ExecuteNonQuery();
                    result = true;
                }
                else
                {
                    // IsConnect's detailed error stays on theMySqlDB, and only this fixed text
                    // reaches the caller's object.
                    this.ErrorMessage = "Cloud Connection Error.";
                }
            }
            catch (Exception e)
            {
                this.ErrorMessage = e.Message;
                result = false;
            }
            finally
            {
                // Runs on every path after the store-code check. The closed instance stays as the
                // shared instance until the next reset.
                theMySqlDB.Close();
            }


            return result;
        }

        /// <summary>
        /// Same rules as IsConnect, with a caller-supplied server and account. This string sets
        /// SslMode=Preferred, so the connection is encrypted whenever the server offers TLS, and
        /// omits Convert Zero Datetime and the charset, so zero dates and text encoding follow the
        /// driver defaults here.
        /// </summary>
        public bool IsConnect(string parServerAddress, string parUsername, string parPassword)
        {
            try
            {
                if (Connection == null)
                {
                    if (String.IsNullOrEmpty(databaseName))
                        return false;
                    
                    string server = parServerAddress;
                    string userName = parUsername;
                    string password = parPassword;

                    string connStr = string.Format("Server=" + server + "; database={0}; UID=" + userName + "; password =" + password + "; SslMode=Preferred", databaseName);
                    MySqlConnection newConnection = new MySqlConnection(connStr);
                    newConnection.Open();
                    connection = newConnection;
                }

            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                return false;
            }



            return true;
        }

        /// <summary>
        /// Same as the three-argument overload, with the port text placed into the connection
        /// string as given.
        /// </summary>
        public bool IsConnect(string parServerAddress, string parUsername, string parPassword, string parPort)
        {
            try
            {
                if (Connection == null)
                {
                    if (String.IsNullOrEmpty(databaseName))
                        return false;

                    string server = parServerAddress;
                    string userName = parUsername;
                    string password = parPassword;

                    string connStr = string.Format("Server=" + server + "; Port= " + parPort + "; database={0}; UID=" + userName + "; password =" + password + "; SslMode=Preferred", databaseName);
                    MySqlConnection newConnection = new MySqlConnection(connStr);
                    newConnection.Open();
                    connection = newConnection;
                }

            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                return false;
            }



            return true;
        }
    }

    /// <summary>
    /// Flat record of one online order: customer name, address and contact details, total, comment
    /// and instructions, plus numbered date, string, int and bool option slots that are stored
    /// unchanged.
    /// </summary>
    public class OnlineOrder
    {
        private int iD;

        private int iType;

        private string name;

        private string lastName;

        private string addr1;

        private string addr2;

        private string city;

        private string state;

        private string zip;

        private string phone;

        private string email;

        private string specialInst;

        private string chowlyStoreID;

        private DateTime createDate;

        private decimal total;

        private string comment;

        private string pickupInst;

        private int status;

        private DateTime optionDate1;

        private DateTime optionDate2;

        private DateTime optionDate3;

        private string sOption1;

        private string sOption2;

        private string sOption3;

        private string sOption4;

        private string sOption5;

        private int iOption1;

        private int iOption2;

        private int iOption3;

        private int iOption4;

        private int iOption5;

        private bool bOption1;

        private bool bOption2;

        private bool bOption3;

        private bool bOption4;

        private bool bOption5;

        public int NewID { get; set; }

        /// <summary>
        /// Dates start at a fixed value instead of DateTime.MinValue, and the string option slots
        /// start empty. The name, address and other text fields stay null and go to the procedure
        /// as database nulls unless set.
        /// </summary>
        public OnlineOrder()
        {
            iType = 0;
            createDate = new DateTime(2000, 1, 1);
            optionDate1 = new DateTime(2000, 1, 1);
            optionDate2 = new DateTime(2000, 1, 1);
            optionDate3 = new DateTime(2000, 1, 1);
            sOption1 = "";
            sOption2 = "";
            sOption3 = "";
            sOption4 = "";
            sOption5 = "";
        }

        public int ID { get => iD; set => iD = value; }
        public int IType { get => iType; set => iType = value; }
        public string Name { get => name; set => name = value; }
        public string LastName { get => lastName; set => lastName = value; }
        public string Addr1 { get => addr1; set => addr1 = value; }
        public string Addr2 { get => addr2; set => addr2 = value; }
        public string City { get => city; set => city = value; }
        public string State { get => state; set => state = value; }
        public string Zip { get => zip; set => zip = value; }
        public string Phone { get => phone; set => phone = value; }      
        public string Email { get => email; set => email = value; }
        public string SpecialInst { get => specialInst; set => specialInst = value; }
        public string ChowlyStoreID { get => chowlyStoreID; set => chowlyStoreID = value; }
        public DateTime CreateDate { get => createDate; set => createDate = value; }
        public decimal Total { get => total; set => total = value; }
        public string Comment { get => comment; set => comment = value; }
        public string PickupInst { get => pickupInst; set => pickupInst = value; }
        public int Status { get => status; set => status = value; }
        public DateTime OptionDate1 { get => optionDate1; set => optionDate1 = value; }
        public DateTime OptionDate2 { get => optionDate2; set => optionDate2 = value; }
        public DateTime OptionDate3 { get => optionDate3; set => optionDate3 = value; }
        public string SOption1 { get => sOption1; set => sOption1 = value; }
        public string SOption2 { get => sOption2; set => sOption2 = value; }
        public string SOption3 { get => sOption3; set => sOption3 = value; }
        public string SOption4 { get => sOption4; set => sOption4 = value; }
        public string SOption5 { get => sOption5; set => sOption5 = value; }
        public int IOption1 { get => iOption1; set => iOption1 = value; }
        public int IOption2 { get => iOption2; set => iOption2 = value; }
        public int IOption3 { get => iOption3; set => iOption3 = value; }
        public int IOption4 { get => iOption4; set => iOption4 = value; }
        public int IOption5 { get => iOption5; set => iOption5 = value; }
        public bool BOption1 { get => bOption1; set => bOption1 = value; }
        public bool BOption2 { get => bOption2; set => bOption2 = value; }
        public bool BOption3 { get => bOption3; set => bOption3 = value; }
        public bool BOption4 { get => bOption4; set => bOption4 = value; }
        public bool BOption5 { get => bOption5; set => bOption5 = value; }

        public string saveOnlineOrderInfoToDB(int parID)
        {
            string result = "0";
            Database theDB = new Database();
            try
            {
                if (theDB.DbConnect())
                {
                    theDB.DbOpen();
                    var param = new DynamicParameters();
                    param.Add("@id", iD);
                    param.Add("@IType", iType);
                    param.Add("@Name", name);
                    param.Add("@LastName", lastName);
                    param.Add("@Addr1", addr1);
                    param.Add("@Addr2", addr2);
                    param.Add("@City", city);
                    param.Add("@State", state);
                    param.Add("@Zip", zip);
                    param.Add("@Phone", phone);
                    param.Add("@Email", email);
                    param.Add("@SpecialInst", specialInst);
                    param.Add("@ChowlyStoreID", chowlyStoreID);
                    param.Add("@CreateDate", createDate);
                    param.Add("@Total", total);
                    param.Add("@Comment", comment);
                    param.Add("@PickupInst", pickupInst);
                    param.Add("@Status", status);
                    param.Add("@OptionDate1", optionDate1);
                    param.Add("@OptionDate2", optionDate2);
                    param.Add("@OptionDate3", optionDate3);
                    param.Add("@SOption1", sOption1);
                    param.Add("@SOption2", sOption2);
                    param.Add("@SOption3", sOption3);
                    param.Add("@SOption4", sOption4);
                    param.Add("@SOption5", sOption5);
                    param.Add("@IOption1", iOption1);
                    param.Add("@IOption2", iOption2);
                    param.Add("@IOption3", iOption3);
                    param.Add("@IOption4", iOption4);
                    param.Add("@IOption5", iOption5);
                    param.Add("@BOption1", bOption1);
                    param.Add("@BOption2", bOption2);
                    param.Add("@BOption3", bOption3);
                    param.Add("@BOption4", bOption4);
                    param.Add("@BOption5", bOption5);
                    // Output parameter that the procedure fills; it is read back after Execute.
                    param.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);
                    theDB.conn.Execute("OnlineOrderAddOrEdit", param, null, null, CommandType.StoredProcedure);

                    // Read on every save, insert or edit, so NewID holds whatever the procedure
                    // wrote last.
                    NewID = param.Get<int>("@New_ID");

                    result = "0";
                }
            }
            catch (Exception e)
            {
                result = "-1";

                result = e.ToString();
            }
            finally
            {
                // Runs even when DbConnect failed, as in the ModifierGroup methods.
                theDB.DbClose();
            }

            return result;
        }
    }
}
