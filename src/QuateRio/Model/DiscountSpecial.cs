/*
 * Loads every discount special through a stored procedure and holds each row's values.
 * GetDiscountSpecialInfo opens a Database connection and calls DiscountSpecialViewOrSearch with no
 * arguments. Dapper builds one new DiscountSpecial per result row, matching column names to
 * members, and the method then copies those objects into the caller's list. The instance the
 * method is called on is not filled with row data. Success shows only in the return value, because
 * this class has no ErrorMessage property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuateRio.Common;
using System.Data;
using System.Data.SqlClient;
using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// A timed special: date range, time window, weekdays, holidays and order types it applies to.
    /// Dates and times stay strings as the procedure returns them.
    /// </summary>
    public class DiscountSpecial
    {
        private int iD;
        private string specialName;
        private string beginDate;
        private string endDate;
        private string startTime;
        private string endTime;
        /// <summary>
        /// ApplyDays, ApplyCategory and ApplyHoliday are strings loaded beside the per-day,
        /// per-order-type and per-holiday booleans below; nothing in this class checks that the
        /// strings and the flags agree.
        /// </summary>
        private string applyDays;
        private string applyCategory;
        private string applyHoliday;
        /// <summary>
        /// Each holiday flag loads from its own column and keeps the default false when the
        /// procedure returns no column of that name.
        /// </summary>
        private bool newYear;
        private bool martinLuther;
        private bool memorial;
        private bool independence;
        private bool labor;
        private bool veterans;
        private bool thanksgiving;
        private bool christmas;
        /// <summary>
        /// The extra string and int slots load only if matching columns come back; otherwise they
        /// stay null and 0.
        /// </summary>
        private string ext1;
        private string ext2;
        private int extInt1;
        private int extInt2;
        /// <summary>
        /// The field is named Active and the property Active1, so Dapper binds an Active column by
        /// the field name. Renaming either can stop the column from loading.
        /// </summary>
        private bool Active;
        /// <summary>
        /// Weekday flags, like the holiday flags, are independent booleans with no check between
        /// them and ApplyDays.
        /// </summary>
        private bool monday;
        private bool tuesday;
        private bool wednesday;
        private bool thursday;
        private bool friday;
        private bool saturday;
        private bool sunday;
        /// <summary>
        /// Dapper binds by name, so these spellings must match the procedure's column names.
        /// </summary>
        private bool dinning;
        private bool takeout;
        private bool quickorder;

        public int ID { get => iD; set => iD = value; }
        public string SpecialName { get => specialName; set => specialName = value; }
        public string BeginDate { get => beginDate; set => beginDate = value; }
        public string EndDate { get => endDate; set => endDate = value; }
        public string StartTime { get => startTime; set => startTime = value; }
        public string EndTime { get => endTime; set => endTime = value; }
        public string ApplyDays { get => applyDays; set => applyDays = value; }
        public string ApplyCategory { get => applyCategory; set => applyCategory = value; }
        public string ApplyHoliday { get => applyHoliday; set => applyHoliday = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public string Ext2 { get => ext2; set => ext2 = value; }
        public int ExtInt1 { get => extInt1; set => extInt1 = value; }
        public int ExtInt2 { get => extInt2; set => extInt2 = value; }
        public bool Active1 { get => Active; set => Active = value; }
        public bool Monday { get => monday; set => monday = value; }
        public bool Tuesday { get => tuesday; set => tuesday = value; }
        public bool Wednesday { get => wednesday; set => wednesday = value; }
        public bool Thursday { get => thursday; set => thursday = value; }
        public bool Friday { get => friday; set => friday = value; }
        public bool Saturday { get => saturday; set => saturday = value; }
        public bool Sunday { get => sunday; set => sunday = value; }
        public bool Dinning { get => dinning; set => dinning = value; }
        public bool Takeout { get => takeout; set => takeout = value; }
        public bool Quickorder { get => quickorder; set => quickorder = value; }
        public bool NewYear { get => newYear; set => newYear = value; }
        public bool MartinLuther { get => martinLuther; set => martinLuther = value; }
        public bool Memorial { get => memorial; set => memorial = value; }
        public bool Independence { get => independence; set => independence = value; }
        public bool Labor { get => labor; set => labor = value; }
        public bool Veterans { get => veterans; set => veterans = value; }
        public bool Thanksgiving { get => thanksgiving; set => thanksgiving = value; }
        public bool Christmas { get => christmas; set => christmas = value; }

        /// <summary>
        /// Loads every special the procedure returns, with no filter parameters. The list is
        /// cleared first.
        /// </summary>
        public bool GetDiscountSpecialInfo(List<DiscountSpecial> discountSpecialList)
        {
            // This stays false unless the connection succeeds and the query and copy loop finish.
            bool functionReturnValue = false;
            discountSpecialList.Clear();

            Database vDatabase = new Database();

            try
            {
                // When DbConnect returns false, no query runs and the caller gets false with an
                // already emptied list.
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();

                    // No parameters are added, so the call sends no filter and the result is
                    // whatever the procedure returns by itself.
                    DynamicParameters parameters = new DynamicParameters();

                    // ToList reads every row before any row reaches the caller's list, so an error
                    // while reading leaves that list empty.
                    List<DiscountSpecial> specialList = vDatabase.conn.Query<DiscountSpecial>("DiscountSpecialViewOrSearch", parameters, null, true, null, CommandType.StoredProcedure).ToList();

                    foreach (DiscountSpecial vSpecial in specialList)
                    {
                        discountSpecialList.Add(vSpecial);
                    }

                    functionReturnValue = true;
                }
            }
            catch (Exception)
            {
                // The exception is discarded. Unlike the skip-date loader, no message is kept, so
                // callers see only false.
                functionReturnValue = false;
            }
            finally
            {
                // Always closes the connection, including when DbConnect returned false.
                vDatabase.DbClose();
            }
            return functionReturnValue;
        }
    }
}
