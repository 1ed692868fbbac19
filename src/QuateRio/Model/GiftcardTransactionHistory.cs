/*
 * Loads giftcard transaction history rows from stored procedures through Dapper, and formats their
 * fields for display. Each row carries both card-level fields (amount, balance, active flag) and
 * per-transaction fields (action code, remaining and used amounts, date). Each loader method
 * clears the caller's list, opens a `Database` connection, runs one stored procedure, copies the
 * rows into the list and closes the connection in `finally`. Each returns true on success; on an
 * exception it returns false and stores the message in `ErrorMessage`, which every call on the
 * same instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;

namespace QuateRio.Model
{
    public partial class GiftcardTransactionHistory
    {
        /// <summary>
        /// Only the catch blocks write this, and a later successful call does not reset it, so read
        /// it only after a loader returns false.
        /// </summary>
        public string ErrorMessage { set; get; }
        int iD;
        public int ID
        {
            set { iD = value; }
            get { return iD; }
        }
        int storeID;
        public int StoreID
        {
            set { storeID = value; }
            get { return storeID; }
        }
        string giftcardNo;
        public string GiftcardNo
        {
            set { giftcardNo = value; }
            get { return giftcardNo; }
        }
        DateTime issueDate;
        public DateTime IssueDate
        {
            set { issueDate = value; }
            get { return issueDate; }
        }
        int issueEmp;
        public int IssueEmp
        {
            set { issueEmp = value; }
            get { return issueEmp; }
        }
        int customerID;
        public int CustomerID
        {
            set { customerID = value; }
            get { return customerID; }
        }
        int cardType;
        public int CardType
        {
            set { cardType = value; }
            get { return cardType; }
        }
        decimal amount;
        public decimal Amount
        {
            set { amount = value; }
            get { return amount; }
        }
        decimal balance;
        public decimal Balance
        {
            set { balance = value; }
            get { return balance; }
        }
        int status;
        public int Status
        {
            set { status = value; }
            get { return status; }
        }
        DateTime inactiveDate;
        public DateTime InactiveDate
        {
            set { inactiveDate = value; }
            get { return inactiveDate; }
        }
        int inactiveEmpID;
        public int InactiveEmpID
        {
            set { inactiveEmpID = value; }
            get { return inactiveEmpID; }
        }
        string ext1;
        public string Ext1
        {
            set { ext1 = value; }
            get { return ext1; }
        }

        int extInt1;
        public int ExtInt1
        {
            set { extInt1 = value; }
            get { return extInt1; }
        }

        bool active;
        public bool Active
        {
            set { active = value; }
            get { return active; }
        }
        /// <summary>
        /// Dapper fills these and the fields above by matching result column names to property
        /// names, and ignores columns with no matching property.
        /// </summary>
        public int GTAction { set; get; }
        public bool GTActive { set; get; }
        public string Comment { set; get; }
        public int GTCustomerID { set; get; }
        public int EmpID { set; get; }
        public string GTExt1 { set; get; }
        public int GTExtInt1 { set; get; }
        public int GiftcardID { set; get; }
        public int GTID { set; get; }
        public string Note { set; get; }
        public Guid OrderID { set; get; }
        public decimal RemainAmount { set; get; }
        public int GTStoreID { set; get; }
        public DateTime TrDate { set; get; }
        public decimal UsedAmount { set; get; }

        /// <summary>
        /// `Active` is a non-nullable bool, so this yields either "Available" or "Inactive".
        /// </summary>
        public string StatusH
        {
            get
            {
                if (Active == true)
                    return "Available";
                else if (Active == false)
                    return "Inactive";
                return "";
            }
        }

        public string Used
        {
            get
            {
                // Compares the card's original `amount` with this row's `RemainAmount`, and checks
                // this before the action code. For example, with Amount 50 and RemainAmount 50 the
                // result is "Not Used", even for an adjust row. With RemainAmount 30 and GTAction
                // 3 it is "Adjusted", and with any other action it is "Used".
                if (this.amount == RemainAmount)
                    return "Not Used";
                else
                {
                    if (GTAction == 3)
                        return "Adjusted";
                    else
                        return "Used";
                }
            }
        }
        public string RemainAmountH
        {
            // The "C" format uses the current culture's currency symbol and decimal places.
            get { return RemainAmount.ToString("C"); }
        }
        public string TrDateH
        {
            // Uses the current culture's short date pattern and drops the time of day.
            get { return TrDate.ToShortDateString(); }
        }
        public string UsedAmountH
        {
            get
            {
                // Negative amounts are written as a minus sign followed by the formatted absolute
                // value, so -12.5 becomes "-" plus 12.5 in currency form (e.g. "-$12.50" in
                // en-US). This is used instead of the culture's own negative currency pattern.
                if (UsedAmount < 0)
                    return "-" + ((UsedAmount * -1).ToString("C"));
                else
                    return UsedAmount.ToString("C");
            }
        }
        public string ActionH
        {
            get
            {
                // Maps the action codes 0, 2, 3, 4, 9, 10, 89 and 99 to labels. Any other code,
                // including 1, falls through to "USED".
                if (GTAction == 0)
                    return "NEW";
                else if (GTAction == 2)
                    return "REFILL";
                else if (GTAction == 3)
                    return "ADJUST";
                else if (GTAction == 4)
                    return "RETURN(Void)";
                else if (GTAction == 9)
                    return "INACTIVE";
                else if (GTAction == 10)
                    return "ACTIVE AGAIN";
                else if (GTAction == 89)
                    return "REFUND ADDED";
                else if (GTAction == 99)
                    return "Void Payment";

                return "USED";
            }
        }
        /// <summary>
        /// Fetches the history for one card number, optionally narrowed by order. The list is
        /// cleared before connecting, so it stays empty when the call fails.
        /// </summary>
        public bool GetGiftcardTransactionHistoryInfo(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, string parGiftcardNo, Guid parOrderID)
        {
            bool isSuccess = false;
            parGiftcardTrHistoryList.Clear();
            Database db = new Database();
            try
            {
                // When `DbConnect` returns false, nothing is queried and the method returns false
                // without setting `ErrorMessage`.
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.DynamicParameters paramaters = new Dapper.DynamicParameters();
                    paramaters.Add("@GiftcardNo", parGiftcardNo);
                    // An empty Guid means no order was given, so null is sent for @OrderID instead
                    // of the all-zero Guid.
                    if (parOrderID == Guid.Empty)
                        paramaters.Add("@OrderID", null);
                    else
                        paramaters.Add("@OrderID", parOrderID);



                    // `ToList` materializes every row into a new `GiftcardTransactionHistory`
                    // before the rows are copied into the caller's list.
                    IList<GiftcardTransactionHistory> _list = db.conn.Query<GiftcardTransactionHistory>("GiftcardTransactionsHistory", paramaters, commandType: CommandType.StoredProcedure).ToList();


                    foreach (GiftcardTransactionHistory singleGiftcardHistory in _list)
                    {
                        parGiftcardTrHistoryList.Add(singleGiftcardHistory);
                    }

                    isSuccess = true;

                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                isSuccess = false;
            }
            finally
            {
                // Runs after success, after an exception and after a failed `DbConnect`, so the
                // connection is closed on every path.
                db.DbClose();
            }

            return isSuccess;
        }

        /// <summary>
        /// Same flow as `GetGiftcardTransactionHistoryInfo`, but it sends only the card number and
        /// calls a different procedure, with no order parameter.
        /// </summary>
        public bool GetGiftcardTransactionHistoryInfo2(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, string parGiftcardNo)
        {
            bool isSuccess = false;
            parGiftcardTrHistoryList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.DynamicParameters paramaters = new Dapper.DynamicParameters();
                    paramaters.Add("@GiftcardNo", parGiftcardNo);



                    IList<GiftcardTransactionHistory> _list = db.conn.Query<GiftcardTransactionHistory>("GiftcardTransactionsHistory2", paramaters, commandType: CommandType.StoredProcedure).ToList();


                    foreach (GiftcardTransactionHistory singleGiftcardHistory in _list)
                    {
                        parGiftcardTrHistoryList.Add(singleGiftcardHistory);
                    }

                    isSuccess = true;

                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                isSuccess = false;
            }
            finally
            {
                db.DbClose();
            }

            return isSuccess;
        }
        /// <summary>
        /// Fetches transactions between two dates. Both bounds are passed unchanged, so whether
        /// they are inclusive is up to the stored procedure.
        /// </summary>
        public bool GetGiftcardMostRecentTransactionHistoryInfo(List<GiftcardTransactionHistory> parGiftcardTrHistoryList,DateTime parBegin,DateTime parEnd)
        {
            bool isSuccess = false;
            parGiftcardTrHistoryList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    Dapper.DynamicParameters paramaters = new Dapper.DynamicParameters();
                    paramaters.Add("@DateBegin", parBegin);
                    paramaters.Add("@DateEnd", parEnd);
                   

                    IList<GiftcardTransactionHistory> _list = db.conn.Query<GiftcardTransactionHistory>("GiftcardRecentTransactionHistory", paramaters, commandType: CommandType.StoredProcedure).ToList();


                    foreach (GiftcardTransactionHistory singleGiftcardHistory in _list)
                    {
                        // The caller's list receives the rows in the order the procedure returned
                        // them.
                        parGiftcardTrHistoryList.Add(singleGiftcardHistory);
                    }

                    isSuccess = true;

                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                isSuccess = false;
            }
            finally
            {
                db.DbClose();
            }

            return isSuccess;
        }
    }


    
}
