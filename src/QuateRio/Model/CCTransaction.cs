/*
 * Holds one card payment record and moves it between three stores. A local database is reached
 * through the CCTransactionAddOrEdit and CCTransactionViewOrSearch stored procedures via Dapper, a
 * separate "selforder" MySQL database is read for receipt details, and a cloud MySQL table is
 * written with a plain INSERT. Rows read back are mapped onto the public properties by Dapper, and
 * convertTyType then derives the TrType label from Kinds, Message and Comment. StatusS in turn
 * reads TrType. Both MySQL paths reset and reuse the shared MySqlDB instance, set DatabaseName on
 * it before connecting, and close it in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using QuateRio.Common;
using System.Windows.Forms;
using System.Data;

using MySql.Data.MySqlClient;

using Dapper;
using System.Globalization;

namespace QuateRio.Model
{
    //кредитной карте транзакции класс
    [Serializable]
    public class CCTransaction
    {
        private int id;
        private string signFileName; //с помощью названия файла подписи, это значит, что подпись не должен сохраняться в базе данных.

        private string sOption1; //999 -refillOutside 
        /// <summary>
        /// Fees and FeesS parse this string as a decimal, so any non-empty value must be numeric
        /// text or reading them throws a FormatException.
        /// </summary>
        private string sOption2; //Outside -> invoice#(778899)
        private string sOption3;

        /// <summary>
        /// The integer and boolean option slots are sent to the stored procedure as IOption1-3 and
        /// BOption1-3; the constructor starts the integers at -1 and the booleans at false.
        /// </summary>
        private int iOption1;
        private int iOption2;
        private int iOption3;

        private bool bOption1;
        private bool bOption2;
        /// <summary>
        /// getCCTransactionsNotClouded reads this field directly and drops rows where it is true.
        /// </summary>
        private bool bOption3;    //isCloud

        private string status2; //tip prompt

        private Guid ccID;
        private int stationID;
        private int customerID;
        private Guid orderID;
        private DateTime trDate;
        private decimal amount;
        private decimal tip;
        private decimal total;
        private string name;
        private string bogusNum;
        private string expDate;
        private string authCode;
        private string refNum;
        private string message;
        private string comment;
        /// <summary>
        /// convertTyType switches on the string form of this value and also recognises 11;
        /// saveCCTransactionToDB overwrites it with 999 when Type is "Refill".
        /// </summary>
        private int kinds; //1: 申し込み 9: 課 2:デビット 3:キーイン 8: 環不 21:ソフト処理
        /// <summary>
        /// OrderNo_INT converts this with Convert.ToInt32 and OrderNoS reads its Length, so both
        /// need it to hold digits and be non-null.
        /// </summary>
        private string invoiceNos; //Invoice番号
        /// <summary>
        /// StatusS turns 1, 2, 9 and 99 into labels; any other value yields an empty label.
        /// </summary>
        private int status; //1 -> 申し込み 9-> 課
        //99は、kindsが整数で引っ張るために利用するの
        private int processStatus;  //0:申込み処理中, 1:申込み処理完了, 2: 課処理中   5: void処理中   9: 課処理完了   21:コーラ 処理中   98:refund請求処理   99:refund処理完了    
        private int entryMode;
        private string nameOnCard;  //EMV->invoiceNos(reference number)
        private string cardType;
        private string batchNum;
        private string aID;
        private string tc;
        private string type; //T->Tip
        /// <summary>
        /// StatusS looks for the substring "TipPrompt" in this value.
        /// </summary>
        private string strExt1;
        private string strExt2;
        private string stationNo;

        /// <summary>
        /// Only the signature name, the option slots and Status2 get defaults here; every other
        /// string field stays null until it is set, for example by Dapper mapping a row. The empty
        /// sOption2 makes Fees return 0 on a new object.
        /// </summary>
        public CCTransaction()
        {
            this.signFileName = "";
            this.sOption1 = "";
            this.sOption2 = "";
            this.sOption3 = "";

            this.iOption1 = -1;
            this.iOption2 = -1;
            this.iOption3 = -1;

            this.bOption1 = false;
            this.bOption2 = false;
            this.bOption3 = false; // isCloud

            this.status2 = "";
        }
        //Error Message from Database
        public string ErrorMessage { get; set; }
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public Guid CCID
        {
            get
            {
                return ccID;
            }
            set
            {
                ccID = value;
            }
        }

        /// <summary>
        /// Guid.ToString with no format gives the 36-character hyphenated hex form.
        /// </summary>
        public string CCIDS
        {
            get
            {
                return ccID.ToString();
            }
        }

        public int StationID
        {
            get
            {
                return stationID;
            }
            set
            {
                stationID = value;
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

        public Guid OrderID
        {
            get
            {
                return orderID;
            }
            set
            {
                orderID = value;
            }
        }

        public DateTime TrDate
        {
            get
            {
                return trDate;
            }
            set
            {
                trDate = value;
            }
        }

        public string TrDateH
        {
            get
            {             
                // Uses a month/day/two-digit-year pattern followed by the short time of the
                // current culture, so the time part's layout varies by machine.
                return trDate.ToString("MM/dd/yy") + " " + TrDate.ToShortTimeString();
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
        public string AmountS
        {
            get
            {
                // Formatting uses the current culture, so the decimal separator follows the
                // machine settings; FeesS differs on this point.
                return amount.ToString("0.00", CultureInfo.CurrentCulture);
            }
        }

        public string AmountWithoutFees
        {
            get
            {
                // Subtracts the parsed fee from the stored amount; for example, amount 20.00 with
                // sOption2 "1.50" gives "18.50".
                return (amount - Fees).ToString("0.00", CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Derives the fee from the sOption2 text instead of storing a separate decimal field.
        /// </summary>
        public decimal Fees
        {
            get
            {
                decimal fees = 0;
                // A null sOption2 reaches Convert.ToDecimal, which returns 0 for a null string, so
                // null, "" and "0" all give 0.
                if (System.DBNull.Value.Equals(sOption2) || sOption2 == "")
                {
                    fees = 0;
                }
                else
                {
                    // Parsing uses the current culture, so "1.50" reads as 1.50 only where the
                    // decimal separator is a dot.
                    fees = Convert.ToDecimal(sOption2);
                }

                return fees;
            }
        }
        /// <summary>
        /// Parses sOption2 the same way as Fees, but formats with the invariant culture, so the
        /// text always uses a dot, unlike AmountS and TipS.
        /// </summary>
        public string FeesS
        {
            get
            {
                decimal fees = 0;
                if (System.DBNull.Value.Equals(sOption2) || sOption2 == "" )
                {
                    fees = 0;
                }
                else
                {
                    fees = Convert.ToDecimal(sOption2);
                }

                return fees.ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
        public decimal Tip
        {
            get
            {
                return tip;
            }
            set
            {
                tip = value;
            }
        }
        public string TipS
        {
            get
            {
                return tip.ToString("0.00", CultureInfo.CurrentCulture);
            }
        }
        public decimal Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }
        public string TotalS
        {
            get
            {
                // Builds the value from amount + tip rather than from the stored total field;
                // amount 20.00 and tip 3.50 show "23.50" whatever Total holds.
                return (amount + tip).ToString("0.00", CultureInfo.CurrentCulture);
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string BogusNum
        {
            get
            {
                return bogusNum;
            }
            set
            {
                bogusNum = value;
            }
        }
        public string ExpDate
        {
            get
            {
                return expDate;
            }
            set
            {
                expDate = value;
            }
        }
        public string AuthCode
        {
            get
            {
                return authCode;
            }
            set
            {
                authCode = value;
            }
        }
        public string RefNum
        {
            get
            {
                return refNum;
            }
            set
            {
                refNum = value;
            }
        }
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
            }
        }
        public int Kinds
        {
            get
            {
                return kinds;
            }
            set
            {
                kinds = value;
            }
        }
        public string InvoiceNos
        {
            get
            {
                return invoiceNos;
            }
            set
            {
                invoiceNos = value;
            }
        }
        public string OrderNoS//order number of a card payment is displayed differently for one station
        {
            get
            {
                string iNo = invoiceNos;
                // Only a four-character invoice starting with 7 on station 8888888 is rewritten:
                // "7123" becomes "0123", while "71234", or the same value on another station, is
                // returned unchanged.
                if (iNo.Length == 4 && stationID == 8888888 & iNo.Substring(0, 1) == "7")
                    iNo = "0" + iNo.Substring(1);
                return iNo;
            }
        }
        public int OrderNo_INT
        {
            get
            {
                // Convert.ToInt32 returns 0 for null and throws FormatException on non-numeric
                // text; leading zeros drop, so "0123" gives 123.
                return Convert.ToInt32(invoiceNos);
            }
        }
        public int RefNum_INT
        {
            get
            {
                // Follows the same conversion rules as OrderNo_INT, applied to RefNum.
                return Convert.ToInt32(RefNum);
            }
        }
        /// <summary>
        /// StatusS returns this value as the label when Status is 99.
        /// </summary>
        public string OriginalAuthCode { get; set; } //because of refund or void -> AuthCode should be changed sometimes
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

        public string StatusS
        {
            get
            {
                string ss = "";

                // Any status other than 1, 2, 9 and 99 leaves ss empty.
                switch (status)
                {
                    case 1: //untip or refund remain
                        // TrType is filled by the two list loaders through convertTyType. On an
                        // object where it was never set it is null, and these checks fall through
                        // to the tip labels.
                        if (TrType == "REFUNDED" || TrType == "VOIDED")
                        {
                            ss = "";
                        }
                        else
                        {
                            ss = "Untipped";
                        }
                        break;
                    case 2: //tipped or refunded
                        if (TrType == "REFUNDED" || TrType == "VOIDED")
                        {
                            ss = "";
                        }
                        else if (StrExt1 != null && StrExt1.Contains("TipPrompt"))
                        {
                            ss = "TipPrompt";
                        }
                        else
                        {
                            ss= "Tipped";
                        }
                       
                        break;                  
                    case 9: //void
                        ss= "Voided";
                        break;
                    case 99: //partial refund or partial void
                        // Shows the original authorization code instead of a fixed word, so the
                        // label can be null or empty.
                        ss= OriginalAuthCode;
                        break;
                }
                return ss;
            }
        }
        public int ProcessStatus
        {
            get
            {
                return processStatus;
            }
            set
            {
                processStatus = value;
            }
        }
        public int EntryMode
        {
            get
            {
                return entryMode;
            }
            set
            {
                entryMode = value;
            }
        }
        public string NameOnCard
        {
            get
            {
                return nameOnCard;
            }
            set
            {
                nameOnCard = value;
            }
        }
        public string CardType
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
        public string CardTypeS
        {
            get
            {
                string ss = "";
                // String switch matching is exact and case-sensitive, so "visa", null or any other
                // name falls to the default and also shows "V".
                switch (cardType)
                {
                    case "VISA":
                        ss = "V";
                        break;
                    case "AMEX":
                        ss = "A";
                        break;
                    case "MASTERCARD":
                        ss = "M";
                        break;
                    case "DISCOVER":
                        ss = "D";
                        break;
                    default:
                        ss = "V";
                        break;
                }
                return ss;
            }
        }
        public string BatchNum
        {
            get
            {
                return batchNum;
            }
            set
            {
                batchNum = value;
            }
        }
        public string AID
        {
            get
            {
                return aID;
            }
            set
            {
                aID = value;
            }
        }
        public string TC
        {
            get
            {
                return tc;
            }
            set
            {
                tc = value;
            }
        }
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public string StrExt1
        {
            get
            {
                return strExt1;
            }
            set
            {
                strExt1 = value;
            }
        }
        public string StrExt2
        {
            get
            {
                return strExt2;
            }
            set
            {
                strExt2 = value;
            }
        }
        public string StationNo
        {
            get
            {
                // Returns StrExt2, the same value saved as @StrExt2, and not the stationNo field.
                return StrExt2;
            }
        }
        /// <summary>
        /// TrType is not sent by either save method; it is computed after loading.
        /// </summary>
        public string TrType { get; set; }

        public string SignFileName
        {
            get
            {
                return signFileName;
            }
            set
            {
                signFileName = value;
            }
        }
        public string SOption1
        {
            get
            {
                return sOption1;
            }
            set
            {
                sOption1 = value;
            }
        }
        public string SOption2
        {
            get
            {
                return sOption2;
            }
            set
            {
                sOption2 = value;
            }
        }
        public string SOption3
        {
            get
            {
                return sOption3;
            }
            set
            {
                sOption3 = value;
            }
        }

        public int IOption1
        {
            get
            {
                return iOption1;
            }
            set
            {
                iOption1 = value;
            }
        }
        public int IOption2
        {
            get
            {
                return iOption2;
            }
            set
            {
                iOption2 = value;
            }
        }
        public int IOption3
        {
            get
            {
                return iOption3;
            }
            set
            {
                iOption3 = value;
            }
        }

        public bool BOption1
        {
            get
            {
                return bOption1;
            }
            set
            {
                bOption1 = value;
            }
        }
        public bool BOption2
        {
            get
            {
                return bOption2;
            }
            set
            {
                bOption2 = value;
            }
        }
        public bool BOption3
        {
            get
            {
                return bOption3;
            }
            set
            {
                bOption3 = value;
            }
        }

        public string Status2  //tip prompt
        {
            get
            {
                return status2;
            }
            set
            {
                status2 = value;
            }
        }
        public string saveCCTransactionToDB(int parID)
        {
            string strResult = "0";
            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();                   
                   
                    var pp = new DynamicParameters();             
                    pp = new DynamicParameters();
                    // Both adjustments change this object's own fields before the parameters are
                    // read, so the saved row and the instance both carry the blank signature name
                    // and Kinds 999.
                    if (Common.StationSetting.CreditCardSign == false)
                        signFileName = "";

                    if (Type == "Refill")
                        Kinds = 999;

                    pp.Add("@ID", parID);
                    pp.Add("@CCID", CCID);
                    pp.Add("@StationID", stationID);
                    pp.Add("@CustomerID", customerID);
                    pp.Add("@OrderID", orderID);
                    pp.Add("@TrDate", trDate);
                    pp.Add("@Amount", amount);
                    pp.Add("@Name", name);
                    pp.Add("@BogusNum", bogusNum);
                    pp.Add("@ExpDate", expDate);
                    pp.Add("@AuthCode", authCode);
                    pp.Add("@RefNum", refNum);
                    pp.Add("@Message", message);
                    pp.Add("@Comment", comment);
                    pp.Add("@Kinds", kinds);
                    pp.Add("@InvoiceNos", invoiceNos);
                    pp.Add("@Tip", tip);
                    pp.Add("@ProcessStatus", processStatus);
                    pp.Add("@EntryMode", entryMode);
                    pp.Add("@Status", status);
                    pp.Add("@NameOnCard", nameOnCard);
                    pp.Add("@CardType", cardType);
                    pp.Add("@BatchNum", batchNum);
                    pp.Add("@AID", aID);
                    pp.Add("@TC", tc);
                    pp.Add("@Type", type);
                    pp.Add("@StrExt1", strExt1);
                    pp.Add("@StrExt2", StrExt2);

                    pp.Add("@SignFileName", SignFileName);
                    pp.Add("@SOption1", SOption1);
                    pp.Add("@SOption2", SOption2);
                    pp.Add("@SOption3", SOption3);

                    pp.Add("@IOption1", IOption1);
                    pp.Add("@IOption2", IOption2);
                    pp.Add("@IOption3", IOption3);

                    pp.Add("@BOption1", BOption1);
                    pp.Add("@BOption2", BOption2);
                    pp.Add("@BOption3", BOption3);

                    // The call runs as a stored procedure, so each DynamicParameters name must
                    // match a parameter declared by CCTransactionAddOrEdit. Total and TrType are
                    // not among them.
                    var res = database.conn.Execute("CCTransactionAddOrEdit", pp, commandType: CommandType.StoredProcedure);

                    strResult = "0";                
                }
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace, so a failure
                // returns long text rather than a code.
                strResult = ex.ToString();
            }
            finally
            {
                // DbClose runs whether DbConnect succeeded, failed or the call threw.
                database.DbClose();
            }

            return strResult;
        }    
        
        //CCTransaction VIEW
        public bool getCCTransactionsInfo(List<CCTransaction> parCCTransactinList, string parSearchText, string parBeginDate, string parEndDate, string parBatchNumber, string parOrderID)
        {
            // Fills the caller's list rather than returning a new one. The list is cleared first,
            // so after a failure it is empty. Returns true once the query has run, and false when
            // DbConnect fails or an exception was shown.
            bool bResult = false;

            parCCTransactinList.Clear();
            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();

                    // Date bounds and the batch number are passed as strings exactly as given;
                    // CCTransactionViewOrSearch decides their format and how empty values filter.
                    var pp = new DynamicParameters();
                    pp.Add("@SearchText", parSearchText);
                    pp.Add("@orderDateBegin", parBeginDate);
                    pp.Add("@orderDateEnd", parEndDate);
                    pp.Add("@batchNum", parBatchNumber);
                    pp.Add("@orderID", parOrderID);

                    // Dapper creates each object with the parameterless constructor and fills
                    // members whose names match the result columns; a column absent from the
                    // result leaves the constructor default.
                    List<CCTransaction> settlementObjList = database.conn.Query<CCTransaction>("CCTransactionViewOrSearch", pp, commandType: CommandType.StoredProcedure).ToList();
                    foreach (CCTransaction transaction in settlementObjList)
                    {
                        // The label depends on the row's Message, and for approved or offline rows
                        // also on Comment.
                        transaction.TrType = convertTyType(transaction);

                        parCCTransactinList.Add(transaction);
                    }

                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box here, whereas addCCTransactionToCloudDB stores
                // them in ErrorMessage.
                MessageBox.Show(ex.ToString());
                bResult = false;
            }
            finally
            {
                database.DbClose();
            }

            return bResult;
        }
        //CCTransaction VIEW & SEARCH not clouded
        public bool getCCTransactionsNotClouded(List<CCTransaction> parCCTransactinList, string parSearchText, string parBeginDate, string parEndDate, string parBatchNumber, string parOrderID)
        {
            // Uses the same procedure and parameters as getCCTransactionsInfo. The cloud filter is
            // applied in memory after the query, so the procedure still returns every matching
            // row.
            bool bResult = false;

            parCCTransactinList.Clear();
            Database database = new Database();

            try
            {
                if (database.DbConnect())
                {
                    database.DbOpen();

                    var pp = new DynamicParameters();
                    pp.Add("@SearchText", parSearchText);
                    pp.Add("@orderDateBegin", parBeginDate);
                    pp.Add("@orderDateEnd", parEndDate);
                    pp.Add("@batchNum", parBatchNumber);
                    pp.Add("@orderID", parOrderID);

                    List<CCTransaction> settlementObjList = database.conn.Query<CCTransaction>("CCTransactionViewOrSearch", pp, commandType: CommandType.StoredProcedure).ToList();
                    foreach (CCTransaction transaction in settlementObjList)
                    {
                        // Reads the private field of another instance, which C# allows inside the
                        // same class; Dapper fills it through BOption3.
                        if (transaction.bOption3 == false) // not cloud
                        {
                            transaction.TrType = convertTyType(transaction);
                            parCCTransactinList.Add(transaction);
                        }

                    }
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bResult = false;
            }
            finally
            {
                database.DbClose();
            }

            return bResult;
        }


        //self order 에 저장되어 있는 credit card 내용 가저오기 (영수증 출력에 세부 사항 표시에 사용)
        public bool getSelfCCTransactionsInfo(List<CCTransaction> parCCTransactinList, int parOrderID)             
        {
            // The list is cleared before connecting and receives at most one object, built from
            // the first joined row.
            bool bResult = false;
            parCCTransactinList.Clear();
            MySqlDB.SetInstanceToNull();
            MySqlDB MySqlDBObj = MySqlDB.Instance();

            try
            {
                // DatabaseName is set on the shared instance before IsConnect, which receives the
                // server, credentials and port from the Store settings.
                MySqlDBObj.DatabaseName = "selforder";
                if (MySqlDBObj.IsConnect(Store.SelfOrderUrl, Store.SelfOrderUsername, Store.SelfOrderPassword, "3306"))
                {
                    // The join selects the credit transaction whose id equals the order's
                    // transactionId for the given order id, and the order id is bound as a
                    // parameter.
                    MySqlCommand myCommand = new MySqlCommand("select * From credit_transactions inner join orders on orders.transactionId = credit_transactions.id where orders.id = @OrderID", MySqlDBObj.Connection);
                    myCommand.Parameters.AddWithValue("@OrderID", parOrderID);
                    DataTable table = new DataTable();
                    MySqlDataAdapter data = new MySqlDataAdapter(myCommand);
                    data.Fill(table);

                    if (table != null && table.Rows.Count > 0)
                    {
                        CCTransaction ccObject = new CCTransaction();
                        // The selforder Amount is treated as including the tip, so the tip is
                        // subtracted: Amount 25.00 and Tip 5.00 give amount 20.00, and TotalS
                        // shows 25.00 again. A DBNull in either column makes Convert.ToDecimal
                        // throw, and the catch takes over.
                        ccObject.amount = Convert.ToDecimal(table.Rows[0]["Amount"]) - Convert.ToDecimal(table.Rows[0]["Tip"]);
                        ccObject.tip = Convert.ToDecimal(table.Rows[0]["Tip"]);
                        ccObject.entryMode = Convert.ToInt32(table.Rows[0]["PLEntry"]);
                        // Convert.ToString turns a DBNull column into an empty string, so missing
                        // text columns give "" rather than null.
                        ccObject.aID = Convert.ToString(table.Rows[0]["AID"]);
                        ccObject.tc = Convert.ToString(table.Rows[0]["TC"]);
                        ccObject.authCode = Convert.ToString(table.Rows[0]["AuthCode"]);
                        ccObject.nameOnCard = Convert.ToString(table.Rows[0]["NameOnCard"]);
                        ccObject.cardType = Convert.ToString(table.Rows[0]["CardType"]);
                        // The Last4Digit column goes into bogusNum, the same member the local
                        // table stores as BogusNum.
                        ccObject.bogusNum = Convert.ToString(table.Rows[0]["Last4Digit"]);
                        ccObject.refNum = Convert.ToString(table.Rows[0]["RefNo"]);

                        parCCTransactinList.Add(ccObject);                        
                    }
                } 
            }
            catch (Exception ex)
            {
                // A failure is shown to the user, and the list may still be empty.
                MessageBox.Show(ex.ToString());
                bResult = false;
            }
            finally
            {
                // Close runs in finally, including when IsConnect returns false.
                MySqlDBObj.Close();
            }

            return bResult;
        }

        /// <summary>
        /// Turns Kinds, Message and Comment into the TrType label. Message is tested with
        /// upper-cased substring checks in a fixed order, and the first match wins: "Declined - ok"
        /// is DECLINED, not approved. Any exception, such as one from a null Message, is shown in a
        /// message box and the label stays empty.
        /// </summary>
        private string convertTyType(CCTransaction parCCTr)
        {
            string trType = "";

            try
            {
                // Switching on the string form makes each case a text literal; a Kinds of 999 from
                // a refill falls to the default case.
                string kind = parCCTr.kinds.ToString();
                string message = parCCTr.message;
                string comment = parCCTr.comment;

                switch (kind)
                {
                    case "1"://Decined, Approved, Timeout
                        if (message.ToUpper().Contains("DECLINE"))
                        {
                            trType = "DECLINED";
                        }
                        else if (message.ToUpper().Contains("TIMEOUT"))
                        {
                            trType = "TIMEOUT";
                        }
                        else if (message.ToUpper().Contains("OK"))
                        {
                            // Comment is consulted only once Message contains "OK". It separates a
                            // void or refund recorded with an approved reply from a plain sale.
                            if (comment.ToUpper().Contains("VOID"))
                            {
                                trType = "VOIDED";
                            }
                            else if (comment.ToUpper().Contains("REFUND"))
                            {
                                trType = "REFUNDED";
                            }
                            else
                            {
                                // The suffix (C) here and (S) under kind 21 is the only difference
                                // between the labels of those two branches.
                                trType = "APPROVED(C)";
                            }
                        }
                        else if (message.ToUpper().Contains("ABORT"))
                        {
                            trType = "ABORTED";
                        }
                        else if (message.ToUpper().Contains("APPROVED OFFLINE") && comment.ToUpper().Contains("VOID"))
                        {
                            trType = "VOIDED";
                        }
                        else if (message.ToUpper().Contains("APPROVED OFFLINE") && comment.ToUpper().Contains("REFUND"))
                        {
                            trType = "REFUNDED";
                        }
                        else
                        {
                            trType = "SALES ERR";
                        }   
                        break;
                    case "21"://Decined, Approved, Timeout
                        if (message.ToUpper().Contains("DECLINE"))
                        {
                            trType = "DECLINED";
                        }
                        else if (message.ToUpper().Contains("TIMEOUT"))
                        {
                            trType = "TIMEOUT";
                        }
                        else if (message.ToUpper().Contains("OK"))
                        {
                            if (comment.ToUpper().Contains("VOID"))
                            {
                                trType = "VOIDED";
                            }
                            else if (comment.ToUpper().Contains("REFUND"))
                            {
                                trType = "REFUNDED";
                            }
                            else
                            {
                                trType = "APPROVED(S)";
                            }
                        }
                        else if (message.ToUpper().Contains("ABORT"))
                        {
                            trType = "ABORTED";
                        }
                        else if (message.ToUpper().Contains("APPROVED OFFLINE") && comment.ToUpper().Contains("VOID"))
                        {
                            trType = "VOIDED";
                        }
                        else if (message.ToUpper().Contains("APPROVED OFFLINE") && comment.ToUpper().Contains("REFUND"))
                        {
                            trType = "REFUNDED";
                        }
                        else
                        {
                            trType = "SALES ERR";
                        }
                        break;
                    // Kind 11 has no offline branches and labels approvals without a suffix;
                    // anything unmatched becomes SALES ERR.
                    case "11":
                        if (message.ToUpper().Contains("DECLINE"))
                        {
                            trType = "DECLINED";
                        }
                        else if (message.ToUpper().Contains("TIMEOUT"))
                        {
                            trType = "TIMEOUT";
                        }
                        else if (message.ToUpper().Contains("OK"))
                        {
                            if (comment.ToUpper().Contains("VOID"))
                            {
                                trType = "VOIDED";
                            }
                            else if (comment.ToUpper().Contains("REFUND"))
                            {
                                trType = "REFUNDED";
                            }
                            else
                            {
                                 trType = "APPROVED";
                            }
                        }
                        else if (message.ToUpper().Contains("ABORT"))
                        {
                            trType = "ABORTED";

                        }
                        else
                        {
                            trType = "SALES ERR";
                        }
                        break;
                    case "2":
                        trType = "Debit";
                        break;
                    case "3":
                        trType = "Key-In";
                        break;
                    case "9":
                        // Kind 9 looks for "APPROVAL" rather than "OK" in the message.
                        if (message.ToUpper().Contains("APPROVAL"))
                        {
                            trType = "VOID";
                        }
                        else
                        {
                            trType = "VOID ERR";
                        }
                        break;
                    case "8":
                        trType = "Refund";
                        break;
                    default:
                        // Any other kind, including 999, is labelled from Message alone without
                        // reading Comment, and an unmatched message gives an empty label.
                        if (message.ToUpper().Contains("DECLINE"))
                        {
                            trType = "DECLINED";
                        }
                        else if (message.ToUpper().Contains("TIMEOUT"))
                        {
                            trType = "TIMEOUT";
                        }
                        else if (message.ToUpper().Contains("OK"))
                        {
                            trType = "APPROVED(C)";
                        }
                        else
                        {
                            trType = "";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown, and the caller receives whatever label was set
                // before the failure, usually "".
                MessageBox.Show(ex.ToString());
            }

            return trType;
        }

        /// <summary>
        /// Inserts a reduced copy of this transaction into CreditCardTransactions in the cloud
        /// database; the signature name, option slots, AID and TC are not sent. Errors keep
        /// ex.Message in ErrorMessage instead of being shown.
        /// </summary>
        public bool addCCTransactionToCloudDB()
        {
            bool bresult = false;
            // Returns false without creating or touching any connection when the cloud store code
            // is "-1" or empty.
            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return bresult;
            }
            
            MySqlDB MySqlDBObj = new MySqlDB();
            MySqlDB.SetInstanceToNull();
            MySqlDBObj = MySqlDB.Instance();

            int parStatus = 0;
            // The cloud status comes from processStatus: 1 becomes 2, 5 becomes 99, 6 becomes 87,
            // and anything else, such as 9, becomes 0.
            switch (processStatus)
            {
                case 1:
                    parStatus = 2;
                    break;
                case 5:
                    parStatus = 99;
                    break;
                case 6:
                    parStatus = 87;
                    break;
            }
            try
            {
                // DatabaseName is set on the shared instance before IsConnect so the insert goes
                // to the configured cloud schema.
                MySqlDBObj.DatabaseName = Common.Global.CloudDBName;

                if (MySqlDBObj.IsConnect())
                {
                    // Values go through parameters, and the column list and VALUES list must stay
                    // in the same order and count, 22 each.
                    MySqlCommand myCommand = new MySqlCommand("INSERT INTO CreditCardTransactions ( StoreCode,  CCID, StationID,  CustomerID,  OrderID, TransactionDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, InvoiceNos,   Message, Comment, Kinds,   Tip, NameOnCard,     EntryMode, CardType, Status, BatchNum, Type ) " +
                    " VALUES( @StoreCode, @CCID ,@StationID ,@CustomerID,@OrderID,@TransactionDate,@Amount,@BogusNum,@ExpDate,@AuthCode,@RefNum ,@InvoiceNos,@Message,@Comment, @Kinds,  @Tip ,@NameOnCard  , @EntryMode, @CardType, @Status, @BatchNum, @Type);", MySqlDBObj.Connection);

                    myCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    myCommand.Parameters.AddWithValue("@CCID", CCID);
                    myCommand.Parameters.AddWithValue("@StationID", StationID);
                    myCommand.Parameters.AddWithValue("@CustomerID", CustomerID);
                    myCommand.Parameters.AddWithValue("@OrderID", OrderID);
                    myCommand.Parameters.AddWithValue("@TransactionDate", trDate);
                    myCommand.Parameters.AddWithValue("@Amount", Amount);
                    myCommand.Parameters.AddWithValue("@BogusNum", BogusNum);
                    myCommand.Parameters.AddWithValue("@ExpDate", ExpDate);
                    myCommand.Parameters.AddWithValue("@AuthCode", AuthCode);
                    myCommand.Parameters.AddWithValue("@RefNum", RefNum);
                    myCommand.Parameters.AddWithValue("@InvoiceNos", InvoiceNos);
                    myCommand.Parameters.AddWithValue("@Message", Message);
                    myCommand.Parameters.AddWithValue("@Comment", Comment);
                    myCommand.Parameters.AddWithValue("@Kinds", Kinds);
                    myCommand.Parameters.AddWithValue("@Tip", Tip);
                    myCommand.Parameters.AddWithValue("@NameOnCard", NameOnCard);
                    myCommand.Parameters.AddWithValue("@EntryMode", EntryMode);
                    myCommand.Parameters.AddWithValue("@CardType", CardType);
                    // The mapped parStatus is sent here, not the Status property.
                    myCommand.Parameters.AddWithValue("@Status", parStatus);
                    myCommand.Parameters.AddWithValue("@BatchNum", BatchNum);
                    myCommand.Parameters.AddWithValue("@Type", Type);
                      
                    myCommand.ExecuteNonQuery();
                    // Success is set only after ExecuteNonQuery returns without throwing; a false
                    // IsConnect leaves the result false with no ErrorMessage.
                    bresult = true;
                }                
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                bresult = false;       
            }
            finally
            {
                // The shared connection is closed in finally, whether or not the insert succeeded.
                MySqlDBObj.Close();
            }     
                        
            return bresult;   
        }     

    }        
}
