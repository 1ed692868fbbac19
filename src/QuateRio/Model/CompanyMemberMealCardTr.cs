/*
 * Represents one meal-card transaction of a company member and moves it between a local database,
 * a cloud MySQL table and display text. Saving sends this instance's fields to the
 * CompanyMemberTransAddorEdit stored procedure through Dapper. The three query methods clear a
 * list the caller owns and refill it from stored procedures, so results are read from that list.
 * addMealCardTrToCloudDB inserts a list of such transactions into the cloud table under the
 * store's cloud code. Every data method reports success through its return value and leaves the
 * failure reason in ErrorMessage, while the properties ending in H turn amounts, dates and codes
 * into screen strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuateRio.Common;
using MySql.Data.MySqlClient;
using Dapper;
using MySql.Data;

namespace QuateRio.Model
{
    /// <summary>
    /// An instance is both a data row and the object whose methods run the database calls; of those
    /// methods only saveMealCardTrToDB reads the instance's own fields, and the others work on the
    /// lists they are given.
    /// </summary>
    public class CompanyMemberMealCardTr
    {
        /// <summary>TrKind values of a meal-card transaction (as the back office lists them).</summary>
        public enum EnumKind
        {
            New = 1,
            Income = 2,
            Recharge = 3,
            Void = 99
        }

        /// <summary>
        /// The option fields get non-null defaults so they can be sent as parameters unchanged; the
        /// integer options start at -1, which OrderNoH treats as "no order number". Comment is left
        /// null.
        /// </summary>
        public CompanyMemberMealCardTr()
        {
            bOption1 = false;
            bOption2 = false;
            bOption3 = false;
            sOption1 = "";
            sOption2 = "";
            sOption3 = "";
            iOption1 = -1;
            iOption2 = -1;
            iOption3 = -1;
        }
        /// <summary>
        /// Set only on failure paths and never cleared when a call succeeds, so it may still hold
        /// the message from an earlier failed call on the same instance.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get { return iD; } set { iD = value; } }
        public int StoreID { get { return storeID; } set { storeID = value; } }
        /// <summary>
        /// Compared against EnumKind.New by ActionH to tell a new card from a recharge when Action
        /// is 0.
        /// </summary>
        public int TrKind { get { return trKind; } set { trKind = value; } }
        public int MemberID { get { return memberID; } set { memberID = value; } }
        public int EmpID { get { return empID; } set { empID = value; } }

        public int CustomerID { get { return customerID; } set { customerID = value; } }
        public Guid OrderID { get { return orderID; } set { orderID = value; } }
        public DateTime TrDate { get { return trDate; } set { trDate = value; } }
        public decimal UsedAmount { get { return usedAmount; } set { usedAmount = value; } }
        public decimal RemainAmount { get { return remainAmount; } set { remainAmount = value; } }
        /// <summary>
        /// Numeric operation code; ActionH maps the known codes to labels and shows any other value
        /// as "USED".
        /// </summary>
        public int Action { get { return action; } set { action = value; } }
        public bool BOption1 { get { return bOption1; } set { bOption1 = value; } }
        public bool BOption2 { get { return bOption2; } set { bOption2 = value; } }
        public bool BOption3 { get { return bOption3; } set { bOption3 = value; } }
        public string Comment { get { return comment; } set { comment = value; } }

        public string SOption1 { get { return sOption1; } set { sOption1 = value; } }
        public string SOption2 { get { return sOption2; } set { sOption2 = value; } }
        public string SOption3 { get { return sOption3; } set { sOption3 = value; } }

        /// <summary>
        /// ActionH does not read this, but OrderNoH shows it as the order number whenever it is
        /// zero or more.
        /// </summary>
        public int IOption1 { get { return iOption1; } set { iOption1 = value; } }
        public int IOption2 { get { return iOption2; } set { iOption2 = value; } }
        public int IOption3 { get { return iOption3; } set { iOption3 = value; } }
        public bool Active { get { return active; } set { active = value; } }


        private int iD;
        private int storeID;
        private int trKind;
        private int memberID;
        private int empID;
        private int customerID;
        private Guid orderID;
        private DateTime trDate;
        private decimal usedAmount;
        private decimal remainAmount;
        private int action;
        private bool bOption1;
        private bool bOption2;
        private bool bOption3;
        private string comment;
        private string sOption1;
        private string sOption2;
        private string sOption3;
        private int iOption1;
        private int iOption2;
        private int iOption3;
        private bool active;
        /// <summary>
        /// Returns 1 when the stored procedure ran without throwing and 0 otherwise. If DbConnect
        /// returns false, the result stays 0 and ErrorMessage is not set, so a caller sees failure
        /// with no reason. On an exception, ErrorMessage receives the full exception text including
        /// the stack trace.
        /// </summary>
        public int saveMealCardTrToDB(int parID)
        {
            int result = 0;
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                {
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    // The row key comes from the argument, not from this instance's ID property,
                    // so the caller chooses which row the add-or-edit procedure targets.
                    DyParam.Add("@ID", parID);
                    DyParam.Add("@StoreID", storeID);

                    DyParam.Add("@TrKind", trKind);
                    DyParam.Add("@MemberID", memberID);
                    DyParam.Add("@EmpID", empID);
                    DyParam.Add("@CustomerID", customerID);
                    DyParam.Add("@OrderID", orderID);
                    DyParam.Add("@TrDate", trDate);

                    DyParam.Add("@UsedAmount", usedAmount);
                    DyParam.Add("@RemainAmount", remainAmount);
                    DyParam.Add("@Action", action);
                    DyParam.Add("@Comment", comment);

                    DyParam.Add("@BOption1", bOption1);
                    DyParam.Add("@BOption2", bOption2);
                    DyParam.Add("@BOption3", bOption3);
                    DyParam.Add("@sOption1", sOption1);
                    DyParam.Add("@sOption2", sOption2);
                    DyParam.Add("@sOption3", sOption3);
                    DyParam.Add("@iOption1", iOption1);
                    DyParam.Add("@iOption2", iOption2);
                    DyParam.Add("@iOption3", iOption3);
                    DyParam.Add("@Active", active);
                    // result becomes 1 only after Execute returns, so an exception here skips
                    // straight to the catch with result left at 0.
                    dbLoc.conn.Execute("CompanyMemberTransAddorEdit", DyParam, commandType: System.Data.CommandType.StoredProcedure);
                    result = 1;
                }
            }
            catch (Exception err)
            {
                result = 0;
                ErrorMessage = err.ToString();
            }
            finally
            {
                // Runs whether or not the connection succeeded, so DbClose is reached on every
                // path.
                dbLoc.DbClose();
            }
            return result;
        }


        /// <summary>
        /// Returns true only if the cloud connection opened and every transaction in the list was
        /// inserted. An empty list with a working connection returns true and inserts nothing. Each
        /// row is stamped with the store's cloud code rather than its StoreID, and its ID is not
        /// sent.
        /// </summary>
        public bool addMealCardTrToCloudDB(System.Collections.Generic.List<CompanyMemberMealCardTr> parTrList)
        {
            bool result = false;
            // With no usable cloud store code the method returns false before touching the
            // database and leaves ErrorMessage unchanged.
            if(Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return result;
            }
            // Resets the shared MySqlDB instance so the following call builds a fresh one, which
            // is then pointed at the cloud database.
            MySqlDB.SetInstanceToNull();
            MySqlDB myDB = MySqlDB.Instance();
            try
            {
                // Must be set before IsConnect so that the connection targets the cloud database.
                myDB.DatabaseName = Global.CloudDBName;
                if (myDB.IsConnect())
                {
                    // Rows are inserted one command at a time in list order; if one throws, the
                    // loop stops there and the method returns false, and the rows after it are not
                    // attempted.
                    for (int j = 0; j < parTrList.Count; j++)
                    {
                        MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO CompanyMemberTransactions ( StoreCode,TrKind,MemberID,EmpID,CustomerID,Order_ID,TrDate,UsedAmount,RemainAmount,Action,Comment,BOption1,BOption2,BOption3,SOption1,SOption2,SOption3,IOption1,IOption2,IOption3,Active,SyncStatus )  VALUES( @StoreCode, @TrKind, @MemberID, @EmpID, @CustomerID, @Order_ID, @TrDate, @UsedAmount, @RemainAmount, @Action, @Comment, @BOption1, @BOption2, @BOption3, @SOption1, @SOption2, @SOption3, @IOption1, @IOption2, @IOption3, @Active, @SyncStatus);", myDB.Connection);

                        int iActive = 0;
                        // The cloud column takes Active as 0 or 1, so the bool is turned into an
                        // int here; true gives 1 and false gives 0.
                        if (parTrList[j].Active) iActive = 1;
                        cmd.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        cmd.Parameters.AddWithValue("@TrKind", parTrList[j].TrKind);
                        cmd.Parameters.AddWithValue("@MemberID", parTrList[j].MemberID);
                        cmd.Parameters.AddWithValue("@EmpID", parTrList[j].EmpID);
                        cmd.Parameters.AddWithValue("@CustomerID", parTrList[j].CustomerID);
                        cmd.Parameters.AddWithValue("@TrDate", parTrList[j].TrDate);
                        cmd.Parameters.AddWithValue("@Order_ID", parTrList[j].OrderID);
                        cmd.Parameters.AddWithValue("@UsedAmount", parTrList[j].UsedAmount);
                        cmd.Parameters.AddWithValue("@RemainAmount", parTrList[j].RemainAmount);
                        cmd.Parameters.AddWithValue("@Action", parTrList[j].Action);
                        cmd.Parameters.AddWithValue("@Comment", parTrList[j].Comment);
                        cmd.Parameters.AddWithValue("@BOption1", parTrList[j].BOption1);
                        cmd.Parameters.AddWithValue("@BOption2", parTrList[j].BOption2);
                        cmd.Parameters.AddWithValue("@BOption3", parTrList[j].BOption3);
                        cmd.Parameters.AddWithValue("@SOption1", parTrList[j].SOption1);
                        cmd.Parameters.AddWithValue("@SOption2", parTrList[j].SOption2);
                        cmd.Parameters.AddWithValue("@SOption3", parTrList[j].SOption3);
                        cmd.Parameters.AddWithValue("@IOption1", parTrList[j].IOption1);
                        cmd.Parameters.AddWithValue("@IOption2", parTrList[j].IOption2);
                        cmd.Parameters.AddWithValue("@IOption3", parTrList[j].IOption3);
                        cmd.Parameters.AddWithValue("@Active", iActive);
                        // Every row inserted from here carries SyncStatus 1.
                        cmd.Parameters.AddWithValue("@SyncStatus", 1);
                        cmd.ExecuteNonQuery();
                    }
                    result = true;
                }
                else
                {
                    // Connection failure is reported through ErrorMessage; result is still false.
                    ErrorMessage = "Cloud Connect Problem";
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Closes the shared instance on every path, including the connection-failure
                // branch.
                myDB.Close();
            }

            return result;
        }


        /// <summary>
        /// Returns true when the query ran, even if it found no rows; the list is cleared first, so
        /// after a failure it is empty rather than holding earlier results. Dapper builds each item
        /// through the parameterless constructor and then fills the properties whose names match
        /// the returned columns.
        /// </summary>
        public bool GetMearCardTrInfo(List<CompanyMemberMealCardTr> parMearCardTrList, int parMemberID, int parTrKind, DateTime parBeginDate, DateTime parEndDate)
        {
            bool result = false;
            parMearCardTrList.Clear();
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                { 
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    DyParam.Add("@MemberID", parMemberID);
                    // CustomerID is always passed as 0; only member, kind and date range come from
                    // the caller.
                    DyParam.Add("@CustomerID", 0);
                    DyParam.Add("@TrKind", parTrKind);
                    DyParam.Add("@DateBegin", parBeginDate);
                    DyParam.Add("@DateEnd", parEndDate);

                    foreach (var myMearCardTr in dbLoc.conn.Query<CompanyMemberMealCardTr>("CompanyMemberTransViewOrSearch", DyParam, commandType: System.Data.CommandType.StoredProcedure
                        ).ToList())
                    {
                        parMearCardTrList.Add(myMearCardTr);
                    }
                    result = true;
                }
            }
            catch (Exception err)
            {
                ErrorMessage = err.Message;
                result = false;
            }
            finally
            {
                dbLoc.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Runs the same search as GetMearCardTrInfo with the same fixed CustomerID of 0, but adds
        /// only the rows whose BOption2 is false.
        /// </summary>
        public bool GetMearCardTrNotClouded(List<CompanyMemberMealCardTr> parMearCardTrList, int parMemberID, int parTrKind, DateTime parBeginDate, DateTime parEndDate)
        {
            bool result = false;
            parMearCardTrList.Clear();
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                {
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    DyParam.Add("@MemberID", parMemberID);
                    DyParam.Add("@CustomerID", 0);
                    DyParam.Add("@TrKind", parTrKind);
                    DyParam.Add("@DateBegin", parBeginDate);
                    DyParam.Add("@DateEnd", parEndDate);

                    foreach (var myMearCardTr in dbLoc.conn.Query<CompanyMemberMealCardTr>("CompanyMemberTransViewOrSearch", DyParam, commandType: System.Data.CommandType.StoredProcedure
                        ).ToList())
                    {
                        // Compares the backing field; a row without a BOption2 column keeps the
                        // false set by the constructor and so is included.
                        if (myMearCardTr.bOption2 == false)
                        {
                            parMearCardTrList.Add(myMearCardTr);
                        }
                    }
                    result = true;
                }
            }
            catch (Exception err)
            {
                ErrorMessage = err.Message;
                result = false;
            }
            finally
            {
                dbLoc.DbClose();
            }
            return result;
        }


        /// <summary>
        /// Sends only the member ID and adds every row CompanyMemberMaxDate returns; the list may
        /// end up with zero, one or several items.
        /// </summary>
        public bool GetMearCardMaxTrInfo(List<CompanyMemberMealCardTr> parMearCardTrList, int parMemberID)
        {
            bool result = false;
            parMearCardTrList.Clear();
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                {
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    DyParam.Add("@MemberID", parMemberID);

                    foreach (var myMearCardTr in dbLoc.conn.Query<CompanyMemberMealCardTr>("CompanyMemberMaxDate", DyParam, commandType: System.Data.CommandType.StoredProcedure
                        ).ToList())
                    {
                        parMearCardTrList.Add(myMearCardTr);
                    }
                    result = true;
                }
            }
            catch (Exception err)
            {
                ErrorMessage = err.Message;
                result = false;
            }
            finally
            {
                dbLoc.DbClose();
            }
            return result;
        }

        public bool GetMealCardCount(int parID)
        {
            return false;

        }

        /// <summary>
        /// Formats the remaining amount with the current culture's currency format.
        /// </summary>
        public string RemainAmountH
        {
            get { return remainAmount.ToString("C"); }
        }
        public string TrDateH
        {
            get { return TrDate.ToShortDateString(); }
        }

        /// <summary>
        /// Writes a negative amount as a leading minus before the currency text of its absolute
        /// value, so for -5.00 the result is "-" followed by the formatted 5.00, instead of the
        /// culture's own negative currency pattern.
        /// </summary>
        public string UsedAmountH
        {
            get {
                if (usedAmount < 0)
                {
                    return "-" + (usedAmount * -1).ToString("C");
                }
                else
                {
                    return usedAmount.ToString("C");
                }
            }
        }

        /// <summary>
        /// Action 0 splits on TrKind: TrKind 1 gives "NEW" and any other kind, such as 3, gives
        /// "RECHARGE". Codes 1, 5 to 8 and any other unlisted value fall through to "USED".
        /// </summary>
        public string ActionH
        {
            get
            {
                if(action == 0)
                {
                    if (trKind == (int)EnumKind.New) return "NEW";
                    else return "RECHARGE";
                } else if (action == 2)
                {
                    return "REFILL";
                }
                else if(action == 3)
                {
                    return "ADJUST";
                }
                else if (action == 4)
                {
                    return "RETURN(Void)";
                }
                else if (action == 9)
                {
                    return "INACTIVE";
                }
                else if (action == 10)
                {
                    return "ACTIVE AGAIN";
                }
                else if (action == 88)
                {
                    // Codes 88 and 89 both give the same "REFUND ADDED" label.
                    return "REFUND ADDED";
                }
                else if (action == 89)
                {
                    return "REFUND ADDED";
                }
                else if (action == 99)
                {
                    return "VOID INVOICE";
                }
                else if (action == 799)
                {
                    return "VOID RECHARGE";
                }
                else if (action == 899)
                {
                    return "REFUND RECHARGE";
                }
                else if (action == 999)
                {
                    return "TERMINATE";
                }
                else
                {
                    return "USED";
                }
            }
        }

        /// <summary>
        /// Shows IOption1 as text when it is zero or more, so 1042 gives "1042"; the constructor
        /// default of -1, or any other negative value, gives an empty string.
        /// </summary>
        public string OrderNoH
        {
            get
            {
                if(iOption1 < 0)
                {
                    return "";
                } else
                {
                    return iOption1.ToString();
                }
            }
        }
    }
}
