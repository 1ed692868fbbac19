/*
 * Report1 is a flat record of generic report slots (thirty strings, five dates, ten integers and
 * ten decimals plus an Id) that is written to and read from a database through stored procedures
 * using Dapper. Each method creates its own Database or DatabaseLocal object, connects, runs one
 * stored procedure and closes the connection in a finally block, so no connection state is shared
 * between calls or instances. The methods without a suffix use Database, and the _Local methods
 * use DatabaseLocal; otherwise each pair has the same body and calls the same procedure names.
 * Each method returns a string status instead of letting errors raised in its try block escape:
 * "0" means no exception was caught, and anything else is the exception text.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;
using System.Windows.Forms;

using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// Dapper fills instances of this class from query results by matching column names to these
    /// public properties, so renaming a property changes which column it receives.
    /// </summary>
    public class Report1
    {
        #region Public Properties

        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string value1;

        public string Value1
        {
            get { return value1; }
            set { value1 = value; }
        }

        private string value2;

        public string Value2
        {
            get { return value2; }
            set { value2 = value; }
        }

        private string value3;

        public string Value3
        {
            get { return value3; }
            set { value3 = value; }
        }

        private string value4;

        public string Value4
        {
            get { return value4; }
            set { value4 = value; }
        }

        private string value5;

        public string Value5
        {
            get { return value5; }
            set { value5 = value; }
        }

        private string value6;

        public string Value6
        {
            get { return value6; }
            set { value6 = value; }
        }

        private string value7;

        public string Value7
        {
            get { return value7; }
            set { value7 = value; }
        }

        private string value8;

        public string Value8
        {
            get { return value8; }
            set { value8 = value; }
        }

        private string value9;

        public string Value9
        {
            get { return value9; }
            set { value9 = value; }
        }

        private string value10;

        public string Value10
        {
            get { return value10; }
            set { value10 = value; }
        }

        private string value11;

        public string Value11
        {
            get { return value11; }
            set { value11 = value; }
        }

        private string value12;

        public string Value12
        {
            get { return value12; }
            set { value12 = value; }
        }

        private string value13;

        public string Value13
        {
            get { return value13; }
            set { value13 = value; }
        }

        private string value14;

        public string Value14
        {
            get { return value14; }
            set { value14 = value; }
        }

        private string value15;

        public string Value15
        {
            get { return value15; }
            set { value15 = value; }
        }

        private string value16;

        public string Value16
        {
            get { return value16; }
            set { value16 = value; }
        }

        private string value17;

        public string Value17
        {
            get { return value17; }
            set { value17 = value; }
        }

        private string value18;

        public string Value18
        {
            get { return value18; }
            set { value18 = value; }
        }

        private string value19;

        public string Value19
        {
            get { return value19; }
            set { value19 = value; }
        }

        private string value20;

        public string Value20
        {
            get { return value20; }
            set { value20 = value; }
        }

        private string value21;

        public string Value21
        {
            get { return value21; }
            set { value21 = value; }
        }

        private string value22;

        public string Value22
        {
            get { return value22; }
            set { value22 = value; }
        }

        private string value23;

        public string Value23
        {
            get { return value23; }
            set { value23 = value; }
        }

        private string value24;

        public string Value24
        {
            get { return value24; }
            set { value24 = value; }
        }

        private string value25;

        public string Value25
        {
            get { return value25; }
            set { value25 = value; }
        }

        private string value26;

        public string Value26
        {
            get { return value26; }
            set { value26 = value; }
        }

        private string value27;

        public string Value27
        {
            get { return value27; }
            set { value27 = value; }
        }

        private string value28;

        public string Value28
        {
            get { return value28; }
            set { value28 = value; }
        }

        private string value29;

        public string Value29
        {
            get { return value29; }
            set { value29 = value; }
        }

        private string value30;

        public string Value30
        {
            get { return value30; }
            set { value30 = value; }
        }

        /// <summary>
        /// A new instance does not leave the date fields at DateTime.MinValue (0001-01-01), because
        /// the constructor overwrites all five with 2000-01-01.
        /// </summary>
        private DateTime date1;

        public DateTime Date1
        {
            get { return date1; }
            set { date1 = value; }
        }

        private DateTime date2;

        public DateTime Date2
        {
            get { return date2; }
            set { date2 = value; }
        }

        private DateTime date3;

        public DateTime Date3
        {
            get { return date3; }
            set { date3 = value; }
        }

        private DateTime date4;

        public DateTime Date4
        {
            get { return date4; }
            set { date4 = value; }
        }

        private DateTime date5;

        public DateTime Date5
        {
            get { return date5; }
            set { date5 = value; }
        }

        /// <summary>
        /// The integer slots are filled only when a query result has matching columns; neither add
        /// method sends them.
        /// </summary>
        private int iValue1;

        public int IValue1
        {
            get { return iValue1; }
            set { iValue1 = value; }
        }

        private int iValue2;

        public int IValue2
        {
            get { return iValue2; }
            set { iValue2 = value; }
        }

        private int iValue3;

        public int IValue3
        {
            get { return iValue3; }
            set { iValue3 = value; }
        }

        private int iValue4;

        public int IValue4
        {
            get { return iValue4; }
            set { iValue4 = value; }
        }

        private int iValue5;

        public int IValue5
        {
            get { return iValue5; }
            set { iValue5 = value; }
        }

        private int iValue6;

        public int IValue6
        {
            get { return iValue6; }
            set { iValue6 = value; }
        }

        private int iValue7;

        public int IValue7
        {
            get { return iValue7; }
            set { iValue7 = value; }
        }

        private int iValue8;

        public int IValue8
        {
            get { return iValue8; }
            set { iValue8 = value; }
        }

        private int iValue9;

        public int IValue9
        {
            get { return iValue9; }
            set { iValue9 = value; }
        }

        private int iValue10;

        public int IValue10
        {
            get { return iValue10; }
            set { iValue10 = value; }
        }

        /// <summary>
        /// Like the integer slots, the decimal slots are populated only by GetReport1Info or
        /// GetReport1Info_Local mapping and are not included in either add method's parameters.
        /// </summary>
        private decimal dValue1;

        public decimal DValue1
        {
            get { return dValue1; }
            set { dValue1 = value; }
        }

        private decimal dValue2;

        public decimal DValue2
        {
            get { return dValue2; }
            set { dValue2 = value; }
        }

        private decimal dValue3;

        public decimal DValue3
        {
            get { return dValue3; }
            set { dValue3 = value; }
        }

        private decimal dValue4;

        public decimal DValue4
        {
            get { return dValue4; }
            set { dValue4 = value; }
        }

        private decimal dValue5;

        public decimal DValue5
        {
            get { return dValue5; }
            set { dValue5 = value; }
        }

        private decimal dValue6;

        public decimal DValue6
        {
            get { return dValue6; }
            set { dValue6 = value; }
        }

        private decimal dValue7;

        public decimal DValue7
        {
            get { return dValue7; }
            set { dValue7 = value; }
        }

        private decimal dValue8;

        public decimal DValue8
        {
            get { return dValue8; }
            set { dValue8 = value; }
        }

        private decimal dValue9;

        public decimal DValue9
        {
            get { return dValue9; }
            set { dValue9 = value; }
        }

        private decimal dValue10;

        public decimal DValue10
        {
            get { return dValue10; }
            set { dValue10 = value; }
        }

        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Sets the five dates to 2000-01-01 so that any date the caller leaves unset is sent as
        /// that value by the add methods. Dapper also builds rows through this constructor, so a
        /// date column missing from a result set leaves the property at 2000-01-01.
        /// </summary>
        public Report1()
        {
            date1 = new DateTime(2000, 01, 01);
            date2 = new DateTime(2000, 01, 01);
            date3 = new DateTime(2000, 01, 01);
            date4 = new DateTime(2000, 01, 01);
            date5 = new DateTime(2000, 01, 01);
        }

        #endregion

        #region Public Methods

        public string addReport1ToDB(int parID)
        {
            string sRes = "0";

            Database db = new Database();
            try
            {
                // When DbConnect returns false, no parameters are built and no procedure runs, yet
                // sRes keeps its initial "0", so the caller sees the same result as a successful
                // save.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();
                    parameters = new DynamicParameters();
                    // The key comes from the parID argument, not from the Id property, so a caller
                    // editing a loaded row must pass its key explicitly.
                    parameters.Add("@ID", parID);
                    parameters.Add("@Value1", this.value1);
                    parameters.Add("@Value2", this.value2);
                    parameters.Add("@Value3", this.value3);
                    parameters.Add("@Value4", this.value4);
                    parameters.Add("@Value5", this.value5);
                    parameters.Add("@Value6", this.value6);
                    parameters.Add("@Value7", this.value7);
                    parameters.Add("@Value8", this.value8);
                    parameters.Add("@Value9", this.value9);
                    parameters.Add("@Value10", this.value10);
                    parameters.Add("@Value11", this.value11);
                    parameters.Add("@Value12", this.value12);
                    parameters.Add("@Value13", this.value13);
                    parameters.Add("@Value14", this.value14);
                    parameters.Add("@Value15", this.value15);
                    parameters.Add("@Value16", this.value16);
                    parameters.Add("@Value17", this.value17);
                    parameters.Add("@Value18", this.value18);
                    parameters.Add("@Value19", this.value19);
                    parameters.Add("@Value20", this.value20);
                    parameters.Add("@Value21", this.value21);
                    parameters.Add("@Value22", this.value22);
                    parameters.Add("@Value23", this.value23);
                    parameters.Add("@Value24", this.value24);
                    parameters.Add("@Value25", this.value25);
                    parameters.Add("@Value26", this.value26);
                    parameters.Add("@Value27", this.value27);
                    parameters.Add("@Value28", this.value28);
                    parameters.Add("@Value29", this.value29);
                    parameters.Add("@Value30", this.value30);
                    // Dates go through as DateTime values; an unset one is 2000-01-01 because of
                    // the constructor.
                    parameters.Add("@Date1", this.date1);
                    parameters.Add("@Date2", this.date2);
                    parameters.Add("@Date3", this.date3);
                    parameters.Add("@Date4", this.date4);
                    parameters.Add("@Date5", this.date5);

                    // Dapper's Execute matches these parameter names to the procedure's
                    // parameters, so the names must stay in step with Report1AddOrEdit's
                    // definition. Its affected-row count is not used.
                    db.conn.Execute("Report1AddOrEdit", parameters, commandType: CommandType.StoredProcedure);

                    sRes = "0";
                }
            }            
            catch (Exception ec)
            {
                // ToString carries the exception type, message and stack trace, so this status can
                // span several lines, unlike the delete methods, which return only the message.
                sRes = ec.ToString();
            }
            finally
            {
                // Runs after success, after a caught exception and also when DbConnect returned
                // false, so DbClose must cope with a connection that never opened.
                db.DbClose();
            }

            return sRes;
        }

        /// <summary>
        /// Replaces the contents of the caller's list with the rows returned by Report1ViewOrSearch
        /// for parSearchText, and returns "0" or the exception text. The list is filled in place,
        /// so the caller keeps its own reference.
        /// </summary>
        public string GetReport1Info(List<Report1> parReport1List, string parSearchText)
        {
            string sRes = "0";

            // Clearing happens before the try block. The list is therefore already empty if
            // connecting or querying later fails, and a null list throws here to the caller
            // without being turned into a status string.
            parReport1List.Clear();
            
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();
                    // The search text is passed unchanged; any matching rules, including those for
                    // an empty or null string, are up to the procedure.
                    parameters.Add("@SearchText", parSearchText);

                    // ToList buffers every row before the caller's list is touched, so a failure
                    // while reading leaves that list empty rather than half filled. Each row
                    // becomes a new Report1 whose properties are set from same-named columns.
                    List<Report1> Report1List = db.conn.Query<Report1>("Report1ViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList();

                    foreach (Report1 item in Report1List)
                    {
                        // Copying item by item, rather than assigning the new list, is what makes
                        // the results visible through the reference the caller passed in.
                        parReport1List.Add(item);
                    }

                    sRes = "0";
                }
            }
            catch (Exception ex)
            {
                // Any rows already added stay in the caller's list; with the buffering above, an
                // exception from the query means none were added.
                sRes = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return sRes;
        }

        /// <summary>
        /// Runs the Report1DeleteByID procedure on the Database connection and returns "0" or the
        /// exception message.
        /// </summary>
        public string deleteReport1ToDB()
        {
            string sRes = "0";

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();

                    db.conn.Execute("Report1DeleteByID", parameters, commandType: CommandType.StoredProcedure);
                    sRes = "0";
                }
            }
            catch (Exception ec)
            {
                // Only the message is returned here, without type or stack trace, unlike the add
                // and get methods.
                sRes = ec.Message;
            }
            finally
            {
                // Runs on every path, matching the other methods.
                db.DbClose();
            }

            return sRes;
        }

        #endregion

        #region Local Database

        /// <summary>
        /// Same steps and parameters as addReport1ToDB, but over a DatabaseLocal connection; the
        /// procedure name is the same, so both databases need a Report1AddOrEdit with identical
        /// parameter names.
        /// </summary>
        public string addReport1ToDB_Local(int parID)
        {
            string sRes = "0";

            // Each call builds its own DatabaseLocal, so opening and closing here never affects a
            // connection used by another method.
            DatabaseLocal db = new DatabaseLocal();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();
                    parameters = new DynamicParameters();
                    parameters.Add("@ID", parID);
                    parameters.Add("@Value1", this.value1);
                    parameters.Add("@Value2", this.value2);
                    parameters.Add("@Value3", this.value3);
                    parameters.Add("@Value4", this.value4);
                    parameters.Add("@Value5", this.value5);
                    parameters.Add("@Value6", this.value6);
                    parameters.Add("@Value7", this.value7);
                    parameters.Add("@Value8", this.value8);
                    parameters.Add("@Value9", this.value9);
                    parameters.Add("@Value10", this.value10);
                    parameters.Add("@Value11", this.value11);
                    parameters.Add("@Value12", this.value12);
                    parameters.Add("@Value13", this.value13);
                    parameters.Add("@Value14", this.value14);
                    parameters.Add("@Value15", this.value15);
                    parameters.Add("@Value16", this.value16);
                    parameters.Add("@Value17", this.value17);
                    parameters.Add("@Value18", this.value18);
                    parameters.Add("@Value19", this.value19);
                    parameters.Add("@Value20", this.value20);
                    parameters.Add("@Value21", this.value21);
                    parameters.Add("@Value22", this.value22);
                    parameters.Add("@Value23", this.value23);
                    parameters.Add("@Value24", this.value24);
                    parameters.Add("@Value25", this.value25);
                    parameters.Add("@Value26", this.value26);
                    parameters.Add("@Value27", this.value27);
                    parameters.Add("@Value28", this.value28);
                    parameters.Add("@Value29", this.value29);
                    parameters.Add("@Value30", this.value30);
                    parameters.Add("@Date1", this.date1);
                    parameters.Add("@Date2", this.date2);
                    parameters.Add("@Date3", this.date3);
                    parameters.Add("@Date4", this.date4);
                    parameters.Add("@Date5", this.date5);

                    // Same procedure name and parameter set as the non-local add, so changes to
                    // one procedure's signature must be made on both databases.
                    db.conn.Execute("Report1AddOrEdit", parameters, commandType: CommandType.StoredProcedure);

                    sRes = "0";
                }
            }
            catch (Exception ec)
            {
                // Full exception text, as in addReport1ToDB.
                sRes = ec.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return sRes;
        }

        /// <summary>
        /// Same flow as GetReport1Info, reading Report1ViewOrSearch over DatabaseLocal and filling
        /// the caller's list in place.
        /// </summary>
        public string GetReport1Info_Local(List<Report1> parReport1List, string parSearchText)
        {
            string sRes = "0";

            // As in the non-local version, the list is emptied before connecting, and a null list
            // throws here without a status string.
            parReport1List.Clear();

            DatabaseLocal db = new DatabaseLocal();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();
                    parameters.Add("@SearchText", parSearchText);

                    // Rows are buffered by ToList and mapped by column name onto new Report1
                    // instances, whose unset dates stay at 2000-01-01.
                    List<Report1> Report1List = db.conn.Query<Report1>("Report1ViewOrSearch", parameters, commandType: CommandType.StoredProcedure).ToList();

                    foreach (Report1 item in Report1List)
                    {
                        parReport1List.Add(item);
                    }

                    sRes = "0";
                }
            }
            catch (Exception ex)
            {
                // Returns the full exception text, and the caller's list stays empty if the query
                // itself threw.
                sRes = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return sRes;
        }

        /// <summary>
        /// Runs Report1DeleteByID over DatabaseLocal with the same parameter set and return
        /// convention as deleteReport1ToDB.
        /// </summary>
        public string deleteReport1ToDB_Local()
        {
            string sRes = "0";

            DatabaseLocal db = new DatabaseLocal();
            try
            {
                // As in the other methods, a false DbConnect skips the procedure and still returns
                // "0".
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();

                    db.conn.Execute("Report1DeleteByID", parameters, commandType: CommandType.StoredProcedure);
                    
                    sRes = "0";
                }
            }
            catch (Exception ec)
            {
                // Only the exception message is returned, matching deleteReport1ToDB.
                sRes = ec.Message;
            }
            finally
            {
                // Closes the local connection on every path, including when DbConnect returned
                // false.
                db.DbClose();
            }

            return sRes;
        }

        #endregion
    }
}
