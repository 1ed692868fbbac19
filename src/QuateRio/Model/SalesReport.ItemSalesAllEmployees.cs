/*
 * Loads sales report rows for a date range from two stored procedures, one for items and one for
 * item modifiers, into a list the caller supplies. Both methods follow the same path: clear the
 * list, connect, pass the begin and end dates as @FromDate and @ToDate, let Dapper map each result
 * row to a SalesReport, and append it. They report status as a string code instead of throwing, so
 * callers must check the return value.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QuateRio.Model
{
    public partial class SalesReport
    {

        public String GetSalesItemInfo(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate)
        {
            string msg_code = "0";
            // The caller's list is emptied first, so no rows from an earlier call survive.
            parSalesItemList.Clear();
            Database conn = new Database();
            {
                try
                {
                    // If DbConnect returns false nothing is queried and the method still returns
                    // "0", so an empty list with "0" can mean either no sales or no connection.
                    if (conn.DbConnect())
                    {
                        conn.DbOpen();
                        DynamicParameters paras = new DynamicParameters();
                        paras.Add("@FromDate", parBeginDate);
                        paras.Add("@ToDate", parEndDate);
                        var lists = conn.conn.Query<SalesReport>("SalesItemSearch", paras, commandType: CommandType.StoredProcedure).ToList();
                        foreach (var lst in lists)
                        {
                            parSalesItemList.Add(lst);
                        }
                        msg_code = "0"; //Good data
                    }
                }
                catch (Exception ex)
                {
                    // A "-1" return tells the caller to read the reason from ErrorMessage.
                    ErrorMessage = ex.Message;
                    msg_code = "-1";
                }
                finally
                {
                    // DbClose runs on every path, including when DbConnect returned false or the
                    // query threw.
                    conn.DbClose();
                }
            }
            return msg_code;
        }

        public String GetSalesItemModifierInfo(List<SalesReport> parSalesItemModifierList, DateTime parBeginDate, DateTime parEndDate)
        {
            string msg_code = "0";
            parSalesItemModifierList.Clear();
            Database conn = new Database();
            {
                try
                {
                    if (conn.DbConnect())
                    {
                        conn.DbOpen();
                        DynamicParameters paras = new DynamicParameters();
                        paras.Add("@FromDate", parBeginDate);
                        paras.Add("@ToDate", parEndDate);
                        // Same flow as GetSalesItemInfo; only the stored procedure name differs.
                        var lists = conn.conn.Query<SalesReport>("SalesItemModifierSearch", paras, commandType: CommandType.StoredProcedure).ToList();
                        foreach (var lst in lists)
                        {
                            parSalesItemModifierList.Add(lst);
                        }
                        msg_code = "0"; //Good data
                    }
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                    msg_code = "-1";
                }
                finally
                {
                    conn.DbClose();
                }
            }
            return msg_code;
        }
    }
}
