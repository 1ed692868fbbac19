/*
 * Holds one customer's contact details, two addresses, flags and extension values, and derives
 * display strings from them. It also saves, deletes and lists customers through stored procedures
 * called with Dapper. Each database method creates its own Database object, connects, runs one
 * procedure and closes the connection in finally. Failures come back as return values (-1, 0 or
 * false), and only saveCustomerToDB sets ErrorMessage. YTD and NoOfOrders are never saved; they
 * are set by callers or from columns of a listing query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using QuateRio.Common;
using System.Data.SqlClient;

namespace QuateRio.Model
{
    [Serializable]
    public class Customer
    {
        #region Properties

        /// <summary>
        /// Every string field starts as an empty string, which PhoneNo relies on when it compares
        /// against "" and then reads Length.
        /// </summary>
        int iD = 0;
        string firstName = "";
        string lastName = "";
        string phoneNo1 = "";
        string phoneNo2 = "";
        string email = "";
        string streetA1 = "";
        string streetA2 = "";
        string cityA = "";
        string stateA = "";
        string zipcodeA = "";
        string streetB1 = "";
        string streetB2 = "";
        string cityB = "";
        string stateB = "";
        string zipcodeB = "";
        string vipCard = "";
        string memo = "";
        string note = "";
        string birthDay = "";
        bool account = false;
        bool delivery = false;
        int intExt1 = 0;
        int intExt2 = 0;
        int intExt3 = 0;
        bool bitExt1 = false;
        bool bitExt2 = false;
        string strExt1 = "";
        string strExt2 = "";
        string strExt3 = "";
        /// <summary>
        /// Default creation date that saveCustomerToDB sends unless a caller sets CreateDate.
        /// </summary>
        DateTime createDate = new DateTime(2000, 1, 1);
        int status = 0;
        bool active = true;
        /// <summary>
        /// Written by saveCustomerToDB only on an insert; an edit leaves it unchanged and returns
        /// it as it stands.
        /// </summary>
        int newID = 0;

        public decimal YTD { get; set; } = 0;
        /// <summary>
        /// Formats YTD with the C currency specifier, so the symbol and separators follow the
        /// current thread culture.
        /// </summary>
        public string YTDH => YTD.ToString("C");
        public string NoOfOrders { get; set; }
        public string ErrorMessage { get; set; }
        public int ID { get => iD; set => iD = value; }
        public string FirstName { get => firstName; set => firstName = value; }
        public string LastName { get => lastName; set => lastName = value; }
        public string PhoneNo1 { get => phoneNo1; set => phoneNo1 = value; }
        public string PhoneNo2 { get => phoneNo2; set => phoneNo2 = value; }
        public string Email { get => email; set => email = value; }
        public string StreetA1 { get => streetA1; set => streetA1 = value; }
        public string StreetA2 { get => streetA2; set => streetA2 = value; }
        public string CityA { get => cityA; set => cityA = value; }
        public string StateA { get => stateA; set => stateA = value; }
        public string ZipcodeA { get => zipcodeA; set => zipcodeA = value; }
        public string StreetB1 { get => streetB1; set => streetB1 = value; }
        public string StreetB2 { get => streetB2; set => streetB2 = value; }
        public string CityB { get => cityB; set => cityB = value; }
        public string StateB { get => stateB; set => stateB = value; }
        public string ZipcodeB { get => zipcodeB; set => zipcodeB = value; }
        public string VipCard { get => vipCard; set => vipCard = value; }
        public string Memo { get => memo; set => memo = value; }
        public string Note { get => note; set => note = value; }
        public string BirthDay { get => birthDay; set => birthDay = value; }
        public bool Account { get => account; set => account = value; }
        public bool Delivery { get => delivery; set => delivery = value; }
        public int IntExt1 { get => intExt1; set => intExt1 = value; }
        public int IntExt2 { get => intExt2; set => intExt2 = value; }
        public int IntExt3 { get => intExt3; set => intExt3 = value; }
        public bool BitExt1 { get => bitExt1; set => bitExt1 = value; }
        public bool BitExt2 { get => bitExt2; set => bitExt2 = value; }
        public string StrExt1 { get => strExt1; set => strExt1 = value; }
        public string StrExt2 { get => strExt2; set => strExt2 = value; }
        public string StrExt3 { get => strExt3; set => strExt3 = value; }
        public bool Active { get => active; set => active = value; }
        public DateTime CreateDate { get => createDate; set => createDate = value; }
        public int NewID { get => newID; set => newID = value; }
        public int Status { get => status; set => status = value; }

        /// <summary>
        /// Joins the first and last names with one space, each name first passed through
        /// Util.FirstCharToUpper.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return Util.FirstCharToUpper(firstName) + " " + Util.FirstCharToUpper(lastName);
            }
        }

        /// <summary>
        /// Uses phoneNo1 when it is non-empty, otherwise phoneNo2, otherwise returns an empty
        /// string. A 10-character number is split 3-3-4 with hyphens, so 5551234567 becomes
        /// 555-123-4567; any other length is returned as stored.
        /// </summary>
        public string PhoneNo
        {
            get
            {
                string str = "";

                if (phoneNo1 != "")
                {
                    if (phoneNo1.Length == 10)
                    {
                        str = phoneNo1.Substring(0, 3) + "-" + phoneNo1.Substring(3, 3) + "-" + phoneNo1.Substring(6, 4);
                    }
                    else
                    {
                        str = phoneNo1;
                    }
                }
                else if (phoneNo2 != "")
                {
                    if (phoneNo2.Length == 10)
                    {
                        str = phoneNo2.Substring(0, 3) + "-" + phoneNo2.Substring(3, 3) + "-" + phoneNo2.Substring(6, 4);
                    }
                    else
                    {
                        str = phoneNo2;
                    }
                }


                return str;
            }
        }

        #endregion

        /// <summary>
        /// Sets the same defaults as the field initializers; status and newID are not touched here
        /// and keep their initial 0.
        /// </summary>
        public Customer()
        {
            iD = 0;
            firstName = "";
            lastName = "";
            phoneNo1 = "";
            phoneNo2 = "";
            email = "";
            streetA1 = "";
            streetA2 = "";
            cityA = "";
            stateA = "";
            zipcodeA = "";
            streetB1 = "";
            streetB2 = "";
            cityB = "";
            stateB = "";
            zipcodeB = "";
            vipCard = "";
            memo = "";
            note = "";
            birthDay = "";
            account = false;
            delivery = false;
            intExt1 = 0;
            intExt2 = 0;
            intExt3 = 0;
            bitExt1 = false;
            bitExt2 = false;
            strExt1 = "";
            strExt2 = "";
            strExt3 = "";
            createDate = new DateTime(2000, 1, 1);
            active = true;
        }

        #region Customer DB

        /// <summary>
        /// Calls CustomerAddOrEdit with every field: parID 0 inserts and reads back the new ID,
        /// while any other parID edits that row. Returns NewID, which for an edit is whatever this
        /// instance already held (0 on a fresh object). Returns -1 when the call throws and 0 when
        /// DbConnect returns false. For example, an insert whose procedure yields 42 sets NewID to
        /// 42 and returns 42.
        /// </summary>
        public int saveCustomerToDB(int parID)
        {
            int ret = 0;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var dPar = new Dapper.DynamicParameters();

                    dPar.Add("@ID", parID);
                    dPar.Add("@FirstName", firstName);
                    dPar.Add("@LastName", lastName);
                    dPar.Add("@PhoneNo1", phoneNo1);
                    dPar.Add("@PhoneNo2", phoneNo2);
                    dPar.Add("@Email", email);
                    dPar.Add("@StreetA1", streetA1);
                    dPar.Add("@StreetA2", streetA2);
                    dPar.Add("@CityA", cityA);
                    dPar.Add("@StateA", stateA);
                    dPar.Add("@ZipcodeA", zipcodeA);
                    dPar.Add("@StreetB1", streetB1);
                    dPar.Add("@StreetB2", streetB2);
                    dPar.Add("@CityB", cityB);
                    dPar.Add("@StateB", stateB);
                    dPar.Add("@ZipcodeB", zipcodeB);
                    dPar.Add("@VipCard", vipCard);
                    dPar.Add("@Memo", memo);
                    dPar.Add("@Note", note);
                    dPar.Add("@BirthDay", birthDay);
                    dPar.Add("@Account", account);
                    dPar.Add("@Delivery", delivery);
                    dPar.Add("@IntExt1", intExt1);
                    dPar.Add("@IntExt2", intExt2);
                    dPar.Add("@IntExt3", intExt3);
                    dPar.Add("@BitExt1", bitExt1);
                    dPar.Add("@BitExt2", bitExt2);
                    dPar.Add("@StrExt1", strExt1);
                    dPar.Add("@StrExt2", strExt2);
                    dPar.Add("@StrExt3", strExt3);
                    dPar.Add("@Status", Status);
                    dPar.Add("@CreateDate", createDate);
                    dPar.Add("@BirthDay", birthDay);
                    dPar.Add("@Active", active);

                    // Filled by the procedure and read back after Execute returns, but only when
                    // parID is 0.
                    dPar.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                    db.conn.Execute("CustomerAddOrEdit", param: dPar, commandType: System.Data.CommandType.StoredProcedure);

                    if (parID == 0)
                    {
                        NewID = dPar.Get<int>("@New_ID");
                    }

                    ret = NewID;
                }
            }
            catch (Exception ex)
            {
                // -1 marks an exception, which keeps it apart from the 0 of a failed connect and
                // from a saved row's ID.
                ret = -1;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        /// <summary>
        /// Runs CustomerDeleteByID for parID and returns true whenever Execute completes, however
        /// many rows it affected. An exception returns false without setting ErrorMessage.
        /// </summary>
        public bool deleteCustomerFromDB(int parID)
        {
            bool ret = false;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var dPar = new DynamicParameters();

                    dPar.Add("@ID", parID);

                    db.conn.Execute("CustomerDeleteByID", param: dPar, commandType: System.Data.CommandType.StoredProcedure);

                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        /// <summary>
        /// Replaces customerList's contents with every row CustomerViewOrSearch returns, calling
        /// the procedure with no parameters. The list is cleared first, and ToList reads all rows
        /// before any Add, so a failed call leaves the list empty. The exception is discarded and
        /// false is returned.
        /// </summary>
        public bool GetCustomersInfo(List<Customer> customerList)
        {
            bool ret = false;

            customerList.Clear();
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var dPar = new DynamicParameters();

                    // Dapper builds each item with the public constructor and then sets the
                    // properties whose names match result columns, so any column missing from the
                    // result keeps its constructor default.
                    foreach (var item in db.conn.Query<Customer>("CustomerViewOrSearch", param: dPar, commandType: System.Data.CommandType.StoredProcedure).ToList())
                    {
                        customerList.Add(item);
                    }

                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                db.DbClose();
            }

            return ret;
        }

        #endregion
    }
}
