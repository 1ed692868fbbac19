/*
 * Wraps one SqlConnection built from the remote connection string held in Global. It exposes
 * connect, open and close steps that must run in that order, and each step turns a SqlException
 * into a plain Exception whose message starts with the step's name. Two helpers follow the same
 * connect, open, work, close pattern. One runs a caller's query through SqlServerDB and reports
 * failure through ErrorMessage; the other runs the CompensationValues stored procedure and reports
 * failure as a returned string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;
using QuateRio.Common;

namespace QuateRio.Model
{
    class Database
    {
        #region variables
        /// <summary>
        /// Null until DbConnect runs, and DbOpen dereferences it, so calling DbOpen first throws a
        /// NullReferenceException, which the SqlException handler does not wrap.
        /// </summary>
        public SqlConnection conn;
        
        #endregion

        

        public string ErrorMessage { get; set; }
        #region methods
        public Boolean DbConnect()
        {
            bool result = false;
            try
            {
                // This only builds the connection object and nothing reaches the server until
                // DbOpen, so a true result here does not mean the database is reachable.
                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                result = true;
            }
            catch (SqlException ex)
            {
                string strEx = "Connection Error:";
                strEx += ex.Message;
                throw new Exception(strEx);
            }
            return result;
        }
        public Boolean DbOpen()
        {
            bool result = false;
            try
            {
                conn.Open();
                result = true;
            }
            catch (SqlException ex)
            {
                string strEx = "Open Error:";
                strEx += ex.Message;
                throw new Exception(strEx);

            }
            return result;
        }
        public Boolean DbClose()
        {
            bool result = false;
            try
            {
                // Returns false rather than throwing when DbConnect never ran, so the finally
                // blocks below can call it even after an early failure.
                if (conn != null)
                {
                    conn.Close();
                    result = true;
                }
            }
            catch (SqlException ex)
            {
                string strEx = "Close Error:";
                strEx += ex.Message;

                throw new Exception(strEx);

            }
            return result;
        }
        public bool updateDatawithQuery(string parQuery)
        {
            bool result = false;
            SqlServerDB sqlServerDB = new SqlServerDB();
            try
            {
                if (sqlServerDB.DbConnect())                          //  Does Database connect?
                {
                    sqlServerDB.DbOpen();                                //  Does database open?
                    if (sqlServerDB.DbCommand(parQuery))                 //  Does the update excute?
                        result = true;
                    else
                    {
                        this.ErrorMessage = sqlServerDB.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)                                   //  Does error appear?
            {
                // This also catches the prefixed exceptions from the connect, open and close
                // steps, so callers see only false, with the message left in ErrorMessage.
                this.ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                sqlServerDB.DbClose();                               //  Does database close?
            }
            return result;                                         //  Does function finish? 
        }
        public string compensationDBValues()
        {
            string result = "0";
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    db.conn.Execute("CompensationValues",
                                 null,
                                 commandType: CommandType.StoredProcedure);


                    result = "0";
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, replaces "0", so callers tell
                // success from failure by comparing the result with "0".
                result = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }
        #endregion
    }
}
