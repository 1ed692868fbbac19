/*
 * Wraps one SqlConnection built from Global.DB_REMOTE_CONNECT_INFO. Callers go DbConnect, DbOpen,
 * DbCommand, then DbExecuteReader if rows are needed, and DbClose last; GetDataSet runs that cycle
 * itself. Connect, open and close errors surface as plain Exceptions with a prefix, while command
 * errors go to ErrorMessage with a false, -1 or null result.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.IO.Compression;

using QuateRio.Common;

namespace QuateRio.Model
{
    public class SqlServerDB
    {
        public SqlConnection conn;
        /// <summary>
        /// Last command built by DbCommand or DbCommandReturnID; DbExecuteReader runs this one, so
        /// one of those must be called first.
        /// </summary>
        private SqlCommand cmd;
        public string ErrorMessage { get; set; }

        //DB Connection
        public bool DbConnect()
        {
            bool bResult = false;

            try
            {
                // Only creates the connection object; nothing reaches the server until DbOpen.
                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                bResult = true;
            }
            catch (SqlException ex)
            {

                throw new Exception("Connection Error:" + ex.Message);

            }

            return bResult;
        }

        public bool DbOpen()
        {
            bool bResult = false;

            try
            {
                conn.Open();
                bResult = true;
            }
            catch (SqlException ex)
            {

                throw new Exception("Open Error:" + ex.Message);

            }

            return bResult;

        }

        public bool DbClose()
        {
            bool bResult = false;

            try
            {
                if (conn != null)
                {
                    conn.Close();
                    bResult = true;
                }

            }
            catch (SqlException ex)
            {

                throw new Exception("Close Error:" + ex.Message);

            }

            return bResult;

        }

        // DB Execute
        public bool DbCommand(string query)
        {
            bool bResult = false;

            try
            {
                cmd = new SqlCommand(query, conn);
                // A timeout of 0 lifts the time limit, so a slow query waits indefinitely.
                cmd.CommandTimeout = 0;
                // Executes the query once and discards any rows; DbExecuteReader later runs it
                // again.
                cmd.ExecuteNonQuery();
                bResult = true;
            }
            catch (SqlException ex)
            {
                ErrorMessage = ex.Message;
                bResult = false;
            }

            return bResult;

        }

        public int DbCommandReturnID(string query)
        {
            int ID = -1;

            try
            {
                cmd = new SqlCommand(query, conn);
                cmd.CommandTimeout = 0;

                // The scalar must be a boxed int; a null result, as from no rows, or another type
                // such as decimal throws outside the SqlException catch and reaches the caller.
                ID = (int)cmd.ExecuteScalar();

            }
            catch (SqlException ex)
            {
                ErrorMessage = ex.Message;
                ID = -1;
            }

            return ID;

        }

        public SqlDataReader DbExecuteReader()
        {
            SqlDataReader reader = null;

            try
            {
                cmd.CommandTimeout = 0;
                // On SqlException the reader stays null and ErrorMessage is left as it was, so
                // callers must test for null.
                reader = cmd.ExecuteReader();
            }
            catch (SqlException ex)
            {

            }

            return reader;
        }

        /// <summary>
        /// Opens its own connection and fills a DataSet with every result set the query returns; on
        /// SqlException it returns null with the message in ErrorMessage.
        /// </summary>
        public DataSet GetDataSet(string parQuery)
        {
            DataSet dSet = new DataSet();

            try
            {

                conn = new SqlConnection();

                if (DbConnect())
                {
                    DbOpen();

                    // A local command, so the cmd field used by DbExecuteReader is not changed.
                    SqlCommand cmd = new SqlCommand(parQuery);

                    cmd.Connection = conn;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;

                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    da.Fill(dSet);

                    DbClose();
                }
            }
            catch (SqlException ex)
            {
                dSet = null;
                ErrorMessage = ex.Message;
            }

            return dSet;

        }


    }

}
