/*
 * Holds one staff member's profile, pay settings, permission flags and shift figures, and moves
 * them between this object, the store's SQL Server Employees table and a cloud MySQL Employees
 * table. The insert and update build their SQL by string concatenation. They name optional columns
 * only for non-null fields and bind every value as a parameter on a SqlCommand over a SqlServerDB
 * connection. GetEmployeeInfo uses this instance's own fields as a per-row buffer, copies each row
 * into a new Employee, fills an active-only list and a full list, and sets Global.DefaultEmployee
 * along the way. The cloud methods reset the shared MySqlDB instance, point it at
 * Global.CloudDBName and work on rows keyed by Store.CloudStoreCode. Every database method opens
 * its own connection, closes it in a finally block, and reports failure through its return value
 * plus either ErrorMessage or a message box.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Dapper;
using DPUruNet;
using QuateRio.Common;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuateRio.Model
{
    [Serializable]
    public partial class Employee
    {
        /// <summary>
        /// Key of the Employees row. The update uses it in its WHERE clause and the loader fills it
        /// from the ID column. addEmployeeToDB does not send it, because it returns the identity
        /// the database generates.
        /// </summary>
        int id;
        string firstName;
        string lastName;
        string password;
        int groupID;
        /// <summary>
        /// Sent to the RateCode column; a null becomes NULL on insert and leaves the column
        /// unchanged on update.
        /// </summary>
        string rateCode;
        decimal rate;
        decimal salaryRate;
        string passID;
        string phoneNo;
        string address;
        string city;
        string state;
        string zipcode;
        /// <summary>
        /// Stays at default(DateTime), which is DateTime.MinValue, until set or loaded. While it
        /// stays there, addEmployeeToDB leaves the createDate column out of the insert.
        /// </summary>
        DateTime createDate;
        bool active;
        /// <summary>
        /// Stored and loaded as a plain number in the authorizedLevel column; it is independent of
        /// LevelTotal, which counts flags instead.
        /// </summary>
        int authorizedLevel;
        int payDay;
        /// <summary>
        /// Permission flags, each persisted in a differently named *_Author column. For example,
        /// level_AbleToOpenDrawer maps to OpenDrawer_Author and level_AbleToRefund maps to
        /// Reverse_Author.
        /// </summary>
        bool level_AbleToOpenDrawer;
        bool level_AbleToOpenPaymentScreen;
        bool level_AbleToOpenOrderHistory;
        bool level_AbleToVoidItem;
        bool level_AbleToVoidInvoice;
        bool level_AbleToGetInBackoffice;
        bool level_AbleToReceiveCash;
        bool level_AbleToChangeMenuPrice;
        bool level_AbleToDiscount;
        bool level_AbleToRefund;
        bool level_AbleToGetInReport;
        /// <summary>
        /// Only bOption1 to bOption3 are written and read by the SQL Server methods; bOption4 and
        /// bOption5 live only in memory and start false.
        /// </summary>
        bool bOption1;
        bool bOption2;
        bool bOption3;
        bool bOption4;
        bool bOption5;

        /// <summary>
        /// Tip permission goes to Tip_Author and counts in LevelTotal. The gift-amount permission
        /// below goes to GiftAmount_Author and is not counted.
        /// </summary>
        bool level_AbleToTip;
        bool level_AbleToChangeGiftAmount;
        /// <summary>
        /// Option1, Option2 and Option4 are inserted. Update and load also handle Option5. Option3
        /// and Option6 are never persisted here, so loaded employees carry the constructor values
        /// true and false.
        /// </summary>
        bool option1_Author;
        bool option2_Author;
        bool option3_Author;
        bool option4_Author;
        bool option5_Author;
        bool option6_Author;

        /// <summary>
        /// Written to and read from the GraceBreakTime column; the constructor starts it at 0.
        /// </summary>
        int graceBreakTime;
        /// <summary>
        /// The string and integer options are not part of any SQL in this file; they keep the
        /// constructor defaults of "" and -1 unless a caller sets them.
        /// </summary>
        string sOption1;
        string sOption2;
        string sOption3;
        int iOption1;
        int iOption2;
        int iOption3;

        /// <summary>
        /// Raw string that addEmployeeToDB sends to the ScannedData column. GetEmployeeInfo never
        /// fills it and fills scannerData from that column instead.
        /// </summary>
        string scannedData;
        /// <summary>
        /// Set by GetEmployeeInfo from the ScannedData column through Fmd.DeserializeXml, or null
        /// when the column is NULL.
        /// </summary>
        Fmd scannerData;

        /// <summary>
        /// Shift and weekly tallies. None of the SQL in this file reads or writes them, except
        /// time_in and time_out.
        /// </summary>
        int wk_tot_hours;
        bool login;
        int order_cnt;
        decimal total_ord_amt;
        /// <summary>
        /// Persisted in the Time_in and Time_out columns by both insert and update.
        /// </summary>
        DateTime time_in;
        DateTime time_out;
        decimal cash_orders;
        decimal check_orders;
        decimal card_orders;
        decimal tips;
        int today_hours;
        int wk_1_hour;
        string wk_1_time;
        int wk_2_hour;
        string wk_2_time;
        int wk_3_hour;
        string wk_3_time;
        int wk_4_hour;
        string wk_4_time;
        int wk_5_hour;
        string wk_5_time;
        int wk_6_hour;
        string wk_6_time;
        int wk_7_hour;
        string wk_7_time;
        int status;
        int sysdate;

        /// <summary>
        /// Sets defaults that matter because the loader's object initializers do not cover every
        /// field. Copies built in GetEmployeeInfo keep these values for the string and integer
        /// options, bOption4, bOption5, Option3_Author, Option6_Author and the two message times.
        /// </summary>
        public Employee()
        {
            GraceBreakTime = 0;
            this.sOption1 = "";
            this.sOption2 = "";
            this.sOption3 = "";
            // A value of -1 for the integer options is what an Employee carries when no caller
            // assigns them, since no SQL here loads them.
            this.iOption1 = -1;
            this.iOption2 = -1;
            this.iOption3 = -1;
            this.bOption1 = false;
            this.bOption2 = false;
            this.bOption3 = false;
            this.bOption4 = false;
            this.bOption5 = false;
            scannerData = null;
            // Options 1 to 3 start granted and 4 to 6 start denied. Option3 and Option6 keep these
            // values on every loaded copy.
            Option1_Author = true;
            Option2_Author = true;
            Option3_Author = true;
            Option4_Author = false;
            Option5_Author = false;
            Option6_Author = false;
            this.bOption2 = false;
            this.bOption3 = false;
            this.bOption4 = false;
            this.bOption5 = false;
            // Backdates both message times by 70 minutes, so an elapsed-time check starts with a
            // 70-minute gap. For example, an object built at 12:00 gets 10:50 for both.
            this.LastTimeBreakMessage = DateTime.Now.AddMinutes(-70);
            this.LastTimeMealMessage = DateTime.Now.AddMinutes(-70);
            // Time_in and Time_out are inserted unconditionally. AddWithValue sends a DateTime as
            // SqlDbType.DateTime, which cannot hold DateTime.MinValue. These fixed values let a
            // new employee be inserted without the caller setting shift times.
            time_in = new DateTime(2000, 1, 1);
            time_out = new DateTime(2000, 1, 1);
        }

        #region Properties

        /// <summary>
        /// Filled by updateEmployeeToDB, updateEmployeeToDBwithQuery and both cloud methods on
        /// failure; addEmployeeToDB and GetEmployeeInfo show a message box instead. It is never
        /// cleared on success, so it may hold an older error.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Compared by callers against the current time; starts 70 minutes in the past, as set by
        /// the constructor.
        /// </summary>
        public DateTime LastTimeBreakMessage { get; set; }
        public DateTime LastTimeMealMessage { get; set; }
        /// <summary>
        /// Counts how many of twelve permission flags are true, so the result runs from 0 to 12.
        /// For example, drawer, refund and tip granted with everything else denied gives 3.
        /// Level_AbleToChangeGiftAmount, the Option*_Author flags and the BOption flags are not
        /// counted.
        /// </summary>
        public int LevelTotal
        {
            get
            {
                int tmpTotal = 0;

                if (this.Level_AbleToOpenDrawer)
                    tmpTotal++;

                if (this.Level_AbleToOpenPaymentScreen)
                    tmpTotal++;

                if (this.Level_AbleToOpenOrderHistory)
                    tmpTotal++;

                if (this.Level_AbleToVoidItem)
                    tmpTotal++;

                if (this.Level_AbleToVoidInvoice)
                    tmpTotal++;

                if (this.Level_AbleToGetInBackoffice)
                    tmpTotal++;

                if (this.Level_AbleToReceiveCash)
                    tmpTotal++;


                if (this.Level_AbleToChangeMenuPrice)
                    tmpTotal++;

                if (this.Level_AbleToDiscount)
                    tmpTotal++;

                if (this.Level_AbleToRefund)
                    tmpTotal++;

                // Report permission flag, read through its oddly named property; it backs
                // level_AbleToGetInReport.
                if (this.Level_AbleTGetInReport)
                    tmpTotal++;

                if (this.Level_AbleToTip)
                    tmpTotal++;

                return tmpTotal;
            }
        }


        public int Wk_tot_hours { get => wk_tot_hours; set => wk_tot_hours = value; }
        public bool Login { get => login; set => login = value; }

        public int Order_cnt { get => order_cnt; set => order_cnt = value; }

        public decimal Total_ord_amt { get => total_ord_amt; set => total_ord_amt = value; }

        /// <summary>
        /// Starts at the constructor's fixed value. After a load it holds the Time_in column, or
        /// five days before load time if that column was NULL.
        /// </summary>
        public DateTime Time_in { get => time_in; set => time_in = value; }
        public DateTime Time_out { get => time_out; set => time_out = value; }

        public decimal Cash_orders { get => cash_orders; set => cash_orders = value; }
        public decimal Check_orders { get => check_orders; set => check_orders = value; }
        public decimal Card_orders { get => card_orders; set => card_orders = value; }
        public decimal Tips { get => tips; set => tips = value; }

        public int Today_hours { get => today_hours; set => today_hours = value; }

        public int Wk_1_hour { get => wk_1_hour; set => wk_1_hour = value; }
        public string Wk_1_time { get => wk_1_time; set => wk_1_time = value; }
        public int Wk_2_hour { get => wk_2_hour; set => wk_2_hour = value; }
        public string Wk_2_time { get => wk_2_time; set => wk_2_time = value; }
        public int Wk_3_hour { get => wk_3_hour; set => wk_3_hour = value; }
        public string Wk_3_time { get => wk_3_time; set => wk_3_time = value; }
        public int Wk_4_hour { get => wk_4_hour; set => wk_4_hour = value; }
        public string Wk_4_time { get => wk_4_time; set => wk_4_time = value; }
        public int Wk_5_hour { get => wk_5_hour; set => wk_5_hour = value; }
        public string Wk_5_time { get => wk_5_time; set => wk_5_time = value; }
        public int Wk_6_hour { get => wk_6_hour; set => wk_6_hour = value; }
        public string Wk_6_time { get => wk_6_time; set => wk_6_time = value; }
        public int Wk_7_hour { get => wk_7_hour; set => wk_7_hour = value; }
        public string Wk_7_time { get => wk_7_time; set => wk_7_time = value; }

        public int Status { get => status; set => status = value; }
        public int Sysdate { get => sysdate; set => sysdate = value; }
        /// <summary>
        /// Set by GetEmployeeInfo or by the caller. The return value of addEmployeeToDB is not
        /// stored back into it.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }
        public string FirstName
        {
            get
            {
                return this.firstName;
            }

            set
            {
                this.firstName = value;
            }
        }
        public string LastName
        {
            get
            {
                return this.lastName;
            }

            set
            {
                this.lastName = value;
            }
        }
        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {
                this.password = value;
            }
        }
        public int GroupID
        {
            get
            {
                return groupID;
            }

            set
            {
                this.groupID = value;
            }
        }

        public string RateCode
        {
            get
            {
                return rateCode;
            }

            set
            {
                this.rateCode = value;
            }
        }

        public decimal Rate
        {
            get
            {
                return this.rate;
            }

            set
            {
                this.rate = value;
            }
        }

        public decimal SalaryRate
        {
            get
            {
                return this.salaryRate;
            }

            set
            {
                this.salaryRate = value;
            }
        }

        public string PassID
        {
            get
            {
                return this.passID;
            }

            set
            {
                this.passID = value;
            }
        }
        public string PhoneNo
        {
            get
            {
                return this.phoneNo;
            }

            set
            {
                this.phoneNo = value;
            }
        }
        public string Address
        {
            get
            {
                return this.address;
            }

            set
            {
                this.address = value;
            }
        }

        public string City
        {
            get
            {
                return this.city;
            }

            set
            {
                this.city = value;
            }
        }
        public string State
        {
            get
            {
                return this.state;
            }

            set
            {
                state = value;
            }
        }
        public string Zipcode
        {
            get
            {
                return this.zipcode;
            }

            set
            {
                this.zipcode = value;
            }
        }


        public DateTime CreateDate
        {
            get
            {
                return createDate;
            }

            set
            {
                this.createDate = value;
            }
        }

        public bool Active
        {
            get
            {
                return this.active;
            }

            set
            {
                this.active = value;
            }
        }

        public int AuthorizedLevel
        {
            get
            {
                return authorizedLevel;
            }

            set
            {
                this.authorizedLevel = value;
            }
        }

        public bool Level_AbleToOpenDrawer
        {
            get
            {
                return level_AbleToOpenDrawer;
            }

            set
            {
                this.level_AbleToOpenDrawer = value;
            }
        }
        public bool Level_AbleToOpenPaymentScreen
        {
            get
            {
                return level_AbleToOpenPaymentScreen;
            }

            set
            {
                this.level_AbleToOpenPaymentScreen = value;
            }
        }

        public bool Level_AbleToOpenOrderHistory
        {
            get
            {
                return level_AbleToOpenOrderHistory;
            }

            set
            {
                this.level_AbleToOpenOrderHistory = value;
            }
        }
        public bool Level_AbleToVoidItem
        {
            get
            {
                return level_AbleToVoidItem;
            }

            set
            {
                this.level_AbleToVoidItem = value;
            }
        }
        public bool Level_AbleToVoidInvoice
        {
            get
            {
                return level_AbleToVoidInvoice;
            }

            set
            {
                this.level_AbleToVoidInvoice = value;
            }
        }
        public bool Level_AbleToGetInBackoffice
        {
            get
            {
                return level_AbleToGetInBackoffice;
            }

            set
            {
                this.level_AbleToGetInBackoffice = value;
            }
        }
        public bool Level_AbleToReceiveCash
        {
            get
            {
                return level_AbleToReceiveCash;
            }

            set
            {
                this.level_AbleToReceiveCash = value;
            }
        }
        public bool Level_AbleToChangeMenuPrice
        {
            get
            {
                return level_AbleToChangeMenuPrice;
            }

            set
            {
                level_AbleToChangeMenuPrice = value;
            }
        }
        public bool Level_AbleToDiscount
        {
            get
            {
                return level_AbleToDiscount;
            }
            set
            {
                level_AbleToDiscount = value;
            }
        }
        public bool Level_AbleToRefund
        {
            get
            {
                return level_AbleToRefund;
            }
            set
            {
                level_AbleToRefund = value;
            }

        }

        public int PayDay
        {
            get
            {
                return payDay;
            }
            set
            {
                this.payDay = value;
            }
        }

        /// <summary>
        /// Backs level_AbleToGetInReport and maps to the Report_Author column in every SQL
        /// statement here.
        /// </summary>
        public bool Level_AbleTGetInReport
        {
            get
            {
                return level_AbleToGetInReport;
            }

            set
            {
                level_AbleToGetInReport = value;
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

        public bool BOption4
        {
            get
            {
                return bOption4;
            }

            set
            {
                bOption4 = value;
            }
        }

        public bool BOption5
        {
            get
            {
                return bOption5;
            }

            set
            {
                bOption5 = value;
            }
        }

        public int GraceBreakTime
        {
            get
            {
                return graceBreakTime;
            }

            set
            {
                graceBreakTime = value;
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

        public bool Level_AbleToTip
        {
            get
            {
                return level_AbleToTip;
            }

            set
            {
                level_AbleToTip = value;
            }
        }

        public bool Level_AbleToChangeGiftAmount
        {
            get
            {
                return level_AbleToChangeGiftAmount;
            }

            set
            {
                level_AbleToChangeGiftAmount = value;
            }
        }

        /// <summary>
        /// Parsed fingerprint-style template loaded from ScannedData. It is separate from
        /// ScannedData, the string that the insert sends.
        /// </summary>
        public Fmd ScannerData
        {
            get
            {
                return scannerData;
            }
            set
            {
                scannerData = value;
            }
        }

        /// <summary>
        /// String form written by addEmployeeToDB. A null or empty value makes the column NULL.
        /// </summary>
        public string ScannedData
        {
            get
            {
                return scannedData;
            }
            set
            {
                scannedData = value;
            }
        }

        public bool Option1_Author
        {
            get
            {
                return option1_Author;
            }

            set
            {
                option1_Author = value;
            }
        }

        public bool Option2_Author
        {
            get
            {
                return option2_Author;
            }

            set
            {
                option2_Author = value;
            }
        }

        public bool Option3_Author
        {
            get
            {
                return option3_Author;
            }

            set
            {
                option3_Author = value;
            }
        }

        public bool Option4_Author
        {
            get
            {
                return option4_Author;
            }

            set
            {
                option4_Author = value;
            }
        }

        public bool Option5_Author
        {
            get
            {
                return option5_Author;
            }

            set
            {
                option5_Author = value;
            }
        }

        public bool Option6_Author
        {
            get
            {
                return option6_Author;
            }

            set
            {
                option6_Author = value;
            }
        }

        #endregion

        /// <summary>
        /// Inserts this employee as a new Employees row and returns the new identity, or -1 when
        /// the connection cannot be made or any step throws. On an exception it shows the message
        /// in a message box and does not set ErrorMessage. The object's id field is left unchanged.
        /// </summary>
        public int addEmployeeToDB()
        {
            int lastId = -1;
            string sqlCmd = string.Empty;

            // A new SqlServerDB per call. When DbConnect returns false, nothing runs, no message
            // appears and -1 is returned.
            SqlServerDB db = new SqlServerDB();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    // An INSERT maps columns to values by position, so this column list and the
                    // VALUES list below must stay in the same order. Adding a column means adding
                    // it at the same place in both lists and adding its parameter.
                    sqlCmd = "INSERT INTO Employees (";

                    // firstName, lastName and password columns are named only for non-null fields,
                    // and their parameters are added under the same null checks further down.
                    if (firstName != null)
                        sqlCmd += " firstName";

                    if (lastName != null)
                        sqlCmd += ", lastName";

                    if (password != null)
                        sqlCmd += ", password";

                    // These columns are always named; the nullable text ones among them receive
                    // DBNull when their field is null.
                    sqlCmd += ", groupID";
                    sqlCmd += ", rate";

                    sqlCmd += ", salaryRate";
                    sqlCmd += ", rateCode";

                    sqlCmd += ", passID";
                    sqlCmd += ", phoneNo";
                    sqlCmd += ", address";
                    sqlCmd += ", city";
                    sqlCmd += ", state";
                    sqlCmd += ", zipcode";

                    // Convert.ToDateTime(null) yields DateTime.MinValue, so createDate is included
                    // only after a real value was set. This avoids sending MinValue, which the SQL
                    // datetime parameter type cannot hold.
                    if (createDate != Convert.ToDateTime(null))
                        sqlCmd += ", createDate";

                    sqlCmd += ", authorizedLevel";
                    sqlCmd += ", active";
                    sqlCmd += ", payDay";

                    // Column names here differ from field names. For example, ChangePrice_Author
                    // takes level_AbleToChangeMenuPrice, Backoffice_Author takes
                    // level_AbleToGetInBackoffice and Reverse_Author takes level_AbleToRefund.
                    sqlCmd += ", ChangePrice_Author ";
                    sqlCmd += ", Discount_Author";
                    sqlCmd += ", Backoffice_Author";
                    sqlCmd += ", OpenPayment_Author";
                    sqlCmd += ", OpenOrderHistory_Author";
                    sqlCmd += ", OpenDrawer_Author ";
                    sqlCmd += ", ReceiveCash_Author ";
                    sqlCmd += ", Reverse_Author";
                    sqlCmd += ", VoidItem_Author ";
                    sqlCmd += ", VoidInvoice_Author ";
                    sqlCmd += ", Report_Author ";
                    sqlCmd += ", GraceBreakTime ";
                    sqlCmd += ", Tip_Author ";
                    sqlCmd += ", GiftAmount_Author ";
                    // ScannedData sits between the gift flag and the BOption flags; its value is
                    // placed at the same position in the VALUES list.
                    sqlCmd += ", ScannedData ";
                    sqlCmd += ", BOption1 ";
                    sqlCmd += ", BOption2 ";
                    sqlCmd += ", BOption3";
                    sqlCmd += ", Option4_Author ";
                    sqlCmd += ", Option1_Author ";
                    sqlCmd += ", Option2_Author ";
                    sqlCmd += ", Time_in ";
                    sqlCmd += ", Time_out ";

                    // From here the placeholders repeat the column order above one for one.
                    sqlCmd += " )  VALUES ( ";


                    sqlCmd += " @firstName";
                    sqlCmd += ", @lastName";
                    sqlCmd += ", @password";
                    sqlCmd += ", @groupID";
                    sqlCmd += ", @rate";

                    sqlCmd += ", @salaryRate";
                    sqlCmd += ", @rateCode";

                    sqlCmd += ", @passID";
                    sqlCmd += ", @phoneNo";
                    sqlCmd += ", @address";
                    sqlCmd += ", @city";
                    sqlCmd += ", @state";
                    sqlCmd += ", @zipcode";
                    // Mirrors the createDate check on the column list, so the column and its value
                    // are either both present or both absent.
                    if (createDate != Convert.ToDateTime(null))
                        sqlCmd += ", @createDate";

                    sqlCmd += ", @authorizedLevel";
                    sqlCmd += ", @active";
                    sqlCmd += ", @payDay";
                    sqlCmd += ", @level_AbleToChangeMenuPrice";
                    sqlCmd += ", @level_AbleToDiscount";
                    sqlCmd += ", @level_AbleToGetInBackoffice";
                    sqlCmd += ", @level_AbleToOpenPaymentScreen";
                    sqlCmd += ", @level_AbleToOpenOrderHistory";
                    sqlCmd += ", @level_AbleToOpenDrawer";
                    sqlCmd += ", @level_AbleToReceiveCash";
                    sqlCmd += ", @level_AbleToRefund";
                    sqlCmd += ", @level_AbleToVoidItem";
                    sqlCmd += ", @level_AbleToVoidInvoice";
                    sqlCmd += ", @level_AbleTGetInReport";
                    sqlCmd += ", @graceBreakTime";
                    sqlCmd += ", @Tip_Author";
                    sqlCmd += ", @GiftAmount_Author";
                    sqlCmd += ", @ScannedData";
                    sqlCmd += ", @BOption1";
                    sqlCmd += ", @BOption2";
                    sqlCmd += ", @BOption3";
                    sqlCmd += ", @Option4_Author";
                    sqlCmd += ", @Option1_Author";
                    sqlCmd += ", @Option2_Author";
                    sqlCmd += ", @Time_in";
                    sqlCmd += ", @Time_out";


                    // The second statement returns the identity created in this scope.
                    // ExecuteScalar hands it back as a numeric value that Convert.ToInt32 turns
                    // into the new ID; for example, a new row with identity 42 returns 42.
                    sqlCmd += "); SELECT SCOPE_IDENTITY()";

                    // Runs on the connection opened by DbOpen above; no transaction is involved.
                    SqlCommand cmd = new SqlCommand(sqlCmd, db.conn);

                    if (firstName != null)
                        cmd.Parameters.AddWithValue("@firstName", firstName);

                    if (lastName != null)
                        cmd.Parameters.AddWithValue("@lastName", lastName);

                    if (password != null)
                        cmd.Parameters.AddWithValue("@password", password);

                    cmd.Parameters.AddWithValue("@groupID", groupID);
                    cmd.Parameters.AddWithValue("@rate", rate);

                    cmd.Parameters.AddWithValue("@salaryRate", salaryRate);

                    // A parameter whose Value is null is not sent at all, so a null field is
                    // replaced with DBNull.Value to store SQL NULL in the column.
                    if (rateCode != null)
                        cmd.Parameters.AddWithValue("@rateCode", rateCode);
                    else
                        cmd.Parameters.AddWithValue("@rateCode", DBNull.Value);

                    if (passID != null)
                        cmd.Parameters.AddWithValue("@passID", passID);
                    else
                        cmd.Parameters.AddWithValue("@passID", DBNull.Value);

                    if (phoneNo != null)
                        cmd.Parameters.AddWithValue("@phoneNo", phoneNo);
                    else
                        cmd.Parameters.AddWithValue("@phoneNo", DBNull.Value);

                    if (address != null)
                        cmd.Parameters.AddWithValue("@address", address);
                    else
                        cmd.Parameters.AddWithValue("@address", DBNull.Value);

                    if (city != null)
                        cmd.Parameters.AddWithValue("@city", city);
                    else
                        cmd.Parameters.AddWithValue("@city", DBNull.Value);

                    if (state != null)
                        cmd.Parameters.AddWithValue("@state", state);
                    else
                        cmd.Parameters.AddWithValue("@state", DBNull.Value);

                    if (zipcode != null)
                        cmd.Parameters.AddWithValue("@zipcode", zipcode);
                    else
                        cmd.Parameters.AddWithValue("@zipcode", DBNull.Value);

                    // default(DateTime) equals the Convert.ToDateTime(null) value used when
                    // building the SQL, so the parameter matches the column choice.
                    if (createDate != default(DateTime))
                        cmd.Parameters.AddWithValue("@createDate", createDate);

                    cmd.Parameters.AddWithValue("@authorizedLevel", authorizedLevel);

                    cmd.Parameters.AddWithValue("@active", active);

                    cmd.Parameters.AddWithValue("@payDay", payDay);

                    // Flag parameters carry the backing fields; AddWithValue sends C# bools as SQL
                    // bit values.
                    cmd.Parameters.AddWithValue("@level_AbleToChangeMenuPrice", this.level_AbleToChangeMenuPrice);
                    cmd.Parameters.AddWithValue("@level_AbleToDiscount", this.level_AbleToDiscount);
                    cmd.Parameters.AddWithValue("@level_AbleToGetInBackoffice", this.level_AbleToGetInBackoffice);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenPaymentScreen", this.level_AbleToOpenPaymentScreen);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenOrderHistory", this.level_AbleToOpenOrderHistory);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenDrawer", this.level_AbleToOpenDrawer);
                    cmd.Parameters.AddWithValue("@level_AbleToReceiveCash", this.level_AbleToReceiveCash);
                    cmd.Parameters.AddWithValue("@level_AbleToRefund", this.level_AbleToRefund);
                    cmd.Parameters.AddWithValue("@level_AbleToVoidItem", this.level_AbleToVoidItem);
                    cmd.Parameters.AddWithValue("@level_AbleToVoidInvoice", this.level_AbleToVoidInvoice);
                    cmd.Parameters.AddWithValue("@level_AbleTGetInReport", this.level_AbleToGetInReport);
                    cmd.Parameters.AddWithValue("@graceBreakTime", this.graceBreakTime);
                    // The tip and gift flags are bound under the parameter names the VALUES list
                    // uses for the Tip_Author and GiftAmount_Author columns.
                    cmd.Parameters.AddWithValue("@Tip_Author", this.level_AbleToTip);
                    cmd.Parameters.AddWithValue("@GiftAmount_Author", this.level_AbleToChangeGiftAmount);


                    cmd.Parameters.AddWithValue("@BOption1", this.bOption1);
                    cmd.Parameters.AddWithValue("@BOption2", this.bOption2);
                    cmd.Parameters.AddWithValue("@BOption3", this.bOption3);

                    // Only options 4, 1 and 2 are inserted; Option5_Author is first written by a
                    // later updateEmployeeToDB.
                    cmd.Parameters.AddWithValue("@Option4_Author", this.option4_Author);
                    cmd.Parameters.AddWithValue("@Option1_Author", this.option1_Author);
                    cmd.Parameters.AddWithValue("@Option2_Author", this.option2_Author);
                    cmd.Parameters.AddWithValue("@Time_in", this.time_in);
                    cmd.Parameters.AddWithValue("@Time_out", this.time_out);

                    // A null or empty string is stored as a typed SQL null. Any other string is
                    // bound as given and later read back by Fmd.DeserializeXml in GetEmployeeInfo.
                    if (string.IsNullOrEmpty(scannedData))
                        cmd.Parameters.AddWithValue("@ScannedData", System.Data.SqlTypes.SqlDouble.Null);
                    else
                        cmd.Parameters.AddWithValue("@ScannedData", ScannedData);


                    // Executes the insert and the identity select in one round trip.
                    lastId = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                // A failed insert always returns -1, whatever part of the work had already run.
                lastId = -1;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success, on failure and when DbConnect fails, so each call releases its
                // own connection.
                db.DbClose();
            }

            return lastId;
        }


        /// <summary>
        /// Writes this object's fields onto the Employees row whose ID equals id. Returns true only
        /// when at least one row was affected. It returns false when no row matched, when the
        /// connection failed, or when an exception occurred, and only the exception case fills
        /// ErrorMessage. createDate is never changed by this method.
        /// </summary>
        public bool updateEmployeeToDB()
        {
            bool isUpdate = false;

            string sqlCmd = string.Empty;

            SqlServerDB db = new SqlServerDB();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    // The SET list is built with commas in front of each item, so firstName, as
                    // the first item, carries no comma.
                    sqlCmd = "UPDATE Employees ";
                    sqlCmd += "SET ";

                    // A null text field is left out of SET, so its column keeps its stored value.
                    // After GetEmployeeInfo, text fields hold "" rather than null, so they
                    // overwrite the column with empty text.
                    if (firstName != null)
                        sqlCmd += " firstName = @firstName";

                    if (lastName != null)
                        sqlCmd += ", lastName = @lastName";

                    if (password != null)
                        sqlCmd += ", password = @password";

                    // Numeric, bool and time fields are always written, so an object with only a
                    // few fields set resets the others to their zero or default values in the row.
                    sqlCmd += ", groupID = @groupID";

                    if (rateCode != null)
                        sqlCmd += ", rateCode = @rateCode";

                    sqlCmd += ", rate = @rate";

                    sqlCmd += ", salaryRate = @salaryRate";


                    if (passID != null)
                        sqlCmd += ", passID = @passID";

                    if (phoneNo != null)
                        sqlCmd += ", phoneNo = @phoneNo";

                    if (address != null)
                        sqlCmd += ", address = @address";

                    if (city != null)
                        sqlCmd += ", city = @city";

                    if (state != null)
                        sqlCmd += ", state = @state";

                    if (zipcode != null)
                        sqlCmd += ", zipcode = @zipcode";

                    sqlCmd += ", authorizedLevel = @authorizedLevel";

                    sqlCmd += ", active = @active";

                    sqlCmd += ", payDay = @payDay";

                    // Same field-to-column mapping as the insert; for example, Reverse_Author
                    // takes the refund flag and Tip_Author the tip flag.
                    sqlCmd += ", ChangePrice_Author = @level_AbleToChangeMenuPrice";
                    sqlCmd += ", Discount_Author=@level_AbleToDiscount";
                    sqlCmd += ", Backoffice_Author = @level_AbleToGetInBackoffice";
                    sqlCmd += ", OpenPayment_Author = @level_AbleToOpenPaymentScreen";
                    sqlCmd += ", OpenOrderHistory_Author = @level_AbleToOpenOrderHistory";
                    sqlCmd += ", OpenDrawer_Author = @level_AbleToOpenDrawer";
                    sqlCmd += ", ReceiveCash_Author = @level_AbleToReceiveCash";
                    sqlCmd += ", Reverse_Author = @level_AbleToRefund";
                    sqlCmd += ", Tip_Author = @level_AbleToTip";

                    sqlCmd += ", VoidItem_Author = @level_AbleToVoidItem";
                    sqlCmd += ", VoidInvoice_Author = @level_AbleToVoidInvoice";
                    // The report and gift columns use parameter names that begin with a capital L;
                    // the matching parameters below use the same spelling.
                    sqlCmd += ", Report_Author = @Level_AbleTGetInReport";
                    sqlCmd += ", GiftAmount_Author = @Level_AbleToChangeGiftAmount";

                    sqlCmd += ", graceBreakTime = @graceBreakTime";

                    sqlCmd += ", BOption1 = @BOption1";
                    sqlCmd += ", BOption2 = @BOption2";
                    sqlCmd += ", BOption3 = @BOption3";

                    sqlCmd += ", Option4_Author = @Option4_Author";
                    sqlCmd += ", Option1_Author = @Option1_Author";
                    sqlCmd += ", Option2_Author = @Option2_Author";
                    // Option5_Author is saved here though the insert leaves it out.
                    sqlCmd += ", Option5_Author = @Option5_Author";

                    sqlCmd += ", time_in =       @Time_in";
                    sqlCmd += ", time_out =       @Time_out";

                    // Matches a single employee by key. An id with no matching row makes
                    // ExecuteNonQuery return 0, so the method returns false.
                    sqlCmd += " WHERE ID = @id ";

                    SqlCommand cmd = new SqlCommand(sqlCmd, db.conn);

                    // The key is bound first; every other parameter is added under the same null
                    // checks used for the SET list.
                    cmd.Parameters.AddWithValue("@id", id);

                    if (firstName != null)
                        cmd.Parameters.AddWithValue("@firstName", firstName);

                    if (lastName != null)
                        cmd.Parameters.AddWithValue("@lastName", lastName);

                    if (password != null)
                        cmd.Parameters.AddWithValue("@password", password);

                    cmd.Parameters.AddWithValue("@groupID", groupID);

                    if (rateCode != null)
                        cmd.Parameters.AddWithValue("@rateCode", rateCode);

                    cmd.Parameters.AddWithValue("@rate", rate);

                    cmd.Parameters.AddWithValue("@salaryRate", salaryRate);


                    if (passID != null)
                        cmd.Parameters.AddWithValue("@passID", passID);

                    if (phoneNo != null)
                        cmd.Parameters.AddWithValue("@phoneNo", phoneNo);

                    if (address != null)
                        cmd.Parameters.AddWithValue("@address", address);

                    if (city != null)
                        cmd.Parameters.AddWithValue("@city", city);

                    if (state != null)
                        cmd.Parameters.AddWithValue("@state", state);

                    if (zipcode != null)
                        cmd.Parameters.AddWithValue("@zipcode", zipcode);

                    cmd.Parameters.AddWithValue("@authorizedLevel", authorizedLevel);

                    cmd.Parameters.AddWithValue("@active", active);

                    cmd.Parameters.AddWithValue("@payDay", payDay);

                    cmd.Parameters.AddWithValue("@level_AbleToChangeMenuPrice", this.level_AbleToChangeMenuPrice);
                    cmd.Parameters.AddWithValue("@level_AbleToDiscount", this.level_AbleToDiscount);
                    cmd.Parameters.AddWithValue("@level_AbleToGetInBackoffice", this.level_AbleToGetInBackoffice);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenPaymentScreen", this.level_AbleToOpenPaymentScreen);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenDrawer", this.level_AbleToOpenDrawer);
                    cmd.Parameters.AddWithValue("@level_AbleToOpenOrderHistory", this.level_AbleToOpenOrderHistory);
                    cmd.Parameters.AddWithValue("@level_AbleToReceiveCash", this.level_AbleToReceiveCash);
                    cmd.Parameters.AddWithValue("@level_AbleToRefund", this.level_AbleToRefund);
                    cmd.Parameters.AddWithValue("@level_AbleToTip", this.level_AbleToTip);
                    cmd.Parameters.AddWithValue("@level_AbleToVoidItem", this.level_AbleToVoidItem);
                    cmd.Parameters.AddWithValue("@level_AbleToVoidInvoice", this.level_AbleToVoidInvoice);
                    // Reads through the property getter; it returns the same
                    // level_AbleToGetInReport field.
                    cmd.Parameters.AddWithValue("@Level_AbleTGetInReport", this.Level_AbleTGetInReport);
                    cmd.Parameters.AddWithValue("@graceBreakTime", this.graceBreakTime);
                    cmd.Parameters.AddWithValue("@bOption1", this.bOption1);
                    cmd.Parameters.AddWithValue("@bOption2", this.bOption2);
                    cmd.Parameters.AddWithValue("@bOption3", this.bOption3);
                    cmd.Parameters.AddWithValue("@Level_AbleToChangeGiftAmount", this.Level_AbleToChangeGiftAmount);

                    cmd.Parameters.AddWithValue("@Option4_Author", this.Option4_Author);
                    cmd.Parameters.AddWithValue("@Option1_Author", this.Option1_Author);
                    cmd.Parameters.AddWithValue("@Option2_Author", this.Option2_Author);
                    cmd.Parameters.AddWithValue("@Option5_Author", this.Option5_Author);

                    // Time parameters carry the shift start and end times set on this object.
                    cmd.Parameters.AddWithValue("@time_in", this.Time_in);
                    cmd.Parameters.AddWithValue("@time_out", this.Time_out);

                    // Returning inside the try still runs the finally block, so the connection is
                    // closed. ErrorMessage is not set on this path.
                    if (cmd.ExecuteNonQuery() == 0)
                        return false;

                    isUpdate = true;
                }
            }
            catch (Exception ex)
            {
                // Errors here go to ErrorMessage rather than a message box, so callers must read
                // it after a false return.
                this.ErrorMessage = ex.Message;
                isUpdate = false;
            }
            finally
            {
                db.DbClose();
            }

            return isUpdate;
        }

        /// <summary>
        /// Runs a caller-built SQL statement through SqlServerDB.DbCommand and returns its success.
        /// The text is passed through as given, with no parameters. On a false result from
        /// DbCommand the database's ErrorMessage is copied here. If DbConnect fails, false is
        /// returned and ErrorMessage keeps its earlier value.
        /// </summary>
        public bool updateEmployeeToDBwithQuery(string parQuery)
        {
            bool bReturn = false;

            SqlServerDB db = new SqlServerDB();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // The whole statement is handed over as one string; any values in it are
                    // already embedded by the caller.
                    if (db.DbCommand(parQuery))
                    {
                        bReturn = true;
                    }

                    else
                    {
                        // Copies the database object's message so the caller can read it from this
                        // Employee after the db object is gone.
                        this.ErrorMessage = db.ErrorMessage;
                        bReturn = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                bReturn = false;
            }

            finally
            {
                db.DbClose();

            }
            return bReturn;


        }



        /// <summary>
        /// Get Employee Information from DB
        /// </summary>
        /// <param name="employeeList"> Return list of employees who are active</param>
        /// <param name="employeeListWithInactive"> Return list of employees</param>
        public bool GetEmployeeInfo(List<Employee> employeeList, List<Employee> employeeListWithInactive)
        {
            // Loads every Employees row in last-name order into two lists: employeeList receives
            // active employees and employeeListWithInactive receives all of them. This instance's
            // fields serve as a scratch buffer, so after the call this object mirrors the last row
            // read. Returns true when the reader finished, even with zero rows. Errors show a
            // message box and return false.
            bool bReturn = false;

            // Both lists are emptied before connecting, so a failed connection or query leaves
            // them empty or holding only the rows read before the failure.
            employeeList.Clear();
            employeeListWithInactive.Clear();

            SqlDataReader dr;

            SqlServerDB db = new SqlServerDB();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // ORDER BY lastName fixes the order of both lists and decides which
                    // back-office employee ends up as DefaultEmployee.
                    db.DbCommand("SELECT * FROM employees  ORDER BY lastName");
                    dr = db.DbExecuteReader();
                    while (dr.Read())
                    {

                        // Each row overwrites this object's own fields before they are copied out,
                        // which is why this instance holds the last row once the loop ends.
                        id = Convert.ToInt32(dr["ID"]);
                        // DBNull.ToString() returns an empty string, so NULL text columns load as
                        // "" instead of null.
                        firstName = dr["FirstName"].ToString();
                        lastName = dr["LastName"].ToString();
                        password = dr["Password"].ToString();
                        groupID = Convert.ToInt32(dr["groupID"]);

                        if (dr["CreateDate"] != DBNull.Value)
                            createDate = Convert.ToDateTime(dr["CreateDate"]);

                        // Convert.ToDecimal and Convert.ToBoolean throw on DBNull. A NULL in Rate,
                        // SalaryRate, any flag column or GraceBreakTime stops the whole load at
                        // that row and goes to the catch.
                        rate = Convert.ToDecimal(dr["Rate"]);
                        rateCode = dr["RateCode"].ToString();

                        salaryRate = Convert.ToDecimal(dr["SalaryRate"]);
                        passID = dr["PassID"].ToString();
                        phoneNo = dr["PhoneNo"].ToString();
                        address = dr["Address"].ToString();
                        city = dr["City"].ToString();
                        state = dr["State"].ToString();
                        zipcode = dr["Zipcode"].ToString();
                        active = Convert.ToBoolean(dr["Active"]);
                        authorizedLevel = Convert.ToInt32(dr["authorizedLevel"]);
                        // Read as Int16 and widened to int; a stored value outside -32768 to 32767
                        // raises an overflow and stops the load.
                        payDay = Convert.ToInt16(dr["payDay"]);
                        // Column names map back to the same fields the insert and update write.
                        // For example, OpenDrawer_Author fills level_AbleToOpenDrawer and
                        // Reverse_Author fills level_AbleToRefund.
                        level_AbleToOpenDrawer = Convert.ToBoolean(dr["OpenDrawer_Author"]);
                        level_AbleToOpenPaymentScreen = Convert.ToBoolean(dr["OpenPayment_Author"]);
                        level_AbleToOpenOrderHistory = Convert.ToBoolean(dr["OpenOrderHistory_Author"]);
                        level_AbleToVoidItem = Convert.ToBoolean(dr["VoidItem_Author"]);
                        level_AbleToVoidInvoice = Convert.ToBoolean(dr["VoidInvoice_Author"]);
                        level_AbleToGetInBackoffice = Convert.ToBoolean(dr["Backoffice_Author"]);
                        level_AbleToReceiveCash = Convert.ToBoolean(dr["ReceiveCash_Author"]);
                        this.Level_AbleToChangeMenuPrice = Convert.ToBoolean(dr["ChangePrice_Author"]);
                        level_AbleToDiscount = Convert.ToBoolean(dr["Discount_Author"]);
                        level_AbleToRefund = Convert.ToBoolean(dr["Reverse_Author"]);
                        level_AbleToGetInReport = Convert.ToBoolean(dr["Report_Author"]);
                        level_AbleToChangeGiftAmount = Convert.ToBoolean(dr["GiftAmount_Author"]);
                        graceBreakTime = Convert.ToInt32(dr["GraceBreakTime"]);
                        bOption1 = Convert.ToBoolean(dr["BOption1"]);
                        bOption2 = Convert.ToBoolean(dr["BOption2"]);
                        bOption3 = Convert.ToBoolean(dr["BOption3"]);
                        level_AbleToTip = Convert.ToBoolean(dr["Tip_Author"]);
                        this.Option4_Author = Convert.ToBoolean(dr["Option4_Author"]);
                        this.Option1_Author = Convert.ToBoolean(dr["Option1_Author"]);
                        this.Option2_Author = Convert.ToBoolean(dr["Option2_Author"]);
                        this.Option5_Author = Convert.ToBoolean(dr["Option5_Author"]);
                        // A NULL Time_in or Time_out becomes five days before the load. For
                        // example, a load at 9:00 on a Monday gives 9:00 on the Wednesday before.
                        if (dr["Time_in"] != DBNull.Value)
                            this.Time_in = Convert.ToDateTime(dr["Time_in"]);
                        else
                            this.Time_in = DateTime.Now.AddDays(-5);
                        if (dr["Time_out"] != DBNull.Value)
                            this.Time_out = Convert.ToDateTime(dr["Time_out"]);
                        else
                            this.Time_out = DateTime.Now.AddDays(-5);

                        // The stored string is parsed into an Fmd; a NULL column clears
                        // ScannerData, so a value from an earlier row does not carry over.
                        if (dr["ScannedData"] != DBNull.Value)
                            this.ScannerData = Fmd.DeserializeXml(dr["ScannedData"].ToString());
                        else
                            this.ScannerData = null;

                        // Every row with back-office permission overwrites the global, so the last
                        // such employee in last-name order wins. With Adams and Brown both
                        // granted, Brown's id remains. When no row has the flag, the global is not
                        // touched here.
                        if (level_AbleToGetInBackoffice == true)
                        {
                            QuateRio.Common.Global.DefaultEmployee = this.id;                            
                        }

                        // Only active rows go into the first list. Fields missing from the
                        // initializer keep constructor values: string options "", integer options
                        // -1, Option3_Author true, Option6_Author false, BOption4 and BOption5
                        // false, and a null scannedData string.
                        if (active == true)
                            employeeList.Add(new Model.Employee
                            {
                                id = this.id,
                                firstName = this.firstName,
                                lastName = this.lastName,
                                password = this.password,
                                groupID = this.groupID,
                                rate = this.rate,
                                rateCode = this.rateCode,
                                salaryRate = this.salaryRate,
                                passID = this.passID,
                                phoneNo = this.phoneNo,
                                address = this.address,
                                city = this.city,
                                state = this.state,
                                zipcode = this.zipcode,
                                active = this.active,
                                createDate = this.createDate,
                                authorizedLevel = this.authorizedLevel,
                                payDay = this.payDay,
                                level_AbleToChangeMenuPrice = this.level_AbleToChangeMenuPrice,
                                level_AbleToDiscount = this.level_AbleToDiscount,
                                level_AbleToGetInBackoffice = this.level_AbleToGetInBackoffice,
                                level_AbleToOpenDrawer = this.level_AbleToOpenDrawer,
                                level_AbleToOpenPaymentScreen = this.level_AbleToOpenPaymentScreen,
                                level_AbleToReceiveCash = this.level_AbleToReceiveCash,
                                level_AbleToRefund = level_AbleToRefund,
                                level_AbleToVoidItem = this.level_AbleToVoidItem,
                                level_AbleToVoidInvoice = this.level_AbleToVoidInvoice,
                                level_AbleToOpenOrderHistory = this.level_AbleToOpenOrderHistory,
                                level_AbleToGetInReport = this.level_AbleToGetInReport,
                                level_AbleToChangeGiftAmount = this.level_AbleToChangeGiftAmount,
                                graceBreakTime = this.graceBreakTime,
                                bOption1 = this.bOption1,
                                bOption2 = this.bOption2,
                                bOption3 = this.bOption3,
                                level_AbleToTip = level_AbleToTip,
                                ScannerData = ScannerData,
                                Option4_Author = Option4_Author, 
                                Option1_Author = Option1_Author,
                                Option2_Author = Option2_Author,
                                Option5_Author = Option5_Author,
                                Time_in = Time_in,
                                Time_out = Time_out
                            });


                        // Every row, active or not, is added to the second list with the same set
                        // of fields, so an active employee appears in both lists as two separate
                        // Employee objects.
                        employeeListWithInactive.Add(new Model.Employee
                        {
                            id = this.id,
                            firstName = this.firstName,
                            lastName = this.lastName,
                            password = this.password,
                            groupID = this.groupID,
                            rate = this.rate,
                            rateCode = this.rateCode,
                            salaryRate = this.salaryRate,
                            passID = this.passID,
                            phoneNo = this.phoneNo,
                            address = this.address,
                            city = this.city,
                            state = this.state,
                            zipcode = this.zipcode,
                            active = this.active,
                            createDate = this.createDate,
                            authorizedLevel = this.authorizedLevel,
                            payDay = this.payDay,
                            level_AbleToChangeMenuPrice = this.level_AbleToChangeMenuPrice,
                            level_AbleToDiscount = this.level_AbleToDiscount,
                            level_AbleToGetInBackoffice = this.level_AbleToGetInBackoffice,
                            level_AbleToOpenDrawer = this.level_AbleToOpenDrawer,
                            level_AbleToOpenPaymentScreen = this.level_AbleToOpenPaymentScreen,
                            level_AbleToReceiveCash = this.level_AbleToReceiveCash,
                            level_AbleToRefund = level_AbleToRefund,
                            level_AbleToVoidItem = this.level_AbleToVoidItem,
                            level_AbleToVoidInvoice = this.level_AbleToVoidInvoice,
                            level_AbleToOpenOrderHistory = this.level_AbleToOpenOrderHistory,
                            level_AbleToGetInReport = this.level_AbleToGetInReport,
                            level_AbleToChangeGiftAmount = this.level_AbleToChangeGiftAmount,
                            graceBreakTime = this.graceBreakTime,
                            bOption1 = this.bOption1,
                            bOption2 = this.bOption2,
                            bOption3 = this.bOption3,
                            level_AbleToTip = level_AbleToTip,
                            ScannerData = ScannerData,
                            Option4_Author = Option4_Author,
                            Option1_Author = Option1_Author,
                            Option2_Author = Option2_Author,
                            Option5_Author = Option5_Author,
                            Time_in = Time_in,
                            Time_out = Time_out
                        });

                    }
                    // The reader is closed before DbClose in the finally block; reaching here
                    // means every row was read without error.
                    dr.Close();
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                // Any conversion or query error ends the loop, shows a message box and returns
                // false; rows already added stay in the lists.
                MessageBox.Show(ex.Message);
                bReturn = false;
            }
            finally
            {
                db.DbClose();
            }

            return bReturn;
        }






        #region To Cloud DB


        /// <summary>
        /// Deletes every cloud Employees row for this store's code and returns true once the delete
        /// has run, even when it removed nothing. Returns false without connecting when no cloud
        /// store code is set, and false when IsConnect fails or an exception occurs. Only the
        /// exception case fills ErrorMessage.
        /// </summary>
        public bool deleteCloudEmployeeRecords()
        {
            bool bReturn = false;
            // Both an empty code and "-1" mean no cloud store is configured, so nothing is
            // contacted.
            if (QuateRio.Common.Store.CloudStoreCode == "" || QuateRio.Common.Store.CloudStoreCode == "-1")
                return false;

            // Dropping the shared instance first makes Instance() build a fresh one, so the
            // DatabaseName assigned next applies before IsConnect opens the connection.
            MySqlDB.SetInstanceToNull();

            MySqlDB db = MySqlDB.Instance();
            db.DatabaseName = QuateRio.Common.Global.CloudDBName;
            try
            {
                if (db.IsConnect())
                {
                    // A parameterized delete scoped to one store, so other stores' rows in the
                    // same cloud table are untouched.
                    MySql.Data.MySqlClient.MySqlCommand cmdDeletes = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM Employees Where StoreCode = @StoreCode;", db.Connection);
                    cmdDeletes.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.CloudStoreCode);
                    cmdDeletes.ExecuteNonQuery();
                    // ExecuteNonQuery's row count is ignored; an empty match still counts as
                    // success.
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                bReturn = false;
            }
            finally
            {
                // Closes the MySQL connection on every path, including a failed IsConnect.
                db.Close();

            }
            return bReturn;
        }



        /// <summary>
        /// Inserts one cloud Employees row per employee in the list, tagged with this store's code,
        /// and returns the result of the last row. An empty list or a failed connection returns
        /// false. Unlike deleteCloudEmployeeRecords, it does not check whether a cloud store code
        /// is set.
        /// </summary>
        public bool insertCloudEmployee(List<Employee> parEmployeeList)
        {
            bool bReturn = false;
            int iCnt = 0;
            // Same fresh-instance step as in the delete, so DatabaseName is set on a new MySqlDB
            // before connecting.
            MySqlDB.SetInstanceToNull();

            MySqlDB db = MySqlDB.Instance();
            db.DatabaseName = QuateRio.Common.Global.CloudDBName;

            try
            {
                if (db.IsConnect())
                {
                    // Counts rows processed; only its zero value matters, because that triggers
                    // building the command.
                    int iRow = 0;
                    // This empty command is replaced on the first pass of the loop and is never
                    // executed.
                    MySql.Data.MySqlClient.MySqlCommand myInsert = new MySql.Data.MySqlClient.MySqlCommand();

                    foreach (Employee i in parEmployeeList)
                    {
                        // The command and its typed parameters are built once on the first row and
                        // then reused, with only the values changed for each later row.
                        if (iRow == 0)
                        {
                            myInsert = new MySql.Data.MySqlClient.MySqlCommand(
                                   "INSERT INTO Employees "
                                    + "(StoreCode,  Employee_ID, FirstName, LastName, Deleted, SyncStatus) "
                                    + "VALUES ( @StoreCode,  @Employee_ID, @FirstName, @LastName, @Deleted, @SyncStatus)", db.Connection);

                            myInsert.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            myInsert.Parameters.Add("@Employee_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            // Name parameters are declared as VarChar with size 45.
                            myInsert.Parameters.Add("@FirstName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 45);
                            myInsert.Parameters.Add("@LastName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 45);
                            myInsert.Parameters.Add("@Deleted", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            myInsert.Parameters.Add("@SyncStatus", MySql.Data.MySqlClient.MySqlDbType.Int32);

                        }

                        // CloudStoreCode is a string assigned to an Int32 parameter, so it must
                        // hold digits for the conversion at execute time to succeed.
                        myInsert.Parameters["@StoreCode"].Value = QuateRio.Common.Store.CloudStoreCode;
                        myInsert.Parameters["@Employee_ID"].Value = i.ID;
                        myInsert.Parameters["@FirstName"].Value = i.FirstName;
                        myInsert.Parameters["@LastName"].Value = i.lastName;
                        myInsert.Parameters["@Deleted"].Value = 0;
                        myInsert.Parameters["@SyncStatus"].Value = 1;

                        // bReturn is overwritten on each row, so only the last row decides the
                        // result. Three employees whose last insert affects one row return true,
                        // even if an earlier insert affected none.
                        if (myInsert.ExecuteNonQuery() == 0)
                        {
                            bReturn = false;

                        }
                        else
                        {
                            bReturn = true;
                        }
                        iRow++;

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the failing row and returns false. Rows inserted
                // before it remain in the cloud table, because no transaction wraps the loop.
                this.ErrorMessage = iCnt.ToString() + " " + ex.Message;
                bReturn = false;
            }
            finally
            {
                // Closes the connection on every path, including an empty list and a failed
                // connect.
                db.Close();
            }
            return bReturn;
        }


        #endregion


    }




}
