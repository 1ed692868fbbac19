/*
 * ZLog holds one log record and moves it to and from the database. GetZLogInfo fills a caller's
 * list with records the stored procedure ZLogViewOrSearch returns, which Dapper maps onto ZLog
 * objects. saveZLogToDB sends every field of the current instance to ZLogAddOrEdit. updateOrderID
 * moves existing rows from a temporary order id to an invoice's id and number. Each method opens
 * its own connection and closes it in finally, and reports failure by returning false, with any
 * exception text in ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;

namespace QuateRio.Model
{
    public class ZLog
    {
        /// <summary>
        /// Fixed defaults mean a record saved without setting these fields sends the empty Guid and
        /// 1 January 2000 instead of the type defaults.
        /// </summary>
        public ZLog()
        {
            orderID = System.Guid.Empty;
            itemID = System.Guid.Empty;
            date1 = new DateTime(2000, 1, 1);
            date2 = new DateTime(2000, 1, 1);
        }
        //Properties
        public string ErrorMessage { get; set; }

        private int iD;
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private Guid orderID;
        public Guid OrderID
        {
            get { return orderID; }
            set { orderID = value; }
        }
        private int type;
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        private DateTime logDate;
        public DateTime LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }
        private int employeeID;
        public int EmployeeID
        {
            get { return employeeID; }
            set { employeeID = value; }
        }
        private string logContent;
        public string LogContent
        {
            get { return logContent; }
            set { logContent = value; }
        }
        private int stationID;
        public int StationID
        {
            get { return stationID; }
            set { stationID = value; }
        }
        private string orderNo;
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }
        private decimal amount;
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private string extra1;
        public string Extra1
        {
            get { return extra1; }
            set { extra1 = value; }
        }

        private string extra2;
        public string Extra2
        {
            get { return extra2; }
            set { extra2 = value; }
        }

        private int extraInt1;
        public int ExtraInt1
        {
            get { return extraInt1; }
            set { extraInt1 = value; }
        }

        private int extraInt2;
        public int ExtraInt2
        {
            get { return extraInt2; }
            set { extraInt2 = value; }
        }

        private string empFirstName;
        public string EmpFirstName
        {
            get { return empFirstName; }
            set { empFirstName = value; }
        }

        private string empLastName;
        public string EmpLastName
        {
            get { return empLastName; }
            set { empLastName = value; }
        }

        private System.Guid itemID;

        public System.Guid ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }

        private DateTime date1;
        public DateTime Date1
        {
            get { return date1; }
            set { date1 = value; }
        }

        private DateTime date2;
        public DateTime Date2
        {
            get { return date2; }
            set { date2 = value; }
        }

       /// <summary>
       /// Returns the text after the first "!@#" in Extra2 as an int, so "note!@#7" gives 7. If
       /// there is a second marker, only the text between the two markers is read. Without the
       /// marker it returns -1, and text after the marker that is empty or not numeric makes
       /// Convert.ToInt32 throw.
       /// </summary>
       public int DeleteReasonID
        {
            get
            {
                int resutlt = -1;
                if (extra2 != null && extra2.Contains("!@#"))
                {
                    string[] ar = extra2.Split(new string[] { "!@#" }, StringSplitOptions.None);
                    resutlt = Convert.ToInt32(ar[1]);
                }
                else
                {
                    resutlt = -1;
                }

                return resutlt;
            }
        }
        /// <summary>
        /// Only type 1 gets a suffix, picked by ExtraInt1: 1 Dining, 2 Takeout, 5 Quick. So "Order
        /// opened" with ExtraInt1 2 reads "Order opened Takeout". Any other ExtraInt1 value, and
        /// every other type, falls through to the plain LogContent.
        /// </summary>
        public string LogContent2
        {
            get
            {
                if (type ==1)
                {
                    if (extraInt1 ==1)
                    {
                        return this.LogContent + " Dining";
                    }
                    else if (extraInt1 == 2)
                    {
                        return this.LogContent + " Takeout";
                    }
                    else if (extraInt1 == 5)
                    {
                        return this.LogContent + " Quick";

                    }
                }
                else
                {
                    return this.LogContent;
                }

                return this.LogContent;

            }
        }
        //Methods
        #region GetZLogInfo
        public bool GetZLogInfo(List<ZLog> parZLogList, int parType, string parSearchText, string parBeginDate, string parEndDate)
        {
            // The result stays false unless the query completes. A failed DbConnect returns false
            // without setting ErrorMessage.
            bool result = false;
            // The list is cleared before connecting, so the caller never keeps stale entries, even
            // when the call fails.
            parZLogList.Clear();
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters param = new DynamicParameters();
                    param.Add("@SearchText", parSearchText);
                    param.Add("@Type", parType);
                    param.Add("@DateBegin", parBeginDate);
                    param.Add("@DateEnd", parEndDate);

                    // Dapper fills each ZLog by matching result column names to property names.
                    // Columns with no matching property are ignored, and unmatched properties keep
                    // their constructor defaults.
                    var var = (db.conn.Query<ZLog>("ZLogViewOrSearch", param, null, true, null, CommandType.StoredProcedure));
                    foreach (var item in var.ToList())
                    {
                        parZLogList.Add(item);
                    }

                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Stores the full exception text with its stack trace, unlike saveZLogToDB, which
                // keeps only the message.
                this.ErrorMessage = ex.ToString();
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }
        #endregion
        #region saveZLogToDB
        public bool saveZLogToDB(int parID)
        {
            bool result = false;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // Content longer than 500 characters is cut to its first 499 and written back
                    // into the field, so a 600-character text becomes 499 while exactly 500 is
                    // kept. A null LogContent throws here, and the catch turns that into false.
                    if (this.logContent.Length > 500)
                    {
                        logContent = logContent.Substring(0, 499);
                    }

                    DynamicParameters param = new DynamicParameters();
                    param.Add("@ID", parID);
                    param.Add("@OrderID", this.orderID);
                    param.Add("@Type", this.Type);
                    param.Add("@LogDate", this.LogDate);
                    param.Add("@EmployeeID", this.EmployeeID);
                    param.Add("@LogContent", this.LogContent);
                    param.Add("@StationID", this.StationID);
                    param.Add("@OrderNo",this.OrderNo);
                    param.Add("@Amount", this.Amount);
                    param.Add("@Extra1", this.Extra1);
                    param.Add("@Extra2", this.Extra2);
                    param.Add("@ExtraInt1", this.ExtraInt1);
                    param.Add("@ExtraInt2", this.ExtraInt2);
                    // ItemID, Date1 and Date2 are sent even when never set, carrying the
                    // constructor's empty Guid and year-2000 dates.
                    param.Add("@ItemID", this.itemID);
                    param.Add("@Date1", this.date1);
                    param.Add("@Date2", this.date2);

                    db.conn.Execute("ZLogAddOrEdit", param, null, null, CommandType.StoredProcedure);

                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                // Only the exception message is kept here.
                this.ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }
        #endregion
        #region updateOrderID
        /// <summary>
        /// Every ZLog row whose OrderID equals parTempOrderID gets the invoice's OrderID and
        /// OrderNo. This method uses SqlServerDB and a plain SQL text, not the Database helper and
        /// stored procedures used above.
        /// </summary>
        public bool updateOrderID(Invoice parInvoice, System.Guid parTempOrderID)
        {
            SqlServerDB db = new SqlServerDB();
            string query = "";
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    // Each single quote is doubled so the order number can sit inside the quoted
                    // SQL literal. The two Guids are placed in the text through their string form.
                    string safeOrderNo = parInvoice.OrderNo.ToString().Replace("'", "''");
                    query = "UPDATE ZLog SET OrderID = '" + parInvoice.OrderID + "' , OrderNo = '" + safeOrderNo + "' Where OrderID = '" + parTempOrderID + "'";

                    // When the command fails, the helper's own ErrorMessage is copied so the
                    // caller can read it from this object.
                    if (db.DbCommand(query) == false)
                    {
                        this.ErrorMessage = db.ErrorMessage;
                        return false;
                    }
                }
                else
                {
                    this.ErrorMessage = db.ErrorMessage;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.ToString();
                return false;
            }
            finally
            {
                db.DbClose();
            }

            // True is reached only after the connection and the update command have both reported
            // success.
            return true;
        }

    }
        #endregion
}
