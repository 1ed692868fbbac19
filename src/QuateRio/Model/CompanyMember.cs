/*
 * Holds one company member's personal, address, employee, department and benefit data, and moves
 * it between a local database and a cloud MySQL table. Local reads and writes go through Dapper
 * stored-procedure calls, while the cloud methods run parameterised SQL against a table named
 * CompanyMembers. Each data method opens its own connection and catches every exception. It
 * reports failure through its return value (false, 0 or -1), and most also report it through
 * ErrorMessage. It closes the connection in a finally block. The two cloud methods do nothing and
 * return false when Store.CloudStoreCode is "-1" or empty.
 */
using QuateRio.Common;
using System;
using Dapper;
using System.Linq;
using System.Collections.Generic;
using System.Data;

namespace QuateRio.Model
{
    /// <summary>
    /// Marked serializable so whole member records can be serialised. The methods below also read
    /// and write this object's own fields, so one instance acts both as the data row and as the
    /// object that saves it.
    /// </summary>
    [Serializable]
    public class CompanyMember
    {
        /// <summary>
        /// The setters for these backing fields do no validation, so a property and its field
        /// always hold the same value. saveCompanyMemberToDB and updateMemberInfo read the fields
        /// directly, while the cloud methods read the properties.
        /// </summary>
        int iD;
        string firstName;
        string lastName;
        string phoneNo1;
        string email;
        string streetA1;
        string streetA2;
        string cityA;
        string stateA;
        string zipcodeA;
        string cSN;
        string empID;
        int departmentID;
        string company;
        string department;
        string userInfo;
        int intExt1;
        int intExt2;
        int intExt3;
        bool bitExt1;
        bool bitExt2;
        string strExt1;
        string strExt2;
        string strExt3;
        DateTime createDate;
        bool active;
        /// <summary>
        /// A preformatted currency string kept apart from the decimal BenefitBalance; nothing in
        /// this class keeps the two in step.
        /// </summary>
        string balance;

        /// <summary>
        /// A new member starts with both BitExt flags true, EmpID "-1" and DepartmentID -1. CSN,
        /// Department, Company and UserInfo start as empty strings and Balance as "$0.00". The
        /// benefit used date starts at 1 January 2000 and both benefit amounts at zero. Names,
        /// address, email and the IntExt/StrExt fields are left null or zero, and Active is false.
        /// Unset values are passed as they are to the stored procedure on save.
        /// </summary>
        public CompanyMember()
        {
            bitExt1 = true;
            bitExt2 = true;
            empID = "-1";
            cSN = "";
            department = "";
            departmentID = -1;
            company = "";
            userInfo = "";
            createDate = DateTime.Now;
            createDate = DateTime.Now;
            benefitUsedDate = new DateTime(2000, 1, 1);
            benefitAmount = 0;
            benefitBalance = 0;
            balance = "$0.00";
        }

        /// <summary>
        /// Set to the exception message when saveCompanyMemberToDB, updateMemberInfo or a cloud
        /// method fails. It is not cleared by a later success, and GetCompanyMembersInfo never sets
        /// it.
        /// </summary>
        public string ErrorMessage { get; set; }

        public string Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        public int ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                this.iD = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }

        public string PhoneNo1
        {
            get
            {
                return this.phoneNo1;
            }
            set
            {
                this.phoneNo1 = value;
            }
        }

        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        public string StreetA1
        {
            get
            {
                return this.streetA1;
            }
            set
            {
                this.streetA1 = value;
            }
        }

        public string StreetA2
        {
            get
            {
                return this.streetA2;
            }
            set
            {
                this.streetA2 = value;
            }
        }

        public string CityA
        {
            get
            {
                return this.cityA;
            }
            set
            {
                this.cityA = value;
            }
        }

        public string StateA
        {
            get
            {
                return this.stateA;
            }
            set
            {
                this.stateA = value;
            }
        }

        public string ZipcodeA
        {
            get
            {
                return this.zipcodeA;
            }
            set
            {
                this.zipcodeA = value;
            }
        }

        public string CSN
        {
            get
            {
                return this.cSN;
            }
            set
            {
                this.cSN = value;
            }
        }

        public string EmpID
        {
            get
            {
                return this.empID;
            }
            set
            {
                this.empID = value;
            }
        }

        public int DepartmentID
        {
            get
            {
                return this.departmentID;
            }
            set
            {
                this.departmentID = value;
            }
        }

        public string Company
        {
            get
            {
                return this.company;
            }
            set
            {
                this.company = value;
            }
        }

        public string Department
        {
            get
            {
                return this.department;
            }
            set
            {
                this.department = value;
            }
        }

        public string UserInfo
        {
            get
            {
                return this.userInfo;
            }
            set
            {
                this.userInfo = value;
            }
        }

        public int IntExt1
        {
            get
            {
                return this.intExt1;
            }
            set
            {
                this.intExt1 = value;
            }
        }

        public int IntExt2
        {
            get
            {
                return this.intExt2;
            }
            set
            {
                this.intExt2 = value;
            }
        }

        public int IntExt3
        {
            get
            {
                return this.intExt3;
            }
            set
            {
                this.intExt3 = value;
            }
        }

        public bool BitExt1
        {
            get
            {
                return this.bitExt1;
            }
            set
            {
                this.bitExt1 = value;
            }
        }

        public bool BitExt2
        {
            get
            {
                return this.bitExt2;
            }
            set
            {
                this.bitExt2 = value;
            }
        }

        public string StrExt1
        {
            get
            {
                return this.strExt1;
            }
            set
            {
                this.strExt1 = value;
            }
        }

        public string StrExt2
        {
            get
            {
                return this.strExt2;
            }
            set
            {
                this.strExt2 = value;
            }
        }

        public string StrExt3
        {
            get
            {
                return this.strExt3;
            }
            set
            {
                this.strExt3 = value;
            }
        }

        public DateTime CreateDate
        {
            get
            {
                return this.createDate;
            }
            set
            {
                this.createDate = value;
            }
        }

        public bool Active
        {
            get
            {
                return this.active;
            }
            set
            {
                this.active = value;
            }
        }

        /// <summary>
        /// Written only by saveCompanyMemberToDB, and only when it inserts (parID 0); an edit
        /// leaves the earlier value in place.
        /// </summary>
        public int NewID { get; set; }        

        /// <summary>
        /// C# string concatenation treats null as empty, so FirstName "Ann" with a null LastName
        /// gives "Ann " with a trailing space.
        /// </summary>
        public string FullName
        {
            get
            {
                return FirstName + " " + LastName;
            }
        }

        /// <summary>
        /// Returns CSN, not EmpID.
        /// </summary>
        public string EmpNo
        {
            get
            {
                return CSN;
            }
        }

        /// <summary>
        /// Formats CreateDate with the current culture's short date pattern, so the text differs
        /// between machines with different regional settings.
        /// </summary>
        public string Since
        {
            get
            {
                return createDate.ToShortDateString();
            }
        }

        /// <summary>
        /// Display text derived only from the active flag.
        /// </summary>
        public string ActiveInactive
        {
            get
            {
                if (active) return "Active";
                return "Inactive";
            }
        }

        /// <summary>
        /// The constructor sets this to 1 January 2000. It is sent to the database both by the full
        /// save and by updateMemberInfo.
        /// </summary>
        DateTime benefitUsedDate;

        public DateTime BenefitUsedDate
        {
            get { return benefitUsedDate; }
            set { benefitUsedDate = value; }
        }


        decimal benefitAmount;

        public decimal BenefitAmount
        {
            get { return benefitAmount; }
            set { benefitAmount = value; }
        }

        decimal benefitBalance;

        public decimal BenefitBalance
        {
            get { return benefitBalance; }
            set { benefitBalance = value; }
        }

        /// <summary>
        /// Not set in the constructor, and no method in this class reads or sends it.
        /// </summary>
        public decimal MealCardBalance { get; set; }

        /// <summary>
        /// No method in this class reads or sends this flag.
        /// </summary>
        bool bOption1;

        public bool BOption1
        {
            get { return bOption1; }
            set { bOption1 = value; }
        }


        /// <summary>
        /// Fills the caller's list with the rows that the CompanyMemberViewOrSearch procedure
        /// returns for parCSN. Dapper maps each result column to the member with the same name. The
        /// list is cleared before connecting, and ToList reads every row before any item is added.
        /// A call that fails while connecting or querying therefore leaves the list empty. Returns
        /// false when DbConnect reports false or any exception is thrown.
        /// </summary>
        public bool GetCompanyMembersInfo(List<CompanyMember> companyMemberList, string parCSN)
        {
            bool returnValue = false;
            companyMemberList.Clear();

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var p = new DynamicParameters();
                    p.Add("@CSN", parCSN);
                    // The arguments are no transaction, buffered results and the default command
                    // timeout.
                    foreach (var item in db.conn.Query<CompanyMember>("CompanyMemberViewOrSearch", p, null, true, null, CommandType.StoredProcedure).ToList())
                    {
                        companyMemberList.Add(item);
                    }
                    returnValue = true;
                }
            }
            catch (Exception)
            {
                returnValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }

        public int saveCompanyMemberToDB(int parID)
        {
            int returnValue = 0;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var p = new DynamicParameters();
                    // The key comes from parID rather than the ID field, so the caller chooses
                    // whether this is an insert or an edit.
                    p.Add("@ID", parID);
                    p.Add("@FirstName", firstName);
                    p.Add("@LastName", lastName);                    
                    p.Add("@PhoneNo1", phoneNo1);
                    p.Add("@Email", email);
                    p.Add("@StreetA1", streetA1);
                    p.Add("@StreetA2", streetA2);
                    p.Add("@CityA", cityA);
                    p.Add("@StateA", stateA);
                    p.Add("@ZipcodeA", zipcodeA);
                    p.Add("@EmpID", empID);
                    p.Add("@CSN", cSN);
                    p.Add("@Department", department);
                    p.Add("@DepartmentID", departmentID);
                    p.Add("@company", company);   
                    p.Add("@UserInfo", userInfo);
                    p.Add("@IntExt1", intExt1);
                    p.Add("@IntExt2", intExt2);
                    p.Add("@IntExt3", intExt3);
                    p.Add("@BitExt1", bitExt1);
                    p.Add("@BitExt2", bitExt2);
                    p.Add("@StrExt1", strExt1);
                    p.Add("@StrExt2", strExt2);
                    p.Add("@StrExt3", strExt3);
                    p.Add("@CreateDate", createDate);
                    p.Add("@BenefitAmount", benefitAmount);
                    p.Add("@BenefitBalance", benefitBalance);
                    p.Add("@BenefitUsedDate", benefitUsedDate);
                    p.Add("@Active", active);
                    // Declared as an Int32 output so that p.Get<int> can read the value after
                    // Execute returns.
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("CompanyMemberAddOrEdit", p, null, null, CommandType.StoredProcedure);

                    // Read only on insert, because an edit has no new key to fetch.
                    if (parID == 0)
                    {
                        NewID = p.Get<int>("@New_ID");
                    }

                    // Returns NewID rather than parID, so a successful edit does not return the
                    // edited row's ID.
                    returnValue = NewID;
                }
            }
            catch (Exception ex)
            {
                returnValue = -1;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }

        /// <summary>
        /// Writes only the benefit balance and the date it was last used for the row whose key is
        /// in ID. Changes to any other field need saveCompanyMemberToDB. Returns true once the
        /// procedure runs without throwing. Returns false if DbConnect reports false or an
        /// exception is raised, and in the exception case also sets ErrorMessage.
        /// </summary>
        public bool updateMemberInfo()
        {
            bool returnValue = false;

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var p = new DynamicParameters();
                    p.Add("@ID", iD);
                    p.Add("@BenefitBalance", benefitBalance);
                    p.Add("@BenefitUsedDate", benefitUsedDate);

                    db.conn.Execute("CompanyMemberUpdate", p, null, null, CommandType.StoredProcedure);
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }
            return returnValue;
        }       

        /// <summary>
        /// Inserts a subset of this member into the cloud table: names, EmpID, CSN, company,
        /// department, phone, create date and active flag. Address, email and benefit fields are
        /// not sent. Returns true only when IsConnect succeeds and the insert does not throw.
        /// </summary>
        public bool addMemberToCloudDB()
        {
            bool result = false;
            if(Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return result;
            }
            // Constructs a MySqlDB, resets the shared instance and then fetches it, so this call
            // works on the instance returned by Instance().
            new MySqlDB();
            MySqlDB.SetInstanceToNull();            
            MySqlDB db = MySqlDB.Instance();
            try
            {
                // The cloud database name is set before IsConnect is called, so the connection
                // targets Global.CloudDBName.
                db.DatabaseName = Global.CloudDBName;
                if (db.IsConnect())
                {                    
                    // Every value travels as a command parameter, so names containing quotes need
                    // no escaping in the SQL text.
                    MySql.Data.MySqlClient.MySqlCommand Cmd3 = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO CompanyMembers " +
                        "        (  StoreCode, FirstName,  LastName,  EmpID,  CSN,  Company,   Department,   PhoneNo,  CreateDate,  Active,  SyncStatus )" +
                        " VALUES ( @StoreCode, @FirstName, @LastName, @EmpID, @CSN, @Company,  @Department,  @PhoneNo, @CreateDate, @Active, @SyncStatus ) ",
                        db.Connection);
                    Cmd3.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    Cmd3.Parameters.AddWithValue("@FirstName", FirstName);
                    Cmd3.Parameters.AddWithValue("@LastName", LastName);
                    Cmd3.Parameters.AddWithValue("@EmpID", EmpID);
                    Cmd3.Parameters.AddWithValue("@CSN", CSN);
                    Cmd3.Parameters.AddWithValue("@Company", Company);
                    Cmd3.Parameters.AddWithValue("@Department", Department);
                    Cmd3.Parameters.AddWithValue("@PhoneNo", PhoneNo1);                    
                    Cmd3.Parameters.AddWithValue("@CreateDate", CreateDate);
                    Cmd3.Parameters.AddWithValue("@Active", Active);
                    // New cloud rows always start with SyncStatus 1; updateMemberToCloudDB leaves
                    // this column unchanged.
                    Cmd3.Parameters.AddWithValue("@SyncStatus", 1);
                    Cmd3.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Runs even when IsConnect returned false or the insert threw.
                db.Close();
            }
            return result;
        }

        /// <summary>
        /// Overwrites the cloud row whose CSN equals this member's CSN, including its StoreCode,
        /// with the current local values. CSN only picks the row, so this call cannot change it.
        /// The affected-row count is ignored: if no row has that CSN, nothing changes but the
        /// method still returns true. Returns false under the same store-code guard and exception
        /// handling as addMemberToCloudDB.
        /// </summary>
        public bool updateMemberToCloudDB()
        {
            bool result = false;
            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "")
            {
                return result;
            }
            new MySqlDB();
            MySqlDB.SetInstanceToNull();
            MySqlDB db = MySqlDB.Instance();
            try
            {
                db.DatabaseName = Global.CloudDBName;
                if (db.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand Cmd3 = new MySql.Data.MySqlClient.MySqlCommand("UPDATE CompanyMembers Set " +
                        "  StoreCode = @StoreCode " +
                        ", FirstName = @FirstName " +
                        ",  LastName = @LastName " +
                        ",  EmpID = @EmpID " +
                        ",  Company = @Company " +
                        ",   Department = @Department " +
                        ",   PhoneNo = @PhoneNo " +
                        ",  CreateDate = @CreateDate " +
                        ",  Active = @Active " +
                        "  Where CSN = @CSN",
                        db.Connection);
                    Cmd3.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    Cmd3.Parameters.AddWithValue("@FirstName", FirstName);
                    Cmd3.Parameters.AddWithValue("@LastName", LastName);
                    Cmd3.Parameters.AddWithValue("@EmpID", EmpID);
                    // Bound only for the WHERE clause, and not assigned in the SET list.
                    Cmd3.Parameters.AddWithValue("@CSN", CSN);
                    Cmd3.Parameters.AddWithValue("@Company", Company);
                    Cmd3.Parameters.AddWithValue("@Department", Department);
                    Cmd3.Parameters.AddWithValue("@PhoneNo", PhoneNo1);
                    Cmd3.Parameters.AddWithValue("@CreateDate", CreateDate);
                    Cmd3.Parameters.AddWithValue("@Active", Active);
                    Cmd3.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                result = false;
            }
            finally
            {
                // Closes the shared instance whether or not the update ran.
                db.Close();
            }
            return result;
        }
    }
}
