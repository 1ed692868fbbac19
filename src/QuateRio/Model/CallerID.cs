/*
 * Stores and searches caller ID records through two SQL Server stored procedures called with
 * Dapper. saveCallerIDToDB sends this object's fields to CallerIDAddOrEdit, and GetCallerIDHistory
 * fills a list from CallerIDViewOrSearch by phone number. Both open a Database, run the Dapper
 * call on its conn, and close it in finally.
 */
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using System.Collections.Generic;
using System.Linq;

namespace QuateRio.Model
{
    public class CallerID 
    {
        public string ErrorMessage { get; set; }
        private int id;
        private string call_name;
        private string call_phone;
        private string call_date;
        private string call_time;

        public int Id { get => id; set => id = value; }
        public string Call_name { get => call_name; set => call_name = value; }
        public string Call_phone { get => call_phone; set => call_phone = value; }
        public string Call_date { get => call_date; set => call_date = value; }
        public string Call_time { get => call_time; set => call_time = value; }

        /// <summary>
        /// Sends parID, not the id field, as the id parameter. Returns 0 unless an exception is
        /// caught, in which case it returns -1 and sets ErrorMessage; a failed DbConnect also
        /// returns 0.
        /// </summary>
        public int saveCallerIDToDB(int parID)
        {
            int result = 0;

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters p = new DynamicParameters();
                    p.Add("id", parID);
                    p.Add("call_name", call_name);
                    p.Add("call_phone", call_phone);
                    p.Add("call_date", call_date);
                    p.Add("call_time", call_time);
                    DB.conn.Execute("CallerIDAddOrEdit", p, null, null, System.Data.CommandType.StoredProcedure);
                }
            }
            catch (System.Exception ex)
            {
                result = -1;
                ErrorMessage = ex.Message;
            }
            finally { DB.DbClose(); }

            return result;
        }

        public bool GetCallerIDHistory(List<CallerID> callerIDList, string parPhoneNo)
        {
            bool retVal = false;

            callerIDList.Clear();

            Database DB = new Database();
            try
            {
                if (DB.DbConnect())
                {
                    DB.DbOpen();
                    DynamicParameters p = new DynamicParameters();
                    p.Add("id", 0);
                    p.Add("call_phone", parPhoneNo);
                    // Dapper maps result columns to CallerID properties by name. Buffered is true,
                    // so all rows are read before the loop copies them into callerIDList.
                    var callerIDEnum = DB.conn.Query<CallerID>("CallerIDViewOrSearch", p, null, true, null, System.Data.CommandType.StoredProcedure);

                    foreach (var d in callerIDEnum.ToList())
                    {
                        callerIDList.Add(d);
                    }
                    retVal = true;
                }
            }
            catch (System.Exception)
            {
                // Failures return false without setting ErrorMessage.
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
