/*
 * Asks the remote database, through sysobjects rows of type 'P', whether a stored procedure with
 * the given name exists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using QuateRio.Common;
using System.Data.SqlClient;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {
        /// <summary>
        /// Returns true once any row matches; on any connection or query error it shows the message
        /// and returns false, the same as when the procedure is absent.
        /// </summary>
        private bool existStoredProcedure(string spName)
        {
            bool I = false;
            try
            {
                string strQry = "select * from sysobjects where type='P' and name= @name";
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand(strQry, conn))
                    {
                        // A null name becomes DBNull, and name = NULL matches no row, giving
                        // false.
                        cmd.Parameters.AddWithValue("@name", (object)spName ?? DBNull.Value);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // One row is enough, so the loop stops at the first.
                            while (dr.Read())
                            {
                                I = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                I = false;
                MessageBox.Show(Ex.Message);
            }
            return I;
        }
    }
}
