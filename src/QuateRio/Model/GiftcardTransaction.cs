/*
 * Represents one gift-card transaction and stores or reads it through two stored procedures via
 * Dapper. saveGiftcardTransactionToDB sends this instance's fields, using an ID supplied by the
 * caller, to GiftcardTransactionsAddorEdit. GetGiftcardTrInfo clears a list the caller owns and
 * fills it with the rows GiftcardTransactionsViewOrSearch returns for one gift card and date
 * range. Both methods open a new Database object for each call, close it in finally, and put any
 * failure reason in ErrorMessage.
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
    public class GiftcardTransaction
    {
        /// <summary>
        /// Written only when a call fails and never reset after a success, so it can keep a message
        /// from an earlier call.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get { return iD; } set { iD = value; } }
        public int StoreID { get { return storeID; } set { storeID = value; } }
        public int GiftcardID { get { return giftcardID; } set { giftcardID = value; } }
        public int EmpID { get { return empID; } set { empID = value; } }
        public int CustomerID { get { return customerID; } set { customerID = value; } }
        public Guid OrderID { get { return orderID; } set { orderID = value; } }
        public DateTime TrDate { get { return trDate; } set { trDate = value; } }
        public decimal UsedAmount { get { return usedAmount; } set { usedAmount = value; } }
        public decimal RemainAmount { get { return remainAmount; } set { remainAmount = value; } }
        public int Action { get { return action; } set { action = value; } }
        public string Comment { get { return comment; } set { comment = value; } }
        public string Note { get { return note; } set { note = value; } }
        public string Ext1 { get { return ext1; } set { ext1 = value; } }
        public int ExtInt1 { get { return extInt1; } set { extInt1 = value; } }
        public bool Active { get { return active; } set { active = value; } }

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
        /// Returns 1 if the procedure ran without throwing and 0 otherwise. A false DbConnect also
        /// gives 0 but sets no ErrorMessage.
        /// </summary>
        public int saveGiftcardTransactionToDB(int parID)
        {
            int result = 0;
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                {
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    // The row key comes from the parameter, not the ID property.
                    DyParam.Add("@ID", parID);
                    DyParam.Add("@StoreID", storeID);

                    DyParam.Add("@GiftcardID", giftcardID);
                    DyParam.Add("@EmpID", empID);
                    DyParam.Add("@CustomerID", customerID);
                    DyParam.Add("@OrderID", orderID);
                    DyParam.Add("@CustomerID", customerID);
                    DyParam.Add("@TrDate", trDate);

                    DyParam.Add("@UsedAmount", usedAmount);
                    DyParam.Add("@RemainAmount", remainAmount);
                    DyParam.Add("@Action", action);
                    DyParam.Add("@Comment", comment);
                    DyParam.Add("@Note", note);
                    DyParam.Add("@Ext1", ext1);
                    DyParam.Add("@ExtInt1", extInt1);

                    DyParam.Add("@Active", active);
                    dbLoc.conn.Execute("GiftcardTransactionsAddorEdit", DyParam, commandType: System.Data.CommandType.StoredProcedure);
                    result = 1;
                }
            }
            catch (Exception err)
            {
                result = 0;
                // The full exception text is stored here, while GetGiftcardTrInfo keeps only the
                // message.
                ErrorMessage = err.ToString();
            }
            finally
            {
                dbLoc.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Returns true whenever the query ran, including when it returned no rows. The list is
        /// cleared before connecting, so on any failure it comes back empty.
        /// </summary>
        public bool GetGiftcardTrInfo(List<GiftcardTransaction> parGiftcardTrList, string parGiftcardID, DateTime parBeginDate, DateTime parEndDate)
        {
            bool result = false;
            parGiftcardTrList.Clear();
            Database dbLoc = new Database();
            try
            {
                if (dbLoc.DbConnect())
                {
                    dbLoc.DbOpen();
                    var DyParam = new DynamicParameters();
                    // The gift card is identified here by a string, while the GiftcardID property
                    // on each row is an int.
                    DyParam.Add("@GiftcardID", parGiftcardID);
                    DyParam.Add("@DateBegin", parBeginDate);
                    DyParam.Add("@DateEnd", parEndDate);

                    // Dapper creates each row through the default constructor and sets the
                    // properties whose names match the returned columns; any field without a
                    // matching column keeps its default.
                    foreach (var myGiftcardTr in dbLoc.conn.Query<GiftcardTransaction>("GiftcardTransactionsViewOrSearch", DyParam, commandType: System.Data.CommandType.StoredProcedure
                        ).ToList())
                    {
                        parGiftcardTrList.Add(myGiftcardTr);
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
    }
}
