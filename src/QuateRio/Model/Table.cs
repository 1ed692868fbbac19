/*
 * Represents one table with its seating, order, reservation, timer and option values, and carries
 * the database operations on that data. Loading and saving go through Dapper stored procedure
 * calls on a Database connection, while BOption1 is changed with raw SQL through SqlServerDB.
 * updateTableOpenedStatus writes BOption1 for one row, forceAllTablesClosedStatus clears it for
 * every row, and isTableOpened reads it back. Each method opens its own connection and closes it
 * in finally. Exceptions are caught and surface through ErrorMessage, a message box or only the
 * return value, depending on the method.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.Model
{
    [Serializable]
    public class Table
    {
        private int id;
        private int groupID;
        private string groupName;
        private string tableName;
        private int tableNo;
        private int seats;
        private int guests;
        private int employeeID;
        private int empTemp;
        private decimal amount;
        private bool onoff;
        private Guid orderID;
        private int split;
        private DateTime timeIn;
        private DateTime timeOut;
        private bool reserved;
        private int reservedNo;
        private DateTime reservedTime;
        private bool timer;
        private int timerID;
        private string timerName;
        private int newID;
        private int tableStatus;
        private bool barTap;
        private bool bOption1;
        private bool bOption2;
        private bool bOption3;
        private int iOption1;
        private int iOption2;
        private int iOption3;
        private string sOption1;
        private string sOption2;

        /// <summary>
        /// These defaults also apply to loaded rows. Dapper creates each row with this constructor,
        /// so any option column the query does not return keeps false, an empty string or -1
        /// instead of the type's default.
        /// </summary>
        public Table()
        {
            barTap = false;
            bOption1 = false;
            bOption2 = false;
            bOption3 = false;
            sOption1 = "";
            sOption2 = "";
            iOption1 = -1;
            iOption2 = -1;
            iOption3 = -1;
        }

        /// <summary>
        /// Set by saveTableToDB (full exception text) and by the two BOption1 update methods.
        /// GetTableInfo, deleteTablesFromDB and isTableOpened never set it.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get => id; set => id = value; }
        public int GroupID { get => groupID; set => groupID = value; }
        public string GroupName { get => groupName; set => groupName = value; }
        public string TableName { get => tableName; set => tableName = value; }
        public int TableNo { get => tableNo; set => tableNo = value; }
        public int Seats { get => seats; set => seats = value; }
        public int Guests { get => guests; set => guests = value; }
        public int EmployeeID { get => employeeID; set => employeeID = value; }
        public int EmpTemp { get => empTemp; set => empTemp = value; }
        public decimal Amount { get => amount; set => amount = value; }
        public bool OnOff { get => onoff; set => onoff = value; }
        public Guid OrderID { get => orderID; set => orderID = value; }
        public int Split { get => split; set => split = value; }
        public DateTime TimeIn { get => timeIn; set => timeIn = value; }
        public DateTime TimeOut { get => timeOut; set => timeOut = value; }
        public bool Reserved { get => reserved; set => reserved = value; }
        public int ReservedNo { get => reservedNo; set => reservedNo = value; }
        public DateTime ReservedTime { get => reservedTime; set => reservedTime = value; }
        public bool Timer { get => timer; set => timer = value; }
        public int TimerID { get => timerID; set => timerID = value; }
        public string TimerName { get => timerName; set => timerName = value; }
        public int NewID { get => newID; set => newID = value; }
        public int TableStatus { get => tableStatus; set => tableStatus = value; }
        public bool BarTap { get => barTap; set => barTap = value; }
        public bool BOption1 { get => bOption1; set => bOption1 = value; }
        public bool BOption2 { get => bOption2; set => bOption2 = value; }
        public bool BOption3 { get => bOption3; set => bOption3 = value; }
        public int IOption1 { get => iOption1; set => iOption1 = value; }
        public int IOption2 { get => iOption2; set => iOption2 = value; }
        public int IOption3 { get => iOption3; set => iOption3 = value; }
        public string SOption1 { get => sOption1; set => sOption1 = value; }
        public string SOption2 { get => sOption2; set => sOption2 = value; }

        /// <summary>
        /// Replaces parTableList's contents with the rows TableViewOrSearch returns. Returns true
        /// once the query has run, even with no rows, and false if DbConnect fails or an exception
        /// occurs; the list is cleared first, so it is empty in both failure cases.
        /// </summary>
        public bool GetTableInfo(List<Table> parTableList)
        {
            bool returnValue = false;

            parTableList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    // An empty search text is passed here, whereas isTableOpened passes a table ID
                    // through the same parameter.
                    parameters.Add("@SearchText", "");

                    var tables = db.conn.Query<Table>("TableViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                    foreach (var q in tables)
                    {
                        // Whatever TableStatus the query mapped is overwritten, so every table
                        // loaded here starts at 0.
                        q.TableStatus = 0; // Sales Room주문이 없는 상태.. 
                        parTableList.Add(q);
                    }

                    returnValue = true;
                }

            }
            catch (Exception ex)
            {
                // Failures go straight to the user in a message box; ErrorMessage is not touched.
                MessageBox.Show(ex.ToString());
                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }

        public int saveTableToDB(int parID)
        {
            int returnValue = -1;

            Database db = new Database();

            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@ID", parID);
                    parameters.Add("@GroupID", groupID);
                    parameters.Add("@GroupName", groupName);
                    parameters.Add("@TableName", tableName);
                    parameters.Add("@TableNo", tableNo);
                    parameters.Add("@Seats", seats);
                    parameters.Add("@Guests", guests);
                    parameters.Add("@EmployeeID", employeeID);
                    parameters.Add("@EmpTemp", empTemp);
                    parameters.Add("@OnOff", onoff);
                    parameters.Add("@OrderID", orderID);  // 0 new order   exist order Id 
                    parameters.Add("@Split", split);   // 0 unsplit order
                    parameters.Add("@TimeIn", timeIn);
                    parameters.Add("@TimeOut", timeOut);
                    parameters.Add("@Reserved", reserved);
                    parameters.Add("@ReservedNo", reservedNo);
                    parameters.Add("@ReservedTime", reservedTime);
                    parameters.Add("@Timer", timer);
                    parameters.Add("@TimerID", timerID);

                    // The null is replaced in the field itself, so after saving the object keeps
                    // an empty string instead of null.
                    if (TimerName == null)
                    {
                        timerName = "";
                    }

                    parameters.Add("@TimerName", timerName);
                    parameters.Add("@BarTap", barTap);

                    parameters.Add("@BOption1", bOption1);
                    parameters.Add("@BOption2", bOption2);
                    parameters.Add("@BOption3", bOption3);

                    parameters.Add("@SOption1", sOption1);
                    parameters.Add("@SOption2", sOption2);
                    parameters.Add("@IOption1", iOption1);
                    parameters.Add("@IOption2", iOption2);
                    parameters.Add("@IOption3", iOption3);
                    // The output parameter has to be declared before Execute so that Get can read
                    // it once the procedure returns.
                    parameters.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("TableAddorEdit", parameters, commandType: CommandType.StoredProcedure);

                    // The output value is read only for inserts, so editing an existing row leaves
                    // newID as it was.
                    if (parID == 0)
                    {
                        this.newID = parameters.Get<int>("@New_ID");
                    }

                    returnValue = newID;
                }
            }
            catch (Exception ex)
            {
                returnValue = -1; // new ID 
                ErrorMessage = ex.ToString();
                
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }

        /// <summary>
        /// Runs TablesDeleteByGroupID for parGroupID and uses none of this instance's fields.
        /// Returns true once the procedure ran and false when DbConnect fails or it throws. The
        /// exception is discarded and ErrorMessage stays as it was.
        /// </summary>
        public bool deleteTablesFromDB(int parGroupID)
        {
            bool returnValue = false;

            Database db = new Database();            

            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();                   
                    parameters.Add("@GroupID", parGroupID);

                    db.conn.Execute("TablesDeleteByGroupID", parameters, commandType: CommandType.StoredProcedure);

                    returnValue = true;
                }                
            }
            catch (Exception)
            {
                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }
    
        /// <summary>
        /// Writes parEditStatus into BOption1 of the row with ID parTableID. bool.ToString gives
        /// "True" or "False", so parTableID 12 with true builds Update Tables Set BOption1 ='True'
        /// Where ID = '12'. Returns false and copies db.ErrorMessage when DbCommand reports
        /// failure, and takes w.Message when an exception is thrown.
        /// </summary>
        public bool updateTableOpenedStatus(int parTableID, bool parEditStatus)
        {
            bool returnValue = false;

            SqlServerDB db = new SqlServerDB();
            string str = $"Update Tables Set BOption1 ='{parEditStatus.ToString()}' Where ID = '{parTableID}'";

            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    if (db.DbCommand(str) == true)
                    {
                        returnValue = true;
                    }
                    else
                    {
                        this.ErrorMessage = db.ErrorMessage;
                        returnValue = false;                      
                    }
                }
            }
            catch (Exception w)
            {
                this.ErrorMessage = w.Message;

                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }

            return returnValue;
        }

        /// <summary>
        /// With no WHERE clause, this clears BOption1 on every row of Tables. Results and errors
        /// are reported the same way as in updateTableOpenedStatus.
        /// </summary>
        public bool forceAllTablesClosedStatus()
        {
            bool returnValue = false;

            SqlServerDB db = new SqlServerDB();
            string str = $"Update Tables Set BOption1 ='false'";

            try
            {
                if (db.DbConnect() == true)
                {
                    db.DbOpen();
                    if (db.DbCommand(str) == true)
                    {
                        returnValue = true;
                    }
                    else
                    {
                        this.ErrorMessage = db.ErrorMessage;
                        returnValue = false;
                    }
                }
            }
            catch (Exception w)
            {
                this.ErrorMessage = w.Message;

                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }

            return returnValue;
        }

        /// <summary>
        /// Reads BOption1 back through TableViewOrSearch, passing the table ID as search text.
        /// Returns false when no row comes back, when DbConnect fails, or after an error.
        /// </summary>
        public bool isTableOpened(int parTableID)
        {
            bool returnValue = false;

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@SearchText", parTableID.ToString());

                    var tables = db.conn.Query<Table>("TableViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                    foreach (var q in tables)
                    {
                        // Only the first returned row counts. If the search yields several rows,
                        // the result depends on the order the procedure returns them in.
                        returnValue = q.bOption1;
                        break;
                    }                 
                }

            }
            catch (Exception ex)
            {
                // An error is shown to the user and then reported as false, the same value as a
                // table that is not opened.
                MessageBox.Show(ex.ToString());
                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }

    }
}
