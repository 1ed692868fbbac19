/*
 * Represents one timecard entry, turns its clock times and its break or meal totals into display
 * text, and moves entries to the local database and to a cloud MySQL database. Reads go through
 * TimecardViewOrSearch, with Dapper mapping columns onto the properties. Saves go through
 * TimecardAddOrEdit, which returns the local key into NewID. addTimecardToCloudDB sends that NewID
 * as LocalID, so the local save is expected to run first. When BufferKind is 101, clock-in and
 * clock-out text comes straight from the buffer strings and hour totals are blank. Otherwise the
 * text is formatted from ClockIn and ClockOut, and a clock-out equal to Util.dummyDateTime yields
 * empty text.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace QuateRio.Model
{
    [Serializable()]
    public class Timecard
    {
        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private int storeID;

        public int StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        private int employeeID;

        public int EmployeeID
        {
            get { return employeeID; }
            set { employeeID = value; }
        }

        private DateTime clockIn;

        public DateTime ClockIn
        {
            get { return clockIn; }
            set { clockIn = value; }
        }

        private DateTime clockOut;

        public DateTime ClockOut
        {
            get { return clockOut; }
            set { clockOut = value; }
        }

        private string memo1;

        public string Memo1
        {
            get { return memo1; }
            set { memo1 = value; }
        }

        /// <summary>
        /// AddChanged compares this as text with "1" to add "Changed".
        /// </summary>
        private string memo2;

        public string Memo2
        {
            get { return memo2; }
            set { memo2 = value; }
        }

        /// <summary>
        /// AddChanged adds "Added" when this is 1.
        /// </summary>
        private int memo3;

        public int Memo3
        {
            get { return memo3; }
            set { memo3 = value; }
        }

        /// <summary>
        /// Values 97 through 99 make the clock-out text carry a marker: " - Auto" in ClockOutH and
        /// "**" in ClockOutH2.
        /// </summary>
        private int memo4;

        public int Memo4
        {
            get { return memo4; }
            set { memo4 = value; }
        }


        private bool active;

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        private DateTime createDate;

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        private int clockType;

        public int ClockType
        {
            get { return clockType; }
            set { clockType = value; }
        }


        /// <summary>
        /// The value 101 switches the clock-in and clock-out display properties to the buffer
        /// strings and blanks both hour totals.
        /// </summary>
        private int bufferKind;

        public int BufferKind
        {
            get { return bufferKind; }
            set { bufferKind = value; }
        }

        /// <summary>
        /// Text shown exactly as stored by ClockInH and ClockInH2 when BufferKind is 101, with no
        /// date formatting.
        /// </summary>
        private string bufferInDate;

        public string BufferInDate
        {
            get { return bufferInDate; }
            set { bufferInDate = value; }
        }

        private string bufferOutDate;

        public string BufferOutDate
        {
            get { return bufferOutDate; }
            set { bufferOutDate = value; }
        }

        private string bufferTotalHour;

        public string BufferTotalHour
        {
            get { return bufferTotalHour; }
            set { bufferTotalHour = value; }
        }
        private string firstName;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        private string lastName;

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        /// <summary>
        /// Joins the names as "Last, First". A null part becomes empty in the concatenation, so two
        /// null names give ", ".
        /// </summary>
        public string EmployeeName
        {
            get
            {
                return LastName + ", " + FirstName;
            }
        }

        /// <summary>
        /// Outside buffer mode, joins the culture's short date with a 12-hour time, so 21:05
        /// appears after the date as "09:05 PM".
        /// </summary>
        public string ClockInH
        {
            get
            {
                if (bufferKind == 101)
                    return bufferInDate;
                else
                    return clockIn.ToShortDateString() + " " + clockIn.ToString("hh:mm tt");
            }
        }
        /// <summary>
        /// Same as ClockInH, but uses the fixed two-digit-year pattern MM/dd/yy instead of the
        /// culture's short date.
        /// </summary>
        public string ClockInH2
        {
            get
            {
                if (bufferKind == 101)
                    return bufferInDate;
                else
                    return clockIn.ToString("MM/dd/yy") + " " + clockIn.ToString("hh:mm tt");
            }
        }
        /// <summary>
        /// Memo3 of 1 gives "Added" and Memo2 of "1" gives "Changed". Both together give "Added
        /// &amp; Changed", and neither gives an empty string.
        /// </summary>
        public string AddChanged
        {
            get
            {
                string ret = "";
                if (Memo3 == 1)
                {
                    ret = "Added";
                }
                if (Memo2 == "1")
                {
                    // The only non-empty value ret can hold here is "Added" (5 characters), so
                    // this check is what adds the separator.
                    if(ret.Length > 4)
                        ret += " & ";
                    ret += "Changed";
                }

                return ret;
            }
        }

        /// <summary>
        /// The dummy clock-out is checked before the Memo4 range, so an entry whose clock-out is
        /// Util.dummyDateTime shows empty even when Memo4 is 97 to 99.
        /// </summary>
        public string ClockOutH
        {
            get
            {
                if (bufferKind == 101)
                    return bufferOutDate;
                else
                {
                    if (clockOut == Util.dummyDateTime) return ""; else
                    if (memo4 >= 97 && memo4 <= 99)
                    {
                        return clockOut.ToShortDateString() + " " + clockOut.ToString("hh:mm tt") + " - Auto";
                    }
                    else
                    {
                        return clockOut.ToShortDateString() + " " + clockOut.ToString("hh:mm tt");
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same rules as ClockOutH, but with the two-digit-year date and "**" instead
        /// of " - Auto" for Memo4 97 to 99.
        /// </summary>
        public string ClockOutH2
        {
            get
            {
                if (bufferKind == 101)
                    return bufferOutDate;
                else
                {
                    if (clockOut == Util.dummyDateTime) return "";
                    else
                    if (memo4 >= 97 && memo4 <= 99)
                    {
                        return clockOut.ToString("MM/dd/yy") + " " + clockOut.ToString("hh:mm tt") + "**";
                    }
                    else
                    {
                        return clockOut.ToString("MM/dd/yy") + " " + clockOut.ToString("hh:mm tt");
                    }
                }
            }
        }

        /// <summary>
        /// Adds Days * 24 to Hours so spans over a day keep their full hours: 26 hours 30 minutes
        /// has Days 1 and Hours 2 and shows "26 Hrs, 30 Mins". Seconds are dropped, and a clock-out
        /// earlier than the clock-in gives negative parts.
        /// </summary>
        public string TotalHoursH
        {
            get
            {
                if (bufferKind == 101)
                    return "";
                else
                {
                    if (clockOut == Util.dummyDateTime) return "";
                    else
                    {
                        TimeSpan ts = clockOut - clockIn;
                        return string.Format("{0} Hrs, {1} Mins", ts.Days * 24 + ts.Hours, ts.Minutes);
                    }
                }
            }
        }

        /// <summary>
        /// Same span as TotalHoursH, padded to two digits, so 8 hours 5 minutes shows "08 Hrs 05
        /// Mins".
        /// </summary>
        public string TotalHoursH2
        {
            get
            {
                if (bufferKind == 101)
                    return "";
                else
                {
                    if (clockOut == Util.dummyDateTime) return "";
                    else
                    {
                        TimeSpan ts = clockOut - clockIn;
                        return string.Format("{0:00} Hrs {1:00} Mins", ts.Days * 24 + ts.Hours, ts.Minutes);
                    }
                }
            }
        }

        /// <summary>
        /// This class only stores and formats this value; it is filled through the property.
        /// </summary>
        private TimeSpan totalHoursMinusBreakMeal;

        public TimeSpan TotalHoursMinusBreakMeal
        {
            get { return totalHoursMinusBreakMeal; }
            set { totalHoursMinusBreakMeal = value; }
        }

        /// <summary>
        /// Formats TotalHoursMinusBreakMeal with days folded into hours, as TotalHoursH does, so 30
        /// hours shows "30 Hrs, 0 Mins".
        /// </summary>
        public string TotalHoursMinusBreakMealH
        {
            get
            {
                return string.Format("{0} Hrs, {1} Mins", totalHoursMinusBreakMeal.Days * 24 + totalHoursMinusBreakMeal.Hours, totalHoursMinusBreakMeal.Minutes);
            }
        }

        public string TotalHoursMinusBreakMealH2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", totalHoursMinusBreakMeal.Days * 24 + totalHoursMinusBreakMeal.Hours, totalHoursMinusBreakMeal.Minutes);
            }
        }


        public TimeSpan GraceBreakTime { get; set; }

        private int newID;

        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }

        /// <summary>
        /// These totals are filled through their setters. The S properties below give them as hh:mm
        /// text, and the S2 variants give "Hrs" and "Mins" wording.
        /// </summary>
        public TimeSpan SpanWorkTotal { get; set; }
        public TimeSpan SpanBreakTotal { get; set; }
        public TimeSpan SpanMealTotal { get; set; }
        public TimeSpan SpanAllowedBreakTotal { get; set; }
        public TimeSpan SpanAllowedMealTotal { get; set; }
        public TimeSpan SpanPaidBreakTotal { get; set; }
        public TimeSpan SpanPaidMealTotal { get; set; }
        public TimeSpan SpanBreakAfterGraceTotal { get; set; }
        public TimeSpan SpanMealAfterGraceTotal { get; set; }

        /// <summary>
        /// Only the work total folds Days into hours, so 25 hours of work shows "25:00".
        /// </summary>
        public string SpanWorkTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanWorkTotal.Days * 24 + SpanWorkTotal.Hours, SpanWorkTotal.Minutes);
            }
        }

        /// <summary>
        /// The break, meal, allowed, paid and after-grace totals use Hours alone, so whole days in
        /// the span are not shown: a 25-hour span reads "01:00".
        /// </summary>
        public string SpanBreakTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanBreakTotal.Hours, SpanBreakTotal.Minutes);
            }
        }

        public string SpanBreakTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanBreakTotal.Hours, SpanBreakTotal.Minutes);
            }
        }

        public string SpanMealTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanMealTotal.Hours, SpanMealTotal.Minutes);
            }
        }

        public string SpanMealTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanMealTotal.Hours, SpanMealTotal.Minutes);
            }
        }

        public string SpanAllowedBreakTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanAllowedBreakTotal.Hours, SpanAllowedBreakTotal.Minutes);
            }
        }

        public string SpanAllowedMealTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanAllowedMealTotal.Hours, SpanAllowedMealTotal.Minutes);
            }
        }


        public string SpanAllowedBreakTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanAllowedBreakTotal.Hours, SpanAllowedBreakTotal.Minutes);
            }
        }

        public string SpanAllowedMealTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanAllowedMealTotal.Hours, SpanAllowedMealTotal.Minutes);
            }
        }

        public string SpanPaidBreakTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanPaidBreakTotal.Hours, SpanPaidBreakTotal.Minutes);
            }
        }

        public string SpanPaidMealTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanPaidMealTotal.Hours, SpanPaidMealTotal.Minutes);
            }
        }

        public string SpanPaidBreakTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanPaidBreakTotal.Hours, SpanPaidBreakTotal.Minutes);
            }
        }

        public string SpanPaidMealTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanPaidMealTotal.Hours, SpanPaidMealTotal.Minutes);
            }
        }

        public string SpanBreakAfterGraceTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanBreakAfterGraceTotal.Hours, SpanBreakAfterGraceTotal.Minutes);
            }
        }

        public string SpanMealAfterGraceTotalS
        {
            get
            {
                return string.Format("{0:00}:{1:00}", SpanMealAfterGraceTotal.Hours, SpanMealAfterGraceTotal.Minutes);
            }
        }

        public string SpanBreakAfterGraceTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanBreakAfterGraceTotal.Hours, SpanBreakAfterGraceTotal.Minutes);
            }
        }

        public string SpanMealAfterGraceTotalS2
        {
            get
            {
                return string.Format("{0:00} Hrs {1:00} Mins", SpanMealAfterGraceTotal.Hours, SpanMealAfterGraceTotal.Minutes);
            }
        }

        /// <summary>
        /// Maps ClockType 1 to Clock, 2 to Break, 3 to Meal and 9 to Total. Any other value also
        /// shows as Clock.
        /// </summary>
        public string TypeH
        {
            get
            {
                if (clockType == 1) return "Clock";
                if (clockType == 2) return "Break";
                if (clockType == 3) return "Meal";
                if (ClockType == 9) return "Total";
                return "Clock";
            }
        }

        public string ErrorMessage { get; set; }

        public string saveTimcardTransactionToDB(int parID)
        {
            string result = "Database connection failed";

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();

                    p = new DynamicParameters();

                    p.Add("@ID", parID);
                    p.Add("@StoreID", storeID);
                    p.Add("@EmployeeID", employeeID);
                    p.Add("@ClockIn", clockIn);
                    p.Add("@ClockOut", clockOut);
                    p.Add("@ClockType", clockType);
                    p.Add("@Memo1", memo1);
                    p.Add("@Memo2", memo2);
                    p.Add("@Memo3", memo3);
                    p.Add("@Memo4", memo4);
                    p.Add("@CreateDate", createDate);
                    p.Add("@Active", active);
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("TimecardAddOrEdit", p, commandType: CommandType.StoredProcedure);

                    // Read after Execute, the first point at which the output value is available.
                    NewID = p.Get<int>("@New_ID");

                    result = "0";
                }
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        /// <summary>
        /// Clears the list, then loads the rows TimecardViewOrSearch returns for the given ID,
        /// employee, store and create-date range, all passed as strings. Employee and store default
        /// to "-1" when omitted. An exception is shown in a message box and gives false, while a
        /// failed connect gives false with no message.
        /// </summary>
        public bool getTimecardInfo(List<Timecard> parTimecardList, string parID, string parBeginDate, string parEndDate, string parEmployeeID = "-1", string parStoreID = "-1")
        {
            bool result = false;

            parTimecardList.Clear();
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var sQueryProc = db.conn.Query<Timecard>("TimecardViewOrSearch",
                        new
                        {
                            ID = parID,
                            EmployeeID = parEmployeeID,
                            StoreID = parStoreID,
                            CreateDateBegin = parBeginDate,
                            CreateDateEnd = parEndDate
                        },
                        commandType: CommandType.StoredProcedure).ToList();

                    foreach (Timecard r in sQueryProc)
                    {
                        parTimecardList.Add(r);
                    }

                    result = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }

        /// <summary>
        /// Runs the caller's SQL text as given through SqlServerDB and returns true when DbCommand
        /// reports success. Otherwise ErrorMessage holds the database message or the exception
        /// message. When DbConnect fails it returns false and leaves ErrorMessage unchanged.
        /// </summary>
        public bool updateTimecardDBwithQuery(string parQuery)
        {
            bool result = false;

            SqlServerDB db = new SqlServerDB();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (db.DbCommand(parQuery))
                    {
                        result = true;
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                db.DbClose();
            }

            return result;
        }
		
		public bool addTimecardToCloudDB()
        {
            bool result = false;

            // When the cloud store code is "-1" or empty, nothing is sent and the method returns
            // false without setting ErrorMessage.
            if (Common.Store.CloudStoreCode == "-1" || Common.Store.CloudStoreCode == "") return result;

            MySqlDB db = new MySqlDB();
            // The shared MySqlDB instance is cleared before Instance() is called, and the cloud
            // database name is set on the result before IsConnect is checked.
            MySqlDB.SetInstanceToNull();

            db = MySqlDB.Instance();

            try
            {
                db.DatabaseName = Common.Global.CloudDBName;

                if (db.IsConnect())
                {
                    string insertQuery = "INSERT INTO Timecard ( LocalID, StoreCode,  EmployeeID, ClockIn,  ClockOut,  ClockType, CreateDate, Active, SyncStatus ) " +
                                             " VALUES( @LocalID, @StoreCode, @EmployeeID ,@ClockIn ,@ClockOut,@ClockType,@CreateDate,@Active,@SyncStatus);";

                    MySqlCommand cmd = new MySqlCommand(insertQuery, db.Connection);

                    // LocalID receives NewID, which saveTimcardTransactionToDB fills from the
                    // local procedure, so that save has to run first. Before it runs, a new object
                    // sends 0.
                    cmd.Parameters.AddWithValue("@LocalID", NewID);
                    cmd.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmd.Parameters.AddWithValue("@EmployeeID", EmployeeID);
                    cmd.Parameters.AddWithValue("@ClockIn", ClockIn);
					cmd.Parameters.AddWithValue("@ClockOut", ClockOut);
					cmd.Parameters.AddWithValue("@ClockType", ClockType);
					cmd.Parameters.AddWithValue("@CreateDate", CreateDate);
					cmd.Parameters.AddWithValue("@Active", Active);
					// Every row inserted here gets SyncStatus 1. Memo, buffer and name fields are
					// not sent to the cloud.
					cmd.Parameters.AddWithValue("@SyncStatus", 1);


                    cmd.ExecuteNonQuery();
                    result = true;
                }
                else
                {
                    ErrorMessage = db.ErrorMessage;
                    result = false;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Runs whether or not the connection check or the insert succeeded.
                db.Close();
            }

            return result;
        }
    }
}
