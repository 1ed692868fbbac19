/*
 * Holds one coupon record and moves it to and from the database. saveCouponToDB sends every field
 * in one call to the CouponAddorEdit procedure, GetCouponInfo fills a caller's list from
 * CouponViewOrSearch, and ExistingEmployees runs a direct query on CouponMembers to tell whether
 * any active holder remains. Each method opens its own connection and closes it in finally, so the
 * calls need no particular order. Save and search catch every exception and report it through
 * ErrorMessage and their return value, while ExistingEmployees rethrows.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dapper;
using System.Data;

namespace QuateRio.Model
{
    /// <summary>
    /// The attribute lets serializers that require it, such as BinaryFormatter, store this object's
    /// private fields; Giftcard carries no such attribute.
    /// </summary>
    [Serializable()]
    public class Coupon
    {
        private int iD;
        private int storeID;
        private string couponName;
        private DateTime issueDate;
        private int issueEmp;
        private int customerID;
        private DateTime expireDate;
        private int couponType;
        private decimal amount;
        private decimal balance;
        private int status;
        //0: Active, 1: Inactive, 9: Deleted
        private DateTime inactiveDate;
        private int inactiveEmpID;
        private string ext1;
        private string ext2;
        private int extInt1;
        private int extInt2;
        private bool active;
        /// <summary>
        /// Written only when a database method fails: saveCouponToDB stores the full exception
        /// text, GetCouponInfo only the message, and ExistingEmployees the error text of the
        /// SqlServerDB wrapper.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Output ID from the last save; each save that connects sets it to -1 and replaces it only
        /// for an insert.
        /// </summary>
        public int NewID { get; set; }

        #region Get Set Methods
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        public int StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        public string CouponName
        {
            get { return couponName; }
            set { couponName = value; }
        }

        public DateTime IssueDate
        {
            get { return issueDate; }
            set { issueDate = value; }
        }
        public int IssueEmp
        {
            get { return issueEmp; }
            set { issueEmp = value; }
        }
        
        public DateTime ExpireDate
        {
            get { return expireDate; }
            set { expireDate = value; }
        }
        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        public int CouponType
        {
            get { return couponType; }
            set { couponType = value; }
        }
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        public DateTime InactiveDate
        {
            get { return inactiveDate; }
            set { inactiveDate = value; }
        }
        public int InactiveEmpID
        {
            get { return inactiveEmpID; }
            set { inactiveEmpID = value; }
        }
        public string Ext1
        {
            get { return ext1; }
            set { ext1 = value; }
        }
        public int ExtInt1
        {
            get { return extInt1; }
            set { extInt1 = value; }
        }
        public string Ext2
        {
            get { return ext2; }
            set { ext2 = value; }
        }
        public int ExtInt2
        {
            get { return extInt2; }
            set { extInt2 = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        //handler
        //amount
        public string AmountH
        {
            // Always two decimals with a dot and no digit grouping, whatever the current culture:
            // 12.5 gives "12.50" and 1234.567 gives "1234.57".
            get { return Amount.ToString("0.00", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Display text for the status code; any code other than 0, 1 or 9 yields an empty string.
        /// </summary>
        public string StatusH
        {
            get
            {
                //0: Active, 1: Inactive, 9: Deleted
                string st = "";
                switch (status)
                {
                    case 0: st = "Active"; break;
                    case 1: st = "Inactive"; break;
                    case 9: st = "Deleted"; break;
                }
                return st;
            }
        }
        #endregion Get Set Methods

        

        //save coupon to database
        public int saveCouponToDB(int parID)
        {
            // Stays 0 if DbConnect returns false, and is reset to 0 on an exception, so 0 means
            // nothing was saved.
            int result = 0;
            var db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    //Add parameters : exchange C# variables to SqlParameter list
                    var p = new DynamicParameters();
                    //always use SQL Server parameter naming convention: @
                    p.Add("@ID", parID);
                    // parID, not the ID property, tells the procedure whether to insert (0) or
                    // update; every other field is sent as it stands, defaults included.
                    p.Add("@StoreID", storeID);
                    p.Add("@CouponName", couponName);
                    p.Add("@IssueDate", issueDate);
                    p.Add("@IssueEmp", issueEmp);
                    p.Add("@ExpireDate", expireDate);
                    p.Add("@CustomerID", customerID);
                    p.Add("@CouponType", couponType);
                    p.Add("@Amount", amount);
                    p.Add("@Balance", balance);
                    p.Add("@Status", status);
                    p.Add("@InactiveDate", inactiveDate);
                    p.Add("@InactiveEmpID", inactiveEmpID);
                    p.Add("@Ext1", ext1);
                    p.Add("@ExtInt1", extInt1);
                    p.Add("@Ext2", ext2);
                    p.Add("@ExtInt2", extInt2);
                    p.Add("@Active", active);
                    // Output parameter that the procedure fills with the identity of an inserted
                    // row; p.Get can read it only after Execute returns.
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);
                    db.conn.Execute("CouponAddorEdit", p, commandType: CommandType.StoredProcedure);
                    // Because of this reset, an edit returns -1 rather than its own ID: saving
                    // with parID 7 returns -1, while saving with parID 0 returns the new row's
                    // identity.
                    NewID = -1;
                    if (parID == 0) //for new coupon
                        NewID = p.Get<int>("@New_ID");
                    result = NewID;
                }
            }
            catch (Exception ex)
            {
                result = 0;
                // ToString keeps the exception type and stack trace along with the message.
                ErrorMessage = ex.ToString();
            }
            finally
            {
                //always close the database
                db.DbClose();
            }
            return result;
        }

        public bool GetCouponInfo(List<Coupon> parCouponList, string parCouponID, string parCouponName, DateTime parExpireDate)
        {
            bool actionResult = false;
            // Cleared before connecting, so after any failure the caller's list is empty rather
            // than holding rows from an earlier search.
            parCouponList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters p = new DynamicParameters();
                    // The ID is passed as a string; how empty search values filter the rows is
                    // decided by the procedure.
                    p.Add("@ID", parCouponID);
                    p.Add("@CouponName", parCouponName);
                    p.Add("@ExpireDate", parExpireDate);
                    // Dapper creates each Coupon with the parameterless constructor and sets the
                    // properties whose names match result columns; columns with no matching
                    // property are skipped.
                    var r = db.conn.Query<Coupon>("CouponViewOrSearch", p, commandType: CommandType.StoredProcedure).ToList();
                    foreach (var item in r)
                    {
                        parCouponList.Add(item);
                    }
                    // True only after the query ran; a refused connection returns false and leaves
                    // ErrorMessage unchanged.
                    actionResult = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                actionResult = false;
            }
            finally
            {
                db.DbClose();
            }


            return actionResult;
        }


        //check for existing employees
        public bool ExistingEmployees(Coupon parCoupon)
        {
            bool arg = false;
            // Uses the SqlServerDB wrapper and its command and reader methods rather than Dapper.
            SqlServerDB db = new SqlServerDB();

            // The coupon's ID is joined into the SQL text, and only rows marked active count as
            // holders.
            string query = "SELECT * FROM CouponMembers WHERE Active = 'true' AND CouponID =  " + parCoupon.ID;

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    //method exists in the database class which handles the general queries to the database
                    if (db.DbCommand(query))
                    {
                        // No row is read; the only question is whether at least one exists.
                        if (db.DbExecuteReader().HasRows)
                        {
                            arg = true;//there are employees who possess this coupon
                        }
                        else
                        {
                            arg = false;//there is no employee associated with this coupon - so we can remove the coupon
                        }
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        arg = true;//exception has occured - then return true indicating - the coupon cannot be removed
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions are passed to the caller unchanged.
                throw;
            }
            finally
            {
                // Closing the connection also closes the reader.
                db.DbClose();
            }

            // If DbConnect returns false, the result is false, the same as for a coupon with no
            // holders.
            return arg;
        }


    }//end class
}
