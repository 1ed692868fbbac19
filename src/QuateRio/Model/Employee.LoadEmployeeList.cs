/*
 * Loads employee records into a list the caller supplies, in one of two ways. The first overload
 * reads every row of the employees table through a data reader. For each row it copies the columns
 * into this instance's own fields, then adds a new Employee built from those fields. The second
 * overload runs the EmployeesViewOrSearch stored procedure through Dapper and adds the mapped
 * results. Both clear the list first and return true only when the connection was made and the
 * read finished. Both show the error in a message box, return false, and close the connection in
 * finally.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace QuateRio.Model
{
    public partial class Employee
    {


        public Boolean GetEmployeeInfo(List<Employee> employeeList)
        {
            // Stays false when DbConnect fails, so that case returns false with an empty list, and
            // no message is shown.
            Boolean retVal = false;
            // Cleared before reading, so the list holds only this call's rows. If a later row
            // throws, the rows added before it stay in the list and false is returned.
            employeeList.Clear();
            SqlDataReader myReader;
            SqlServerDB oDB = new SqlServerDB();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();
                    // The ORDER BY sets the order of the returned list, by last name.
                    oDB.DbCommand("SELECT * FROM employees  ORDER BY lastName");
                    myReader = oDB.DbExecuteReader();
                    while (myReader.Read())
                    {
                        // Convert throws on a DBNull, so a null in any numeric or flag column ends
                        // the loop through the catch.
                        id = Convert.ToInt32(myReader["ID"]);
                        // Null text columns come through as empty strings, because DBNull.ToString
                        // returns an empty string.
                        firstName = myReader["FirstName"].ToString();
                        lastName = myReader["LastName"].ToString();
                        password = myReader["Password"].ToString();
                        groupID = Convert.ToInt32(myReader["groupID"]);
                        // When CreateDate is null, the field keeps its earlier value: the previous
                        // row's date, or the instance's own value for the first row. That value is
                        // then copied into the new Employee.
                        if (myReader["CreateDate"] != DBNull.Value) createDate = Convert.ToDateTime(myReader["CreateDate"]);
                        rate = Convert.ToDecimal(myReader["Rate"]);
                        rateCode = myReader["RateCode"].ToString();
                        passID = myReader["PassID"].ToString();
                        phoneNo = myReader["PhoneNo"].ToString();
                        address = myReader["Address"].ToString();
                        city = myReader["City"].ToString();
                        state = myReader["State"].ToString();
                        zipcode = myReader["Zipcode"].ToString();
                        active = Convert.ToBoolean(myReader["Active"]);
                        authorizedLevel = Convert.ToInt32(myReader["authorizedLevel"]);
                        level_AbleToOpenDrawer = Convert.ToBoolean(myReader["OpenDrawer_Author"]);
                        level_AbleToOpenPaymentScreen = Convert.ToBoolean(myReader["OpenPayment_Author"]);
                        level_AbleToOpenOrderHistory = Convert.ToBoolean(myReader["OpenOrderHistory_Author"]);
                        level_AbleToVoidItem = Convert.ToBoolean(myReader["VoidItem_Author"]);
                        level_AbleToVoidInvoice = Convert.ToBoolean(myReader["VoidInvoice_Author"]);
                        level_AbleToGetInBackoffice = Convert.ToBoolean(myReader["Backoffice_Author"]);
                        level_AbleToReceiveCash = Convert.ToBoolean(myReader["ReceiveCash_Author"]);
                        level_AbleToChangeMenuPrice = Convert.ToBoolean(myReader["ChangePrice_Author"]);
                        level_AbleToDiscount = Convert.ToBoolean(myReader["Discount_Author"]);
                        level_AbleToRefund = Convert.ToBoolean(myReader["Reverse_Author"]);



                        // A fresh Employee takes a snapshot of the fields because the next row
                        // overwrites them. After the loop this instance still holds the last row's
                        // values.
                        employeeList.Add(new Employee()
                        {
                            id = this.id,
                            firstName = this.firstName,
                            lastName = this.lastName,
                            password = this.password,
                            groupID = this.groupID,
                            rate = this.rate,
                            rateCode = this.rateCode,
                            passID = this.passID,
                            phoneNo = this.phoneNo,
                            address = this.address,
                            city = this.city,
                            state = this.state,
                            zipcode = this.zipcode,
                            active = this.active,
                            createDate = this.createDate,
                            authorizedLevel = this.authorizedLevel,
                            level_AbleToChangeMenuPrice = this.level_AbleToChangeMenuPrice,
                            level_AbleToDiscount = this.level_AbleToDiscount,
                            level_AbleToGetInBackoffice = this.level_AbleToGetInBackoffice,
                            level_AbleToOpenDrawer = this.level_AbleToOpenDrawer,
                            level_AbleToOpenPaymentScreen = this.level_AbleToOpenPaymentScreen,
                            level_AbleToReceiveCash = this.level_AbleToReceiveCash,
                            level_AbleToRefund = this.level_AbleToRefund,
                            level_AbleToVoidItem = this.level_AbleToVoidItem,
                            level_AbleToVoidInvoice = this.level_AbleToVoidInvoice,
                            level_AbleToOpenOrderHistory = this.level_AbleToOpenOrderHistory
                        });

                    }
                    // The reader is closed here only on the success path, before DbClose runs in
                    // finally.
                    myReader.Close();
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                retVal = false;
            }
            finally
            {
                oDB.DbClose();
            }

            return retVal;
        }


        /// <summary>
        /// Unlike the overload above, this uses Database rather than SqlServerDB, and it does not
        /// change this instance's fields.
        /// </summary>
        public Boolean GetEmployeeInfo(List<Employee> employeeList, string parID, string AuthorizedLevel)
        {
            Boolean retVal = false;
            employeeList.Clear();
            Database oDB = new Database();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();

                    var parameters = new DynamicParameters();
                    // Both filter values go to the procedure as the strings the caller gave.
                    parameters.Add("@ID", parID);
                    parameters.Add("@AuthorizedLevel", AuthorizedLevel);

                    // Dapper maps each result column to the Employee member with the matching
                    // name. ToList buffers every row before any is added to the caller's list.
                    List<Employee> storedEmployees = oDB.conn.Query<Employee>("EmployeesViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                    foreach (var tmpEmployee in storedEmployees)
                    {
                        // Rows are copied into the caller's list rather than replacing it, so the
                        // caller's reference sees the results.
                        employeeList.Add(tmpEmployee);
                    }

                   retVal = true;
                }
            }
            catch (Exception ex)
            {
                // Shows ex.ToString, with its stack trace, where the first overload shows only
                // ex.Message.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                retVal = false;
            }
            finally
            {
                oDB.DbClose();
            }

            return retVal;
        }


    }
}
