/*
 * Wraps a SQL Server connection built from the connection string in Global, with separate steps to
 * create, open and close it. Callers run DbConnect, then DbOpen, then their work, then DbClose in
 * a finally block, as the two helper methods here do. Failures in the create, open and close steps
 * surface as exceptions whose message starts with the step's name. The helpers instead turn errors
 * into a return value, storing the text in ErrorMessage or returning it as a string.
 */
using Dapper;
using QuateRio.Common;
using System;
using System.Data;
using System.Data.SqlClient;
namespace QuateRio.Model
{
    class Database
    {
        /// <summary>
        /// Null until DbConnect runs, so DbOpen must only be called after it.
        /// </summary>
        public SqlConnection conn;
        /// <summary>
        /// Filled by updateDatawithQuery when the command reports failure or throws.
        /// </summary>
        public string ErrorMessage { get; set; }

        public bool DbConnect()
        {
            bool result = false;
            try
            {
                // Creating the connection object does not contact the server; that happens in
                // DbOpen.
                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                result = true;
            }
            catch (SqlException ex)
            {
                throw new Exception("Connection Error:" + ex.Message);
            }
            return result;
        }

        public bool DbOpen()
        {
            bool result = false;
            try
            {
                conn.Open();
                result = true;
            }
            catch (SqlException ex)
            {
                throw new Exception("Open Error:" + ex.Message);
            }
            return result;
        }

        public bool DbClose()
        {
            bool result = false;
            try
            {
                // Without a prior DbConnect this returns false instead of throwing.
                if (conn != null)
                {
                    conn.Close();
                    result = true;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception("Close Error:" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Returns true only when DbCommand reports success; the finally block closes the
        /// connection even after the early returns.
        /// </summary>
        public bool updateDatawithQuery(string parQuery)
        {
            bool result = false;
            SqlServerDB db = new SqlServerDB();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var isSucess = db.DbCommand(parQuery);
                    if (isSucess)
                    {
                        result = true;
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        result = false;
                        return result;
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorMessage = exception.Message;
                result = false;
                return result;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Runs the parameterless stored procedure CompensationValues and returns "0" on success,
        /// or the full exception text, including the stack trace, on failure.
        /// </summary>
        public string compensationDBValues()
        {
            string result = "0";
            Database database = new Database();
            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();
                    DynamicParameters dynamicParameters = new DynamicParameters();
                    database.conn.Execute("CompensationValues", null, null, null, CommandType.StoredProcedure);
                    result = "0";
                }
            }
            catch (Exception exception)
            {
                result = exception.ToString();
            }
            finally
            {
                database.DbClose();
            }
            return result;
        }


    }
}
