using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.Model
{
    public class MySqlDB
    {
        public string ErrorMessage { get; set; }
        private string databaseName = string.Empty;
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        public string Password { get; set; }
        private MySqlConnection connection = null;
        public MySqlConnection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// A single shared instance per process, created on first use.
        /// </summary>
        private static MySqlDB _instance = null;
        public static MySqlDB Instance()
        {
            if (_instance == null)
                _instance = new MySqlDB();
            return _instance;
        }

        /// <summary>
        /// The next Instance call then creates a fresh object. The old connection is not closed
        /// here.
        /// </summary>
        public static void SetInstanceToNull()
        {
            _instance = null;
        }

        public MySqlDB()
        {
        }

        /// <summary>
        /// Opens the connection only once. Later calls return true without checking that it is
        /// still open.
        /// </summary>
        public bool IsConnect()
        {
            if (Connection == null)
            {
                // Without a database name there is nothing to connect to, so this returns false
                // and no connection is created.
                if (string.IsNullOrEmpty(databaseName))
                    return false; 

                string cloudhost = Store.CloudServer;
                string cloudusername = Store.CloudUsername;
                string cloudpassword = Store.CloudPassword;
                // The database name is appended to the connection string. Convert Zero
                // Datetime turns zero dates into DateTime.MinValue instead of throwing on read.
                string connstring = "Server=" + cloudhost + "; database=" + databaseName + "; UID=" + cloudusername + "; password =" + cloudpassword + "; Convert Zero Datetime=True;";
                string connect = connstring;
                MySqlConnection conn = new MySqlConnection(connect);
                // Open throws on failure, and the connection is assigned only once it is
                // open, so a later call tries again.
                conn.Open();
                connection = conn;
            }

            return true;
        }

        /// <summary>
        /// Throws NullReferenceException if IsConnect never created a connection.
        /// </summary>
        public void Close()
        {
            connection.Close();
        }
    }
}
