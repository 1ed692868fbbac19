using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    /// <summary>
    /// Flat row joining card columns (issue, balance, status) with transaction columns. Transaction
    /// fields whose names clash with card fields carry a GT prefix so Dapper maps each column to
    /// its own property.
    /// </summary>
    public class GiftcardTransactionHistory
    {
        private int iD;
        private int storeID;
        private String giftcardNo;
        private DateTime issueDate;
        private int issueEmp;
        private int customerID;
        private int cardType;
        private decimal amount;
        private decimal balance;
        private int status;
        private DateTime inactiveDate;
        private int inactiveEmpID;
        private String ext1;
        private int extInt1;
        private bool active;

        public string ErrorMessage { get; set; }

        public int ID { get => iD; set => iD = value; }
        public int StoreID { get => storeID; set => storeID = value; }
        public string GiftcardNo { get => giftcardNo; set => giftcardNo = value; }
        public DateTime IssueDate { get => issueDate; set => issueDate = value; }
        public int IssueEmp { get => issueEmp; set => issueEmp = value; }
        public int CustomerID { get => customerID; set => customerID = value; }
        public int CardType { get => cardType; set => cardType = value; }
        public decimal Amount { get => amount; set => amount = value; }
        public decimal Balance { get => balance; set => balance = value; }
        public int Status { get => status; set => status = value; }
        public DateTime InactiveDate { get => inactiveDate; set => inactiveDate = value; }
        public int InactiveEmpID { get => inactiveEmpID; set => inactiveEmpID = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public int ExtInt1 { get => extInt1; set => extInt1 = value; }
        public bool Active { get => active; set => active = value; }

        public int GTAction { get; set; }
        public bool GTActive { get; set; }
        public string Comment { get; set; }
        public int GTCustomerID { get; set; }
        public int EmpID { get; set; }
        public string GTExt1 { get; set; }
        public int GTExtInt1 { get; set; }
        public int GiftcardID { get; set; }
        public int GTID { get; set; }
        public string Note { get; set; }
        public Guid OrderID { get; set; }
        public decimal RemainAmount { get; set; }
        public int GTStoreID { get; set; }
        public DateTime TrDate { get; set; }
        public decimal UsedAmount { get; set; }

        /// <summary>
        /// Based only on Active, the card-level flag, not GTActive.
        /// </summary>
        public string StatusH
        {
            get
            {
                if (Active) return "Available";
                else if (!Active) return "Not Available";
                else return "";
            }
        }
        public string Used
        {
            get
            {
                // Compares the card's original amount with the transaction's remaining amount. For
                // example, amount 50.00 and RemainAmount 50.00 gives "Not Used", while
                // RemainAmount 30.00 gives "Used".
                if (amount == RemainAmount) return "Not Used";
                else return "Used";
            }
        }
        public string RemainAmountH
        {
            get
            {
                // "C" formats with the current thread culture's currency symbol and decimals, so
                // the output depends on the machine's regional settings.
                return RemainAmount.ToString("C");
            }
        }
        public string TrDateH
        {
            get
            {
                // Short date pattern of the current culture. The time of day is dropped.
                return TrDate.ToShortDateString();
            }
        }
        public string UsedAmountH
        {
            get
            {
                return UsedAmount.ToString("C");
            }
        }
        public string ActionH
        {
            get
            {
                // Only action 0 reads as NEW. Every other value, including negatives or codes
                // added later, shows as USED.
                if (GTAction == 0)
                {
                    return "NEW";
                }
                else
                {
                    return "USED";
                }
            }
        }

        /// <summary>
        /// Loads every history row for a card number through GiftcardTransactionsHistory. The list
        /// is cleared first and stays empty if the connection fails or the query throws.
        /// ErrorMessage keeps only the message text.
        /// </summary>
        public bool GetGiftcardTransactionHistoryInfo(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, String parGiftcardNo)
        {
            Boolean OK = false;
            parGiftcardTrHistoryList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@GiftcardNo", parGiftcardNo);

                    // Buffered, so all rows are in memory before the connection closes in finally.
                    var myList = db.conn.Query<GiftcardTransactionHistory>("GiftcardTransactionsHistory", p, null, true, null, CommandType.StoredProcedure).ToList();
                    
                    foreach (GiftcardTransactionHistory tr in myList)
                    {
                        parGiftcardTrHistoryList.Add(tr);
                    }
                    
                    OK = true;    
                 }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                OK = false;
            }
            finally
            {
                db.DbClose();
            }
            return OK;

        }

        /// <summary>
        /// Same contract as GetGiftcardTransactionHistoryInfo, but reads from
        /// GiftcardTransactionsHistory2. Any difference in the rows comes from that procedure.
        /// </summary>
        public bool GetGiftcardTransactionHistoryInfo2(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, String parGiftcardNo)
        {
            Boolean OK = false;
            parGiftcardTrHistoryList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@GiftcardNo", parGiftcardNo);

                    var myList = db.conn.Query<GiftcardTransactionHistory>("GiftcardTransactionsHistory2", p, null, true, null, CommandType.StoredProcedure).ToList();
                    
                    foreach (GiftcardTransactionHistory tr in myList)
                    {
                        parGiftcardTrHistoryList.Add(tr);
                    }
                  
                    OK = true;    
                 }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                OK = false;
            }
            finally
            {
                db.DbClose();
            }
            return OK;
        }

        /// <summary>
        /// Not tied to one card: passes only a date range to GiftcardRecentTransactionHistory. The
        /// range bounds are interpreted by the procedure. The list is cleared first and returned
        /// empty on failure.
        /// </summary>
        public bool GetGiftcardMostRecentTransactionHistoryInfo(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, DateTime parBegin, DateTime parEnd)
        {
            Boolean OK = false;
            parGiftcardTrHistoryList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@DateBegin", parBegin);
                    p.Add("@DateEnd", parEnd);

                    // Rows map by column name onto this type, so columns the procedure renames
                    // stay at their default values without any error.
                    var myList = db.conn.Query<GiftcardTransactionHistory>("GiftcardRecentTransactionHistory", p, null, true, null, CommandType.StoredProcedure).ToList();
                    
                    foreach (GiftcardTransactionHistory tr in myList)
                    {
                        parGiftcardTrHistoryList.Add(tr);
                    }
                    
                    OK = true;    
                 }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                OK = false;
            }
            finally
            {
                db.DbClose();
            }
            return OK;

        }




    }
}
