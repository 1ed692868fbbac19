/*
 * Represents a gift card record and saves or queries it through stored procedures by way of
 * Dapper. The fields are exposed through plain get and set properties. saveGiftcardToDB sends
 * every field to GiftcardAddorEdit, either adding a card or editing one. GetGiftcardInfo fills a
 * caller's list from GiftcardViewOrSearch. Each call opens its own Database and closes it in
 * finally. Failures are not shown to the user. They are recorded in ErrorMessage and signalled by
 * a return of 0 or false.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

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
        private DateTime inactiveDate;
        private int inactiveEmpID;
        private string ext1;
        private int extInt1;
        private bool active;

        /// <summary>
        /// Set only in the catch blocks and never reset on success, so a message from an earlier
        /// call can remain. Check the return value first.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Written only when saveGiftcardToDB adds a card.
        /// </summary>
        public int NewID { get; set; }

        /// <summary>
        /// Each property only reads or writes its backing field, with no checks. Dapper can fill
        /// query results through these setters by matching column names.
        /// </summary>
        public int ID
        {
            get
            {
                return iD;
            }

            set
            {
                iD = value;
            }
        }

        public int StoreID
        {
            get
            {
                return storeID;
            }

            set
            {
                storeID = value;
            }
        }

        public string GiftcardNo
        {
            get
            {
                return giftcardNo;
            }

            set
            {
                giftcardNo = value;
            }
        }

        public DateTime IssueDate
        {
            get
            {
                return issueDate;
            }

            set
            {
                issueDate = value;
            }
        }

        public int IssueEmp
        {
            get
            {
                return issueEmp;
            }

            set
            {
                issueEmp = value;
            }
        }

        public int CustomerID
        {
            get
            {
                return customerID;
            }

            set
            {
                customerID = value;
            }
        }

        public int CardType
        {
            get
            {
                return cardType;
            }

            set
            {
                cardType = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return amount;
            }

            set
            {
                amount = value;
            }
        }

        public decimal Balance
        {
            get
            {
                return balance;
            }

            set
            {
                balance = value;
            }
        }

        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public DateTime InactiveDate
        {
            get
            {
                return inactiveDate;
            }

            set
            {
                inactiveDate = value;
            }
        }

        public int InactiveEmpID
        {
            get
            {
                return inactiveEmpID;
            }

            set
            {
                inactiveEmpID = value;
            }
        }

        public string Ext1
        {
            get
            {
                return ext1;
            }

            set
            {
                ext1 = value;
            }
        }

        public int ExtInt1
        {
            get
            {
                return extInt1;
            }

            set
            {
                extInt1 = value;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }

            set
            {
                active = value;
            }
        }

        /// <summary>
        /// Adds a card when parID is 0 and otherwise edits the card with that ID, through
        /// GiftcardAddorEdit. On an add, it returns the new ID. On an edit, it returns parID and
        /// leaves NewID as it was. It returns 0 on an exception.
        /// </summary>
        public int saveGiftcardToDB(int parID)
        {            
            // Also stays 0 when DbConnect fails, so 0 covers both a failed connection and an
            // exception.
            int retVal = 0;

            Database oDB = new Database();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();

                    var parameters = new DynamicParameters();
                    // The key sent is parID, not this card's ID property. To edit a card, its ID
                    // must be passed in.
                    parameters.Add("@ID", parID);
                    parameters.Add("@StoreID", storeID);
                    parameters.Add("@GiftcardNo", giftcardNo);
                    parameters.Add("@IssueDate", issueDate);
                    parameters.Add("@IssueEmp", issueEmp);
                    parameters.Add("@CustomerID", customerID);
                    parameters.Add("@CardType", cardType);
                    parameters.Add("@Amount", amount);
                    parameters.Add("@Balance", balance);
                    parameters.Add("@Status", status);
                    parameters.Add("@InactiveDate", inactiveDate);
                    parameters.Add("@InactiveEmpID", inactiveEmpID);
                    parameters.Add("@Ext1", ext1);
                    parameters.Add("@ExtInt1", extInt1);
                    parameters.Add("@Active", active);
                    // This output parameter is declared as Int32 so the procedure can report the
                    // key it assigned.
                    parameters.Add("@New_ID", dbType:System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                    oDB.conn.Execute("GiftcardAddorEdit", parameters, commandType: System.Data.CommandType.StoredProcedure);

                    if (parID == 0)
                    {
                        // Output values are available only after Execute returns. They are read
                        // only on an add, so on an edit any @New_ID value is ignored.
                        this.NewID = parameters.Get<int>("@New_ID");
                    }

                    // For example, an add with parID 0 where the procedure outputs 57 sets NewID
                    // to 57 and returns 57. An edit with parID 12 returns 12.
                    retVal = (parID == 0) ? this.NewID : parID;
                }
            }
            catch (Exception ex)
            {
                retVal = 0;
                // Stores the full ToString with its stack trace; no message box appears, so
                // callers must read ErrorMessage.
                this.ErrorMessage = ex.ToString();
            }
            finally
            {
                oDB.DbClose();
            }

            return retVal;
        }

        public Boolean GetGiftcardInfo(List<Giftcard> parGiftcardList, string parGiftcardID, string parGiftcardNo, DateTime parBeginDate, DateTime parEndDate)
        {
            Boolean retVal = false;
            // Cleared first. Since ToList buffers all rows before any are added, a failing query
            // leaves the list empty.
            parGiftcardList.Clear();

            Database oDB = new Database();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();

                    var parameters = new DynamicParameters();
                    // The ID filter is passed as a string, and the two dates bound the search
                    // range sent to the procedure.
                    parameters.Add("@ID", parGiftcardID);
                    parameters.Add("@GiftcardNo", parGiftcardNo);
                    parameters.Add("@DateBegin", parBeginDate);
                    parameters.Add("@DateEnd", parEndDate);

                    // Dapper maps each result column onto the Giftcard property with the matching
                    // name.
                    List<Giftcard> storedGiftcards = oDB.conn.Query<Giftcard>("GiftcardViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                    foreach (var tmpGiftcard in storedGiftcards)
                    {
                        parGiftcardList.Add(tmpGiftcard);
                    }
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                // Keeps only ex.Message here, while saveGiftcardToDB stores the full ex.ToString.
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                oDB.DbClose();
            }

            return retVal;
        }


    }

}
