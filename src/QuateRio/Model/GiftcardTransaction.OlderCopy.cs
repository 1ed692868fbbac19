/*
 * Holds one giftcard transaction row and moves it to and from the database through Dapper
 * stored-procedure calls. Saving sends the object's fields to GiftcardTransactionsAddorEdit, using
 * the caller's ID instead of the ID field. Loading fills a caller-supplied list from
 * GiftcardTransactionsViewOrSearch for one card and one date range. Each method opens a new
 * Database connection, makes one call, reports success through its return value instead of
 * throwing, and closes the connection in finally. Failure text goes to ErrorMessage, and neither
 * method clears it on success.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    public class GiftcardTransaction
    {
        private int iD;
        private int storeID;
        private int giftcardID;
        private int empID;
        private int customerID;
        private Guid orderID;
        private DateTime trDate;
        private decimal usedAmount;
        private decimal remainAmount;
        private int action;
        private string comment;
        private string note;
        private string ext1;
        private int extInt1;
        private bool active;

        /// <summary>
        /// Set only when a call catches an exception. If DbConnect fails, the method returns
        /// failure and this keeps its earlier value.
        /// </summary>
        public string ErrorMessage { get; set; }

        public int ID { get => iD; set => iD = value; }
        public int StoreID { get => storeID; set => storeID = value; }
        public int GiftcardID { get => giftcardID; set => giftcardID = value; }
        public int EmpID { get => empID; set => empID = value; }
        public int CustomerID { get => customerID; set => customerID = value; }
        public Guid OrderID { get => orderID; set => orderID = value; }
        public DateTime TrDate { get => trDate; set => trDate = value; }
        public decimal UsedAmount { get => usedAmount; set => usedAmount = value; }
        public decimal RemainAmount { get => remainAmount; set => remainAmount = value; }
        public int Action { get => action; set => action = value; }
        public string Comment { get => comment; set => comment = value; }
        public string Note { get => note; set => note = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public int ExtInt1 { get => extInt1; set => extInt1 = value; }
        public bool Active { get => active; set => active = value; }

        /// <summary>
        /// Returns 1 when the procedure ran and 0 otherwise. When DbConnect returns false, nothing
        /// is executed and no message is set.
        /// </summary>
        public int saveGiftcardTransactionToDB(int parID)
        {
            int OK = 0;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    // The ID parameter comes from parID, not from the ID property, so the caller
                    // chooses which row key is sent.
                    p.Add("@ID", parID);
                    p.Add("@StoreID", storeID);
                    p.Add("@GiftcardID", giftcardID);
                    p.Add("@EmpID", empID);
                    p.Add("@CustomerID", customerID);
                    p.Add("@OrderID", orderID);
                    p.Add("@CustomerID", customerID);
                    p.Add("@TrDate", trDate);
                    p.Add("@UsedAmount", usedAmount);
                    p.Add("@RemainAmount", remainAmount);
                    p.Add("@Action", action);
                    p.Add("@Comment", comment);
                    p.Add("@Note", note);
                    p.Add("@Ext1", ext1);
                    p.Add("@ExtInt1", extInt1);
                    p.Add("@Active", active);

                    db.conn.Execute("GiftcardTransactionsAddorEdit", p, null, null, CommandType.StoredProcedure);

                    
                    OK = 1;   
             }
            }
            catch (Exception ex)
            {
                OK = 0;
                // Stores the full exception text including the stack trace, while
                // GetGiftcardTrInfo stores only the message.
                ErrorMessage = ex.ToString();
            }
            finally
            {
                // Runs even when DbConnect failed or Execute threw, so the close is always
                // attempted before returning.
                db.DbClose();
            }
            return OK;
        }

        public bool GetGiftcardTrInfo(List<GiftcardTransaction> parGiftcardTrList, string parGiftcardID, DateTime parBeginDate, DateTime parEndDate)
        {
            Boolean OK = false;
            // Emptied before connecting, so after a failure the caller gets an empty list and no
            // stale rows.
            parGiftcardTrList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@GiftcardID", parGiftcardID);
                    p.Add("@DateBegin", parBeginDate);
                    p.Add("@DateEnd", parEndDate);

                    // Dapper maps result columns onto properties by name, and the whole result is
                    // buffered before any row is copied into the caller's list.
                    var myList = db.conn.Query<GiftcardTransaction>("GiftcardTransactionsViewOrSearch",p, null, true, null, CommandType.StoredProcedure).ToList();
                  
                    foreach (GiftcardTransaction tr in myList)
                    {
                        parGiftcardTrList.Add(tr);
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
