using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace QuateRio.Model
{
    /// <summary>
    /// Staff record that loads and saves itself. The private fields are also the source of the SQL
    /// column and parameter lists below, so a new field needs matching entries in the insert,
    /// update and read code.
    /// </summary>
    public class Employee
    {
        private int id;
        private string firstName;
        private string lastName;
        private string password;
        private int groupID;
        private decimal rate;
        private string rateCode;
        private string passID;
        private string phoneNo;
        private string address;
        private string city;
        private string state;
        private string zipcode;
        private DateTime createDate;
        private Boolean active;
        private int authorizedLevel;
        private Boolean level_AbleToOpenDrawer;
        private Boolean level_AbleToOpenPaymentScreen;
        private Boolean level_AbleToOpenOrderHistory;
        private Boolean level_AbleToVoidItem;
        private Boolean level_AbleToVoidInvoice;
        private Boolean level_AbleToGetInBackoffice;
        private Boolean level_AbleToReceiveCash;
        private Boolean level_AbleToChangeMenuPrice;
        private Boolean level_AbleToDiscount;
        private Boolean level_AbleToRefund;

        /// <summary>
        /// Set by the update methods when they fail. The insert and list methods show a message box
        /// on failure instead and leave this unchanged.
        /// </summary>
        public string ErrorMessage { get; set; }

        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string FirstName
        {
            get
            {
                return firstName;
            }

            set
            {
                firstName = value;
            }
        }

        public string LastName
        {
            get
            {
                return lastName;
            }

            set
            {
                lastName = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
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
                groupID = value;
            }
        }

        public decimal Rate
        {
            get
            {
                return rate;
            }

            set
            {
                rate = value;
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
                rateCode = value;
            }
        }

        public string PassID
        {
            get
            {
                return passID;
            }

            set
            {
                passID = value;
            }
        }

        public string PhoneNo
        {
            get
            {
                return phoneNo;
            }

            set
            {
                phoneNo = value;
            }
        }

        public string Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
            }
        }

        public string City
        {
            get
            {
                return city;
            }

            set
            {
                city = value;
            }
        }

        public string State
        {
            get
            {
                return state;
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
                return zipcode;
            }

            set
            {
                zipcode = value;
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
                createDate = value;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }

            set
            {
                active = value;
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
                authorizedLevel = value;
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
                level_AbleToOpenDrawer = value;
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
                level_AbleToOpenPaymentScreen = value;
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
                level_AbleToOpenOrderHistory = value;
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
                level_AbleToVoidItem = value;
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
                level_AbleToVoidInvoice = value;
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
                level_AbleToGetInBackoffice = value;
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
                level_AbleToReceiveCash = value;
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

        /// <summary>
        /// Inserts this employee as a new row and returns the identity value the database assigns.
        /// Returns -1 when the insert throws, and also when no connection could be made. The ID
        /// field is never written, because the database generates it.
        /// </summary>
        public int addEmployeeToDB()
        {
            int retVal = -1;
            String strSQL = String.Empty;

            SqlServerDB oDB = new SqlServerDB();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();
                    // The column list and the VALUES list are built under the same conditions and
                    // in the same order, so the nth column always pairs with the nth parameter.
                    // Keep both lists and the parameter block below in step when adding a field.
                    strSQL = "INSERT INTO Employees (";
                    if (firstName != null) strSQL += " firstName";
                    if (lastName != null) strSQL += ", lastName";
                    if (password != null) strSQL += ", password";
                    // groupID, rate, authorizedLevel, active and the permission flags are value
                    // types, so comparing them with null is always true. These columns are
                    // therefore always written, using their defaults (0 or false) when they were
                    // never set.
                    if (groupID != null) strSQL += ", groupID";
                    if (rate != null) strSQL += ", rate";
                    if (rateCode != null) strSQL += ", rateCode";
                    if (passID != null) strSQL += ", passID";
                    if (phoneNo != null) strSQL += ", phoneNo";
                    if (address != null) strSQL += ", address";
                    if (city != null) strSQL += ", city";
                    if (state != null) strSQL += ", state";
                    if (zipcode != null) strSQL += ", zipcode";
                    // Convert.ToDateTime(null) returns DateTime.MinValue. A create date that was
                    // never assigned is left out, so the column takes whatever the table supplies.
                    // For example, a new Employee() has createDate equal to DateTime.MinValue and
                    // skips this column.
                    if (createDate != Convert.ToDateTime(null)) strSQL += ", createDate";
                    if (authorizedLevel != null) strSQL += ", authorizedLevel";
                    if (active != null) strSQL += ", active";

                    // Property names and column names differ here. For example, Level_AbleToRefund
                    // is stored in Reverse_Author, and the same mapping is used in the update and
                    // read code.
                    if (level_AbleToChangeMenuPrice != null) strSQL += ", ChangePrice_Author ";
                    if (level_AbleToDiscount != null) strSQL += ", Discount_Author";
                    if (level_AbleToGetInBackoffice != null) strSQL += ", Backoffice_Author";
                    if (level_AbleToOpenPaymentScreen != null) strSQL += ", OpenPayment_Author";
                    if (level_AbleToOpenOrderHistory != null) strSQL += ", OpenOrderHistory_Author";
                    if (level_AbleToOpenDrawer != null) strSQL += ", OpenDrawer_Author ";
                    if (level_AbleToReceiveCash != null) strSQL += ", ReceiveCash_Author ";
                    if (level_AbleToRefund != null) strSQL += ", Reverse_Author";
                    if (level_AbleToVoidItem != null) strSQL += ", VoidItem_Author ";
                    if (level_AbleToVoidInvoice != null) strSQL += ", VoidInvoice_Author ";
                    strSQL += " )  VALUES ( ";
                    if (firstName != null) strSQL += " @firstName";
                    if (lastName != null) strSQL += ", @lastName";
                    if (password != null) strSQL += ", @password";
                    if (groupID != null) strSQL += ", @groupID";
                    if (rate != null) strSQL += ", @rate";
                    if (rateCode != null) strSQL += ", @rateCode";
                    if (passID != null) strSQL += ", @passID";
                    if (phoneNo != null) strSQL += ", @phoneNo";
                    if (address != null) strSQL += ", @address";
                    if (city != null) strSQL += ", @city";
                    if (state != null) strSQL += ", @state";
                    if (zipcode != null) strSQL += ", @zipcode";
                    if (createDate != Convert.ToDateTime(null)) strSQL += ", @createDate";
                    if (authorizedLevel != null) strSQL += ", @authorizedLevel";
                    if (active != null) strSQL += ", @active";

                    if (level_AbleToChangeMenuPrice != null) strSQL += ", @level_AbleToChangeMenuPrice";
                    if (level_AbleToDiscount != null) strSQL += ", @level_AbleToDiscount";
                    if (level_AbleToGetInBackoffice != null) strSQL += ", @level_AbleToGetInBackoffice";
                    if (level_AbleToOpenPaymentScreen != null) strSQL += ", @level_AbleToOpenPaymentScreen";
                    if (level_AbleToOpenOrderHistory != null) strSQL += ", @level_AbleToOpenOrderHistory";
                    if (level_AbleToOpenDrawer != null) strSQL += ", @level_AbleToOpenDrawer";
                    if (level_AbleToReceiveCash != null) strSQL += ", @level_AbleToReceiveCash";
                    if (level_AbleToRefund != null) strSQL += ", @level_AbleToRefund";
                    if (level_AbleToVoidItem != null) strSQL += ", @level_AbleToVoidItem";
                    if (level_AbleToVoidInvoice != null) strSQL += ", @level_AbleToVoidInvoice";
                    // SCOPE_IDENTITY() returns the identity created by this INSERT in this scope,
                    // so ExecuteScalar yields the new row's ID.
                    strSQL += "); SELECT SCOPE_IDENTITY()";

                    SqlCommand myCom = new SqlCommand(strSQL, oDB.conn);
                    if (firstName != null) myCom.Parameters.AddWithValue("@firstName", firstName);
                    if (lastName != null) myCom.Parameters.AddWithValue("@lastName", lastName);
                    if (password != null) myCom.Parameters.AddWithValue("@password", password);
                    if (groupID != null) myCom.Parameters.AddWithValue("@groupID", groupID);
                    if (rate != null) myCom.Parameters.AddWithValue("@rate", rate);
                    if (rateCode != null) myCom.Parameters.AddWithValue("@rateCode", rateCode);
                    if (passID != null) myCom.Parameters.AddWithValue("@passID", passID);
                    if (phoneNo != null) myCom.Parameters.AddWithValue("@phoneNo", phoneNo);
                    if (address != null) myCom.Parameters.AddWithValue("@address", address);
                    if (city != null) myCom.Parameters.AddWithValue("@city", city);
                    if (state != null) myCom.Parameters.AddWithValue("@state", state);
                    if (zipcode != null) myCom.Parameters.AddWithValue("@zipcode", zipcode);
                    if (createDate != Convert.ToDateTime(null)) myCom.Parameters.AddWithValue("@createDate", createDate);
                    if (authorizedLevel != null) myCom.Parameters.AddWithValue("@authorizedLevel", authorizedLevel);
                    if (active != null) myCom.Parameters.AddWithValue("@active", active);

                    if (level_AbleToChangeMenuPrice != null) myCom.Parameters.AddWithValue("@level_AbleToChangeMenuPrice", level_AbleToChangeMenuPrice);
                    if (level_AbleToDiscount != null) myCom.Parameters.AddWithValue("@level_AbleToDiscount", level_AbleToDiscount);
                    if (level_AbleToGetInBackoffice != null) myCom.Parameters.AddWithValue("@level_AbleToGetInBackoffice", level_AbleToGetInBackoffice);
                    if (level_AbleToOpenPaymentScreen != null) myCom.Parameters.AddWithValue("@level_AbleToOpenPaymentScreen", level_AbleToOpenPaymentScreen);
                    if (level_AbleToOpenOrderHistory != null) myCom.Parameters.AddWithValue("@level_AbleToOpenOrderHistory", level_AbleToOpenOrderHistory);
                    if (level_AbleToOpenDrawer != null) myCom.Parameters.AddWithValue("@level_AbleToOpenDrawer", level_AbleToOpenDrawer);
                    if (level_AbleToReceiveCash != null) myCom.Parameters.AddWithValue("@level_AbleToReceiveCash", level_AbleToReceiveCash);
                    if (level_AbleToRefund != null) myCom.Parameters.AddWithValue("@level_AbleToRefund", level_AbleToRefund);
                    if (level_AbleToVoidItem != null) myCom.Parameters.AddWithValue("@level_AbleToVoidItem", level_AbleToVoidItem);
                    if (level_AbleToVoidInvoice != null) myCom.Parameters.AddWithValue("@level_AbleToVoidInvoice", level_AbleToVoidInvoice);

                    Object newRec = myCom.ExecuteScalar();
                    // SCOPE_IDENTITY comes back as a decimal inside an object, and Convert.ToInt32
                    // narrows it to the int ID.
                    retVal = Convert.ToInt32(newRec);
                }
            }
            catch (Exception ex)
            {
                retVal = -1;
                // Errors are shown to the user directly, and the caller only sees -1.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including success, exception and a failed connect.
                oDB.DbClose();
            }
            return retVal;
        }

        /// <summary>
        /// Writes this object's fields over the row whose ID matches id. Returns true only when at
        /// least one row was changed. A missing ID returns false with no ErrorMessage set.
        /// </summary>
        public Boolean updateEmployeeToDB()
        {
            Boolean retVal = false;
            String strSQL = String.Empty;

            SqlServerDB oDB = new SqlServerDB();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();
                    strSQL = "UPDATE Employees ";
                    strSQL += "SET ";

                    // createDate has no SET clause, so updates never change the stored create
                    // date.
                    if (firstName != null) strSQL += " firstName = @firstName";
                    if (lastName != null) strSQL += ", lastName = @lastName";
                    if (password != null) strSQL += ", password = @password";
                    if (groupID != null) strSQL += ", groupID = @groupID";
                    if (rate != null) strSQL += ", rate = @rate";
                    if (rateCode != null) strSQL += ", rateCode = @rateCode";
                    if (passID != null) strSQL += ", passID = @passID";
                    if (phoneNo != null) strSQL += ", phoneNo = @phoneNo";
                    if (address != null) strSQL += ", address = @address";
                    if (city != null) strSQL += ", city = @city";
                    if (state != null) strSQL += ", state = @state";
                    if (zipcode != null) strSQL += ", zipcode = @zipcode";
                    if (authorizedLevel != null) strSQL += ", authorizedLevel = @authorizedLevel";
                    if (active != null) strSQL += ", active = @active";

                    if (level_AbleToChangeMenuPrice != null) strSQL += ", ChangePrice_Author = @level_AbleToChangeMenuPrice";
                    if (level_AbleToDiscount != null) strSQL += ", Discount_Author=@level_AbleToDiscount";
                    if (level_AbleToGetInBackoffice != null) strSQL += ", Backoffice_Author = @level_AbleToGetInBackoffice";
                    if (level_AbleToOpenPaymentScreen != null) strSQL += ", OpenPayment_Author = @level_AbleToOpenPaymentScreen";
                    if (level_AbleToOpenOrderHistory != null) strSQL += ", OpenOrderHistory_Author = @level_AbleToOpenOrderHistory";
                    if (level_AbleToOpenDrawer != null) strSQL += ", OpenDrawer_Author = @level_AbleToOpenDrawer";
                    if (level_AbleToReceiveCash != null) strSQL += ", ReceiveCash_Author = @level_AbleToReceiveCash";
                    if (level_AbleToRefund != null) strSQL += ", Reverse_Author = @level_AbleToRefund";
                    if (level_AbleToVoidItem != null) strSQL += ", VoidItem_Author = @level_AbleToVoidItem";
                    if (level_AbleToVoidInvoice != null) strSQL += ", VoidInvoice_Author = @level_AbleToVoidInvoice";
                    // Every row is matched on @id. id is an int, so the guard on the next
                    // parameter line always adds it.
                    strSQL += " WHERE ID = @id ";

                    SqlCommand myCom = new SqlCommand(strSQL, oDB.conn);
                    if (id != null) myCom.Parameters.AddWithValue("@id", id);
                    if (firstName != null) myCom.Parameters.AddWithValue("@firstName", firstName);
                    if (lastName != null) myCom.Parameters.AddWithValue("@lastName", lastName);
                    if (password != null) myCom.Parameters.AddWithValue("@password", password);
                    if (groupID != null) myCom.Parameters.AddWithValue("@groupID", groupID);
                    if (rate != null) myCom.Parameters.AddWithValue("@rate", rate);
                    if (rateCode != null) myCom.Parameters.AddWithValue("@rateCode", rateCode);
                    if (passID != null) myCom.Parameters.AddWithValue("@passID", passID);
                    if (phoneNo != null) myCom.Parameters.AddWithValue("@phoneNo", phoneNo);
                    if (address != null) myCom.Parameters.AddWithValue("@address", address);
                    if (city != null) myCom.Parameters.AddWithValue("@city", city);
                    if (state != null) myCom.Parameters.AddWithValue("@state", state);
                    if (zipcode != null) myCom.Parameters.AddWithValue("@zipcode", zipcode);
                    if (authorizedLevel != null) myCom.Parameters.AddWithValue("@authorizedLevel", authorizedLevel);
                    if (active != null) myCom.Parameters.AddWithValue("@active", active);

                    if (level_AbleToChangeMenuPrice != null) myCom.Parameters.AddWithValue("@level_AbleToChangeMenuPrice", level_AbleToChangeMenuPrice);
                    if (level_AbleToDiscount != null) myCom.Parameters.AddWithValue("@level_AbleToDiscount", level_AbleToDiscount);
                    if (level_AbleToGetInBackoffice != null) myCom.Parameters.AddWithValue("@level_AbleToGetInBackoffice", level_AbleToGetInBackoffice);
                    if (level_AbleToOpenPaymentScreen != null) myCom.Parameters.AddWithValue("@level_AbleToOpenPaymentScreen", level_AbleToOpenPaymentScreen);
                    // The parameter order differs from the SET list here, but SqlClient binds by
                    // name, so the order does not matter.
                    if (level_AbleToOpenDrawer != null) myCom.Parameters.AddWithValue("@level_AbleToOpenDrawer", level_AbleToOpenDrawer);
                    if (level_AbleToOpenOrderHistory != null) myCom.Parameters.AddWithValue("@level_AbleToOpenOrderHistory", level_AbleToOpenOrderHistory);
                    if (level_AbleToReceiveCash != null) myCom.Parameters.AddWithValue("@level_AbleToReceiveCash", level_AbleToReceiveCash);
                    if (level_AbleToRefund != null) myCom.Parameters.AddWithValue("@level_AbleToRefund", level_AbleToRefund);
                    if (level_AbleToVoidItem != null) myCom.Parameters.AddWithValue("@level_AbleToVoidItem", level_AbleToVoidItem);
                    if (level_AbleToVoidInvoice != null) myCom.Parameters.AddWithValue("@level_AbleToVoidInvoice", level_AbleToVoidInvoice);

                    int numARecs = myCom.ExecuteNonQuery();
                    // Returning inside try still runs the finally block, so the connection is
                    // closed.
                    if (numARecs == 0) return false;
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                // The caller reads the failure reason from ErrorMessage, because no dialog is
                // shown on this path.
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                oDB.DbClose();
            }
            return retVal;
        }

        /// <summary>
        /// Runs caller-built SQL text as-is through SqlServerDB.DbCommand. Returns true only when
        /// DbCommand reports success. Otherwise ErrorMessage is copied from the database object.
        /// </summary>
        public Boolean updateEmployeeToDBwithQuery(string parQuery)
        {
            Boolean retVal = false;
            SqlServerDB oDB = new SqlServerDB();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();

                    if (oDB.DbCommand(parQuery))
                    {
                        retVal = true;
                    }
                    else
                    {
                        ErrorMessage = oDB.ErrorMessage;
                        retVal = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                retVal = false;
            }
            finally
            {
                oDB.DbClose();
            }
            return retVal;
        }


        /// <summary>
        /// Loads every employee ordered by last name into employeeList. The list is cleared first,
        /// so it is empty if the query fails. Each row is read into this instance's own fields and
        /// then copied into a new Employee. After the call, this object therefore holds the values
        /// of the last row read.
        /// </summary>
        public Boolean GetEmployeeInfo(List<Employee> employeeList)
        {
            Boolean retVal = false;
            employeeList.Clear();
            SqlDataReader myReader;
            SqlServerDB oDB = new SqlServerDB();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();
                    oDB.DbCommand("SELECT * FROM employees  ORDER BY lastName");
                    myReader = oDB.DbExecuteReader();
                    while (myReader.Read())
                    {
                        // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a NULL in any
                        // of these columns aborts the whole load and returns false. String columns
                        // use ToString(), which turns NULL into an empty string.
                        id = Convert.ToInt32(myReader["ID"]);
                        firstName = myReader["FirstName"].ToString();
                        lastName = myReader["LastName"].ToString();
                        password = myReader["Password"].ToString();
                        groupID = Convert.ToInt32(myReader["groupID"]);
                        // CreateDate is the only column checked for DBNull. When it is NULL, this
                        // assignment is skipped and createDate keeps the value it already had.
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



                        // A new object is added for each row. Adding this would make every list
                        // entry the same instance.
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
                    // Only reached when the loop completes. On an exception the reader is not
                    // closed here and the catch block runs instead.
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
        /// Loads employees through the EmployeesViewOrSearch stored procedure, with filtering
        /// decided by that procedure. Both arguments are passed to it as strings. The list is
        /// cleared before the query.
        /// </summary>
        public Boolean GetEmployeeInfo(List<Employee> employeeList, string parID, string AuthorizedLevel)
        {
            Boolean retVal = false;
            employeeList.Clear();
            // This overload uses Database with Dapper instead of SqlServerDB.
            Database oDB = new Database();

            try
            {
                if (oDB.DbConnect())
                {
                    oDB.DbOpen();

                    var parameters = new DynamicParameters();
                    parameters.Add("@ID", parID);
                    parameters.Add("@AuthorizedLevel", AuthorizedLevel);

                    // Dapper maps result columns onto Employee by name. Columns whose names match
                    // no property, such as the *_Author flags, are not mapped, and those
                    // properties keep their defaults.
                    List<Employee> storedEmployees = oDB.conn.Query<Employee>("EmployeesViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                    foreach (var tmpEmployee in storedEmployees)
                    {
                        employeeList.Add(tmpEmployee);
                    }

                   retVal = true;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the full exception with its stack, unlike the other methods,
                // which show only ex.Message.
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

    /// <summary>
    /// Simple name and ID pair with both values held as strings. It is set only through the
    /// constructor or the property setters.
    /// </summary>
    public class TimecardEmployee
    {
        private string employeeName;
        private string employeeID;

        public string EmployeeName
        {
            get
            {
                return employeeName;
            }

            set
            {
                employeeName = value;
            }
        }

        public string EmployeeID
        {
            get
            {
                return employeeID;
            }

            set
            {
                employeeID = value;
            }
        }

       /// <summary>
       /// The argument order is name first, then ID.
       /// </summary>
       public TimecardEmployee(string parEmployeeName, string parEmployeeID)
        {
            employeeID = parEmployeeID;
            employeeName = parEmployeeName;
        }
    }
}
