/*
 * Holds one skip date attached to a special discount and loads all of them through the
 * DiscountSpecial_SkipDateViewOrSearch stored procedure. Dapper maps each result column onto the
 * same-named member. The rows are copied in order into the list the caller passes, which is
 * cleared first, and the connection is closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using QuateRio.Common;

namespace QuateRio.Model
{
    public class DiscountSpecialSkipDate
    {
        private int iD;
        private string name;
        private DateTime skipDateSpecial;
        private int discountSpecialID;
        private string ext1;
        private string ext2;
        private int extInt1;
        private int extInt2;
        private bool Active;

        public int ID { get => iD; set => iD = value; }
        public string Name { get => name; set => name = value; }
        public DateTime SkipDateSpecial { get => skipDateSpecial; set => skipDateSpecial = value; }
        public int DiscountSpecialID { get => discountSpecialID; set => discountSpecialID = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public string Ext2 { get => ext2; set => ext2 = value; }
        public int ExtInt1 { get => extInt1; set => extInt1 = value; }
        public int ExtInt2 { get => extInt2; set => extInt2 = value; }
        /// <summary>
        /// The private field is named Active and the public property Active1, so the flag is
        /// exposed under Active1.
        /// </summary>
        public bool Active1 { get => Active; set => Active = value; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Returns true when the query completes, even with no rows. It returns false when
        /// DbConnect returns false or when anything throws; only a throw sets ErrorMessage, to the
        /// exception message.
        /// </summary>
        public bool GetDiscountSpecialSkipDateInfo(List<DiscountSpecialSkipDate> discountSpecialSkipDateList)
        {
            bool functionReturnValue = false;
            discountSpecialSkipDateList.Clear();

            Database vDatabase = new Database();

            try
            {
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();

                    // Left empty, so the procedure is called with no arguments.
                    DynamicParameters parameters = new DynamicParameters();

                    List<DiscountSpecialSkipDate> skipDateList = vDatabase.conn.Query<DiscountSpecialSkipDate>("DiscountSpecial_SkipDateViewOrSearch", parameters, null, true, null, CommandType.StoredProcedure).ToList();

                    foreach (DiscountSpecialSkipDate vSpecialSkipDate in skipDateList)
                    {
                        discountSpecialSkipDateList.Add(vSpecialSkipDate);
                    }

                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                functionReturnValue = false;
            }
            finally
            {
                vDatabase.DbClose();
            }
            return functionReturnValue;
        }
    }
}
