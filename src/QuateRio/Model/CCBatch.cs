/*
 * Reads and writes credit-card batch rows in SQL Server, and builds per-day SALE, VOID and REFUND
 * totals from the CCTransactions table. SaveBatch and GetCreditBatch insert and read stored rows
 * of the CreditBatch table. GetCreditBatch2, GetCreditVoidBatch and GetCreditRefundBatch instead
 * create one CCBatch for each day that has matching transactions. Every database method builds its
 * SQL as text and calls SqlServerDB in the order DbConnect, DbOpen, DbCommand, then
 * DbExecuteReader for reads, and finally DbClose. Results come back as a bool, with failure text
 * usually left in the ErrorMessage of the instance the method was called on, and any list passed
 * in is cleared and filled in place.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.Model
{
    /// <summary>
    /// Each instance is both a data row and the object the database methods are called through; the
    /// read methods fill new CCBatch objects rather than this one.
    /// </summary>
    public class CCBatch 
    {
        /// <summary>
        /// Set by a failing method on the instance that was called, not on the CCBatch passed to it
        /// or added to a list.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// Kept as text; the server converts it with Convert(DATETIME, ...) to filter and order,
        /// and the daily methods store the short date string of the day.
        /// </summary>
        public string BatchTime { get; set; }
        public string StationNo { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Text even though the daily methods fill it from a Count(*) result.
        /// </summary>
        public string NoOfTrs { get; set; }     
        public decimal TotalAmount { get; set; }
        public string StrExt1 { get; set; }
        public string StrExt2 { get; set; }
        public int IntExt1 { get; set; }
        public int IntExt2 { get; set; }
        public decimal DecExt1 { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Only the daily methods set this, to SALE, VOID or REFUND; SaveBatch does not write it
        /// and GetCreditBatch leaves it null.
        /// </summary>
        public string SaleVoidRefund { get; set; }

        /// <summary>
        /// Formats TotalAmount as US currency with negative pattern 1, which puts the minus sign
        /// before the dollar sign instead of using parentheses: 1234.5 gives $1,234.50 and -25.5
        /// gives -$25.50, the form the negated void and refund totals take.
        /// </summary>
        public string TotalAmtH
        {
            get
            {
                // A fresh culture is created on each read, so changing its pattern does not touch
                // any shared culture object.
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                culture.NumberFormat.CurrencyNegativePattern = 1;
                return TotalAmount.ToString("C", culture);
            }
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted T-SQL literal,
        /// turning a'b into a''b; null becomes an empty string, so a null field is written as ''
        /// and not NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts the fields of parCCBatch as one CreditBatch row, without ID or SaleVoidRefund.
        /// Numbers are concatenated unquoted, while Active is written quoted as True or False,
        /// which is the text GetCreditBatch filters on.
        /// </summary>
        public bool SaveBatch(CCBatch parCCBatch)
        {
            try
            {
                SqlServerDB conn = new SqlServerDB();
                string str = "Insert Into CreditBatch ( " +
                    "BatchTime, StationNo, BatchNo, NoOfTrs, TotalAmount, " +
                    " StrExt1, STrExt2, IntExt1, IntExt2, DecExt1, Active " +
                    " ) Values ( " +
                "'" + SqlText(parCCBatch.BatchTime) + "', " +
                "'" + SqlText(parCCBatch.StationNo) + "', " +
                "'" + SqlText(parCCBatch.BatchNo) + "', " +
                "'" + SqlText(parCCBatch.NoOfTrs) + "', " +
                "" + parCCBatch.TotalAmount + ", " +
                "'" + SqlText(parCCBatch.StrExt1) + "', " +
                "'" + SqlText(parCCBatch.StrExt2) + "', " +
                "" + parCCBatch.IntExt1 + ", " +
                "" + parCCBatch.IntExt2 + ", " +
                "" + parCCBatch.DecExt1 + ", " +
                "'" + parCCBatch.Active + "')";

                if (conn.DbConnect())
                {
                    conn.DbOpen();
                    // The return value of DbCommand alone decides success here; unlike the read
                    // methods, no DbExecuteReader call follows it.
                    if (!conn.DbCommand(str))
                    {
                        ErrorMessage = conn.ErrorMessage;
                        conn.DbClose();
                        return false;
                    }
                    conn.DbClose();
                }
                else
                {
                    // DbOpen was never reached, so this path returns without calling DbClose.
                    ErrorMessage = conn.ErrorMessage;
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills batchList with active CreditBatch rows whose BatchTime, converted to DATETIME on
        /// the server, lies between parBegin and parEnd with both ends included, oldest first. The
        /// bounds go in as text, so they must be in a form SQL Server can convert to dates. If
        /// DbConnect fails, the method returns false without setting ErrorMessage.
        /// </summary>
        public bool GetCreditBatch(List<CCBatch> batchList, string parBegin, string parEnd)
        {
            bool retVal = false;

            batchList.Clear();
            SqlDataReader dataReader = null;
            SqlServerDB DB = new SqlServerDB();
            string query = "Select * From CreditBatch Where Active = 'True' and " + 
                "Convert(DATETIME, BatchTime) Between '" + SqlText(parBegin) + "' And '" + SqlText(parEnd) + "' " +
                "Order By Convert(DATETIME, BatchTime)";
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();

                    if (DB.DbCommand(query))
                    {
                        dataReader = DB.DbExecuteReader();

                        while (dataReader.Read())
                        {
                            CCBatch o = new CCBatch();

                            o.ID = Convert.ToInt32(dataReader["ID"]);
                            // The stored text is parsed and then rendered again with the current
                            // culture's default format, so the returned text can differ in layout
                            // from what was saved.
                            o.BatchTime = Convert.ToDateTime(dataReader["BatchTime"]).ToString();
                            o.StationNo = Convert.ToString(dataReader["StationNo"]);
                            o.NoOfTrs = Convert.ToString(dataReader["NoOfTrs"]);
                            o.TotalAmount = Convert.ToDecimal(dataReader["TotalAmount"]);
                            o.StrExt1 = Convert.ToString(dataReader["StrExt1"]);
                            o.StrExt2 = Convert.ToString(dataReader["StrExt2"]);
                            o.IntExt1 = Convert.ToInt32(dataReader["IntExt1"]);
                            o.IntExt2 = Convert.ToInt32(dataReader["IntExt2"]);
                            o.DecExt1 = Convert.ToDecimal(dataReader["DecExt1"]);
                            // Convert.ToBoolean accepts either a bool value or the text True or
                            // False.
                            o.Active = Convert.ToBoolean(dataReader["Active"]);
                            o.BatchNo = Convert.ToString(dataReader["BatchNo"]);

                            batchList.Add(o);
                        }
                        retVal = true;
                    }
                    else {
                        ErrorMessage = DB.ErrorMessage;
                        retVal = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                // Runs on every path, including after a failed DbConnect or an exception while
                // reading.
                DB.DbClose();
            }

            return retVal;
        }

        /** Calculate the sales total by days from CCTransaction table
         *
         * @param batchList (<out> List of days)
         * @param parBegin(<in>  Begin date)
         * @param parEnd(<in> Endd date)
         * @return processing status : true(Success), false(Failed)
        ***/
        public bool GetCreditBatch2(List<CCBatch> batchList, string parBegin, string parEnd)
        {
            bool retVal = false;

            batchList.Clear();
            // Both bounds lose their time of day, and nDays counts the whole days between them.
            // The loop then covers the start day through the day before the end day: a begin on
            // day 1 at 10:00 and an end on day 4 give nDays 3 and the days 1, 2 and 3. These
            // conversions sit outside the try, so an unparseable date string throws to the caller
            // instead of setting ErrorMessage.
            DateTime start = Convert.ToDateTime(parBegin).Date;
            // Calculate days by term(bgeon~end)
            int nDays = (int)(Convert.ToDateTime(parEnd).Date - start).TotalDays;

            batchList.Clear();
            SqlDataReader dataReader = null;
            SqlServerDB DB = new SqlServerDB();
            string query;
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    // If the end day is on or before the start day, nDays is 0 or negative, no
                    // query runs, and retVal stays false.
                    DateTime vDate = start;
                    for (int i = 0; i < nDays; i++)  // Days for calcuate
                    {
                        // vDate moves one day forward on every pass after the first, so pass i
                        // queries the start day plus i days.
                        if (i > 0) { vDate = vDate.AddDays(1); }

                        // With no GROUP BY, this aggregate returns exactly one row even for an
                        // empty day, where Count is 0 and the sums are NULL. The window runs from
                        // vDate to the next midnight with both ends included by BETWEEN, and the
                        // DateTime values are inserted as text in the current culture. Message =
                        // 'OK' selects the sale rows.
                        query = "Select Sum(Amount) + Sum(Tip) as TotalAmount , Count(*) as NoOfTrs " +
                                "From CCTransactions Where Message = 'OK' and " +
                                "TrDate Between '" + vDate.ToString() + "' And '" + vDate.AddDays(1).ToString() + "'";

                        if (DB.DbCommand(query))
                        {
                            dataReader = DB.DbExecuteReader();
                            while (dataReader.Read())
                            {
                                CCBatch o = new CCBatch();

                                // The row is made up for the day, so ID is 0 and StationNo is
                                // fixed at 1 instead of read from the data.
                                o.SaleVoidRefund = "SALE";
                                o.ID = 0;
                                o.BatchTime = vDate.ToShortDateString();
                                o.StationNo = "1";
                                o.NoOfTrs = Convert.ToString(dataReader["NoOfTrs"]);
                                // Only days with transactions are listed
                                if (Convert.ToInt32(dataReader["NoOfTrs"]) > 0)
                                {
                                    // The count check keeps empty days, whose sum is NULL, away
                                    // from Convert.ToDecimal, which throws on DBNull.
                                    o.TotalAmount = Convert.ToDecimal(dataReader["TotalAmount"]);
                                    o.Active = true;
                                    batchList.Add(o);
                                }

                            }
                            retVal = true;
                        }
                        else
                        {
                            ErrorMessage = DB.ErrorMessage;
                            retVal = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                DB.DbClose();
            }

            return retVal;
        }

        /** Calculate the void total by days from CCTransaction table
         *
         * @param batchList (<out> List of days)
         * @param parBegin(<in>  Begin date)
         * @param parEnd(<in> Endd date)
         * @return processing status : true(Success), false(Failed)
        ***/
        public bool GetCreditVoidBatch(List<CCBatch> batchList, string parBegin, string parEnd)
        {
            bool retVal = false;

            batchList.Clear();
            DateTime start = Convert.ToDateTime(parBegin).Date;
            // Calculate days by term(bgeon~end)
            int nDays = (int)(Convert.ToDateTime(parEnd).Date - start).TotalDays;

            batchList.Clear();
            SqlDataReader dataReader = null;
            SqlServerDB DB = new SqlServerDB();
            string query;
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DateTime vDate = start;
                    for (int i = 0; i < nDays; i++)  // Days for calcuate
                    {
                        if (i > 0) { vDate = vDate.AddDays(1); }

                        // Matches rows whose Comment contains VOID in any letter case, because
                        // UPPER is applied before LIKE; unlike the sales query, it does not test
                        // Message.
                        query = "Select Sum(Amount) + Sum(Tip) as TotalAmount , Count(*) as NoOfTrs " +
                                "From CCTransactions Where " +
                                " UPPER(Comment) LIKE '%VOID%' and " +
                                "TrDate Between '" + vDate.ToString() + "' And '" + vDate.AddDays(1).ToString() + "'";

                        if (DB.DbCommand(query))
                        {
                            dataReader = DB.DbExecuteReader();
                            while (dataReader.Read())
                            {
                                CCBatch o = new CCBatch();
                                o.SaleVoidRefund = "VOID";
                                o.ID = 0;
                                o.BatchTime = vDate.ToShortDateString();
                                o.StationNo = "1";
                                o.NoOfTrs = Convert.ToString(dataReader["NoOfTrs"]);
                                // Only days with transactions are listed
                                if (Convert.ToInt32(dataReader["NoOfTrs"]) > 0)
                                {
                                    // Negated, so a void total of 25.00 is listed as -25.00 next
                                    // to the positive SALE rows.
                                    o.TotalAmount = Convert.ToDecimal(dataReader["TotalAmount"]) * (-1) ;
                                    o.Active = true;
                                    batchList.Add(o);
                                }

                            }
                            retVal = true;
                        }
                        else
                        {
                            ErrorMessage = DB.ErrorMessage;
                            retVal = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                DB.DbClose();
            }

            return retVal;
        }

        /** Calculate the refunded total by days from CCTransaction table
         *
         * @param batchList (<out> List of days)
         * @param parBegin(<in>  Begin date)
         * @param parEnd(<in> Endd date)
         * @return processing status : true(Success), false(Failed)
        ***/
        public bool GetCreditRefundBatch(List<CCBatch> batchList, string parBegin, string parEnd)
        {
            bool retVal = false;

            batchList.Clear();
            DateTime start = Convert.ToDateTime(parBegin).Date;
            // Calculate days by term(bgeon~end)
            int nDays = (int)(Convert.ToDateTime(parEnd).Date - start).TotalDays;

            batchList.Clear();
            SqlDataReader dataReader = null;
            SqlServerDB DB = new SqlServerDB();
            string query;
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DateTime vDate = start;
                    for (int i = 0; i < nDays; i++)  // Days for calcuate
                    {
                        if (i > 0) { vDate = vDate.AddDays(1); }

                        // The same per-day aggregate as the void query, matching REFUND anywhere
                        // in the uppercased Comment.
                        query = "Select Sum(Amount) + Sum(Tip) as TotalAmount , Count(*) as NoOfTrs " +
                                "From CCTransactions Where " +
                                "UPPER(Comment) LIKE '%REFUND%' and " +
                                "TrDate Between '" + vDate.ToString() + "' And '" + vDate.AddDays(1).ToString() + "'";

                        if (DB.DbCommand(query))
                        {
                            dataReader = DB.DbExecuteReader();
                            while (dataReader.Read())
                            {
                                CCBatch o = new CCBatch();
                                o.SaleVoidRefund = "REFUND";
                                o.ID = 0;
                                o.BatchTime = vDate.ToShortDateString();
                                o.StationNo = "1";
                                o.NoOfTrs = Convert.ToString(dataReader["NoOfTrs"]);
                                // Only days with transactions are listed
                                if (Convert.ToInt32(dataReader["NoOfTrs"]) > 0)
                                {
                                    // Negated like the void totals, so refunds are listed with a
                                    // negative TotalAmount.
                                    o.TotalAmount = Convert.ToDecimal(dataReader["TotalAmount"])*(-1);
                                    o.Active = true;
                                    batchList.Add(o);
                                }

                            }
                            retVal = true;
                        }
                        else
                        {
                            ErrorMessage = DB.ErrorMessage;
                            retVal = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                DB.DbClose();
            }

            return retVal;
        }

    }
}
