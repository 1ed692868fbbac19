/*
 * These methods build and seed the program's SQL Server schema. The check methods look a table
 * name up in INFORMATION_SCHEMA.TABLES and return whether a row came back. The create methods send
 * one DDL batch that builds a table, and sometimes its indexes, in the ElriNor database. Further
 * methods register stored procedures for Memo_Special and Inventory, seed Memo_Special with
 * placeholder rows through MemoSpecialItem, and clear temporary rows. Every method catches its own
 * exceptions and shows them in a MessageBox instead of rethrowing, so a caller carries on after a
 * failed step and can't tell that it failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

using QuateRio.Model;
using QuateRio.Common;

using System.Windows.Forms;

using System.Data.SqlClient;
namespace QuateRio
{
    public partial class frmSplashNew : Form
    {

        private void createCustomersTable()
        {
            // The batch begins with USE [ElriNor], so the table is created in that database
            // whatever database the connection string names. The SET options apply to this session
            // and are fixed on the columns when the table is created.
            string query = @"USE [ElriNor]
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
SET ANSI_PADDING ON
CREATE TABLE [dbo].[Customers](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[FirstName] [varchar](50) NULL,
	[LastName] [varchar](50) NULL,
	[PhoneNo1] [varchar](20) NULL,
	[PhoneNo2] [varchar](20) NULL,
	[Email] [varchar](100) NULL,
	[StreetA1] [varchar](50) NULL,
	[StreetA2] [varchar](50) NULL,
	[CityA] [varchar](50) NULL,
	[StateA] [varchar](10) NULL,
	[ZipcodeA] [varchar](10) NULL,
	[StreetB1] [varchar](50) NULL,
	[StreetB2] [varchar](50) NULL,
	[CityB] [varchar](50) NULL,
	[StateB] [varchar](10) NULL,
	[ZipcodeB] [varchar](10) NULL,
	[VipCard] [varchar](20) NULL,
	[Memo] [varchar](100) NULL,
	[Note] [varchar](100) NULL,
	[Status] [int] NULL,
	[BirthDay] [varchar](15) NULL,
	[Account] [bit] NULL,
	[Delivery] [bit] NULL,
	[IntExt1] [int] NULL,
	[IntExt2] [int] NULL,
	[IntExt3] [int] NULL,
	[BitExt1] [bit] NULL,
	[BitExt2] [bit] NULL,
	[StrExt1] [varchar](20) NULL,
	[StrExt2] [varchar](50) NULL,
	[StrExt3] [varchar](50) NULL,
    [CreateDate] datetime,
	[Active] [bit] NULL,
 CONSTRAINT [PK_Customers] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_FirstName] ON [dbo].[Customers] 
(
	[FirstName] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_LastName] ON [dbo].[Customers] 
(
	[LastName] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_PhoneNo1] ON [dbo].[Customers] 
(
	[PhoneNo1] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_PhoneNo2] ON [dbo].[Customers] 
(
	[PhoneNo2] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
";

            string localConstring = Global.DB_REMOTE_CONNECT_INFO;
            SqlConnection Connection = new SqlConnection(localConstring);
            try
            {
                using (SqlCommand locCommand = new SqlCommand(query, Connection))
                {
                    // Open and Close go through locCommand.Connection, which is the same
                    // Connection object built above.
                    locCommand.Connection.Open();
                    // The whole script goes as a single batch. If the server raises an error, for
                    // example because Customers already exists, the exception reaches the catch
                    // below.
                    locCommand.ExecuteNonQuery();
                    locCommand.Connection.Close();
                }

            }
            catch (Exception e)
            {
                // The error is only displayed and the method returns normally, so the caller
                // proceeds whether or not the table was created.
                MessageBox.Show(" Error Create CCToken - " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns true when Global.DB_REMOTE_CONNECT_INFO reaches a database that has a table
        /// named CompanyMembers in any schema. ExecuteScalar returns the 1 from the first row, or
        /// null when no row matches.
        /// </summary>
        private bool checkCompanyMembersTable()
        {
            bool bRet = false;
            string query = @"select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CompanyMembers'";
            try
            {
                String strQuery = String.Format(query, "DISPLAY_STAT");

                // This lookup has no USE statement, so it searches the database named in the
                // connection string.
                using (SqlConnection SqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    SqlConn.Open();
                    using (SqlCommand SqlCmd = new SqlCommand(strQuery, SqlConn))
                    {
                        bRet = (SqlCmd.ExecuteScalar() != null) ? true : false;



                    }
                }

            }
            catch (Exception e)
            {
                // After an exception bRet is still false, so a connection failure looks the same
                // to the caller as a missing table.
                MessageBox.Show(e.Message.ToString());
            }

            return bRet;
        }

        private void createCompanyMembersTable()
        {
            // Unlike Customers, the name columns are nvarchar. DepartmentID is NOT NULL with a
            // default of 0, so an insert that leaves it out stores 0. The nonclustered indexes
            // serve lookups by CSN and by EmpID.
            string query = @"USE [ElriNor]
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
SET ANSI_PADDING ON
CREATE TABLE [dbo].[CompanyMembers](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[FirstName] [nvarchar](50) NULL,
	[LastName] [nvarchar](50) NULL,
	[PhoneNo1] [varchar](20) NULL,
	[Email] [varchar](100) NULL,
	[StreetA1] [varchar](50) NULL,
	[StreetA2] [varchar](50) NULL,
	[CityA] [varchar](50) NULL,
	[StateA] [varchar](10) NULL,
	[ZipcodeA] [varchar](10) NULL,
	[CSN] [varchar](20) NULL,
	[EmpID] [varchar](100) NULL,
	[DepartmentID] [int] Default 0 Not NULL,
	[Company] [varchar](30) NULL,
    [Department] [varchar](30)  NULL,
    [UserInfo] [nvarchar](200)  NULL,
	[IntExt1] [int] NULL,
	[IntExt2] [int] NULL,
	[IntExt3] [int] NULL,
	[BitExt1] [bit] NULL,
	[BitExt2] [bit] NULL,
	[StrExt1] [varchar](20) NULL,
	[StrExt2] [varchar](50) NULL,
	[StrExt3] [varchar](50) NULL,
    [CreateDate] datetime,
	[Active] [bit] NULL,
 CONSTRAINT [PK_CompanyMembers] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_CSN] ON [dbo].[CompanyMembers] 
(
	[CSN] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
CREATE NONCLUSTERED INDEX [IX_EmpID] ON [dbo].[CompanyMembers] 
(
	[EmpID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
";

            string localConstring = Global.DB_REMOTE_CONNECT_INFO;
            SqlConnection Connection = new SqlConnection(localConstring);
            try
            {
                using (SqlCommand locCommand = new SqlCommand(query, Connection))
                {
                    locCommand.Connection.Open();
                    locCommand.ExecuteNonQuery();
                    locCommand.Connection.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(" Error Create CompanyMembers - " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Same existence test as checkCompanyMembersTable, for Memo_Special. It returns false both
        /// when the table is absent and when the query throws.
        /// </summary>
        private bool checkMemoSpecialTable()
        {
            bool bRet = false;
            string query = @"select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='Memo_Special'";
            try
            {
                String strQuery = String.Format(query, "DISPLAY_STAT");

                using (SqlConnection SqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    SqlConn.Open();
                    using (SqlCommand SqlCmd = new SqlCommand(strQuery, SqlConn))
                    {
                        bRet = (SqlCmd.ExecuteScalar() != null) ? true : false;



                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }

            return bRet;
        }

        private void createMemoSpecialTable()
        {
            // GroupOrSubOrMember is the only required column besides ID. The seeding method below
            // writes 0, 1 or 2 into it and points child rows at a level-0 row through RootID. No
            // secondary indexes are created.
            string query = @"USE [ElriNor]
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
SET ANSI_PADDING ON
CREATE TABLE [dbo].[Memo_Special](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[GroupOrSubOrMember] [int] NOT NULL,
	[RootID] [int] NULL,
	[Name] [nvarchar](100) NULL,
	[Name2] [nvarchar](50) NULL,
	[Price] [money] NULL,
	[Price2] [money] NULL,
	[DispOrder] [int] NULL,
	[StrExt1] [varchar](50) NULL,
	[StrExt2] [varchar](50) NULL,
	[IntExt1] [int] NULL,
	[IntExt2] [int] NULL,
	[DecExt1] [decimal](18, 2) NULL,
	[Active] [bit] NULL,
 CONSTRAINT [PK_Memo_Special] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";

            string localConstring = Global.DB_REMOTE_CONNECT_INFO;
            SqlConnection Connection = new SqlConnection(localConstring);
            try
            {
                using (SqlCommand locCommand = new SqlCommand(query, Connection))
                {
                    locCommand.Connection.Open();
                    locCommand.ExecuteNonQuery();
                    locCommand.Connection.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(" Error Create Memo_Special - " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Registers three procedures for Memo_Special. SQL Server requires CREATE PROCEDURE to be
        /// the first statement in its batch, so each one is sent as a separate command. All three
        /// share one open connection. If one CREATE fails, for example because the procedure
        /// already exists, the exception skips the ones after it.
        /// </summary>
        private void createMemoSpecialStoredProc()
        {
            try
            {
                // When @ID is 0 the procedure inserts a new row and the database assigns the ID.
                // Any other @ID overwrites every column of the row with that ID, and if no row has
                // that ID nothing changes. The new ID is not returned.
                string storedProcQuery = @"CREATE PROC MemoSpecialAddOrEdit
@ID int,
@GroupOrSubOrMember int,
@RootID int,
@Name nvarchar(100),
@Name2 nvarchar(50),
@Price money,
@Price2 money,
@DispOrder int,
@StrExt1 varchar(50),
@StrExt2 varchar(50),
@IntExt1 int,
@IntExt2 int,
@DecExt1 decimal(18,2),
@Active bit
AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].Memo_Special
           ([GroupOrSubOrMember]
           ,[RootID]
           ,[Name]
           ,[Name2]
           ,[Price]
           ,[Price2]
           ,[DispOrder]
           ,[StrExt1]
           ,[StrExt2]
           ,[IntExt1]
           ,[IntExt2]
           ,[DecExt1]
           ,[Active])
           VALUES
           ( @GroupOrSubOrMember,
			 @RootID,
		 	 @Name ,
			 @Name2 ,
			 @Price,
			 @Price2,
			 @DispOrder,
			 @StrExt1,
			 @StrExt2,
			 @IntExt1,
			 @IntExt2,
			 @DecExt1,
			 @Active)
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].Memo_Special
	       SET 
			GroupOrSubOrMember = @GroupOrSubOrMember,
			RootID = @RootID,
			Name = @Name ,
			Name2 = @Name2 ,
			Price = @Price,
			Price2 = @Price2,
			DispOrder = @DispOrder,
			StrExt1 = @StrExt1,
			StrExt2 = @StrExt2,
			IntExt1 = @IntExt1,
			IntExt2 = @IntExt2,
			DecExt1 = @DecExt1,
			Active = @Active
	       WHERE ID = @ID
    END
END";
                // No USE is sent, so the procedures are created in the connection's database. The
                // insert and update name [ElriNor].[dbo] explicitly. The view and delete
                // procedures use a bare Memo_Special, which resolves where the procedure lives.
                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = storedProcQuery;
                cmd.ExecuteNonQuery();

                // Returns every row in ID order, with no filter on Active or on
                // GroupOrSubOrMember.
                string storedProcQuery2 = @"CREATE PROC [dbo].[MemoSpecialViewOrSearch]
AS
BEGIN
	SELECT * FROM Memo_Special
	Order by  ID
END";
                SqlCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = storedProcQuery2;
                cmd2.ExecuteNonQuery();

                string storedProcQuery3 = @"CREATE PROC [dbo].[MemoSpecialDeleteByID]
@ID int
AS
BEGIN
	DELETE FROM Memo_Special
	Where ID = @ID
END";
                SqlCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = storedProcQuery3;
                cmd3.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Seeds a three-level placeholder tree of inactive rows with empty names. It saves five
        /// level-0 rows (RootID -1, DispOrder 0 to 4, IntExt1 1), then reads the table back, then
        /// saves ten level-1 and thirty-five level-2 children for each row read. If the read
        /// returns just the five new roots, 5 + 5×10 + 5×35 = 230 rows are written.
        /// </summary>
        private void insertTemplateDataToMemoSpecialTable()
        {
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    MemoSpecialItem rootItem = new MemoSpecialItem
                    {
                        Name = "",
                        GroupOrSubOrMember = 0,
                        RootID = -1,
                        DispOrder = i,
                        IntExt1 = 1,
                        Active = false
                    };
                    // The loop does not keep the IDs the database assigns, so they are only known
                    // after the rows are read back below.
                    rootItem.saveMemoSpecialToDB(0);
                }

                MemoSpecialItem fetcher = new MemoSpecialItem();
                List<MemoSpecialItem> memoSpecialItems = new List<MemoSpecialItem>();
                // Every row GetMemoSpecialInfo puts in the list becomes a parent below, so rows
                // already in the table also receive children.
                fetcher.GetMemoSpecialInfo(memoSpecialItems);

                foreach (MemoSpecialItem rootItem in memoSpecialItems)
                {
                    // Children are numbered 0 to 9 through DispOrder within each parent. RootID
                    // holds the parent's database ID.
                    for (int i = 0; i < 10; i++)
                    {
                        MemoSpecialItem subrootItem = new MemoSpecialItem
                        {
                            Name = "",
                            GroupOrSubOrMember = 1,
                            RootID = rootItem.ID,
                            DispOrder = i,
                            Active = false
                        };
                        subrootItem.saveMemoSpecialToDB(0);
                    }
                }

                // A second pass over the same list, so all level-1 rows are saved before any
                // level-2 row and receive the lower IDENTITY values.
                foreach (MemoSpecialItem rootItem in memoSpecialItems)
                {
                    for (int i = 0; i < 35; i++)
                    {
                        MemoSpecialItem subrootItem = new MemoSpecialItem
                        {
                            Name = "",
                            GroupOrSubOrMember = 2,
                            RootID = rootItem.ID,
                            DispOrder = i,
                            Active = false
                        };
                        subrootItem.saveMemoSpecialToDB(0);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Uses the SqlServerDB helper rather than SqlConnection. The first command deletes Tables
        /// rows with GroupID of 800000 or more and inactive StationInfo rows. The second clears
        /// Boption1 on every remaining Tables row, since it has no WHERE clause.
        /// </summary>
        private void deleteTemporaryDataFromDatabase()
        {
            SqlServerDB sqlServerDB = new SqlServerDB();

            String strSQL = @" Delete From Tables Where GroupID >= 800000;  Delete From StationInfo Where Active = 'False'";


            try
            {
                // Both commands run only when DbConnect reports success. DbClose in the finally
                // block runs in every case, including when DbConnect returned false or threw.
                if (sqlServerDB.DbConnect())
                {
                    sqlServerDB.DbOpen();

                    sqlServerDB.DbCommand(strSQL);

                    strSQL = @"Update Tables Set Boption1 ='False' ";
                    sqlServerDB.DbCommand(strSQL);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sqlServerDB.DbClose();
            }
        }

        /// <summary>
        /// Same existence test as checkCompanyMembersTable, for Inventory.
        /// </summary>
        private bool checkInventoryTable()
        {
            bool bRet = false;
            string query = @"select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='Inventory'";
            try
            {
                String strQuery = String.Format(query, "DISPLAY_STAT");

                using (SqlConnection SqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    SqlConn.Open();
                    using (SqlCommand SqlCmd = new SqlCommand(strQuery, SqlConn))
                    {
                        bRet = (SqlCmd.ExecuteScalar() != null) ? true : false;



                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }

            return bRet;
        }

        private void createInventoryTable()
        {
            // Each row records one stock movement for a MenuID, together with the quantity before
            // and after it. The procedures below read the latest row per MenuID, ordered by
            // TrDate, as the current stock. OrderID and OrderDetailsID are GUIDs and may be NULL
            // for movements that are not tied to an order.
            string query = @"USE [ElriNor]
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
SET ANSI_PADDING ON
CREATE TABLE [dbo].[Inventory](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[MenuID] [int] NOT NULL,
	[OrderID] [uniqueidentifier] NULL,
	[OrderDetailsID] [uniqueidentifier] NULL,
	[TrDate] [datetime] NULL,
	[TrType] [int] NULL,
	[TrQty] [int] NULL,
	[QtyBefore] [int] NULL,
	[QtyAfter] [int] NULL,
    [StrExt1] [varchar](30) NULL,
	[StrExt2] [varchar](50) NULL,
	[IntExt1] [int] NULL,
	[IntExt2] [int] NULL,
	[DecExt1] [decimal](18, 2) NULL,
	[Active] [bit] NULL,
 CONSTRAINT [PK_Inventory] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";

            string localConstring = Global.DB_REMOTE_CONNECT_INFO;
            SqlConnection Connection = new SqlConnection(localConstring);
            try
            {
                using (SqlCommand locCommand = new SqlCommand(query, Connection))
                {
                    locCommand.Connection.Open();
                    locCommand.ExecuteNonQuery();
                    locCommand.Connection.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(" Error Create Memo_Special - " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Registers five Inventory procedures, each sent in its own batch on one shared
        /// connection. An exception in any CREATE stops the ones that follow. They are created in
        /// this order: AddOrEdit, ViewOrSearch, SalesUpdate, DeleteByID, LatestQty.
        /// </summary>
        private void createInventoryStoredProc()
        {
            try
            {
                // @ID 0 inserts a row and sets @New_ID from SCOPE_IDENTITY. Any other @ID updates
                // that row, and @New_ID is not assigned on that path. QtyBefore and QtyAfter are
                // stored exactly as passed, with no check against earlier rows.
                string storedProcQuery = @"CREATE PROC [dbo].[InventoryAddOrEdit]
@ID int,
@MenuID int,
@OrderID uniqueidentifier,
@OrderDetailsID uniqueidentifier,
@TrDate datetime,
@TrType int,
@TrQty int,
@QtyBefore int,
@QtyAfter int,
@StrExt1 varchar(30),
@StrExt2 varchar(50),
@IntExt1 int,
@IntExt2 int,
@DecExt1 decimal(18,2),
@Active bit,
@New_ID int output

AS
BEGIN
IF (@ID=0)
      BEGIN
	   INSERT INTO [ElriNor].[dbo].Inventory
           ([MenuID]
           ,[OrderID]
           ,[OrderDetailsID]
           ,[TrDate]
           ,[TrType]
           ,[TrQty]
           ,[QtyBefore]
           ,[QtyAfter]
           ,[StrExt1]
           ,[StrExt2]
           ,[IntExt1]
           ,[IntExt2]
           ,[DecExt1]
           ,[Active])
           VALUES
           ( @MenuID,
			 @OrderID,
		 	 @OrderDetailsID ,
			 @TrDate ,
			 @TrType,
             @TrQty,
			 @QtyBefore,
			 @QtyAfter,
			 @StrExt1,
			 @StrExt2,
			 @IntExt1,
			 @IntExt2,
			 @DecExt1,
			 @Active)
			 SELECT @New_ID = SCOPE_IDENTITY()
     END
ELSE
     BEGIN
	   UPDATE [ElriNor].[dbo].Inventory
	       SET 
			MenuID = @MenuID,
			OrderID = @OrderID ,
			OrderDetailsID = @OrderDetailsID ,
			TrDate = @TrDate,
			TrType = @TrType,
			TrQty = @TrQty,
            QtyBefore = @QtyBefore,
            QtyAfter = @QtyAfter,
			StrExt1 = @StrExt1,
			StrExt2 = @StrExt2,
			IntExt1 = @IntExt1,
			IntExt2 = @IntExt2,
			DecExt1 = @DecExt1,
			Active = @Active
	       WHERE ID = @ID
    END
END";
                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = storedProcQuery;
                cmd.ExecuteNonQuery();

                // The left join keeps movements that have no matching order, with OrderNo NULL. It
                // returns one MenuID's movements in ID order.
                string storedProcQuery2 = @"CREATE PROC [dbo].[InventoryViewOrSearch]
@MenuID int
AS
BEGIN
	SELECT Inventory.*, Orders.OrderNo FROM Inventory Left Outer Join Orders 
    On Orders.orderID = Inventory.OrderID 
    Where MenuID = @MenuID
	Order by  ID
END";
                SqlCommand cmd2 = conn.CreateCommand();
                cmd2.CommandText = storedProcQuery2;
                cmd2.ExecuteNonQuery();

                // Computes the quantities on the server. It takes QtyAfter from the MenuID's row
                // with the latest TrDate, uses 0 when no row is found or the value is NULL, and
                // raises anything below -10000 to -10000. It then stores before = current and
                // after = current − TrQty. For example, a last QtyAfter of 12 and TrQty 3 give 12
                // and 9, and no history with TrQty 2 gives 0 and -2. When several rows share the
                // latest TrDate, the variable takes one of their values, with no order specified.
                string storedProcQuery4 = @"CREATE PROC [dbo].[InventorySalesUpdate]
@MenuID int,
@OrderID uniqueidentifier,
@OrderDetailsID uniqueidentifier,
@TrDate datetime,
@TrType int,
@TrQty int,
@StrExt1 varchar(30),
@StrExt2 varchar(50),
@IntExt1 int,
@IntExt2 int,
@DecExt1 decimal(18,2),
@Active bit,
@New_ID int output,
@QBefore int output,
@QAfter int output

AS
BEGIN
  Declare @CurrentQty int
  
  SELECT @CurrentQty=QtyAfter
  FROM Inventory
  WHERE MenuID = @MenuID And TrDate = (
  SELECT MAX(TrDate) From Inventory Where MenuID = @MenuID  )
  
  IF @CurrentQty IS NULL
	SET @CurrentQty = 0
  ELSE IF @CurrentQty < -10000
	SET @CurrentQty = -10000
  
  INSERT INTO [ElriNor].[dbo].Inventory
           ([MenuID]
           ,[OrderID]
           ,[OrderDetailsID]
           ,[TrDate]
           ,[TrType]
           ,[TrQty]
           ,[QtyBefore]
           ,[QtyAfter]
           ,[StrExt1]
           ,[StrExt2]
           ,[IntExt1]
           ,[IntExt2]
           ,[DecExt1]
           ,[Active])
           VALUES
           ( @MenuID,
			 @OrderID,
		 	 @OrderDetailsID ,
			 @TrDate ,
			 @TrType,
             @TrQty,
			 @CurrentQty,					-- before
			 @CurrentQty - @TrQty,			-- after
			 @StrExt1,
			 @StrExt2,
			 @IntExt1,
			 @IntExt2,
			 @DecExt1,
			 @Active)
			 SELECT @New_ID = SCOPE_IDENTITY(), @QBefore = @CurrentQty, @QAfter = @CurrentQty - @TrQty

END";
                SqlCommand cmd4 = conn.CreateCommand();
                cmd4.CommandText = storedProcQuery4;
                cmd4.ExecuteNonQuery();


                // Deletes a movement row, and the quantities stored on later rows stay as they
                // are.
                string storedProcQuery3 = @"CREATE PROC [dbo].[InventoryDeleteByID]
@ID int
AS
BEGIN
	DELETE FROM Inventory
	Where ID = @ID
END";
                SqlCommand cmd3 = conn.CreateCommand();
                cmd3.CommandText = storedProcQuery3;
                cmd3.ExecuteNonQuery();

                // Returns the row or rows at each MenuID's maximum TrDate, then keeps only active
                // ones. A MenuID whose latest row is inactive is left out entirely rather than
                // falling back to an earlier active row, and ties on TrDate return several rows.
                string storedProcQuery5 = @"CREATE PROC [dbo].[InventoryLatestQty]
AS
BEGIN
    SELECT i.*
    FROM Inventory i
    INNER JOIN (
        SELECT MenuID, max(TrDate) as MaxDate
        FROM Inventory 
        GROUP BY MenuID
    ) im ON i.MenuID = im.MenuID and i.Trdate = im.MaxDate
    WHERE i.Active = 'True'
END";
                SqlCommand cmd5 = conn.CreateCommand();
                cmd5.CommandText = storedProcQuery5;
                cmd5.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Same existence test as checkCompanyMembersTable, for CreditBatch.
        /// </summary>
        private bool checkCreditBatchTable()
        {
            bool bRet = false;
            string query = @"select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='CreditBatch'";
            try
            {
                String strQuery = String.Format(query, "DISPLAY_STAT");

                using (SqlConnection SqlConn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    SqlConn.Open();
                    using (SqlCommand SqlCmd = new SqlCommand(strQuery, SqlConn))
                    {
                        bRet = (SqlCmd.ExecuteScalar() != null) ? true : false;



                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }

            return bRet;
        }

        private void createCreditBatchTable()
        {
            // BatchTime, StationNo, BatchNo and NoOfTrs are stored as varchar(30) text.
            // TotalAmount is decimal(18,2). Only the clustered primary key on ID is created.
            string query = @"USE [ElriNor]
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
SET ANSI_PADDING ON
CREATE TABLE [dbo].[CreditBatch](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BatchTime] [varchar](30) NULL,
    [StationNo] [varchar](30) NULL,
    [BatchNo] [varchar](30) NULL,
	[NoOfTrs] [varchar](30) NULL,
	[TotalAmount] [Decimal](18, 2) NULL,
    [StrExt1] [varchar](30) NULL,
	[StrExt2] [varchar](50) NULL,
	[IntExt1] [int] NULL,
	[IntExt2] [int] NULL,
	[DecExt1] [decimal](18, 2) NULL,
	[Active] [bit] NULL,
 CONSTRAINT [PK_CreditBatch] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]";

            string localConstring = Global.DB_REMOTE_CONNECT_INFO;
            SqlConnection Connection = new SqlConnection(localConstring);
            try
            {
                using (SqlCommand locCommand = new SqlCommand(query, Connection))
                {
                    locCommand.Connection.Open();
                    locCommand.ExecuteNonQuery();
                    locCommand.Connection.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(" Error Create Creditcard Batch - " + e.Message.ToString());
            }
        }
    }
}
