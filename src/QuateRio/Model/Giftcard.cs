/*
 * Holds one gift card record and saves or loads it through stored procedures, following the same
 * pattern as Coupon. saveGiftcardToDB sends every field to GiftcardAddorEdit and returns the row's
 * ID. GetGiftcardInfo fills a caller's list from GiftcardViewOrSearch, filtered by ID, card number
 * and a date range. Each call opens and closes its own connection, and errors are caught and
 * reported through ErrorMessage and the return value.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;

namespace QuateRio.Model
{
    public class Giftcard
    {
        private int iD;
        private int storeID;
        private string giftcardNo;
        private DateTime issueDate;
        private int issueEmp;
        private int customerID;
        private int cardType;
        private decimal amount;
        private decimal balance;
        private int status;
        //0: Active, 1: Inactive, 9: Deleted
        private DateTime inactiveDate;
        private int inactiveEmpID;
        private string ext1;
        private int extInt1;
        private bool active;
        /// <summary>
        /// Written only on failure: the full exception text from a save, or only the message from a
        /// search.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Holds the ID returned by the last insert; an edit leaves whatever an earlier insert
        /// stored.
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

        public string GiftcardNo
        {
            get { return giftcardNo; }
            set { giftcardNo = value; }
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

        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        public int CardType
        {
            get { return cardType; }
            set { cardType = value; }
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

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        #endregion Get Set Methods



        //save giftcard to database
        public int saveGiftcardToDB(int parID)
        {
            // Stays 0 when the connection fails and is set back to 0 on an exception, so 0 means
            // no save took place.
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
                    // parID chooses between insert (0) and update; the ID property itself is never
                    // sent.
                    p.Add("@StoreID", storeID);
                    p.Add("@GiftcardNo", giftcardNo);
                    p.Add("@IssueDate", issueDate);
                    p.Add("@IssueEmp", issueEmp);
                    p.Add("@CustomerID", customerID);
                    p.Add("@CardType", cardType);
                    p.Add("@Amount", amount);
                    p.Add("@Balance", balance);
                    p.Add("@Status", status);
                    p.Add("@InactiveDate", inactiveDate);
                    p.Add("@InactiveEmpID", inactiveEmpID);
                    p.Add("@Ext1", ext1);
                    p.Add("@ExtInt1", extInt1);
                    p.Add("@Active", active);
                    // Output parameter that the procedure fills with the new row's identity; it is
                    // read only when inserting.
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);
                    db.conn.Execute("GiftcardAddorEdit", p, commandType: CommandType.StoredProcedure);
                    // NewID is only assigned for a new gift card; on an edit the method returns
                    // the ID that was passed in.
                    if (parID == 0) //for new Giftcard
                        NewID = p.Get<int>("@New_ID");
                    // For example, parID 0 returns the newly assigned identity, while parID 15
                    // returns 15 unchanged.
                    result = (parID == 0) ? NewID : parID;
                }
            }
            catch (Exception ex)
            {
                result = 0;
                // ToString includes the exception type and stack trace, not only the message.
                ErrorMessage = ex.ToString();
            }
            finally
            {
                //always close the database
                db.DbClose();
            }
            return result;
        }

        public bool GetGiftcardInfo(List<Giftcard> parGiftcardList, string parGiftcardID, string parGiftcardNo, DateTime parBeginDate, DateTime parEndDate)
        {
            bool actionResult = false;
            // Cleared before connecting, so a failed search leaves the list empty.
            parGiftcardList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters p = new DynamicParameters();
                    p.Add("@ID", parGiftcardID);
                    p.Add("@GiftcardNo", parGiftcardNo);
                    // The begin and end dates bound the search; the procedure decides whether the
                    // bounds are inclusive.
                    p.Add("@DateBegin", parBeginDate);
                    p.Add("@DateEnd", parEndDate);
                    // Result columns map onto Giftcard properties by name.
                    var r = db.conn.Query<Giftcard>("GiftcardViewOrSearch", p, commandType: CommandType.StoredProcedure).ToList();
                    foreach (var item in r)
                    {
                        parGiftcardList.Add(item);
                    }
                    // A refused connection returns false without setting ErrorMessage.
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



    }//end class
}
