/*
 * Wraps a single SqlConnection built from a fixed connection string with multiple active result
 * sets enabled. Callers call DbConnect, then DbOpen, then DbClose, and use the public conn field
 * in between.
 */
using System;
using System.Data.SqlClient;

namespace QuateRio.Model
{
    class DatabaseLocal
    {
        public SqlConnection conn;
        public string ErrorMessage { get; set; }
        private string connetionStringLocal = @"Data Source = 127.0.0.1,18033; " +
                                               "Initial Catalog = ElriNor; " +
                                               "User ID = gms; " +
                                              "Password=<db-password>; " +
                                              "MultipleActiveResultSets = True;";
        /// <summary>
        /// Only constructs the connection object; nothing is contacted until DbOpen. It returns
        /// true or throws, never false.
        /// </summary>
        public bool DbConnect()
        {
            bool functionReturnValue = false;
            try
            {
                this.conn = new SqlConnection(connetionStringLocal);
                functionReturnValue = true;
            }
            catch (SqlException ex)
            {
                throw new System.Exception("Connection Error:" + ex.Message);
            }
            return functionReturnValue;

        }

        /// <summary>
        /// Needs DbConnect first, because conn is null before it. A SqlException is rethrown as a
        /// plain Exception that carries only its message, prefixed "Open Error:".
        /// </summary>
        public bool DbOpen()
        {

            bool functionReturnValue = false;
            try
            {
                this.conn.Open();
                functionReturnValue = true;
            }
            catch (SqlException ex)
            {
                throw new System.Exception("Open Error:" + ex.Message);
            }
            return functionReturnValue;

        }

        /// <summary>
        /// Returns false without error when conn was never created, so it can run from a finally
        /// block whatever happened before.
        /// </summary>
        public bool DbClose()
        {

            bool functionReturnValue = false;
            try
            {
                if ((this.conn != null))
                {
                    this.conn.Close();
                    functionReturnValue = true;
                }

            }
            catch (SqlException ex)
            {
                throw new System.Exception("Close Error:" + ex.Message);
            }
            return functionReturnValue;

        }
    }
}
