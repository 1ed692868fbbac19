/*
 * Holds one coupon-to-member assignment row and moves it to and from the database. Saving and
 * listing go through stored procedures run with Dapper on a Database connection, while marking a
 * coupon used and counting earlier uses build SQL text for SqlServerDB. The three methods that
 * call DbConnect close the connection in finally and report failure through their return value
 * plus ErrorMessage. AlreadyUsedCoupon instead lets exceptions reach the caller. Rows found by the
 * search become new CouponMember objects added to the caller's list.
 */
using Dapper;
using QuateRio.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuateRio.Model
{
    [Serializable]
    public class CouponMember
    {
        #region Properties

        /// <summary>
        /// saveCouponMemberToDB sends these backing fields straight as procedure parameters. The
        /// DateTime fields hold DateTime.MinValue until set, and that is the value sent for an
        /// unset date.
        /// </summary>
        int iD = 0;
        int couponID = 0;
        int storeID = 0;
        int departmentID = 0;
        int memberID = 0;
        int couponType = 0;
        DateTime assignedDate;
        DateTime firstUsedDate;
        DateTime lastUsedDate;
        DateTime inactiveDate;
        bool active;
        int iOption1 = 0;
        int iOption2 = 0;
        bool bOption1 = false;
        bool bOption2 = false;
        string sOption1;
        string sOption2;
        decimal usedAmount = 0;
        decimal usedTax = 0;

        /// <summary>
        /// Written only on failure and never cleared by a later success. saveCouponMemberToDB and
        /// updateUsedInfo store ex.ToString(), with the stack trace, while GetCouponMemberInfo
        /// stores ex.Message.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set by saveCouponMemberToDB: the new row ID after an insert, -1 after an edit.
        /// </summary>
        public int NewID { get; set; }
        public int ID { get => iD; set => iD = value; }
        public int StoreID { get => storeID; set => storeID = value; }
        public int DepartmentID { get => departmentID; set => departmentID = value; }
        public int MemberID { get => memberID; set => memberID = value; }
        public DateTime AssignedDate { get => assignedDate; set => assignedDate = value; }
        public DateTime FirstUsedDate { get => firstUsedDate; set => firstUsedDate = value; }
        public DateTime LastUsedDate { get => lastUsedDate; set => lastUsedDate = value; }
        public bool Active { get => active; set => active = value; }
        public int IOption1 { get => iOption1; set => iOption1 = value; }
        public int IOption2 { get => iOption2; set => iOption2 = value; }
        public bool BOption1 { get => bOption1; set => bOption1 = value; }
        public bool BOption2 { get => bOption2; set => bOption2 = value; }
        public string SOption1 { get => sOption1; set => sOption1 = value; }
        public string SOption2 { get => sOption2; set => sOption2 = value; }
        public int CouponID { get => couponID; set => couponID = value; }
        public int CouponType { get => couponType; set => couponType = value; }
        public DateTime InactiveDate { get => inactiveDate; set => inactiveDate = value; }
        public decimal UsedAmount { get => usedAmount; set => usedAmount = value; }
        public decimal UsedTax { get => usedTax; set => usedTax = value; }

        #region From Combine Tables

        /// <summary>
        /// Not sent by saveCouponMemberToDB; filled only when a query returns columns with these
        /// names, since Dapper maps result columns to properties by name.
        /// </summary>
        public DateTime ExpireDate { get; set; }
        public string CouponName { get; set; }

        #endregion

        #endregion

        public int saveCouponMemberToDB(int parID)
        {
            int ret = 0;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var dPar = new Dapper.DynamicParameters();

                    dPar.Add("@ID", parID);
                    dPar.Add("@StoreID", storeID);
                    dPar.Add("@CouponID", couponID);
                    dPar.Add("@DepartmentID", departmentID);
                    dPar.Add("@MemberID", memberID);
                    dPar.Add("@CouponType", couponType);
                    dPar.Add("@AssignedDate", assignedDate);
                    dPar.Add("@FirstUsedDate", firstUsedDate);
                    dPar.Add("@LastUsedDate", lastUsedDate);
                    dPar.Add("@InactiveDate", inactiveDate);
                    dPar.Add("@Active", active);
                    dPar.Add("@InactiveDate", inactiveDate);
                    dPar.Add("@IOption1", iOption1);
                    dPar.Add("@IOption2", iOption2);
                    dPar.Add("@BOption1", bOption1);
                    dPar.Add("@BOption2", bOption2);
                    dPar.Add("@UsedAmount", usedAmount);
                    dPar.Add("@UsedTax", usedTax);
                    dPar.Add("@SOption1", sOption1);
                    dPar.Add("@SOption2", sOption2);

                    // Output parameter the procedure fills with the inserted row's ID; it is read
                    // back only after Execute returns.
                    dPar.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                    db.conn.Execute("CouponMemberAddorEdit", param: dPar, commandType: System.Data.CommandType.StoredProcedure);

                    // Reset first so an edit never reports an ID left over from an earlier insert
                    // on this instance.
                    NewID = -1;
                    if (parID == 0)
                    {
                        NewID = dPar.Get<int>("@New_ID");
                    }

                    ret = NewID;
                }
            }
            catch (Exception ex)
            {
                ret = 0;
                ErrorMessage = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        /// <summary>
        /// Replaces the contents of parCouponMemberList with rows from CouponMemberViewOrSearch,
        /// passing the type, coupon, department and member arguments straight to the procedure.
        /// Returns true when the query ran and false when it threw. A false DbConnect also returns
        /// false and leaves ErrorMessage unchanged.
        /// </summary>
        public bool GetCouponMemberInfo(List<CouponMember> parCouponMemberList, int parCouponID = -1, int parDepartmentID = -1, int parMemberID = -1, string parType = "")
        {
            bool ret = false;
            DateTime dtTemp = new DateTime(2000, 1, 1);

            // The list is cleared before connecting, so any failure leaves it empty rather than
            // holding old rows.
            parCouponMemberList.Clear();
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var dPar = new DynamicParameters();
                    dPar.Add("@Type", parType);
                    dPar.Add("@CouponID", parCouponID);
                    dPar.Add("@DepartmentID", parDepartmentID);
                    dPar.Add("@MemberID", parMemberID);
                    dPar.Add("@ExpireDate", dtTemp);

                    // ToList reads every row before any Add, so a query that fails part way adds
                    // nothing.
                    foreach (var item in db.conn.Query<CouponMember>("CouponMemberViewOrSearch", param: dPar, commandType: System.Data.CommandType.StoredProcedure).ToList())
                    {
                        parCouponMemberList.Add(item);
                    }

                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ret = false;
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        /// <summary>
        /// Marks row parID as used by order parOrderID: sets Active to false, sets both
        /// FirstUsedDate and LastUsedDate to parDate, and sets SOption2 to the order ID. Returns
        /// false, with ErrorMessage set, when the command fails or throws.
        /// </summary>
        public bool updateUsedInfo(int parID, DateTime parDate, string parOrderID)
        {
            SqlServerDB db = new SqlServerDB();
            string SQL = "";

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // Null becomes empty, and each single quote is doubled so the value stays
                    // inside its SQL string literal; for example ab'c is written as ab''c.
                    string orderID = (parOrderID ?? "").Replace("'", "''");

                    // parDate is written in ISO 8601 form with the invariant culture, so the text SQL
                    // Server parses does not depend on the machine's locale.
                    string dateText = parDate.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    SQL = "UPDATE CouponMembers SET Active = 'False', FirstUsedDate = '" + dateText + "', LastUsedDate = '" + dateText + "' , SOption2= '" + orderID + "' Where ID = " + parID;

                    // DbCommand signals failure by returning false, so its ErrorMessage is copied
                    // here for callers to read.
                    if (db.DbCommand(SQL) == false)
                    {
                        ErrorMessage = db.ErrorMessage;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                return false;
            }
            finally
            {
                db.DbClose();
            }

            return true;
        }

        /// <summary>
        /// Returns true when CouponMembers has at least one row with parMember's MemberID and
        /// CouponID whose FirstUsedDate is later than a fixed cutoff written into the SQL. Only
        /// those two fields of parMember are read, not this instance's. Exceptions from the query
        /// reach the caller.
        /// </summary>
        public bool AlreadyUsedCoupon(CouponMember parMember)
        {
            bool ret = false;
            try
            {
                string SQL = "Select Count(*) AS UsedCount From CouponMembers Where MemberID = " + parMember.MemberID + " And CouponID = " + parMember.CouponID + " And FirstUsedDate > '1/1/2024' ";

                SqlServerDB db = new SqlServerDB();
                System.Data.DataSet ds = db.GetDataSet(SQL);
                // COUNT(*) without grouping yields one row; a count of zero leaves ret false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt16(ds.Tables[0].Rows[0]["UsedCount"]) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return ret;
        }
    }
}
