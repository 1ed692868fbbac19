/*
 * Stores and reads stock transactions for menu items, one transaction per Inventory object. Each
 * data method opens a Database connection, calls a stored procedure through Dapper, and closes the
 * connection in its finally block. Failures are caught, the exception text goes to ErrorMessage,
 * and the caller gets false or -1 back. In a sale, saveSalesInventoryToDB writes the row and fills
 * NewID, qtyBefore and qtyAfter from output parameters. addSalesInventoryToCloudDB then copies
 * those same values into the cloud MySQL Inventory table. GetCloudInventory reads the store's
 * cloud rows back for a date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// One instance serves two roles: a single transaction record that Dapper fills from query
    /// results, and a helper whose methods load or save records.
    /// </summary>
    public class Inventory
    {
        /// <summary>TrType of an on-hand quantity set by hand (shown as "Adjustment").</summary>
        public enum enumInventoryType
        {
            /// <summary>
            /// This is the only member, so other codes that TrTypeS names (1, 2, 3, 6, 9) are set
            /// on TrType as plain ints.
            /// </summary>
            UPDATE = 7
        }

        #region "Private Variables"

        private int iD;
        private int menuID;

        /// <summary>
        /// The constructor leaves both Guids unset, so a record built without them is saved with
        /// Guid.Empty.
        /// </summary>
        private Guid orderID;
        private Guid orderDetailsID;

        /// <summary>
        /// The constructor does not set this, so it stays DateTime.MinValue until a caller or a
        /// query assigns it.
        /// </summary>
        private DateTime trDate;
        private int trType;
        private int trQty;

        /// <summary>
        /// saveInventoryToDB sends these two values as inputs, while saveSalesInventoryToDB
        /// overwrites them with the stored procedure's outputs.
        /// </summary>
        private int qtyBefore;
        private int qtyAfter;

        /// <summary>
        /// The constructor gives these extension fields "" or 0, so the save methods never send
        /// unassigned strings for them.
        /// </summary>
        private string strExt1;
        private string strExt2;
        private int intExt1;
        private int intExt2;
        private decimal decExt1;
        private bool active;
        /// <summary>
        /// Neither local save method sends Status; only the cloud insert in
        /// addSalesInventoryToCloudDB writes it.
        /// </summary>
        private int status;

        #endregion


        #region "Properties"

        /// <summary>
        /// Holds the text of the last caught exception and is never cleared on success. The read
        /// methods store ex.ToString(), which includes the stack trace, while the write methods
        /// store only ex.Message.
        /// </summary>
        public string ErrorMessage { get; set; }
        public int NewID { get; set; }

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }

        public Guid OrderID
        {
            get { return orderID; }
            set { orderID = value; }
        }

        public Guid OrderDetailsID
        {
            get { return orderDetailsID; }
            set { orderDetailsID = value; }
        }

        public DateTime TrDate
        {
            get { return trDate; }
            set { trDate = value; }
        }

        public int TrType
        {
            get { return trType; }
            set { trType = value; }
        }

        public int TrQty
        {
            get { return trQty; }
            set { trQty = value; }
        }

        public int QtyBefore
        {
            get { return qtyBefore; }
            set { qtyBefore = value; }
        }

        public int QtyAfter
        {
            get { return qtyAfter; }
            set { qtyAfter = value; }
        }

        public string StrExt1
        {
            get { return strExt1; }
            set { strExt1 = value; }
        }

        public string StrExt2
        {
            get { return strExt2; }
            set { strExt2 = value; }
        }
        public int IntExt1
        {
            get { return intExt1; }
            set { intExt1 = value; }
        }

        public int IntExt2
        {
            get { return intExt2; }
            set { intExt2 = value; }
        }

        public decimal DecExt1
        {
            get { return decExt1; }
            set { decExt1 = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Turns the numeric trType into a display name; a code with no case (for example 4, 5 or
        /// 8) gives an empty string.
        /// </summary>
        public string TrTypeS
        {
            get
            {
                string trTypeName = "";
                switch (trType)
                {
                    case 1:
                        trTypeName = "Sales";
                        break;
                    case 2:
                        trTypeName = "Return";
                        break;
                    case 3:
                        trTypeName = "Void Payment";
                        break;
                    case 6:
                        trTypeName = "Initial Assignment";
                        break;
                    case 7:
                        trTypeName = "Adjustment";
                        break;
                    case 9:
                        trTypeName = "Purchase";
                        break;

                }
                return trTypeName;
            }

        }






        #endregion

        #region "Construct/Override"

        /// <summary>
        /// Sets defaults only for the extension fields and Active; ids, Guids, dates and quantities
        /// keep their type defaults.
        /// </summary>
        public Inventory()
        {


            strExt1 = strExt2 = "";
            decExt1 = 0;
            intExt1 = intExt2 = 0;
            // New records are active unless a caller clears this flag before saving.
            active = true;

        }




        #endregion

        #region "Methods"

        /// <summary>
        /// Gets all the Inventory Info
        /// </summary>
        public bool GetInventoryInfo(List<Model.Inventory> parList, int parMenuID, string parBeginDate = "", string parEndDate = "")
        {
            bool returnValue = false;
            // The list is emptied before connecting, so after a failure the caller sees an empty
            // list instead of stale rows.
            parList.Clear();

            Model.Database db = new Database();
            try
            {
                // If DbConnect returns false, the method returns false without setting
                // ErrorMessage.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var parameters = new DynamicParameters();
                    parameters.Add("@MenuID", parMenuID);
                    // The date bounds are passed to InventoryViewOrSearch as the strings the
                    // caller gave; they are not parsed here.
                    parameters.Add("@TrDateBegin", parBeginDate);
                    parameters.Add("@TrDateEnd", parEndDate);

                    // Dapper maps each result column to the property with the same name, so the
                    // column names must match the property names for a field to be filled.
                    var result = db.conn.Query<Model.Inventory>("InventoryViewOrSearch", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                    foreach (Model.Inventory resultVal in result)
                    {
                        parList.Add(resultVal);
                    }

                    returnValue = true;

                }



            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                returnValue = false;



            }

            finally
            {
                // DbClose runs in every case, including when DbConnect failed or the query threw.
                db.DbClose();
            }

            return returnValue;



        }

        public int GetInventorySalesTotal(int parMenuID, DateTime parFrom, DateTime parTo)
        {


            int returnValue = 0;


            Model.Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();


                    var parameters = new DynamicParameters();


                    parameters.Add("@MenuID", parMenuID);
                    parameters.Add("@FromDate", parFrom);
                    parameters.Add("@ToDate", parTo);
                    // An output parameter carries the count, so Execute is used instead of Query
                    // and no result set is read.
                    parameters.Add("@TotalCount", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);


                    db.conn.Execute("InventorySalesView", parameters, commandType: System.Data.CommandType.StoredProcedure);


                    returnValue = parameters.Get<int>("@TotalCount");

                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                returnValue = -1;



            }

            finally
            {
                db.DbClose();
            }



            return returnValue;

        }

        /// <summary>
        /// Returns true whenever InventoryDeleteByID runs without throwing, whether or not a row
        /// with that id existed.
        /// </summary>
        public bool deleteInventoryFromDB(int parID)
        {
            bool returnValue = false;
            Model.Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();


                    var parameters = new DynamicParameters();



                    parameters.Add("@ID", parID);




                    db.conn.Execute("InventoryDeleteByID", parameters, commandType: System.Data.CommandType.StoredProcedure);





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
        /// Sends parID along with every field except Status to InventoryAddOrEdit. Here the caller
        /// supplies QtyBefore and QtyAfter, and NewID receives the id the procedure returns.
        /// </summary>
        public bool saveInventoryToDB(int parID)
        {
            bool returnValue = false;
            Model.Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();


                    var parameters = new DynamicParameters();

                    parameters.Add("@ID", parID);
                    parameters.Add("@MenuID", menuID);
                    parameters.Add("@OrderID", orderID);
                    parameters.Add("@OrderDetailsID", orderDetailsID);
                    parameters.Add("@TrDate", trDate);
                    parameters.Add("@TrType", trType);
                    parameters.Add("@TrQty", trQty);
                    parameters.Add("@QtyBefore", qtyBefore);
                    parameters.Add("@QtyAfter", qtyAfter);
                    parameters.Add("@StrExt1", strExt1);
                    parameters.Add("@StrExt2", strExt2);
                    parameters.Add("@IntExt1", intExt1);
                    parameters.Add("@IntExt2", intExt2);
                    parameters.Add("@DecExt1", decExt1);
                    parameters.Add("@Active", active);
                    // The output parameter must be declared before Execute so it can be read back
                    // afterwards.
                    parameters.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                    db.conn.Execute("InventoryAddOrEdit", parameters, commandType: System.Data.CommandType.StoredProcedure);

                    NewID = parameters.Get<int>("@New_ID");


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


        public bool saveSalesInventoryToDB()
        {
            bool returnValue = false;
            Model.Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();


                    var parameters = new DynamicParameters();

                    parameters.Add("@MenuID", menuID);
                    parameters.Add("@OrderID", orderID);
                    parameters.Add("@OrderDetailsID", orderDetailsID);
                    parameters.Add("@TrDate", trDate);
                    parameters.Add("@TrType", trType);
                    parameters.Add("@TrQty", trQty);
                    parameters.Add("@StrExt1", strExt1);
                    parameters.Add("@StrExt2", strExt2);
                    parameters.Add("@IntExt1", intExt1);
                    parameters.Add("@IntExt2", intExt2);
                    parameters.Add("@DecExt1", decExt1);
                    parameters.Add("@Active", active);
                    parameters.Add("@New_ID", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                    parameters.Add("@QBefore", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);
                    parameters.Add("@QAfter", dbType: System.Data.DbType.Int32, direction: System.Data.ParameterDirection.Output);

                    // The procedure fills NewID and both quantities, so the cloud copy made
                    // afterwards by addSalesInventoryToCloudDB depends on this call succeeding
                    // first.
                    db.conn.Execute("InventorySalesUpdate", parameters, commandType: System.Data.CommandType.StoredProcedure);

                    NewID = parameters.Get<int>("@New_ID");

                    // Reading the output as object first lets a null output become 0 instead of
                    // being read straight as an int.
                    qtyBefore = (parameters.Get<object>("@QBefore") == null) ? 0 : parameters.Get<int>("@QBefore");
                    qtyAfter = (parameters.Get<object>("@QAfter") == null) ? 0 : parameters.Get<int>("@QAfter");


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
        /// Calls InventoryLatestQty with no parameters and replaces the caller's list with every
        /// row it returns.
        /// </summary>
        public bool GetInventoryLatestMax(List<Model.Inventory> parList)
        {
            bool returnValue = false;
            parList.Clear();

            Model.Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();



                    var result = db.conn.Query<Model.Inventory>("InventoryLatestQty", commandType: System.Data.CommandType.StoredProcedure).ToList();

                    foreach (Model.Inventory resultVal in result)
                    {
                        parList.Add(resultVal);
                    }

                    returnValue = true;

                }



            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                returnValue = false;



            }

            finally
            {
                db.DbClose();
            }

            return returnValue;
        }


        /// <summary>
        /// Copies this record to the cloud MySQL Inventory table using NewID, the quantities and
        /// Status already on the object. It returns false without contacting the cloud when the
        /// store has no cloud code.
        /// </summary>
        public bool addSalesInventoryToCloudDB()
        {

            bool returnValue = false;

            // A cloud store code of "-1" or "" ends the call here with false, and ErrorMessage is
            // left unchanged.
            if (Common.Store.CloudStoreCode == "-1" || Common.Store.CloudStoreCode == "")
                return returnValue;
            else
            {


                Model.MySqlDB oMySqlDB1 = new Model.MySqlDB();

                // The shared MySqlDB instance is reset before Instance() is called, so the
                // DatabaseName assignment below applies to the instance this method then uses.
                Model.MySqlDB.SetInstanceToNull();

                Model.MySqlDB oMySqlDB = Model.MySqlDB.Instance();


                try
                {

                    // The database name must be set before IsConnect so the connection targets the
                    // cloud database.
                    oMySqlDB.DatabaseName = Common.Global.CloudDBName;

                    // If IsConnect reports no connection, nothing is inserted and the method
                    // returns false without an ErrorMessage.
                    if (oMySqlDB.IsConnect())
                    {


                        // All values are passed as parameters, and StoreCode together with LocalID
                        // identifies which local row each cloud row came from.
                        MySql.Data.MySqlClient.MySqlCommand cmd =
                              new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO Inventory" +
                              " ( StoreCode, " +
                              " LocalID," +
                              "MenuID," +
                              "OrderID," +
                              "OrderDetailsID," +
                              "TrDate," +
                              "TrType," +
                              "TrQty," +
                              "QtyBefore," +
                              "QtyAfter," +
                              "Status," +
                              "SyncStatus" +
                              " ) " +

                              " VALUES( " +
                              "@StoreCode, " +
                              "@LocalID, " +
                              "@MenuID, " +
                              "@OrderID, " +
                              "@OrderDetailsID, " +
                              "@TrDate, " +
                              "@TrType, " +
                              "@TrQty, " +
                              "@QtyBefore, " +
                              "@QtyAfter, " +
                              "@Status, " +
                              "@SyncStatus);", oMySqlDB.Connection);


                        cmd.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                        cmd.Parameters.AddWithValue("@LocalID", NewID);
                        cmd.Parameters.AddWithValue("@MenuID", MenuID);
                        cmd.Parameters.AddWithValue("@OrderID", OrderID);
                        cmd.Parameters.AddWithValue("@OrderDetailsID", OrderDetailsID);
                        cmd.Parameters.AddWithValue("@TrDate", TrDate);
                        cmd.Parameters.AddWithValue("@TrType", TrType);
                        cmd.Parameters.AddWithValue("@TrQty", TrQty);
                        cmd.Parameters.AddWithValue("@QtyBefore", QtyBefore);
                        cmd.Parameters.AddWithValue("@QtyAfter", QtyAfter);
                        cmd.Parameters.AddWithValue("@Status", Status);
                        // Every row inserted here is written with SyncStatus 1.
                        cmd.Parameters.AddWithValue("@SyncStatus", 1);
                        cmd.ExecuteNonQuery();


                        returnValue = true;
                    }

                }

                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                    returnValue = false;
                }



                finally
                {
                    // The shared connection is closed in every case, even after a failed insert.
                    oMySqlDB.Close();
                }


            }
            return returnValue;


        }

        /// <summary>
        /// Adds cloud rows for the current store with TrDate between the two bounds, which SQL
        /// BETWEEN treats as inclusive. The list is not cleared first, so repeated calls append to
        /// it.
        /// </summary>
        public bool GetCloudInventory(List<Model.Inventory> inventoryCloudList, string parBeginDate, string parEndDate)
        {
            bool returnValue = false;
            // The variable starts as null so the finally block can tell whether Instance() was
            // reached before an exception.
            Model.MySqlDB oMySqlDB = null;


            try
            {



                Model.MySqlDB.SetInstanceToNull();

                oMySqlDB = Model.MySqlDB.Instance();

                oMySqlDB.DatabaseName = Common.Global.CloudDBName;
                // returnValue is set to true after this block, so a failed IsConnect still returns
                // true and leaves the list unchanged; only an exception returns false.
                if (oMySqlDB.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("Select * from Inventory where ( StoreCode = @StoreCode  And ( TrDate Between @BeginDate And @EndDate)    ); ", oMySqlDB.Connection);
                    cmd.Parameters.AddWithValue("@StoreCode", Common.Store.CloudStoreCode);
                    cmd.Parameters.AddWithValue("@BeginDate", parBeginDate);
                    cmd.Parameters.AddWithValue("@EndDate", parEndDate);
                    DataTable dt = new System.Data.DataTable();


                    MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                    da.Fill(dt);

                    // An empty result adds nothing and still counts as success.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            Model.Inventory inventoryValue = new Model.Inventory();

                            // Only four columns are copied. ID takes the cloud LocalID, so each
                            // returned record carries its local id, and all other fields keep the
                            // constructor defaults.
                            inventoryValue.iD = Convert.ToInt32(dt.Rows[i]["LocalID"]);
                            inventoryValue.trDate = Convert.ToDateTime(dt.Rows[i]["TrDate"]);
                            inventoryValue.trQty = Convert.ToInt32(dt.Rows[i]["TrQty"]);
                            inventoryValue.TrType = Convert.ToInt32(dt.Rows[i]["TrType"]);

                            inventoryCloudList.Add(inventoryValue);

                        }
                    }
                }

                returnValue = true;

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
            finally
            {
                // Close is skipped when the exception happened before Instance() returned an
                // object.
                if (oMySqlDB != null)
                    oMySqlDB.Close();
            }
            return returnValue;
        }
        #endregion
    }
}
