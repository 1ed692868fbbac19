/*
 * Brings the application's SQL Server schema up to date at startup. It looks up expected tables in
 * INFORMATION_SCHEMA and creates any that are missing, then reads column types and lengths to
 * widen or add columns. checkTableExists drives paired check and create methods. Each check opens
 * its own connection to Global.DB_REMOTE_CONNECT_INFO, runs a "select 1" against
 * INFORMATION_SCHEMA.TABLES, and returns false when there is no row or an error occurs; the
 * matching create method then issues CREATE TABLE and sometimes ALTER statements. alterTableDesign
 * reads column metadata over one shared connection and runs each ALTER over a new connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio
{
    public partial class frmSplashNew : Form
    {

        /// <summary>
        /// Walks the expected tables in a fixed order and calls each create method only when its
        /// check returns false. The check methods swallow their own errors and return false, so a
        /// failed connection makes the shown create methods run as well, and each reports its own
        /// error in a message box.
        /// </summary>
        void checkTableExists()
        {
            // One try covers the whole sequence and catches errors from any step that doesn't
            // handle its own, so a throw here skips every check after that step.
            try
            {
                // The TaxExemption pair runs twice. Once the first pass has created the table, the
                // second check finds it and skips creation; if the first creation failed, the
                // second pass tries it once more.
                if (!checkTaxExemptTable())
                    createTaxExemptTable();

                if (!checkTaxExemptTable())
                    createTaxExemptTable();
                if (!checkItemDiscountTable())
                    createItemDiscountTable();
                if (!checkDictionaryTable())
                    createDictionaryTable();
                // createDiscountSpecialTable also creates DiscountSpecial_SkipDate, so when
                // DiscountSpecial was missing the next check finds SkipDate already present.
                // createDiscountSpecialSkipDateTable therefore runs only when DiscountSpecial
                // already existed without its SkipDate table.
                if (!checkDiscountSpecialTable())
                    createDiscountSpecialTable();
                if (!checkDiscountSpecialSkipDateTable())
                    createDiscountSpecialSkipDateTable();
                if (!checkStationInfoTable())
                    createStationInfoTable();
                if (!checkCustomersTable())
                    createCustomersTable();

                if (!checkCompanyMembersTable())
                    createCompanyMembersTable();

                // The stored procedure and the template rows are set up only in the same run that
                // creates MemoSpecial, and only after the table exists. A database that already
                // has the table never has them re-run here.
                if (!checkMemoSpecialTable())
                {
                    createMemoSpecialTable();
                    createMemoSpecialStoredProc();
                    insertTemplateDataToMemoSpecialTable();
                }

                // Same pattern: the inventory stored procedure is created only right after its
                // table, so an existing Inventory table skips both steps.
                if (!checkInventoryTable())
                {
                    createInventoryTable();
                    createInventoryStoredProc();
                }

                if (!checkCreditBatchTable())
                     createCreditBatchTable();

                if (!checkTextReceiptHistoryTable())
                    createTextReceiptHistoryTable();

                // When no OnlineOrder table exists, renameChowlyTable is called in place of a
                // create method.
                if (!checkChowlyTable())
                    renameChowlyTable();
                // bCompanyInfoTableExits starts true and drops to false only when the check
                // reported CompanyInfo missing and creation was attempted. After this method it
                // tells whether the table was reported present before this run.
                bCompanyInfoTableExits = true;
                if (!checkCompanyInfoTable())
                {
                    createCompanyInfoTable();
                    bCompanyInfoTableExits = false;
                }

                if (!checkCompanyMemberTranTable())
                    createCompanyMemberTranTable();

                 // checkCCBatchTable runs on every call; no create step is chosen for it here.
                 checkCCBatchTable();

                if (!checkCouponTable())
                   createCouponTable();

                if (!checkCouponMembersTable())
                    createCouponMemberTable();
            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception is not rethrown, so startup
                // continues after it.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Migrates column definitions in place. Each block reads one column's type, length or
        /// presence, or a table's primary key, and runs an ALTER only when the current state
        /// differs from the target. The steps run in sequence inside one try, so an exception in
        /// any step skips all later steps and jumps to the message box.
        /// </summary>
        void alterTableDesign()
        {
            try
            {
                // Scratch table for the Employees sample query below; it is replaced before use.
                DataTable dtTmp = new DataTable();

                // This single connection serves every read in the method, while each ALTER opens
                // its own separate connection.
                SqlConnection check_Table_Col2 = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                check_Table_Col2.Open();

                // Reading Rows[0] below assumes Menu.NameKitchen exists. If the query returns no
                // row, indexing throws and the catch ends the whole method.
                SqlDataAdapter sda = new SqlDataAdapter("SELECT data_type FROM information_schema.columns WHERE table_name = 'Menu' AND column_name = 'NameKitchen'", check_Table_Col2);

                DataSet ds = new DataSet();
                sda.Fill(ds);
                // A data_type of "varchar" on NameKitchen decides the whole batch, so all six Menu
                // and Menu_Modifier name columns switch to nvarchar together. For example,
                // NameKitchen already reporting "nvarchar" skips every statement in the batch.
                if (Convert.ToString(ds.Tables[0].Rows[0]["data_type"]) == "varchar")
                {
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[Menu] Alter Column NameKitchen [NVarchar] (150) ; " +
                        "Alter TABLE [dbo].[Menu] Alter Column NameButton [NVarchar] (100) ; Alter TABLE [dbo].[Menu] Alter Column NameOther [NVarchar] (100)" +
                        "; Alter TABLE [dbo].[Menu_Modifier] Alter Column NameKitchen [NVarchar] (100) ; Alter TABLE [dbo].[Menu_Modifier] Alter Column NameButton [NVarchar] (100) ; " +
                        "Alter TABLE [dbo].[Menu_Modifier] Alter Column NameOther [NVarchar](100) ; ",
                        new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        // The command's connection is opened just for this batch and closed right
                        // after; all the statements run in one ExecuteNonQuery call.
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // Lists ZLog's primary-key columns by joining the table constraints to their
                // column usage; zero rows means the table has no primary key.
                SqlDataAdapter sda9 = new SqlDataAdapter("select C.COLUMN_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS T JOIN INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE C " +
                    " ON C.CONSTRAINT_NAME = T.CONSTRAINT_NAME WHERE C.TABLE_NAME = 'ZLog' and T.CONSTRAINT_TYPE = 'PRIMARY KEY'", check_Table_Col2);

                ds = new DataSet();
                sda9.Fill(ds);
                // Only a ZLog with no primary key at all reaches the drop and re-add of ID.
                if (ds.Tables[0].Rows.Count == 0)
                {

                    // Dropping ID and adding it back as an IDENTITY(1,1) primary key gives
                    // existing rows new numbers starting at 1, replacing their earlier ID values.
                    // The drop must run first because a second column named ID cannot be added
                    // while the old one exists.
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[ZLog] Drop Column ID; " +
                        " Alter TABLE [dbo].[ZLog] Add ID [int] NOT NULL PRIMARY KEY IDENTITY(1,1)", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }

                // Same approach as the NameKitchen block, keyed on Menu.Name. Its batch sets these
                // columns to nvarchar(100): Name, NameOther2 and NamePrinter on Menu and
                // Menu_Modifier, Name and Description on Order_Details, and Description on
                // Order_Details_Modifiers.
                SqlDataAdapter sda1 = new SqlDataAdapter("SELECT data_type FROM information_schema.columns WHERE table_name = 'Menu' AND column_name = 'Name'", check_Table_Col2);

                ds = new DataSet();
                sda1.Fill(ds);
                if (Convert.ToString(ds.Tables[0].Rows[0]["data_type"]) == "varchar")
                {
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[Menu] Alter Column Name [NVarchar] (100) ; " +
                        "Alter TABLE [dbo].[Menu] Alter Column NameOther2 [NVarchar] (100) ; Alter TABLE [dbo].[Menu] Alter Column NamePrinter [NVarchar] (100) ; " +
                        "Alter TABLE [dbo].[Menu_Modifier] Alter Column Name [NVarchar] (100) ; Alter TABLE [dbo].[Menu_Modifier] Alter Column NameOther2 [NVarchar] (100) ; " +
                        "Alter TABLE [dbo].[Menu_Modifier] Alter Column NamePrinter [NVarchar] (100) ; Alter TABLE [dbo].[Order_Details] Alter Column Name [NVarchar] (100); " +
                        "Alter TABLE [dbo].[Order_Details] Alter Column Description [NVarchar] (100) ; Alter TABLE [dbo].[Order_Details_Modifiers] Alter Column Description [NVarchar] (100) ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {

                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // Top(1) fetches at most one row, but Fill still builds the column list from an
                // empty table, which is all the Contains test below needs.
                SqlDataAdapter pCmdData8 = new SqlDataAdapter("select Top(1) * from Employees", check_Table_Col2);
                dtTmp = new DataTable();
                pCmdData8.Fill(dtTmp);
                pCmdData8.Dispose();
                if (!dtTmp.Columns.Contains("GiftAmount_Author"))
                {
                    // Adding a NOT NULL bit column with default 1 fills every existing Employees
                    // row with 1.
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[Employees] ADD [GiftAmount_Author][bit] default  1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // character_maximum_length is compared as text. A varchar(100) column yields
                // "100", which is not "200", so it is changed to 200; varchar(max) reports -1 and
                // is also changed.
                SqlDataAdapter pCmdData7 = new SqlDataAdapter("SELECT character_maximum_length FROM information_schema.COLUMNS WHERE table_name = 'zSetting' and column_name = 'Value' ", check_Table_Col2);
                ds = new DataSet();
                pCmdData7.Fill(ds);
                pCmdData7.Dispose();
                if (ds.Tables[0].Rows[0]["character_maximum_length"].ToString() != "200")
                {
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[zSetting] ALTER COLUMN [Value] [Varchar](200) ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // Same text comparison for zLog.LogContent against "500": any other length, larger
                // or smaller, is reset to 500.
                SqlDataAdapter pCmdData6 = new SqlDataAdapter("SELECT character_maximum_length FROM information_schema.COLUMNS WHERE table_name = 'zLog' and column_name = 'LogContent' ", check_Table_Col2);
                ds = new DataSet();
                pCmdData6.Fill(ds);
                pCmdData6.Dispose();
                if (ds.Tables[0].Rows[0]["character_maximum_length"].ToString() != "500")
                {
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[zLog] ALTER COLUMN [LogContent] [Varchar](500) ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // Same pattern for Menu.SOption4 with a target of 50. Like the others, it assumes
                // the column exists, since Rows[0] throws on an empty result.
                SqlDataAdapter pCmdData5 = new SqlDataAdapter("SELECT character_maximum_length FROM information_schema.COLUMNS WHERE table_name = 'Menu' and column_name = 'SOption4' ", check_Table_Col2);
                ds = new DataSet();
                pCmdData5.Fill(ds);
                pCmdData5.Dispose();
                if (ds.Tables[0].Rows[0]["character_maximum_length"].ToString() != "50")
                {
                    using (SqlCommand command1 = new SqlCommand("Alter TABLE [dbo].[Menu] ALTER COLUMN [SOption4] [Varchar](50) ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                    {
                        command1.Connection.Open();
                        command1.ExecuteNonQuery();
                        command1.Connection.Close();
                    }
                }


                // Reached only when every step above succeeded; an exception jumps straight to the
                // catch.
                check_Table_Col2.Close();
            }
            catch (Exception ex)
            {
                // Prepends a fixed label to the exception message shown to the user.
                MessageBox.Show(" checkOtherTables : " + ex.Message);
            }
        }

        /// <summary>
        /// Creates TaxExemption with an identity ID as the clustered primary key. Name defaults to
        /// an empty string and Active to 1, but ButtonIndex has no default and must be supplied on
        /// every insert.
        /// </summary>
        void createTaxExemptTable()
        {
            try
            {
                using (SqlCommand command = new SqlCommand("CREATE TABLE [dbo].[TaxExemption]([ID] [int] IDENTITY(1,1) NOT NULL,[Name] [varchar](50) DEFAULT '' NOT NULL,[ButtonIndex] [smallint] NOT NULL, [Disable] [bit] DEFAULT 0, [Active] [bit] DEFAULT 1 , CONSTRAINT [PK_TaxExemption] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors, including the table already existing, are shown and swallowed, so
                // checkTableExists carries on to the next pair.
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns true only when INFORMATION_SCHEMA lists a table named TaxExemption, in any
        /// schema. Connection or query errors show a message and return false, which leads
        /// checkTableExists to attempt creation.
        /// </summary>
        Boolean checkTaxExemptTable()
        {
            Boolean Result = false;
            // "select 1" yields one value when the table is found and no rows otherwise.
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='TaxExemption'";
            try
            {
                // The query has no placeholders, so string.Format returns it unchanged and ignores
                // the extra argument; the same holds in every check method here.
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    // ExecuteScalar returns null when the query has no rows, so null maps to false
                    // and the value 1 maps to true.
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Same existence test as the other checks, run against OnlineOrder; a false result leads
        /// to renameChowlyTable rather than a create method.
        /// </summary>
        Boolean checkChowlyTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='OnlineOrder'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "id");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Existence test for ItemDiscount. Its result also decides whether the Order_Details
        /// discount columns get added, since they are added only alongside this table.
        /// </summary>
        Boolean checkItemDiscountTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='ItemDiscount'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Creates ItemDiscount and then adds discount columns to Order_Details in the same try, so
        /// if the CREATE throws, the ALTER is skipped.
        /// </summary>
        void createItemDiscountTable()
        {
            try
            {
                using (SqlCommand command = new SqlCommand("CREATE TABLE [dbo].[ItemDiscount]([ID] [int] IDENTITY(1,1) NOT NULL,[DiscountName] [varchar](50) NULL,[Discount] [varchar](10) NULL, [ButtonIndex] [smallint] NULL, [Disable] [bit] NULL, [Basis] [smallint] NULL, [Active] [bit] NULL, CONSTRAINT [PK_ItemDiscount] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }

                // The four new columns are NOT NULL with defaults, so existing order rows get
                // ItemDiscount 0, DiscType '0', DiscAmount 0 and DiscRate 0. Because this runs
                // only when ItemDiscount was missing, that table's presence keeps the columns from
                // being added again on later startups.
                using (SqlCommand command = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [ItemDiscount] [money]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] " +
                    "ADD [DiscType] [Char](1)  default '0' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscAmount] [money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscRate] [float]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // Shown and swallowed, as in the other create methods.
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Existence test for Dictionary, with the same pattern and failure handling as
        /// checkTaxExemptTable.
        /// </summary>
        Boolean checkDictionaryTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='Dictionary'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Creates Dictionary in a single statement. Only ID is NOT NULL; every other column
        /// accepts nulls, and Name2 and Name3 are nvarchar while Name is varchar.
        /// </summary>
        void createDictionaryTable()
        {
            try
            {
                using (SqlCommand command = new SqlCommand("CREATE TABLE [dbo].[Dictionary]([ID] [int] IDENTITY(1,1) NOT NULL,[StoreID] [int] NULL,[GroupName] [varchar](50) NULL, [Kind] [varchar](50) NULL, [Code] [varchar](50) NULL, [Name] [varchar](100) NULL, [Name2] [nvarchar](100) NULL, [Name3] [nvarchar](100) NULL, [DisplayOrder] [int] NULL, [Ext1] [varchar](25) NULL, [Ext2] [varchar](25) NULL, [IntExt1] [int] NULL, [IntExt2] [int] NULL, [Active] [bit] NULL, CONSTRAINT [PK_Dictionary] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Existence test for DiscountSpecial; a false result leads to creating DiscountSpecial
        /// together with its Menu and SkipDate tables.
        /// </summary>
        Boolean checkDiscountSpecialTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='DiscountSpecial'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }
        /// <summary>
        /// Creates three tables in order: DiscountSpecial, DiscountSpecial_Menu and
        /// DiscountSpecial_SkipDate. They share one try, so a failure in any CREATE, such as a
        /// table already present, skips the ones after it.
        /// </summary>
        void createDiscountSpecialTable()
        {
            try
            {
                // Dates and times are kept apart: BeginDate and EndDate are date, and StartTime
                // and EndTime are time(0), which stores whole seconds with no fraction.
                using (SqlCommand command = new SqlCommand(@"CREATE TABLE [dbo].[DiscountSpecial](
                                                        [ID][int] IDENTITY(1, 1) NOT NULL,
                                                        [SpecialName][varchar](50) NULL,
                                                        [BeginDate][date] NULL,
                                                        [EndDate][date] NULL,
                                                        [StartTime][time](0) NULL,
                                                        [EndTime][time](0) NULL,
                                                        [ApplyDays][varchar](10) NULL,
                                                        [ApplyCategory][varchar](10) NULL,
                                                        [ApplyHoliday][varchar](15) NULL,
                                                        [Ext1][varchar](30) NULL,
                                                        [Ext2][varchar](20) NULL,
                                                        [ExtInt1][int] NULL,
                                                        [ExtInt2][int] NULL,
                                                        [Active][bit] NULL,
                                                     CONSTRAINT[PK_DiscountSpecial] PRIMARY KEY CLUSTERED
                                                    (
                                                        [ID] ASC
                                                    )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                                    ) ON[PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }

                // Unlike the other two tables, the Ext, ExtInt and DisplayOrder columns here are
                // NOT NULL with defaults of '' or 0, so inserts may omit them.
                using (SqlCommand command = new SqlCommand(@"CREATE TABLE [dbo].[DiscountSpecial_Menu](
	                                                    [ID] [int] IDENTITY(1,1) NOT NULL,
	                                                    [CategoryID] [int] NULL,
	                                                    [MenuID] [int] NULL,
	                                                    [SalePrice] [money] NULL,
	                                                    [DiscountSpecialID] [int] NULL,
                                                        [DisplayOrder] [int] Default 0 NOT NULL,
                                                        [Ext1] [varchar] (20) Default '' NOT NULL,
                                                        [Ext2] [varchar] (30) Default '' NOT NULL,
                                                        [ExtInt1] [int] Default 0 NOT NULL,
                                                        [ExtInt2] [int] Default 0 NOT NULL,
	                                                    [Active] [bit] NULL,
                                                     CONSTRAINT [PK_DiscountSpecial_Menu] PRIMARY KEY CLUSTERED 
                                                    (
	                                                    [ID] ASC
                                                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                                    ) ON [PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }

                // This SkipDate definition uses Name varchar(50), Ext1 varchar(30) and Ext2
                // varchar(20). createDiscountSpecialSkipDateTable builds the same table with 40,
                // 20 and 30, so the sizes depend on which method created it.
                using (SqlCommand command = new SqlCommand(@"CREATE TABLE [dbo].[DiscountSpecial_SkipDate](
                                                        [ID][int] IDENTITY(1, 1) NOT NULL,
                                                        [Name][varchar](50) NULL,
                                                        [SkipDateSpecial][date] NULL,
                                                        [DiscountSpecialID][int] NULL,
                                                        [Ext1][varchar](30) NULL,
                                                        [Ext2][varchar](20) NULL,
                                                        [ExtInt1][int] NULL,
                                                        [ExtInt2][int] NULL,
                                                        [Active][bit] NULL,
                                                     CONSTRAINT[PK_DiscountSpecial_SkipDate] PRIMARY KEY CLUSTERED
                                                    (
                                                        [ID] ASC
                                                    )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                                    ) ON[PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Existence test for DiscountSpecial_SkipDate, which checkTableExists reads right after
        /// the DiscountSpecial pair.
        /// </summary>
        Boolean checkDiscountSpecialSkipDateTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='DiscountSpecial_SkipDate'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }

        /// <summary>
        /// Existence test for StationInfo, with the same pattern as the other checks.
        /// </summary>
        Boolean checkStationInfoTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='StationInfo'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }
        /// <summary>
        /// Creates DiscountSpecial_SkipDate alone, then runs the same Order_Details ALTER as
        /// createItemDiscountTable. Both are in one try, so a failed CREATE skips the ALTER. If
        /// those discount columns already exist, the ALTER throws and the message box reports it,
        /// after the table itself has been created.
        /// </summary>
        void createDiscountSpecialSkipDateTable()
        {
            try
            {
                using (SqlCommand command = new SqlCommand(@"CREATE TABLE [dbo].[DiscountSpecial_SkipDate](
                                                        [ID][int] IDENTITY(1, 1) NOT NULL,
                                                        [Name][varchar](40) NULL,
                                                        [SkipDateSpecial][date] NULL,
                                                        [DiscountSpecialID][int] NULL,
                                                        [Ext1][varchar](20) NULL,
                                                        [Ext2][varchar](30) NULL,
                                                        [ExtInt1][int] NULL,
                                                        [ExtInt2][int] NULL,
                                                        [Active][bit] NULL,
                                                     CONSTRAINT[PK_DiscountSpecial_SkipDate] PRIMARY KEY CLUSTERED
                                                    (
                                                        [ID] ASC
                                                    )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                                    ) ON[PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
                using (SqlCommand command = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [ItemDiscount] [money]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] " +
                    "ADD [DiscType] [Char](1)  default '0' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscAmount] [money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscRate] [float]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Creates StationInfo with an identity primary key and numbered int, string and datetime
        /// extension columns, all of them nullable.
        /// </summary>
        void createStationInfoTable()
        {
            try
            {
                using (SqlCommand command = new SqlCommand(@"CREATE TABLE [dbo].[StationInfo](
	                                                        [ID] [int] IDENTITY(1,1) NOT NULL,
	                                                        [StationID] [int] NULL,
	                                                        [StationName] [varchar](20) NULL,
	                                                        [RegisterDate] [datetime] NULL,
	                                                        [CreditcardIP] [varchar](20) NULL,
	                                                        [CreditcardCompanyName] [varchar](20) NULL,
	                                                        [IntExt1] [int] NULL,
	                                                        [IntExt2] [int] NULL,
	                                                        [IntExt3] [int] NULL,
	                                                        [IntExt4] [int] NULL,
	                                                        [IntExt5] [int] NULL,
	                                                        [StrExt1] [varchar](10) NULL,
	                                                        [StrExt2] [varchar](10) NULL,
	                                                        [StrExt3] [varchar](20) NULL,
	                                                        [StrExt4] [varchar](20) NULL,
	                                                        [StrExt5] [varchar](50) NULL,
	                                                        [StrExt6] [varchar](50) NULL,
	                                                        [datExt1] [datetime] NULL,
	                                                        [datExt2] [datetime] NULL,
	                                                        [datExt3] [datetime] NULL,
	                                                        [Active] [bit] NULL,
                                                         CONSTRAINT [PK_StationInfo] PRIMARY KEY CLUSTERED 
                                                        (
	                                                        [ID] ASC
                                                        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                                        ) ON [PRIMARY]", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Error Create CCToken - " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Existence test for Customers. Like every check here, it opens and disposes its own
        /// connection on each call, so each check costs one connection and one query.
        /// </summary>
        Boolean checkCustomersTable()
        {
            Boolean Result = false;
            String sqlText = "select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='Customers'";
            try
            {
                string sShortAuthCode = string.Format(sqlText, "DISPLAY_STAT");

                using (SqlConnection theConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    theConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(sShortAuthCode, theConnection))
                        Result = (cmd.ExecuteScalar() == null) ? false : true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            return Result;
        }
    }
}
