/*
 * Checks for, creates and reshapes tables in a SQL Server database, deletes stale rows, and
 * removes aged files from the working folder. Each database method opens its own connection from
 * Global.DB_REMOTE_CONNECT_INFO and runs one fixed SQL batch, so no state is shared between them.
 * Each check method pairs with the create method for the same table: the check reports whether the
 * table exists, and the create script has no guard of its own. Nearly every failure is caught and
 * shown in a MessageBox rather than thrown, so callers get false or a silent no-op. The file
 * cleanup is the exception: it has no catch, and it ends by calling runPatch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuateRio.Common;
using System.IO;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {

        /// <summary>
        /// Reports whether a table named TextReceiptHistory exists. It returns true only when the
        /// lookup returns a row, and false when the table is absent or when the query cannot run at
        /// all.
        /// </summary>
        private bool checkTextReceiptHistoryTable()
        {
            bool blnreturn = false  ;
            // INFORMATION_SCHEMA.TABLES also lists views and covers every schema. A view or a
            // table of this name under any schema therefore counts as present.
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='TextReceiptHistory'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        // ExecuteScalar returns the first column of the first row, or null when
                        // there are no rows. Null maps to false, and the constant 1 maps to true.
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                // After the message is shown, blnreturn is still false. An unreachable server
                // therefore looks the same to the caller as a missing table.
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// The same existence test as the TextReceiptHistory check, but for CompanyInfo. A query
        /// failure shows a message and also returns false.
        /// </summary>
        private bool checkCompanyInfoTable()
        {
            bool blnreturn = false;
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CompanyInfo'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// Tests for the CompanyMemberTrans table. The name is plural in the query even though the
        /// method name is singular, and createCompanyMemberTranTable creates that same plural name.
        /// </summary>
        private bool checkCompanyMemberTranTable()
        {
            bool blnreturn = false;
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CompanyMemberTrans'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// Tests for the Coupon table, which createCouponTable builds. Its result decides whether
        /// that create script is needed, because the script fails if the table already exists.
        /// </summary>
        private bool checkCouponTable()
        {
            bool blnreturn = false;
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='Coupon'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// Builds the Coupon table and its three secondary indexes in one batch. The script has no
        /// IF NOT EXISTS guard, so on a database that already has Coupon, the CREATE TABLE raises
        /// an error and the catch shows it.
        /// </summary>
        private void createCouponTable()
        {
            // The script first switches to the database named in the USE statement. It sets
            // ANSI_NULLS, QUOTED_IDENTIFIER and ANSI_PADDING before the CREATE, because these
            // settings are recorded with the table and its varchar columns. The primary key is
            // NONCLUSTERED and there is no clustered index, so the rows are stored as a heap. The
            // three indexes cover ExpireDate, CouponName and CouponType.
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[Coupon](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[StoreID] [int] NULL,\r\n\t[CouponName] [varchar](50) NULL,\r\n\t[IssueDate] [datetime] NULL,\r\n\t[IssueEmp] [int] NULL,\r\n\t[ExpireDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CouponType] [int] NULL,\r\n\t[Amount] [money] NULL,\r\n\t[Balance] [money] NULL,\r\n\t[Status] [int] NULL,\r\n\t[InactiveDate] [datetime] NULL,\r\n\t[InactiveEmpID] [int] NULL,\r\n\t[Ext1] [varchar](30) NULL,\r\n\t[Ext2] [varchar](30) NULL,\r\n\t[ExtInt1] [int] NULL,\r\n\t[ExtInt2] [int] NULL,\r\n\t[Active] [bit] NULL,\r\n CONSTRAINT [PK_coupon] PRIMARY KEY NONCLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_ExpireDate] ON [dbo].[Coupon] \r\n(\r\n\t[ExpireDate] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_CouponName] ON [dbo].[Coupon] \r\n(\r\n\t[CouponName] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_Type] ON [dbo].[Coupon] \r\n(\r\n\t[CouponType] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nSET ANSI_PADDING OFF\r\n";

            try
            {
                // The using block disposes the command. The connection is reached through
                // command.Connection, and it is opened and closed explicitly around the single
                // ExecuteNonQuery.
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // This message also covers the case where the table exists. The method returns
                // normally either way, so the caller cannot tell success from failure.
                MessageBox.Show(" Error Create Coupon Table - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Tests for CouponMembers. It follows the same pattern as the other checks: true only when
        /// a matching row is found.
        /// </summary>
        private bool checkCouponMembersTable()
        {
            bool blnreturn = false;
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CouponMembers'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// Creates CouponMembers with a clustered primary key on ID and five nonclustered indexes.
        /// As with Coupon, it fails inside the catch if the table already exists.
        /// </summary>
        private void createCouponMemberTable()
        {
            // The index name IX_Type is used here and again on Coupon. SQL Server only requires
            // index names to be unique within a table, so both CREATE INDEX statements succeed.
            // The indexes cover CouponID, DepartmentID, LastUsedDate, Active and CouponType.
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[CouponMembers](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[StoreID] [int] NULL,\r\n\t[CouponID] [int] NULL,\r\n\t[DepartmentID] [int] NULL,\r\n\t[MemberID] [int] NULL,\r\n    [CouponType] [int] NULL,\r\n\t[AssignedDate] [datetime] NULL,\r\n\t[FirstUsedDate] [datetime] NULL,\r\n\t[LastUsedDate] [datetime] NULL,\r\n    [InactiveDate] [datetime] NULL,\r\n\t[Active] [bit] NULL,\r\n\t[IOption1] [int] NULL,\r\n\t[IOption2] [int] NULL,\r\n\t[BOption1] [bit] NULL,\r\n\t[BOption2] [bit] NULL,\r\n    [UsedAmount] [money] NULL,\r\n    [UsedTax] [money] NULL,\r\n\t[SOption1] [varchar](30) NULL,\r\n\t[SOption2] [varchar](50) NULL,\r\n CONSTRAINT [PK_CouponMembers] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_CouponID] ON [dbo].[CouponMembers] \r\n(\r\n\t[CouponID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_DepartmentID] ON [dbo].[CouponMembers] \r\n(\r\n\t[DepartmentID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_LastUsedDate] ON [dbo].[CouponMembers] \r\n(\r\n\t[LastUsedDate] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_Active] ON [dbo].[CouponMembers] \r\n(\r\n\t[Active] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nCREATE NONCLUSTERED INDEX [IX_Type] ON [dbo].[CouponMembers] \r\n(\r\n\t[CouponType] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\nSET ANSI_PADDING OFF\r\n";

            try
            {
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CouponMembers Table - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Tests for the CCBatch table that createCCBatchTable builds. A query failure returns
        /// false, just as it does for a missing table.
        /// </summary>
        private bool checkCCBatchTable()
        {
            bool blnreturn = false;
            string sqlstr = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CCBatch'";

            try
            {
                string sql = string.Format(sqlstr, "DISPLAY_STAT");
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        blnreturn = (cmd.ExecuteScalar() == null ? false : true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());

            }

            return blnreturn;
        }

        /// <summary>
        /// Creates TextReceiptHistory with a clustered primary key on the identity column ID and no
        /// secondary indexes. PhoneNo is varchar(20) and OrderNo is an int.
        /// </summary>
        private void createTextReceiptHistoryTable()
        {
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[TextReceiptHistory](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[PhoneNo] [varchar](20) NULL,\r\n\t[TrDate] [datetime] NULL,\r\n\t[OrderNo] [int] NULL,\r\n\t[StrExt1] [varchar](10) NULL,\r\n\t[StrExt2] [varchar](20) NULL,\r\n\t[StrExt3] [varchar](30) NULL,\r\n\t[IntExt1] [int] NULL,\r\n\t[IntExt2] [int] NULL,\r\n CONSTRAINT [PK_TextReceiptHistory] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

            try
            {
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {

                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create Creditcard Batch - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Creates CompanyInfo: an identity key, Code, Name and Department strings, a CompanyID,
        /// and numbered option columns of bit, varchar and int types. It has only the clustered
        /// primary key and no other indexes.
        /// </summary>
        private void createCompanyInfoTable()
        {
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[CompanyInfo](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[Code] [varchar](50) NULL,\r\n\t[Name] [varchar](200) NULL,\r\n\t[Department] [varchar](200) NULL,\r\n\t[CompanyID] [int] NULL,\r\n\t[BOption1] [bit] NULL,\r\n\t[BOption2] [bit] NULL,\r\n\t[BOption3] [bit] NULL,\r\n\t[SOption1] [varchar](50) NULL,\r\n\t[SOption2] [varchar](50) NULL,\r\n\t[SOption3] [varchar](100) NULL,\r\n\t[SOption4] [varchar](100) NULL,\r\n\t[SOption5] [varchar](250) NULL,\r\n\t[IOption1] [int] NULL,\r\n\t[IOption2] [int] NULL,\r\n\t[IOption3] [int] NULL,\r\n\t[IOption4] [int] NULL,\r\n\t[IOption5] [int] NULL,\r\n\t[Active] [bit] NULL,\r\n CONSTRAINT [PK_CompanyInfo] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

            try
            {
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {

                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CompanyInfo - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Creates CompanyMemberTrans. OrderID is a uniqueidentifier, while MemberID, EmpID and
        /// CustomerID are ints. UsedAmount and RemainAmount are money columns, and every column
        /// except ID accepts NULL.
        /// </summary>
        private void createCompanyMemberTranTable()
        {
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[CompanyMemberTrans](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[StoreID] [int] NULL,\r\n    [TrKind] [int] NULL,\r\n\t[MemberID] [int] NULL,\r\n\t[EmpID] [int] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[OrderID] [uniqueidentifier] NULL,\r\n\t[TrDate] [datetime] NULL,\r\n\t[UsedAmount] [money] NULL,\r\n\t[RemainAmount] [money] NULL,\r\n\t[Action] [int] NULL,\r\n\t[Comment] [varchar](50) NULL,\r\n\t[BOption1] [bit] NULL,\r\n\t[BOption2] [bit] NULL,\r\n\t[BOption3] [bit] NULL,\r\n\t[SOption1] [varchar](50) NULL,\r\n\t[SOption2] [varchar](50) NULL,\r\n\t[SOption3] [varchar](100) NULL,\r\n\t[IOption1] [int] NULL,\r\n\t[IOption2] [int] NULL,\r\n\t[IOption3] [int] NULL,\r\n\t[Active] [bit] NULL,\r\n CONSTRAINT [PK_CompanyMemberTrans] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

            try
            {
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CompanyInfo - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Creates CCBatch, with BatchDate, BatchNo, BatchAmount and StationNo columns plus
        /// numbered option columns. Like the other create methods, it runs once per call with no
        /// existence test.
        /// </summary>
        private void createCCBatchTable()
        {
            string sql = "USE [ElriNor]\r\nSET ANSI_NULLS ON\r\nSET QUOTED_IDENTIFIER ON\r\nSET ANSI_PADDING ON\r\nCREATE TABLE [dbo].[CCBatch](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[BatchDate] [datetime] NULL,\r\n\t[BatchNo] [int] NULL,\r\n\t[BatchAmount] [money] NULL,\r\n\t[StationNo] [int] NULL,\r\n\t[Comment] [varchar](50) NULL,\r\n\t[BOption1] [bit] NULL,\r\n\t[BOption2] [bit] NULL,\r\n\t[SOption1] [varchar](50) NULL,\r\n\t[SOption2] [varchar](50) NULL,\r\n\t[IOption1] [int] NULL,\r\n\t[IOption2] [int] NULL,\r\n\t[Active] [bit] NULL,\r\n CONSTRAINT [PK_CCBatch] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

            try
            {
                using (SqlCommand command = new SqlCommand(sql, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CompanyInfo - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Renames the table customer to OnlineOrder and its cst_type column to iType, then adds
        /// SOption1. This covers a smaller set of changes than renameChowlyTable.
        /// </summary>
        private void renameChowlyTable_OLD()
        {
            try
            {
                // The table is renamed before the column, so the column reference must already use
                // the new name, OnlineOrder.cst_type. Adding SOption1 as NOT NULL only works on a
                // table that has rows because of its default: existing rows are filled with an
                // empty string.
                using (SqlCommand command = new SqlCommand("EXEC sp_rename 'customer' , 'OnlineOrder' ; EXEC sp_rename 'OnlineOrder.cst_type' , 'iType'; Alter TABLE [dbo].[OnlineOrder] ADD [SOption1][varchar](30) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Turns the legacy customer table into OnlineOrder in one batch: it renames the table and
        /// sixteen columns, drops nine legacy columns, and adds eighteen option columns. No
        /// transaction wraps the batch, so statements that finished before an error stay applied. A
        /// second run fails at the first sp_rename, because customer no longer exists.
        /// </summary>
        private void renameChowlyTable()
        {
            try
            {
                // The default constraints keep their DF_customer_ names, because sp_rename on a
                // table does not rename its constraints. They must be dropped before the DROP
                // COLUMN statements, since SQL Server refuses to drop a column that still has a
                // default bound to it. Among the new columns, the IOption ones default to -1,
                // BOption to 0, and SOption to an empty string. All are NOT NULL, so existing rows
                // get those values, while the OptionDate columns are nullable.
                using (SqlCommand command = new SqlCommand("EXEC sp_rename 'customer' , 'OnlineOrder' ; EXEC sp_rename 'OnlineOrder.cst_type' , 'IType'; " +
                    "EXEC sp_rename 'OnlineOrder.cst_name' , 'Name'; EXEC sp_rename 'OnlineOrder.cst_lastname' , 'Lastname'; EXEC sp_rename 'OnlineOrder.cst_addr1' , 'Addr1'; EXEC sp_rename 'OnlineOrder.cst_addr2' , 'Addr2'; EXEC sp_rename 'OnlineOrder.cst_city' , 'City'; EXEC sp_rename 'OnlineOrder.cst_state' , 'State'; EXEC sp_rename 'OnlineOrder.cst_zip' , 'Zip'; EXEC sp_rename 'OnlineOrder.cst_phone' , 'Phone'; EXEC sp_rename 'OnlineOrder.cst_email' , 'Email'; EXEC sp_rename 'OnlineOrder.cst_notes' , 'SpecialInst'; EXEC sp_rename 'OnlineOrder.cst_vip_no' , 'ChowlyStoreID'; EXEC sp_rename 'OnlineOrder.cst_last_date' , 'CreateDate'; EXEC sp_rename 'OnlineOrder.cst_total' , 'Total'; EXEC sp_rename 'OnlineOrder.cst_memo' , 'PickupInst'; EXEC sp_rename 'OnlineOrder.cst_comment' , 'Comment'; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_cst_count] ; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_cst_last_amount] ; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_cst_last_order] ; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_Modified] ; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_GUID] ; Alter TABLE [dbo].[OnlineOrder] Drop constraint [DF_customer_Storeid] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_fax] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_birthday] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_anniversary] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_last_order] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_last_amount] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [cst_count] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [Modified] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [GUID] ; Alter TABLE [dbo].[OnlineOrder] Drop COLUMN [Storeid] ; Alter TABLE [dbo].[OnlineOrder] ADD [OptionDate1][DateTime] NULL; Alter TABLE [dbo].[OnlineOrder] ADD [OptionDate2][DateTime] NULL; Alter TABLE [dbo].[OnlineOrder] ADD [OptionDate3][DateTime] NULL; Alter TABLE [dbo].[OnlineOrder] ADD [SOption1][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [SOption2][varchar](50) default  '' NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [SOption3][varchar](100) default  '' NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [SOption4][varchar](255) default  '' NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [SOption5][varchar](255) default  '' NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [IOption3][int] default -1 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [IOption4][int] default -1 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [IOption5][bigint] default -1 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [BOption3][bit] default 0 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [BOption4][bit] default 0 NOT NULL; Alter TABLE [dbo].[OnlineOrder] ADD [BOption5][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Deletes menu rows whose IDs are at or above fixed thresholds, in two tables, with a
        /// single command. Rows below those thresholds are left untouched.
        /// </summary>
        private void deleteTemporaryMenuDataFromDB()
        {
            try
            {
                // This connection is opened and closed by hand rather than through a using block.
                // It is created inside the try, so the catch also handles open failures.
                var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                string sql = "";
                conn.Open();

                SqlCommand command = conn.CreateCommand();
                // Two DELETE statements are joined into one command. Menu_Modifier_Group rows are
                // filtered on MenuID at 1000001 or above. Menu_Modifier rows are filtered on
                // ModGroupID at 2000001 or above.
                sql = "Delete From Menu_Modifier_Group where MenuID >= 1000001 ;";
                sql += "Delete From Menu_Modifier where ModGroupID >= 2000001 ;";

                command.CommandText = sql;
                command.ExecuteNonQuery();

                conn.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Removes OnlineOrder rows whose createDate falls more than one calendar month before the
        /// current local time. The createDate column is the one renamed from cst_last_date.
        /// </summary>
        private void deleteOldDataFromDB()
        {
            try
            {
                var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                string sql = "";
                conn.Open();

                SqlCommand command = conn.CreateCommand();
                sql = "Delete From OnlineOrder where createDate < @createDate;";
                // AddMonths clamps to the last valid day of the target month. A run on March 31
                // therefore uses a cutoff of the end of February at the same time of day. Rows
                // with a NULL createDate are never deleted, because comparing NULL with the cutoff
                // is not true.
                command.Parameters.AddWithValue("@createDate", DateTime.Now.AddMonths(-1));

                command.CommandText = sql;
                command.ExecuteNonQuery();

                conn.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Deletes aged files by extension from the current working directory and its logs
        /// subfolder, then calls runPatch. Nothing here is caught. A missing logs folder or a
        /// locked file throws out of the method, which skips every later step, including runPatch.
        /// </summary>
        private void deleteOldLogFiles()
        {
            // GetCurrentDirectory returns the process working directory. That is not necessarily
            // the folder holding the executable.
            string startupPath = Directory.GetCurrentDirectory();

            // A search pattern with a three-letter extension, such as *.txt, also matches longer
            // extensions that begin with it. For example, a file ending in .txtx is swept here as
            // well.
            var files = Directory.GetFiles(startupPath, "*.txt");
            foreach (string file in files)
            {
                var LOGFile = new FileInfo(file);
                // Text files in the root folder are aged by LastAccessTime with a three-month
                // limit. Every other group in this method uses LastWriteTime or CreationTime
                // instead.
                if (LOGFile.LastAccessTime < DateTime.Now.AddMonths(-3))
                {
                    LOGFile.Delete();
                }
            }

            var json_files = Directory.GetFiles(startupPath, "*.json");
            foreach (string file in json_files)
            {
                var LOGFile = new FileInfo(file);
                if (LOGFile.LastWriteTime < DateTime.Now.AddDays(-40))
                {
                    LOGFile.Delete();
                }
            }

            // The *TorraRex.json pattern is a subset of *.json. Files matching it were already
            // checked by the loop above.
            var ourjson_files = Directory.GetFiles(startupPath, "*TorraRex.json");
            foreach (string file in ourjson_files)
            {
                var LOGFile = new FileInfo(file);
                // This test is "less than", so it deletes TorraRex.json files written more than
                // five days ago. Newer ones survive this loop, and the *.json loop above
                // already removed any older than forty days.
                if (LOGFile.LastWriteTime < DateTime.Now.AddDays(-5))
                {
                    LOGFile.Delete();
                }
            }

            // The logs subfolder keeps text files for two months and XML files for one month. Both
            // loops compare LastWriteTime with the current time.
            startupPath = Directory.GetCurrentDirectory() + "\\logs";

            var files_log = Directory.GetFiles(startupPath, "*.txt");
            foreach (string file in files_log)
            {
                var LOGFile = new FileInfo(file);
                if (LOGFile.LastWriteTime < DateTime.Now.AddMonths(-2))
                {
                    LOGFile.Delete();
                }
            }
            startupPath = Directory.GetCurrentDirectory() + "\\logs";

            var files_logxml = Directory.GetFiles(startupPath, "*.xml");
            foreach (string file in files_logxml)
            {
                var LOGFile = new FileInfo(file);
                if (LOGFile.LastWriteTime < DateTime.Now.AddMonths(-1))
                {
                    LOGFile.Delete();
                }
            }

            startupPath = Directory.GetCurrentDirectory();

            // The only name matched here is patch.exe. It is deleted once its CreationTime is more
            // than five days old, and this check runs before the runPatch call at the end of the
            // method.
            var files_patch = Directory.GetFiles(startupPath, "patch.exe");
            foreach (string file in files_patch)
            {
                var LOGFile = new FileInfo(file);
                if (LOGFile.CreationTime < DateTime.Now.AddDays(-5))
                {
                    LOGFile.Delete();
                }
            }

            // Run Patch
            runPatch();
        }
    }
}
