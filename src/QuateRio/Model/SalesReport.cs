/*
 * Loads sales report rows for a date range into lists supplied by the caller, and each row is
 * itself a SalesReport instance used as the record type. Most loaders open a Database connection,
 * pass the range and one filter to a stored procedure through Dapper, and copy the rows into the
 * list; Dapper maps result columns onto properties with the same names. The platform and employee
 * loaders instead build SQL text, run it through SqlServerDB.GetDataSet and copy columns by hand.
 * Every loader clears its list first and returns "0", or "-1" after any exception with the message
 * stored in ErrorMessage. The two employee loaders share customPaymentTypeList, which each of them
 * refills from the global dictionary list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Data.Sql;


namespace QuateRio.Model
{
    public partial class SalesReport
    {
        /// <summary>
        /// Holds the message of the last exception caught by any loader on this instance. Nothing
        /// clears it on success, so read it only after a "-1" return.
        /// </summary>
        public String ErrorMessage { get; set; }

        public String OrderID { get; set; }
        public String MenuID { get; set; }

        /// <summary>
        /// Filled only by the Dapper loaders, when a procedure returns a column with this name; the
        /// hand-mapped loaders never set it.
        /// </summary>
        public String OrderDetailsName { get; set; }
        public decimal OrderDetailsSubtotal { get; set; }
        public decimal OrderDetailsDiscount { get; set; }
        public decimal OrderDetailsUpcharge { get; set; }
        public decimal OrderDetailsGrossPrice { get; set; }

        /// <summary>
        /// Quantity and tax sums are kept as strings. The hand-mapped loaders fill them with
        /// Convert.ToString, which turns a DBNull sum into an empty string instead of throwing,
        /// unlike the decimal columns.
        /// </summary>
        public String OrderDetailsQuantity { get; set; }
        public String OrderDetailsQuantity2 { get; set; }

        public decimal OrderDetailsPrice { get; set; }
        public String OrderDetailsTax { get; set; }

        public string ModifiersDescription { get; set; }
        public decimal ModifiersPrice { get; set; }
        public String ModifiersQuantity { get; set; }
        public String ModifiersQuantity2 { get; set; }

        public String MenuModifierID { get; set; }

        // Employee 필드
        public int EmployeeID { get; set; }
        public string EmployeeName
        {
            get;
        }

        // Keycaard 필드
        public String CustomerName { get; set; }
        public String EmpID { get; set; }
        public String CustomerCSN { get; set; }
        public String Company { get; set; }
        public decimal CompanyPaidTotal { get; set; }


        /// <summary>
        /// Payment types that the employee queries exclude. Both employee loaders overwrite it
        /// before building their filter, so its contents reflect only the latest call.
        /// </summary>
        private List<CDictionary> customPaymentTypeList = new List<CDictionary>();
        public String GetSalesItemInfo(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID)
        {
			String ret = "0";
            // Clearing first means the list is empty, not stale, when the connection fails or the
            // query throws.
            parSalesItemList.Clear();

            Database db = new Database();

            try
            {
				// If DbConnect returns false, nothing runs and ret stays "0", so the caller sees
				// success with an empty list.
				if (db.DbConnect())
				{
					db.DbOpen();

					// DynamicParameters binds values by name, so the dates and the ID reach the
					// procedure as typed parameters rather than as text.
					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);
					parameters.Add("@EmployeeID", parEmployeeID);

                    // Result Set
                    IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesItemSearch", parameters, null, true, null, CommandType.StoredProcedure);

					// Dapper, called with buffered true, has already read every row before this
					// loop. Each mapped record is appended in the order the procedure returns it.
					foreach (SalesReport records in fetchList.ToList())
					{
						parSalesItemList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				// Catches failures in connecting, querying or mapping. Because the rows are fully
				// materialised before the loop, such a failure leaves the list empty.
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                // Runs on every path, including when DbConnect returned false and DbOpen never
                // ran.
                db.DbClose();
            }

            return ret;
        }


        /// <summary>
        /// Follows the same connect, query, copy and close steps as GetSalesItemInfo, but calls
        /// SalesItemSearchRefund, so its rows come back in the same SalesReport shape.
        /// </summary>
        public String GetSalesItemRefundInfo(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID)
        {
			String ret = "0";
            parSalesItemList.Clear();
            
            Database db = new Database();

            try
            {
				if (db.DbConnect())
				{
					db.DbOpen();

					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);
					parameters.Add("@EmployeeID", parEmployeeID);

					// Result Set
					IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesItemSearchRefund", parameters, null, true, null, CommandType.StoredProcedure);

					foreach (SalesReport records in fetchList.ToList())
					{
						parSalesItemList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        /// <summary>
        /// Sums non-void detail lines per MenuID over the paid-date range, using SQL text built
        /// here. The caller can narrow the orders further through parPlatform.
        /// </summary>
        public string GetSalesItemByPlatform(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID, string parPlatform)
        {
            string ret = "0";

            // Cleared before the try, so a failure in building or running the query still leaves
            // no earlier rows behind.
            parSalesItemList.Clear();

            try
            {
                SqlServerDB sqlDB = new SqlServerDB();


                // BETWEEN includes both ends of the range. The dates are written as
                // yyyy-MM-ddTHH:mm:ss.fff with the invariant culture, an ISO 8601 form that SQL
                // Server reads the same whatever its language setting. parPlatform is inserted
                // verbatim right after the station filter, so it must be empty or a complete
                // condition that starts with And. GrossPrice multiplies by Quantity and Price
                // multiplies by Quantity2: for example, details with quantity 2 at price 3 and
                // quantity 1 at price 5 give a gross of 2*3+1*5 = 11.
                string sql = "select Order_Details.MenuID as MenuID,  " +
                                        "          SUM(Order_Details.Subtotal) as OrderDetailsSubtotal," +
                                        "          SUM(Order_Details.Discount) as OrderDetailsDiscount," +
                                        "          SUM(Order_Details.Upcharge) as OrderDetailsUpcharge," +
                                        "          SUM(Order_Details.Quantity) as OrderDetailsQuantity," +
                                        "          SUM(Order_Details.Quantity2) as OrderDetailsQuantity2," +
                                        "          SUM(Order_Details.Quantity * Order_Details.Price) as OrderDetailsGrossPrice," +
                                        "          SUM(Order_Details.Price * Order_Details.Quantity2) as OrderDetailsPrice," +
                                        "          SUM(Order_Details.Tax) as OrderDetailsTax" +
                                        "      from Orders" +
                                        "      inner join Order_Details on Orders.PaidDate between '" + parBeginDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + parEndDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' And Orders.StationID != 9999990 " + parPlatform + " And Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20" +
                                        "                         And(Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89)" +
                                        "                         And(Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And(Order_Details.Memo3 is NULL Or Order_Details.Memo3 = ''))" +
                                        "                         And(orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift >= 0)" +
                                        "" +
                                        "      Group By Order_Details.MenuID";
                // The paid total check in this query is >= 0, so orders whose paid amounts sum to
                // zero are kept. The employee item query requires > 0 instead.
                DataSet ds = sqlDB.GetDataSet(sql);
                // With no rows the loop is skipped, and the method returns "0" with an empty list.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                    {
                        SalesReport records = new SalesReport();

                        records.MenuID = Convert.ToString(ds.Tables[0].Rows[i]["MenuID"]);
                        // The query returns no employee column, so every row is stamped -1 instead
                        // of being left at the int default of 0.
                        records.EmployeeID = -1;

                        // Convert.ToDecimal throws on a DBNull sum. That sends control to the
                        // catch and returns "-1", and the rows added before the failing row stay
                        // in the list.
                        records.OrderDetailsSubtotal = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsSubtotal"]);
                        records.OrderDetailsDiscount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsDiscount"]);
                        records.OrderDetailsUpcharge = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsUpcharge"]);
                        records.OrderDetailsQuantity = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity"]);
                        records.OrderDetailsQuantity2 = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity2"]);
                        records.OrderDetailsGrossPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsGrossPrice"]);
                        records.OrderDetailsPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsPrice"]);
                        records.OrderDetailsTax = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsTax"]);
                        parSalesItemList.Add(records);
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ret = "-1";
            }

            return ret;
        }
        public String GetSalesItemByPlatform_OLD(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID, string parPlatform)
        {
            String ret = "0";
            parSalesItemList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@FromDate", parBeginDate);
                    parameters.Add("@ToDate", parEndDate);
                    parameters.Add("@EmployeeID", parEmployeeID);
                    // Binds the platform string as a typed parameter, so it carries a value for
                    // the procedure to compare rather than SQL text.
                    parameters.Add("@StationID", parPlatform);
                    // Result Set
                    IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesItemSearchForPlatform", parameters, null, true, null, CommandType.StoredProcedure);

                    foreach (SalesReport records in fetchList.ToList())
                    {
                        parSalesItemList.Add(records);
                    }

                    ret = "0";
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ret = "-1";
            }
            finally
            {
                db.DbClose();
            }

            return ret;



        }


        /// <summary>
        /// Follows the same flow as GetSalesItemInfo against SalesItemModifierSearch, filling the
        /// modifier properties where the procedure returns matching columns.
        /// </summary>
        public String GetSalesItemModifierInfo(List<SalesReport> parSalesItemModifierList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID)
        {
			String ret = "0";
            parSalesItemModifierList.Clear();

            Database db = new Database();

            try
            {
				if (db.DbConnect())
				{
					db.DbOpen();

					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);
					parameters.Add("@EmployeeID", parEmployeeID);

					// Result Set
					IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesItemModifierSearch", parameters, null, true, 0, CommandType.StoredProcedure);

					// The query call above passes a command timeout of 0, which ADO.NET treats as
					// no limit. The other procedure loaders pass null and keep the default
					// timeout.
					foreach (SalesReport records in fetchList.ToList())
					{
						parSalesItemModifierList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                db.DbClose();
            }


            return ret;
        }

        /// <summary>
        /// Loads SalesEmployeeSearch rows for the range with no employee filter. Dapper fills
        /// EmployeeID and any other properties whose names match result columns.
        /// </summary>
        public String GetSalesEmployeesInfo(List<SalesReport> parSalesItemModifierList, DateTime parBeginDate, DateTime parEndDate)
        {
			String ret = "0";
            parSalesItemModifierList.Clear();

            Database db = new Database();

            try
            {
				if (db.DbConnect())
				{
					db.DbOpen();

					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);

					// Result Set
					IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesEmployeeSearch", parameters, null, true, null, CommandType.StoredProcedure);

					foreach (SalesReport records in fetchList.ToList())
					{
						parSalesItemModifierList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                db.DbClose();
            }


            return ret;
        }

        /// <summary>
        /// Loads SalesKeycardCustomerSearch rows for the range. CustomerName, EmpID, CustomerCSN,
        /// Company and CompanyPaidTotal are filled where the procedure returns columns with those
        /// names.
        /// </summary>
        public String GetSalesKeycardCustomerInfo(List<SalesReport> parSalesList, DateTime parBeginDate, DateTime parEndDate)
        {
			String ret = "0";
            parSalesList.Clear();

            Database db = new Database();

            try
            {
				if (db.DbConnect())
				{
					db.DbOpen();

					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);

					// Result Set
					IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesKeycardCustomerSearch", parameters, null, true, null, CommandType.StoredProcedure);

					foreach (SalesReport records in fetchList.ToList())
					{
						parSalesList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }


        public string GetSalesKeycardItemInfo(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, string parCSN)
        {
			String ret = "0";
            parSalesItemList.Clear();

            Database db = new Database();

            try
            {
				if (db.DbConnect())
				{
					db.DbOpen();

					DynamicParameters parameters = new DynamicParameters();
					parameters.Add("@FromDate", parBeginDate);
					parameters.Add("@ToDate", parEndDate);
					parameters.Add("@CustomerCSN", parCSN);

					// Result Set
					IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesKeycardItemSearch", parameters, null, true, null, CommandType.StoredProcedure);

					foreach (SalesReport records in fetchList.ToList())
					{
						// Overwrites CustomerCSN on each record with the queried value, so every
						// row in the list carries the CSN it was requested for, whatever the
						// procedure returned in that column.
						records.CustomerCSN = parCSN;
						parSalesItemList.Add(records);
					}

					ret = "0";
				}
            }
            catch (Exception ex)
            {
				ErrorMessage = ex.Message;
				ret = "-1";
            }
            finally
            {
                db.DbClose();
            }


            return ret;
        }

        /// <summary>
        /// Modifier counterpart of GetSalesKeycardItemInfo, calling SalesKeycardItemModifierSearch
        /// with the same three parameters.
        /// </summary>
        public string GetSalesKeycardModifierInfo(List<SalesReport> parSalesItemModifierList, DateTime parBeginDate, DateTime parEndDate, string parCSN)
        {
            string ret = "0";
            parSalesItemModifierList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@FromDate", parBeginDate);
                    parameters.Add("@ToDate", parEndDate);
                    parameters.Add("@CustomerCSN", parCSN);

                    // Result Set
                    IEnumerable<SalesReport> fetchList = db.conn.Query<SalesReport>("SalesKeycardItemModifierSearch", parameters, null, true, null, CommandType.StoredProcedure);

                    foreach (SalesReport records in fetchList.ToList())
                    {
						// Stamps the requested CSN on each row for the same reason as in the item
						// loader.
						records.CustomerCSN = parCSN;
                        parSalesItemModifierList.Add(records);
                    }

                    ret = "0";
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ret = "-1";
            }
            finally
            {
                db.DbClose();
            }


            return ret;
        }

        /// <summary>
        /// Sums one employee's detail lines per detail creator and MenuID, excluding configured
        /// custom payment methods. It builds the SQL text itself and maps DataSet rows by hand.
        /// </summary>
        public String GetSalesItemEmployeesInfo(List<SalesReport> parSalesItemList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID)
        {
			String ret = "0";
            parSalesItemList.Clear();
            // Becomes a chain of And PaidMethod != '...' clauses appended to the join condition,
            // and stays empty when no payment type qualifies.
            string querySalesForCustomPayCondition = "";
            // Sales에서 special 처리 방식으로 인한 사용자 정의 판매매체 SQL쿼리 조건문 생성
            customPaymentTypeList = QuateRio.Common.Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.DisplayOrder >= 6 && x.DisplayOrder <= 8 && x.IntExt3 == 1).ToList();

            // The dictionary filter picks PaymentType entries with DisplayOrder from 6 to 8
            // inclusive and IntExt3 equal to 1. For names A and B's the loop yields And PaidMethod
            // != 'A' And PaidMethod != 'B''s' . Single quotes are doubled so each name stays one
            // SQL string literal, and a null Name becomes ''.
            if (customPaymentTypeList.Count > 0)
            {
                for (int i = 0; i < customPaymentTypeList.Count; ++i)
                {
                    querySalesForCustomPayCondition += "And PaidMethod != '" + (customPaymentTypeList[i].Name ?? "").Replace("'", "''") + "' ";
                }
            }

            try
            {
                SqlServerDB sqlDB = new SqlServerDB();


                // Orders are filtered by Orders.CreateEmp, but rows are grouped and labelled by
                // Order_Details.CreateEmp. One call can therefore return rows for other employees
                // who created details on this employee's orders. The inner join to Employees drops
                // details whose creator has no Employees row. The query also requires StationID
                // below 8000000 and a paid total above 0, and writes the date literals in the same
                // invariant format as the platform query.
                string sql = "select Order_Details.MenuID as MenuID,  " +
                                    "       Order_Details.CreateEmp as EmployeeID,\r\n" +
                                    "       SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,\r\n" +
                    				"		   SUM(Order_Details.Discount) as OrderDetailsDiscount,\r\n" +
                                    "       SUM(Order_Details.Upcharge) as OrderDetailsUpcharge,\r\n" +
                    				"		   SUM(Order_Details.Quantity) as OrderDetailsQuantity,\r\n" +
                    				"		   SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,\r\n" +
                                    "       SUM(Order_Details.Quantity * Order_Details.Price) as OrderDetailsGrossPrice,\r\n" +
                    				"		   SUM(Order_Details.Price * Order_Details.Quantity2) as OrderDetailsPrice,\r\n" +
                    				"		   SUM(Order_Details.Tax) as OrderDetailsTax\r\n" +
                                    "   from Orders\r\n" +
                                        "   inner join Order_Details " +
                                        "               on Order_Details.OrderID = Orders.OrderID " +
                                        "               And Order_Details.Kind != 20 " +
                                        "               And Orders.PaidDate Between '" + parBeginDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + parEndDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' " +
                                        "               And Orders.StationID < 8000000 " +
                                        "               And(Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89) " + querySalesForCustomPayCondition +
                                        "               And(Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And(Order_Details.Memo3 is NULL Or Order_Details.Memo3 = ''))" +
                                        "               And(orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 + orders.PaidGift > 0)" +
                                        "               And Orders.CreateEmp = " + parEmployeeID + "\r\n" +
                                        "   inner join Employees\r\n" +
                                        "           on Employees.ID = Order_Details.CreateEmp\r\n" +
                        "   Group By Order_Details.CreateEmp, Order_Details.MenuID";
                DataSet ds = sqlDB.GetDataSet(sql);
                // With no rows the loop is skipped, and the method returns "0" with an empty list.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                    {
                        SalesReport records = new SalesReport();

                        records.MenuID = Convert.ToString(ds.Tables[0].Rows[i]["MenuID"]);
                        // Convert.ToInt32 throws if CreateEmp comes back null, which ends the loop
                        // and returns "-1".
                        records.EmployeeID = Convert.ToInt32(ds.Tables[0].Rows[i]["EmployeeID"]);

                        records.OrderDetailsSubtotal = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsSubtotal"]);
                        records.OrderDetailsDiscount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsDiscount"]);
                        records.OrderDetailsUpcharge = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsUpcharge"]);
                        records.OrderDetailsQuantity = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity"]);
                        records.OrderDetailsQuantity2 = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity2"]);
                        records.OrderDetailsGrossPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsGrossPrice"]);
                        records.OrderDetailsPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsPrice"]);
                        records.OrderDetailsTax = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsTax"]);
                        parSalesItemList.Add(records);
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                ret = "-1";
            }

            return ret;
        }
        /// <summary>
        /// Sums modifier sales per detail creator and MenuModifierID over one employee's orders. It
        /// uses the same custom payment exclusion as GetSalesItemEmployeesInfo.
        /// </summary>
        public String GetSalesItemModifierEmployeesInfo(List<SalesReport> parSalesItemModifierList, DateTime parBeginDate, DateTime parEndDate, int parEmployeeID)
        {
			String ret = "0";
            parSalesItemModifierList.Clear();
            string querySalesForCustomPayCondition = "";
            // Sales에서 special 처리 방식으로 인한 사용자 정의 판매매체 SQL쿼리 조건문 생성
            customPaymentTypeList = QuateRio.Common.Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.DisplayOrder >= 6 && x.DisplayOrder <= 8 && x.IntExt3 == 1).ToList();

            // Recomputed here rather than reused from the other employee loader, so any change in
            // the global dictionary list between calls is picked up.
            if (customPaymentTypeList.Count > 0)
            {
                for (int i = 0; i < customPaymentTypeList.Count; ++i)
                {
                    querySalesForCustomPayCondition += "And PaidMethod != '" + (customPaymentTypeList[i].Name ?? "").Replace("'", "''") + "' ";
                }
            }

            try
            {
                SqlServerDB sqlDB = new SqlServerDB();

                // Only details with at least one Order_Details_Modifiers row survive the inner
                // join. ModifiersPrice weights price by modifier quantity, while OrderDetailsPrice
                // here is a plain SUM(Price), unlike the item queries. The paid total check leaves
                // out PaidGift and there is no StationID filter, so totals can differ from
                // GetSalesItemEmployeesInfo for the same range.
                string sql = "Select \r\n" +
                    "					SUM(Order_Details.Subtotal) as OrderDetailsSubtotal,\r\n" +
                    "					SUM(Order_Details.Discount) as OrderDetailsDiscount,\r\n" +
                    "					SUM(Order_Details.Quantity) as OrderDetailsQuantity,\r\n" +
                    "					SUM(Order_Details.Quantity2) as OrderDetailsQuantity2,\r\n" +
                    "					SUM(Order_Details.Price) as OrderDetailsPrice,\r\n" +
                    "					SUM(Order_Details.Tax) as OrderDetailsTax,\r\n" +
                    "					SUM(Order_Details_Modifiers.Price * Order_Details_Modifiers.Quantity ) as ModifiersPrice, \r\n" +
                    "					SUM(Order_Details_Modifiers.Quantity) as ModifiersQuantity ,\r\n" +
                    "					SUM(Order_Details_Modifiers.Quantity2) as ModifiersQuantity2 ,\r\n" +
                    "					Order_Details_Modifiers.MenuModifierID as MenuModifierID,\r\n" +
                    "                   Order_Details.CreateEmp as EmployeeID\r\n" +
                    "					From Orders\r\n" +
                    "                       Inner join Order_Details " +
                    "                               On Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 " +
                    "                               And (  Orders.Status != 99 and Orders.Status != 1 and Orders.Status != 89 ) " + querySalesForCustomPayCondition +
                    "                               And (  Order_Details.Active = 'True' AND Order_Details.IsVoid = 'False' AND Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )" +
                    "                               And ( orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 > 0  )" +
                    "							        And Orders.PaidDate between '" + parBeginDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' And '" + parEndDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' And Orders.CreateEmp = " + parEmployeeID + "\r\n" +
                    "                       Inner Join Order_Details_Modifiers " +
                    "                           On Order_Details_Modifiers.OrderDetailsID = Order_Details.DetailsID " +
                    "                       Inner Join Employees\r\n" +
                    "                           On Employees.ID = Order_Details.CreateEmp\r\n" +
                    "					Group By Order_Details.CreateEmp, Order_Details_Modifiers.MenuModifierID";
                DataSet ds = sqlDB.GetDataSet(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                    {
                        SalesReport records = new SalesReport();

                        // Only the columns below are copied. EmployeeID keeps its default 0 and
                        // MenuID stays null on every record this method adds.
                        records.OrderDetailsSubtotal = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsSubtotal"]);
                        records.OrderDetailsDiscount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsDiscount"]);
                        records.OrderDetailsQuantity = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity"]);
                        records.OrderDetailsQuantity2 = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsQuantity2"]);
                        records.OrderDetailsPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["OrderDetailsPrice"]);
                        records.OrderDetailsTax = Convert.ToString(ds.Tables[0].Rows[i]["OrderDetailsTax"]);
                        records.ModifiersPrice = Convert.ToDecimal(ds.Tables[0].Rows[i]["ModifiersPrice"]);
                        records.ModifiersQuantity = Convert.ToString(ds.Tables[0].Rows[i]["ModifiersQuantity"]);
                        records.ModifiersQuantity2 = Convert.ToString(ds.Tables[0].Rows[i]["ModifiersQuantity2"]);
                        records.MenuModifierID = Convert.ToString(ds.Tables[0].Rows[i]["MenuModifierID"]);

                        parSalesItemModifierList.Add(records);
                    }
                }
            }
            catch (Exception ex)
            {
                // A null in any decimal column ends up here, and the rows mapped before it stay in
                // the list.
                ErrorMessage = ex.Message;
                ret = "-1";
            }

            return ret;
        }
	}
}
