/*
 * Brings the SQL Server database named by Global.DB_REMOTE_CONNECT_INFO up to the column layout
 * that other code reads, by checking tables one at a time and running ALTER TABLE batches only for
 * what is missing. Most steps read one row of a table to learn its columns, test for a single
 * marker column, and add a whole group of columns when that marker is absent. Two steps instead
 * read information_schema to correct the type or length of an existing PayHistory column, and one
 * renames a column. Steps run strictly top to bottom, and three form flags record whether certain
 * groups were just added. Any exception ends the run and is shown in a message box.
 */
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;

namespace QuateRio
{
	public partial class frmSplashNew : Form
	{
		/// <summary>
		/// Runs every schema step in one pass over a single probe connection. Because each step
		/// first checks for its marker and does nothing when the marker is already there, calling
		/// this on a database that is already up to date only costs the probe queries. If a run
		/// stops partway, the next call resumes at the first step that is still missing. Each ALTER
		/// batch runs and takes effect on its own, with no surrounding transaction, so steps that
		/// finished before a failure stay applied.
		/// </summary>
		private void alterTables()
		{
			// The single try covers every step, so the first failure skips all later steps,
			// including the close of the probe connection at the end.
			try
			{
				// One DataTable variable is reused by every probe step. Each step assigns it a
				// fresh instance before filling, so columns read in an earlier step never leak
				// into the check for the next table.
				DataTable dataTable = new DataTable();
				// This connection serves only the probe reads and stays open from here until the
				// end of the method. The ALTER statements run on separate connections of their
				// own.
				SqlConnection sqlConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
				sqlConnection.Open();
				// Top(1) keeps the probe cheap on large tables. Fill builds the DataTable's
				// columns from the result-set schema, so the column check also works when the
				// table has no rows at all.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter.Fill(dataTable);
				// The adapter found the connection already open, so Fill leaves it open and
				// disposing the adapter here does not close it. Later probes can keep using it.
				sqlDataAdapter.Dispose();
				// Holds the information_schema results for the two PayHistory type checks, each of
				// which assigns a new DataSet before filling.
				DataSet dataSet;
				// DiscountName is the last column in the batch below, so its presence means the
				// whole group of tax-exempt and discount columns is already in Orders.
				if (!dataTable.Columns.Contains("DiscountName"))
				{
					// Adding a NOT NULL column that has a default makes SQL Server fill every
					// existing row with that default. For example, old orders get -1 in both
					// button-index columns and empty strings in the name and code columns. All
					// five ALTER statements go to the server in one command.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [TaxExemptButtonIndex] [smallint]  default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [TaxExemptName] [VarChar](50)  default '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [TaxExemptCode] [VarChar](20)  default '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [DiscountButtonIndex] [smallint]  default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [DiscountName] [VarChar](50)  default '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						// Each ALTER runs on its own new connection, opened just before it and
						// closed right after. This keeps it apart from the probe connection, which
						// is still open.
						sqlCommand.Connection.Open();
						// A CommandTimeout of zero removes the ADO.NET time limit. Adding NOT NULL
						// columns rewrites existing rows and can outlast the default limit on a
						// large table.
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// Reads the stored data type of PayHistory.Other5 from the catalog views, because
				// the goal here is to change a column's type, and the one-row column probe cannot
				// show that.
				SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(new SqlCommand("SELECT data_type FROM information_schema.columns WHERE table_name = 'PayHistory' AND column_name = 'Other5'", sqlConnection)
				{
					CommandType = CommandType.Text
				});
				dataSet = new DataSet();
				sqlDataAdapter2.Fill(dataSet);
				// The step expects exactly one catalog row. If PayHistory has no Other5 column,
				// the result is empty, Rows[0] throws, and the outer catch ends the run. A column
				// that is money or float compares unequal to "decimal" and is converted, while a
				// column that is already decimal is left alone.
				if (Convert.ToString(dataSet.Tables[0].Rows[0]["data_type"]) != "decimal")
				{
					// Converts Other5 to decimal with precision 18 and scale 10. SQL Server
					// converts the existing values during the ALTER.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[PayHistory] ALTER COLUMN [Other5] [Decimal](18,10) Not NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// Reads both the data type and the declared character length of PayHistory.Ext3.
				// Only the length is compared below.
				SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(new SqlCommand("SELECT data_type,  CHARACTER_MAXIMUM_LENGTH FROM information_schema.columns WHERE table_name = 'PayHistory' AND column_name = 'Ext3'", sqlConnection)
				{
					CommandType = CommandType.Text
				});
				dataSet = new DataSet();
				sqlDataAdapter3.Fill(dataSet);
				// Any length other than 50 triggers the ALTER. For example, a varchar(30) column
				// reads 30, and 30 != 50, so it is widened to 50, while a column already at 50 is
				// skipped. The same missing-row rule as the Other5 check applies here.
				if (Convert.ToInt16(dataSet.Tables[0].Rows[0]["CHARACTER_MAXIMUM_LENGTH"]) != 50)
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[PayHistory] ALTER COLUMN [Ext3] [VarChar](50) ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// Orders is read again rather than reusing the first probe, because an earlier
				// step may already have added columns to it in this run.
				SqlDataAdapter sqlDataAdapter4 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter4.Fill(dataTable);
				sqlDataAdapter4.Dispose();
				// This marker is unrelated to the first Orders group, so a database can have
				// either group without the other, and each is added on its own.
				if (!dataTable.Columns.Contains("TaxExempt"))
				{
					// Decimal with scale 10 allows fractional values. Existing orders are filled
					// with 0 because the column is NOT NULL with a default.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [TaxExempt] [Decimal](18,10) default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter5 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter5.Fill(dataTable);
				sqlDataAdapter5.Dispose();
				// Order_Details gets its own TaxExempt marker. Having the column on Orders says
				// nothing about Order_Details, since each table is checked separately.
				if (!dataTable.Columns.Contains("TaxExempt"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [TaxExempt] [Decimal](18,10) default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// DiscountTable is only probed for ExpireDate, so any other columns it may need
				// are not checked here.
				SqlDataAdapter sqlDataAdapter6 = new SqlDataAdapter(new SqlCommand("select Top(1) * from DiscountTable", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter6.Fill(dataTable);
				sqlDataAdapter6.Dispose();
				if (!dataTable.Columns.Contains("ExpireDate"))
				{
					// The default is computed from the current time, so rows that already exist
					// get an expiry ten years after the moment this ALTER runs. Rows inserted
					// later without a value get ten years after their own insert.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[DiscountTable] ADD [ExpireDate] [DateTime] default DATEADD( year,10, GETDATE() ) NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter7 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter7.Fill(dataTable);
				sqlDataAdapter7.Dispose();
				// ItemDiscount is the first of the four columns in the batch, so its presence is
				// taken to mean that DiscType, DiscAmount and DiscRate were added along with it.
				if (!dataTable.Columns.Contains("ItemDiscount"))
				{
					// DiscType is a one-character column defaulting to the character '0', not the
					// number zero. Code that reads it compares against a string or char.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [ItemDiscount] [money] default 0  NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscType] [Char](1)  default '0' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscAmount] [money]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [DiscRate] [float] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter8 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter8.Fill(dataTable);
				sqlDataAdapter8.Dispose();
				if (!dataTable.Columns.Contains("ItemDiscountName"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [ItemDiscountName] [varchar](50)  default '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// SalaryRate comes second in this batch, after PayDay, so a table that has
				// SalaryRate has already been through the whole batch.
				SqlDataAdapter sqlDataAdapter9 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter9.Fill(dataTable);
				sqlDataAdapter9.Dispose();
				if (!dataTable.Columns.Contains("SalaryRate"))
				{
					// Existing employees get PayDay 5 and SalaryRate 0 from the defaults.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Employees] ADD [PayDay] [int]  default 5 NOT NULL; Alter TABLE [dbo].[Employees] ADD [SalaryRate] [money] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter10 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter10.Fill(dataTable);
				sqlDataAdapter10.Dispose();
				// Existing order lines get GuestNo 1, so lines written before this column existed
				// are treated as belonging to the first guest.
				if (!dataTable.Columns.Contains("GuestNo"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [GuestNo] [int] default 1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter11 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter11.Fill(dataTable);
				sqlDataAdapter11.Dispose();
				// Unlike most groups here, PaidEmp is added as a nullable column and then filled
				// from existing data.
				if (!dataTable.Columns.Contains("PaidEmp"))
				{
					// This ALTER has no NOT NULL. In that case SQL Server does not apply the
					// default to rows that already exist, so they hold NULL until the update below
					// runs. No CommandTimeout is set on this command, so the ADO.NET default limit
					// applies.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [PaidEmp] [int] default 1;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					// Copies OrderEmp into PaidEmp for every existing order. Without this, older
					// orders would keep NULL, because the default of 1 only applies to rows
					// inserted later.
					string cmdText = "Update Orders Set PaidEmp = OrderEmp";
					using (SqlCommand sqlCommand = new SqlCommand(cmdText, new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter12 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter12.Fill(dataTable);
				sqlDataAdapter12.Dispose();
				// VoidPaidEmp is the last of the three void columns in this batch, so its presence
				// means the date and reason columns are already there.
				if (!dataTable.Columns.Contains("VoidPaidEmp"))
				{
					// The DATEADD adds zero years to a fixed literal, so the default is that
					// constant date, used as a "never voided" placeholder. VoidPaidEmp defaults to
					// -1 for the same purpose.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [VoidPaidDate][DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL; Alter TABLE [dbo].[Orders] ADD [VoidPaidReason] [varchar](50)  default '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [VoidPaidEmp] [int] default -1 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter13 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter13.Fill(dataTable);
				sqlDataAdapter13.Dispose();
				// Works the same way as the void group: RefundEmp is added last, and the date and
				// -1 defaults mark orders that were never refunded.
				if (!dataTable.Columns.Contains("RefundEmp"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [RefundDate][DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL; Alter TABLE [dbo].[Orders] ADD [RefundReason] [varchar](50)  default '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [RefundEmp] [int] default -1 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter14 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter14.Fill(dataTable);
				sqlDataAdapter14.Dispose();
				// The Karaoke marker on Menu gates one large batch that also adds timer columns to
				// Tables and Orders, plus Orders.Karaoke. None of those tables is probed on its
				// own before this batch runs.
				if (!dataTable.Columns.Contains("Karaoke"))
				{
					// Eighteen ALTER statements across three tables are sent as one command text.
					// Every column is NOT NULL with a default, so existing menu items, tables and
					// orders get 0, -1, an empty string or the placeholder date.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [Karaoke][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [K_Prorate] [int] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [K_UnitPrice] [decimal](18,4) default 0 NOT NULL;  Alter TABLE [dbo].[Menu] ADD [K_Round] [int] default 0 NOT NULL;  Alter TABLE [dbo].[Menu] ADD [K_AskReservedHours][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [K_Option1] [int] default 0 NOT NULL;  Alter TABLE [dbo].[Menu] ADD [K_Option2] [int] default  0 NOT NULL;  Alter TABLE [dbo].[Menu] ADD [K_WarmMinute] [int] default  0 NOT NULL;  Alter TABLE [dbo].[Tables] ADD [Timer] [bit] default  0 NOT NULL;  Alter TABLE [dbo].[Tables] ADD [TimerID] [int] default  -1 NOT NULL;  Alter TABLE [dbo].[Tables] ADD [TimerName] [varchar](10) default  '' NOT NULL;  Alter TABLE [dbo].[Orders] ADD [Timer] [bit] default  0 NOT NULL;  Alter TABLE [dbo].[Orders] ADD [TimerID] [int] default  -1 NOT NULL;  Alter TABLE [dbo].[Orders] ADD [TimerSetPeriod] [varchar](10) default '' NOT NULL;  Alter TABLE [dbo].[Orders] ADD [TimerStartTime] [DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL;  Alter TABLE [dbo].[Orders] ADD [TimerEndTime] [DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL;  Alter TABLE [dbo].[Orders] ADD [TimerNotifyPhoneNo] [varchar](20) default '' NOT NULL;  Alter TABLE [dbo].[Orders] ADD [Karaoke] [bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter15 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter15.Fill(dataTable);
				sqlDataAdapter15.Dispose();
				// Order_Details has its own Karaoke marker, so the same eight item-level columns
				// are added there separately from the Menu batch above.
				if (!dataTable.Columns.Contains("Karaoke"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [Karaoke][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [K_Prorate] [int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [K_UnitPrice] [decimal](18,4) default 0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [K_Round] [int] default 0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [K_AskReservedHours][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [K_Option1] [int] default 0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [K_Option2] [int] default  0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [K_WarmMinute] [int] default  0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter16 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Category", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter16.Fill(dataTable);
				sqlDataAdapter16.Dispose();
				// Checks only Menu_Category but adds LabelID to both Menu_Category and Menu in one
				// batch.
				if (!dataTable.Columns.Contains("LabelID"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Category] ADD [LabelID][int] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [LabelID] [int] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter17 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter17.Fill(dataTable);
				sqlDataAdapter17.Dispose();
				// SelfOrderItem and OnlineOrderItem are checked and added in two separate steps,
				// even though both probe Menu. Each step only looks at its own marker.
				if (!dataTable.Columns.Contains("SelfOrderItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [SelfOrderItem][bit] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter18 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter18.Fill(dataTable);
				sqlDataAdapter18.Dispose();
				if (!dataTable.Columns.Contains("OnlineOrderItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [OnlineOrderItem][bit] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter19 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details_Modifiers", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter19.Fill(dataTable);
				sqlDataAdapter19.Dispose();
				// SpecialMemo is the first of the seven Order_Details_Modifiers columns in the
				// batch below.
				if (!dataTable.Columns.Contains("SpecialMemo"))
				{
					// PrefixID defaults to -1 while the other integer extras default to 0.
					// KitchenName is nvarchar, so unlike the varchar extras it can hold non-ASCII
					// text.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [SpecialMemo][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [PrefixID][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [IntExt1][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [IntExt2][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [StrExt1][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [StrExt2][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [KitchenName][Nvarchar](100) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter20 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Category", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter20.Fill(dataTable);
				sqlDataAdapter20.Dispose();
				// Existing categories get Inventory 0 through the NOT NULL default.
				if (!dataTable.Columns.Contains("Inventory"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Category] ADD [Inventory][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter21 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter21.Fill(dataTable);
				sqlDataAdapter21.Dispose();
				// OnHand is the marker, but the batch also adds the two barcode columns and the
				// reorder settings, all in one command.
				if (!dataTable.Columns.Contains("OnHand"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [Barcode1][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [Barcode2][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [OnHand][int] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [ReorderLevel] [int] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [ReorderQty] [int] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// This is the only probe that sets a time limit on its select: 7200 seconds. The
				// adapter keeps that value on its select command.
				SqlDataAdapter sqlDataAdapter22 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection)
				{
					CommandTimeout = 7200
				});
				dataTable = new DataTable();
				sqlDataAdapter22.Fill(dataTable);
				sqlDataAdapter22.Dispose();
				// A missing CookTime on Orders triggers seven separate commands below, covering
				// Orders, Order_Details and Order_Details_Modifiers. Each command runs on its own
				// connection, so if a later command fails, the earlier ones stay applied.
				if (!dataTable.Columns.Contains("CookTime"))
				{
					// The string option columns have lengths 10, 20, 20, 30 and 50. Existing rows
					// get empty strings.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [CookTime][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [SOption1][varchar](10) default  '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [SOption2][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [SOption3][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [SOption4][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Orders] ADD [SOption5][varchar](50) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					// The integer option columns default to -1 and the bit options below default
					// to 0.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [IOption3][int] default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [IOption4][int] default -1 NOT NULL; Alter TABLE [dbo].[Orders] ADD [IOption5][int] default -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [BOption3][bit] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [BOption4][bit] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [BOption5][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					// Order_Details receives the same CookTime, string, integer and bit columns as
					// Orders, using the same lengths and defaults.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [CookTime][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [SOption1][varchar](10) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [SOption2][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [SOption3][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [SOption4][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [SOption5][varchar](50) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [IOption3][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [IOption4][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [IOption5][int] default -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [BOption3][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [BOption4][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [BOption5][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					// Order_Details_Modifiers gets only three options of each kind, not five. Its
					// lengths match the first three string options above.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [SOption1][varchar](10) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [SOption2][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [SOption3][varchar](20) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [IOption3][int] default -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [BOption3][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter23 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter23.Fill(dataTable);
				sqlDataAdapter23.Dispose();
				// PriceTakeout is the first of nine new Menu price columns. The batch also adds
				// the same prices and seven order-type flags to Menu_Modifier.
				if (!dataTable.Columns.Contains("PriceTakeout"))
				{
					// The new order-type flags on Menu_Modifier default to 1, so existing
					// modifiers stay available for every order type. All new price columns start
					// at 0, which is then overwritten by the update below.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [PriceTakeout][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [PriceQuick][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [PriceDelivery][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [PriceBar][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [Price6][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [Price7][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [Price8][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [Price9][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [Price10][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [PriceTakeout][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [PriceQuick][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [PriceDelivery][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [PriceBar][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [Price6][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [Price7][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [Price8][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [Price9][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [Price10][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeAll][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeDining][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeTakeout][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeQuick][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeDelivery][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeBar][bit] default  1 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [OrderTypeOthers][bit] default  1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
					// Copies the existing Price into every new price column on both tables.
					// Without this, each item would price at 0 for any order type that reads the
					// new columns. For example, an item priced 8.50 gets 8.50 in PriceTakeout
					// through Price10. This update runs only on the same pass that adds the
					// columns.
					using (SqlCommand sqlCommand = new SqlCommand("Update Menu Set PriceTakeout = Price, PriceQuick = Price, PriceDelivery = Price, PriceBar = Price, Price6=Price, Price7=Price, Price8=Price, Price9=Price, Price10=Price;Update Menu_Modifier Set PriceTakeout = Price, PriceQuick = Price, PriceDelivery = Price, PriceBar = Price, Price6=Price, Price7=Price, Price8=Price, Price9=Price, Price10=Price;", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter24 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter24.Fill(dataTable);
				sqlDataAdapter24.Dispose();
				// LabelPrinter1 is the first of eighteen Menu columns here, which include the
				// three label-printer flags and Menu's string, integer and bit options.
				if (!dataTable.Columns.Contains("LabelPrinter1"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [LabelPrinter1][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [LabelPrinter2][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [LabelPrinter3][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [SOption1][varchar](10) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [SOption2][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [SOption3][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [SOption4][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [SOption5][varchar](50) default  '' NOT NULL; Alter TABLE [dbo].[Menu] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Menu] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Menu] ADD [IOption3][int] default -1 NOT NULL; Alter TABLE [dbo].[Menu] ADD [IOption4][int] default -1 NOT NULL; Alter TABLE [dbo].[Menu] ADD [IOption5][int] default -1 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BOption3][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BOption4][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BOption5][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter25 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter25.Fill(dataTable);
				sqlDataAdapter25.Dispose();
				// Existing order lines get PrintedLabel 0.
				if (!dataTable.Columns.Contains("PrintedLabel"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [PrintedLabel][int] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter26 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter26.Fill(dataTable);
				sqlDataAdapter26.Dispose();
				// Report_Author defaults to 1, so every existing employee keeps that permission.
				// The five lowercase bOption columns default to 0.
				if (!dataTable.Columns.Contains("Report_Author"))
				{
					using (SqlCommand sqlCommand = new SqlCommand(" Alter TABLE [dbo].[Employees] ADD [Report_Author] [bit]  default 1 NOT NULL;  Alter TABLE [dbo].[Employees] ADD [bOption1] [bit]  default 0 NOT NULL;  Alter TABLE [dbo].[Employees] ADD [bOption2] [bit]  default 0 NOT NULL;  Alter TABLE [dbo].[Employees] ADD [bOption3] [bit]  default 0 NOT NULL;  Alter TABLE [dbo].[Employees] ADD [bOption4] [bit]  default 0 NOT NULL;  Alter TABLE [dbo].[Employees] ADD [bOption5] [bit]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter27 = new SqlDataAdapter(new SqlCommand("select Top(1) * from CCTransactions", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter27.Fill(dataTable);
				sqlDataAdapter27.Dispose();
				// SignFileName is varchar(30). The CCTransactions option columns use the same -1
				// and 0 defaults as the other option groups.
				if (!dataTable.Columns.Contains("SignFileName"))
				{
					using (SqlCommand sqlCommand = new SqlCommand(" Alter TABLE [dbo].[CCTransactions] ADD [SignFileName][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [SOption1][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [SOption2][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [SOption3][varchar](50) default  '' NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [IOption3][int] default -1 NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [BOption1][bit] default 0 NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [BOption2][bit] default 0 NOT NULL; Alter TABLE [dbo].[CCTransactions] ADD [BOption3][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter28 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter28.Fill(dataTable);
				sqlDataAdapter28.Dispose();
				// GraceBreakTime gates Employees' string and integer options. Employees does not
				// get the uppercase BOption columns in this step.
				if (!dataTable.Columns.Contains("GraceBreakTime"))
				{
					using (SqlCommand sqlCommand = new SqlCommand(" Alter TABLE [dbo].[Employees] ADD [GraceBreakTime][int] default  0 NOT NULL; Alter TABLE [dbo].[Employees] ADD [SOption1][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Employees] ADD [SOption2][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Employees] ADD [SOption3][varchar](50) default  '' NOT NULL; Alter TABLE [dbo].[Employees] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [IOption3][int] default -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter29 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Tables", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter29.Fill(dataTable);
				sqlDataAdapter29.Dispose();
				// Tables receives the BarTap flag along with three bit options, two string options
				// and three integer options.
				if (!dataTable.Columns.Contains("BarTap"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Tables] ADD [BarTap][bit] default  0 NOT NULL; Alter TABLE [dbo].[Tables] ADD [BOption1][bit] default  0 NOT NULL; Alter TABLE [dbo].[Tables] ADD [BOption2][bit] default  0 NOT NULL; Alter TABLE [dbo].[Tables] ADD [BOption3][bit] default  0 NOT NULL; Alter TABLE [dbo].[Tables] ADD [SOption1][varchar](20) default  '' NOT NULL; Alter TABLE [dbo].[Tables] ADD [SOption2][varchar](30) default  '' NOT NULL; Alter TABLE [dbo].[Tables] ADD [IOption1][int] default -1 NOT NULL; Alter TABLE [dbo].[Tables] ADD [IOption2][int] default -1 NOT NULL; Alter TABLE [dbo].[Tables] ADD [IOption3][int] default -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter30 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter30.Fill(dataTable);
				sqlDataAdapter30.Dispose();
				// Tip_Author defaults to 1, so existing employees keep that permission.
				if (!dataTable.Columns.Contains("Tip_Author"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Employees] ADD [Tip_Author][bit] default  1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter31 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter31.Fill(dataTable);
				sqlDataAdapter31.Dispose();
				// Checks K_Prepaid on Menu but also adds the deposit columns and K_Prepaid to
				// Orders in the same batch.
				if (!dataTable.Columns.Contains("K_Prepaid"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [K_Prepaid][bit] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [DepositAmount] [money] default 0 NOT NULL;  Alter TABLE [dbo].[Orders] ADD [DepositGiftAmount] [money] default 0 NOT NULL;  Alter TABLE [dbo].[Orders] ADD [DepositType][int] default 0 NOT NULL; Alter TABLE [dbo].[Orders] ADD [K_Prepaid] [bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter32 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter32.Fill(dataTable);
				sqlDataAdapter32.Dispose();
				// K_Prepaid is added last in the Order_Details batch below, so it serves as the
				// completion marker for the deposit columns there.
				if (!dataTable.Columns.Contains("K_Prepaid"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [DepositAmount] [money] default 0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [DepositGiftAmount] [money] default 0 NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [DepositType][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [K_Prepaid][bit] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter33 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter33.Fill(dataTable);
				sqlDataAdapter33.Dispose();
				// DepositTax is probed separately from the other deposit columns, so a table that
				// already has the first deposit group still gets this column.
				if (!dataTable.Columns.Contains("DepositTax"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [DepositTax] [money] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter34 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter34.Fill(dataTable);
				sqlDataAdapter34.Dispose();
				// Existing menu items get CompanyItem 0.
				if (!dataTable.Columns.Contains("CompanyItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [CompanyItem] [bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter35 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter35.Fill(dataTable);
				sqlDataAdapter35.Dispose();
				// The Order_Details marker also gates Orders.CompanyPaid, which is added in the
				// same command.
				if (!dataTable.Columns.Contains("CompanyItem"))
				{
					// Order_Details.CompanyItem has no default and allows NULL, so existing order
					// lines hold NULL rather than 0. Orders.CompanyPaid, by contrast, is NOT NULL
					// and starts at 0.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [CompanyItem] [bit]  NULL;  Alter TABLE [dbo].[Orders] ADD [CompanyPaid] [money]  default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter36 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details_Modifiers", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter36.Fill(dataTable);
				sqlDataAdapter36.Dispose();
				// Existing modifier rows get the fixed placeholder date from the zero-year
				// DATEADD.
				if (!dataTable.Columns.Contains("CreateDate"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [CreateDate] [datetime] default DATEADD(year, 0, '2000/01/01') NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter37 = new SqlDataAdapter(new SqlCommand("select Top(1) * from CompanyMembers", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter37.Fill(dataTable);
				sqlDataAdapter37.Dispose();
				// Unlike the other steps, this test is for presence: the rename runs only while
				// the old User column still exists, so it happens at most once per database.
				if (dataTable.Columns.Contains("User"))
				{
					// sp_rename changes only the column name. Its data is kept, so the column is
					// now read as UserInfo.
					using (SqlCommand sqlCommand = new SqlCommand("sp_rename 'CompanyMembers.User', 'UserInfo', 'COLUMN' ;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter38 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter38.Fill(dataTable);
				sqlDataAdapter38.Dispose();
				// Order_Author and Option1 to Option3_Author default to 1, while Option4 to
				// Option6_Author default to 0. Existing employees get exactly those values.
				if (!dataTable.Columns.Contains("Order_Author"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Employees] ADD [Order_Author][bit] default  1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option1_Author][bit] default  1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option2_Author][bit] default  1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option3_Author][bit] default  1 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option4_Author][bit] default  0 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option5_Author][bit] default  0 NOT NULL; Alter TABLE [dbo].[Employees] ADD [Option6_Author][bit] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter39 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter39.Fill(dataTable);
				sqlDataAdapter39.Dispose();
				// The marker is read from Order_Details, but the batch adds Name2Option, Name2 and
				// Description2 to Order_Details_Modifiers first and then to Order_Details.
				if (!dataTable.Columns.Contains("Description2"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details_Modifiers] ADD [Name2Option][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [Name2] [nvarchar](100) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details_Modifiers] ADD [Description2] [nvarchar](100) default  '' NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [Name2Option][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [Name2] [nvarchar](100) default  '' NOT NULL;  Alter TABLE [dbo].[Order_Details] ADD [Description2] [nvarchar](100) default  '' NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter40 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter40.Fill(dataTable);
				sqlDataAdapter40.Dispose();
				// The six payment-split money columns start at 0 for existing order lines.
				if (!dataTable.Columns.Contains("PaidCash"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [PaidCash][money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [PaidCard][money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [PaidCheck][money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [PaidGift][money] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [PaidOther1][money] default 0 NOT NULL; Alter TABLE[dbo].[Order_Details] ADD[PaidOther2][money] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter41 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter41.Fill(dataTable);
				sqlDataAdapter41.Dispose();
				// The C_ columns are integers, paired by name with the Paid money columns above.
				// Both sets default to 0.
				if (!dataTable.Columns.Contains("C_Cash"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [C_Cash][int]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [C_Card][int]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [C_Check][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [C_Gift][int]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [C_Other1][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details] ADD [C_Other2][int] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter42 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Category", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter42.Fill(dataTable);
				sqlDataAdapter42.Dispose();
				// The Menu_Category marker gates HideOption on four menu tables. All of them start
				// at 0.
				if (!dataTable.Columns.Contains("HideOption"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Category]       ADD [HideOption][int]  default 0 NOT NULL; Alter TABLE [dbo].[Menu]                ADD [HideOption][int]  default 0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [HideOption][int]  default 0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier]       ADD [HideOption][int]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter43 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter43.Fill(dataTable);
				sqlDataAdapter43.Dispose();
				// The Orders marker also gates the Order_Details columns and three Menu display
				// flags, all in one command.
				if (!dataTable.Columns.Contains("KitchenDisplayDone"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayDone][int]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details]    ADD [KitchenDisplayDone][int]  default 0 NOT NULL; Alter TABLE [dbo].[Order_Details]    ADD [KitchenDisplayConfirmed][bit]  default 0 NOT NULL; Alter TABLE [dbo].[Menu]             ADD [Display1][bit]  default 0 NOT NULL; Alter TABLE [dbo].[Menu]             ADD [Display2][bit]  default 0 NOT NULL; Alter TABLE [dbo].[Menu]             ADD [Display3][bit]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter44 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter44.Fill(dataTable);
				sqlDataAdapter44.Dispose();
				// KitchenDisplayPriority defaults to 1 and PriorityDone to 0. The two OptionDate
				// columns and three string options have no default and allow NULL.
				if (!dataTable.Columns.Contains("KitchenDisplayPriority"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayPriority][int] default 1 NOT NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayPriorityDone][int] default 0 NOT NULL; Alter TABLE [dbo].[Orders]           ADD [OptionDate1][DateTime] NULL; Alter TABLE [dbo].[Orders]           ADD [OptionDate2][DateTime] NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayOptionS1][varchar](10) NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayOptionS2][varchar](10) NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayOptionS3][varchar](10) NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayOptionI1][int] default 0 NOT NULL; Alter TABLE [dbo].[Orders]           ADD [KitchenDisplayOptionI2][int] default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter45 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter45.Fill(dataTable);
				sqlDataAdapter45.Dispose();
				// KDSOption3 allows NULL. The three integer columns are NOT NULL with a default of
				// 0.
				if (!dataTable.Columns.Contains("KDSNewItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details]    ADD [KDSNewItem][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details]    ADD [KDSOption1][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details]    ADD [KDSOption2][int] default 0 NOT NULL; Alter TABLE [dbo].[Order_Details]    ADD [KDSOption3][varchar](10) NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter46 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter46.Fill(dataTable);
				sqlDataAdapter46.Dispose();
				// Display4 and Display5 extend the Display1 to Display3 flags added in an earlier
				// step. Their marker is probed on its own.
				if (!dataTable.Columns.Contains("Display4"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu]             ADD [Display4][bit]  default 0 NOT NULL; Alter TABLE [dbo].[Menu]             ADD [Display5][bit]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter47 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter47.Fill(dataTable);
				sqlDataAdapter47.Dispose();
				// PaidStationID is added NOT NULL with a default of 0, then copied from StationID
				// in the same using block.
				if (!dataTable.Columns.Contains("PaidStationID"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [PaidStationID][int] default 0 Not NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						// The same command object and open connection run the update right after
						// the ALTER. The column has to exist before this statement can reference
						// it, which is why the ALTER and the update are two separate executions.
						// This overwrites the 0 default with each order's StationID.
						sqlCommand.CommandText = "Update Orders Set PaidStationID = StationID";
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter48 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter48.Fill(dataTable);
				sqlDataAdapter48.Dispose();
				// Both split columns are added with no default and allow NULL, so existing orders
				// hold NULL.
				if (!dataTable.Columns.Contains("SplitAmountPrincipal"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [SplitAmountPrincipal][money] ; Alter TABLE [dbo].[Orders]           ADD [SplitTaxPrincipal][money] ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter49 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Employees", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter49.Fill(dataTable);
				sqlDataAdapter49.Dispose();
				// nvarchar(max) with NULL allowed, so existing employees have no scanned data.
				if (!dataTable.Columns.Contains("ScannedData"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Employees]        ADD [ScannedData][nvarchar](max) NULL ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter50 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter50.Fill(dataTable);
				sqlDataAdapter50.Dispose();
				// GratuityAdd and GratuityAddType are nullable with no default.
				if (!dataTable.Columns.Contains("GratuityAdd"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [GratuityAdd][money] ; Alter TABLE [dbo].[Orders]           ADD [GratuityAddType][int] ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter51 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Dictionary", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter51.Fill(dataTable);
				sqlDataAdapter51.Dispose();
				// The four added Dictionary integers default to -1.
				if (!dataTable.Columns.Contains("IntExt3"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Dictionary]           ADD [IntExt3][int] default -1 not null; Alter TABLE [dbo].[Dictionary]           ADD [IntExt4][int] default -1 not null; Alter TABLE [dbo].[Dictionary]           ADD [IntExt5][int] default -1 not null; Alter TABLE [dbo].[Dictionary]           ADD [IntExt6][int] default -1 not null; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter52 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Modifier_Group", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter52.Fill(dataTable);
				sqlDataAdapter52.Dispose();
				// Description is nvarchar(200). StrExt and IntExt start as an empty string and -1.
				if (!dataTable.Columns.Contains("Description"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Modifier_Group] ADD [Description][nvarchar](200) default  '' NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [StrExt][varchar](100) default  '' NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [IntExt][int] default  -1 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter53 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter53.Fill(dataTable);
				sqlDataAdapter53.Dispose();
				// BExcludeJson is the first of two Menu flags in the batch. Both start at 0.
				if (!dataTable.Columns.Contains("BExcludeJson"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [BExcludeJson][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BExcludeQuickPriceChange][bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter54 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter54.Fill(dataTable);
				sqlDataAdapter54.Dispose();
				// The Menu probe gates OutOfStock on Menu_Modifier as well as Menu, and the batch
				// adds the Menu_Modifier column first.
				if (!dataTable.Columns.Contains("OutOfStock"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Modifier] ADD [OutOfStock][bit] default 0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [OutOfStock][bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter55 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter55.Fill(dataTable);
				sqlDataAdapter55.Dispose();
				// Existing menu items get AskGiftCertificateNo 0.
				if (!dataTable.Columns.Contains("AskGiftCertificateNo"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [AskGiftCertificateNo][bit] default 0 NOT NULL;  ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter56 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter56.Fill(dataTable);
				sqlDataAdapter56.Dispose();
				// SuspendUntil is stored as varchar(20) with an empty-string default, on Menu here
				// and on Menu_Modifier in the next step. Each table is checked separately.
				if (!dataTable.Columns.Contains("SuspendUntil"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [SuspendUntil][varchar](20) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter57 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Modifier", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter57.Fill(dataTable);
				sqlDataAdapter57.Dispose();
				if (!dataTable.Columns.Contains("SuspendUntil"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Modifier] ADD [SuspendUntil][varchar](20) default  '' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter58 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter58.Fill(dataTable);
				sqlDataAdapter58.Dispose();
				// Both memo columns use the text type and allow NULL, so existing order lines hold
				// NULL.
				if (!dataTable.Columns.Contains("ExtMemo1"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [ExtMemo1][text] default NULL; Alter TABLE [dbo].[Order_Details] ADD [ExtMemo2][text] default NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter59 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Modifier", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter59.Fill(dataTable);
				sqlDataAdapter59.Dispose();
				// The Menu_Modifier marker also gates the three label-printer flags on
				// Menu_Modifier_Group.
				if (!dataTable.Columns.Contains("LabelPrinter1"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Modifier] ADD [LabelPrinter1][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [LabelPrinter2][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier] ADD [LabelPrinter3][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [LabelPrinter1][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [LabelPrinter2][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier_Group] ADD [LabelPrinter3][bit] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter60 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter60.Fill(dataTable);
				sqlDataAdapter60.Dispose();
				// The Menu marker gates three Menu columns and eight Menu_Category columns, all
				// sent in one command text.
				if (!dataTable.Columns.Contains("CompanyBenefitItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [CompanyBenefitItem][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [BenefitAmount][money] default  0 NOT NULL; Alter TABLE [dbo].[Menu] ADD [SelfStation][int] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [SelfStationNo][int] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [BOption1][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [BOption2][bit] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [IOption1][int] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [IOption2][int] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [IOption3][int] default  0 NOT NULL; Alter TABLE [dbo].[Menu_Category] ADD [SOption1][varchar](30) default  '' NOT NULL Alter TABLE [dbo].[Menu_Category] ADD [SOption2][varchar](50) default  '' NOT NULL ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter61 = new SqlDataAdapter(new SqlCommand("select Top(1) * from CompanyMembers", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter61.Fill(dataTable);
				sqlDataAdapter61.Dispose();
				// BenefitUsedDate starts at the fixed placeholder date and both money columns
				// start at 0.
				if (!dataTable.Columns.Contains("BenefitAmount"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[CompanyMembers] ADD [BenefitAmount][money] default  0 NOT NULL; Alter TABLE [dbo].[CompanyMembers] ADD [BenefitUsedDate][DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL; Alter TABLE [dbo].[CompanyMembers] ADD [BenefitBalance][money] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter62 = new SqlDataAdapter(new SqlCommand("select Top(1) * from ZLog", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter62.Fill(dataTable);
				sqlDataAdapter62.Dispose();
				// ItemID is a nullable uniqueidentifier. Date1 and Date2 are NOT NULL and filled
				// with the placeholder date.
				if (!dataTable.Columns.Contains("ItemID"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[ZLog] ADD [ItemID][uniqueidentifier] default NULL; Alter TABLE [dbo].[ZLog] ADD [Date1][DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL; Alter TABLE [dbo].[ZLog] ADD [Date2][DateTime] default DATEADD(year, 0, '2000/01/01') NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter63 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Orders", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter63.Fill(dataTable);
				sqlDataAdapter63.Dispose();
				// Cleared before the Fee1 check, so it is true only if this step decides to add
				// the fee columns.
				bUpdatedRewardUsed = false;
				if (!dataTable.Columns.Contains("Fee1"))
				{
					// All five money columns, including RewardUsed and Coupon, allow NULL, so
					// existing orders hold NULL in each of them.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Orders]           ADD [Fee1][money] default  null ; Alter TABLE [dbo].[Orders]           ADD [Fee2][money] default  null; Alter TABLE [dbo].[Orders]           ADD [Fee3][money] default  null; Alter TABLE [dbo].[Orders]           ADD [RewardUsed][money] default  null; Alter TABLE [dbo].[Orders]           ADD [Coupon][money] default  null; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						// The flag is set inside the using block before the connection opens and
						// the ALTER executes.
						bUpdatedRewardUsed = true;
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter64 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Modifier", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter64.Fill(dataTable);
				sqlDataAdapter64.Dispose();
				// Menu_Modifier receives KitchenReversed and two integer options, all defaulting
				// to 0. Menu_Modifier has no integer options added in earlier steps.
				if (!dataTable.Columns.Contains("KitchenReversed"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Modifier]       ADD [KitchenReversed][int]  default 0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier]       ADD [IOption1][int]  default 0 NOT NULL; Alter TABLE [dbo].[Menu_Modifier]       ADD [IOption2][int]  default 0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter65 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu_Category", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter65.Fill(dataTable);
				sqlDataAdapter65.Dispose();
				if (!dataTable.Columns.Contains("ReportGroup"))
				{
					// Existing categories, items and modifiers are all put in report group 'A' by
					// the default.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu_Category]       ADD [ReportGroup][varchar](10) default  'A' NOT NULL; Alter TABLE [dbo].[Menu]                ADD [ReportGroup][varchar](10) default  'A' NOT NULL; Alter TABLE [dbo].[Menu_Modifier]       ADD [ReportGroup][varchar](10) default  'A' NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// Cleared first so that it reports only this pass: it becomes true only when
				// DeliveryAppItem was missing and the ALTER completed.
				bAddDeliveryAppItem = false;
				SqlDataAdapter sqlDataAdapter66 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Menu", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter66.Fill(dataTable);
				sqlDataAdapter66.Dispose();
				if (!dataTable.Columns.Contains("DeliveryAppItem"))
				{
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Menu] ADD [DeliveryAppItem][bit] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
						// Set after ExecuteNonQuery returns, so an ALTER that throws leaves the
						// flag false.
						bAddDeliveryAppItem = true;
					}
				}
				// Works like the flag above: it stays false unless the HowManyTimes batch runs to
				// completion.
				bAddItemDCHowManyTimes = false;
				SqlDataAdapter sqlDataAdapter67 = new SqlDataAdapter(new SqlCommand("select Top(1) * from ItemDiscount", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter67.Fill(dataTable);
				sqlDataAdapter67.Dispose();
				if (!dataTable.Columns.Contains("HowManyTimes"))
				{
					// HowManyTimes defaults to 1000 for existing discounts. Ext1 and Ext2 default
					// to -1.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[ItemDiscount] ADD [Ext1][Int] default  -1 NOT NULL; Alter TABLE [dbo].[ItemDiscount] ADD [Ext2][Int] default  -1 NOT NULL; Alter TABLE [dbo].[ItemDiscount] ADD [HowManyTimes][Int] default  1000 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
						bAddItemDCHowManyTimes = true;
					}
				}
				SqlDataAdapter sqlDataAdapter68 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Cashier", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter68.Fill(dataTable);
				sqlDataAdapter68.Dispose();
				bUpdatedRewardUsed = false;
				if (!dataTable.Columns.Contains("OutManualTotal"))
				{
					// Adds OutManualTotal and ExtMoney4 to ExtMoney7 to Cashier, all NOT NULL with
					// 0.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Cashier]           ADD [OutManualTotal][money] default  0 NOT NULL; Alter TABLE [dbo].[Cashier]           ADD [ExtMoney4][money] default  0 NOT NULL; Alter TABLE [dbo].[Cashier]           ADD [ExtMoney5][money] default  0 NOT NULL; Alter TABLE [dbo].[Cashier]           ADD [ExtMoney6][money] default  0 NOT NULL; Alter TABLE [dbo].[Cashier]           ADD [ExtMoney7][money] default  0 NOT NULL; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						bUpdatedRewardUsed = true;
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter69 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter69.Fill(dataTable);
				sqlDataAdapter69.Dispose();
				if (!dataTable.Columns.Contains("PaidOther3"))
				{
					// These columns have defaults but allow NULL, so SQL Server leaves existing
					// order lines at NULL. The 0 default applies only to rows inserted later
					// without a value.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [PaidOther3][money] default 0 ; Alter TABLE [dbo].[Order_Details] ADD [PaidOther4][money] default 0 ; Alter TABLE [dbo].[Order_Details] ADD [PaidOther5][money] default 0 ; Alter TABLE [dbo].[Order_Details] ADD [C_Other3][int] default 0 ; Alter TABLE [dbo].[Order_Details] ADD [C_Other4][int] default 0 ; Alter TABLE [dbo].[Order_Details] ADD [C_Other5][int] default 0 ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				SqlDataAdapter sqlDataAdapter70 = new SqlDataAdapter(new SqlCommand("select Top(1) * from Order_Details", sqlConnection));
				dataTable = new DataTable();
				sqlDataAdapter70.Fill(dataTable);
				sqlDataAdapter70.Dispose();
				if (!dataTable.Columns.Contains("Buffer"))
				{
					// Buffer is a nullable text column, so existing lines hold NULL.
					using (SqlCommand sqlCommand = new SqlCommand("Alter TABLE [dbo].[Order_Details] ADD [Buffer][text] default Null ; ", new SqlConnection(Global.DB_REMOTE_CONNECT_INFO)))
					{
						sqlCommand.Connection.Open();
						sqlCommand.CommandTimeout = 0;
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Connection.Close();
					}
				}
				// Closes the probe connection once the last step has finished.
				sqlConnection.Close();
			}
			catch (Exception ex)
			{
				// Shows the exception message behind a fixed label and returns without rethrowing.
				// Steps that finished before the failure stay applied, and the caller gets no
				// other sign that the run stopped.
				MessageBox.Show(" checkOtherTables : " + ex.Message);
			}
		}
	}
}
