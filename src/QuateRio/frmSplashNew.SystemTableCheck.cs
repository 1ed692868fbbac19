using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {
        /// <summary>
        /// The system settings table zSetting (read and written through zSystemSettingViewOrSearch
        /// and zSystemSettingAddOrEdit, and holding the OrderNo counter) comes first: every later
        /// step and the settings loads need it. It is created when missing.
        /// </summary>
        private void checkSystemTable()
        {
            try
            {
                using (SqlConnection SqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    SqlConn.Open();
                    using (SqlCommand SqlCmd = new SqlCommand("select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='zSetting'", SqlConn))
                    {
                        if (SqlCmd.ExecuteScalar() != null)
                            return;
                    }
                    string query = @"CREATE TABLE [dbo].[zSetting](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[DispOrder] [int] NULL,
	[GroupCode] [varchar](50) NULL,
	[Description] [varchar](75) NULL,
	[Value] [varchar](200) NULL,
	[Comment] [varchar](200) NULL,
 CONSTRAINT [PK_zSetting] PRIMARY KEY CLUSTERED ([ID] ASC)
)";
                    using (SqlCommand SqlCmd = new SqlCommand(query, SqlConn))
                    {
                        SqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(" Error Create zSetting - " + e.Message);
            }
        }
    }
}
