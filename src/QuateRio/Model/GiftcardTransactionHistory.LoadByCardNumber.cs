/*
 * Loads the transaction history of one giftcard, looked up by card number, into a caller-supplied
 * list through the GiftcardTransactionsHistory stored procedure. It returns true on success, or
 * false with ErrorMessage set when an exception occurs.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    public partial class GiftcardTransactionHistory
    {

        public bool GetGiftcardTransactionHistoryInfo(List<GiftcardTransactionHistory> parGiftcardTrHistoryList, String parGiftcardNo)
        {
            Boolean OK = false;
            // Cleared first, so a failed or skipped query leaves the list empty. If DbConnect
            // returns false, the method returns false without setting ErrorMessage.
            parGiftcardTrHistoryList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@GiftcardNo", parGiftcardNo);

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




    }
}
