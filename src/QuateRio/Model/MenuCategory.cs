/*
 * Holds one menu category and moves it between the caller, the local SQL Server database and a
 * cloud MySQL Categories table. Local reads call CategoryViewOrSearch and split the rows into two
 * lists by the Inventory flag. Local saves, deletes and renumbering call stored procedures, while
 * local deactivation runs a direct update. The cloud methods copy only name, sort order and
 * status, keyed by the store's cloud code and the category ID. Every method opens its own
 * connection, closes it in finally, returns a bool and on failure writes ErrorMessage; ID is
 * filled by an insert through saveCategoryToDB, and the cloud insert then sends it as Category_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using QuateRio.Model;
using System.Data;
using Dapper;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.Model
{
    /// <summary>
    /// Binary serialization takes every field below, including the ErrorMessage backing field, so a
    /// serialized copy carries any error text left from an earlier call.
    /// </summary>
    [Serializable]
    public class MenuCategory
    {
        int id;
        int storeID;
        string code;
        string name;
        string name2;
        string buttonName;
        int myProperty;
        decimal tax;
        decimal tax2;
        decimal tax3;
        /// <summary>
        /// Kept as a float and sent unchanged to CategoryAddorEdit; the cloud methods send it
        /// through an Int32 parameter instead.
        /// </summary>
        float dispOrder;
        string buttonColor;
        /// <summary>
        /// Filled only by loading. Neither save method sends it, and the column itself is changed
        /// directly by InactiveCategoryFromDB.
        /// </summary>
        bool active;
        /// <summary>
        /// Decides which loader returns the row: false puts it in GetMenuCategoryInfo's list, true
        /// in GetInventoryCategoryInfo's list.
        /// </summary>
        bool inventory;
        /// <summary>
        /// Set to 0 by the constructor and not sent by any save or delete method here; deletion
        /// goes by ID alone.
        /// </summary>
        int delete;
        /// <summary>
        /// Not sent to the local procedure, and the cloud methods write their own constant Status
        /// instead of this value.
        /// </summary>
        int status;
        /// <summary>
        /// Not sent by any save method, so a value set after loading exists only in memory.
        /// </summary>
        int categoryStatus;
        bool selfOrderItem;
        bool onlineOrderItem;
        int labelID;
        int hideOption;
        int selfStationNo;
        /// <summary>
        /// Written only by saveCategoryToDB after an insert, where it is also copied into id; a new
        /// object keeps 0 until then.
        /// </summary>
        int newID;

        /// <summary>
        /// These option fields and reportGroup reach the database only through saveCategoryToDB;
        /// saveInventoryCategoryToDB leaves them out of its call.
        /// </summary>
        string sOption1;
        string sOption2;
        int iOption1;
        int iOption2;
        int iOption3;
        bool bOption1;
        bool bOption2;
        string reportGroup;

        /// <summary>
        /// Written only on failure and never reset on success, so check it only right after a false
        /// return, and even then it may hold text from an earlier call.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Defaults used when a category is built in code: the integer options start at -1, the
        /// string options empty, and ReportGroup "A". Rows loaded through Dapper are filled from
        /// the query columns after this runs.
        /// </summary>
        public MenuCategory()
        {
            hideOption = 0;
            this.delete = 0;
            this.selfStationNo = 0;
            this.SOption1 = "";
            this.SOption2 = "";
            this.IOption1 = -1;
            this.IOption2 = -1;
            this.IOption3 = -1;
            this.BOption1 = false;
            this.BOption2 = false;
            this.reportGroup = "A";

        }
        /// <summary>
        /// Property names have to match the CategoryViewOrSearch column names for Dapper to fill
        /// them; a column with no matching member is skipped.
        /// </summary>
        public int ID
        { set { this.id = value; } get { return this.id; } }
        public int StoreID
        { set { this.storeID = value; } get { return this.storeID; } }
        public int Delete
        { set { this.delete = value; } get { return this.delete; } }
        public string Code
        { set { this.code = value; } get { return this.code; } }
        public string Name
        { set { this.name = value; } get { return this.name; } }
        public string Name2
        {
            set { this.name2 = value; }
            get { return this.name2; }
        }
        public string ButtonName
        { set { this.buttonName = value; } get { return this.buttonName; } }
        public int MyProperty
        { set { this.myProperty = value; } get { return this.myProperty; } }
        public decimal Tax
        { set { this.tax= value; } get { return this.tax; } }
        public decimal Tax2
        { set { this.tax2 = value; } get { return this.tax2; } }
        public decimal Tax3
        { set { this.tax3 = value; } get { return this.tax3; } }
        public float DispOrder
        { set { this.dispOrder = value; } get { return this.dispOrder; } }
        public string ButtonColor
        { set { this.buttonColor = value; } get { return this.buttonColor; } }
        public bool Active
        { set { this.active = value; } get { return this.active; } }
        public int Status
        { set { this.status = value; } get { return this.status; } }
        public bool Inventory
        { set { this.inventory = value; } get { return this.inventory; } }
        public int CategoryStatus
        { set { this.categoryStatus = value; } get { return this.categoryStatus; } }
        public bool SelfOrderItem
        {
            set { this.selfOrderItem = value; }
            get { return this.selfOrderItem; }
        }

        public bool OnlineOrderItem
        {
            set { this.onlineOrderItem = value; }
            get { return this.onlineOrderItem; }
        }
        public int LabelID
        {
            set { this.labelID = value; }
            get { return this.labelID; }
        }
        public int HideOption
        {
            set { this.hideOption = value; }
            get { return this.hideOption; }
        }
        public int SelfStationNo
        {
            set { this.selfStationNo = value; }
            get { return this.selfStationNo; }
        }
        public int NewID
        {
            set { this.newID = value; }
            get { return this.newID; }
        }

        public string SOption1
        {
            set { this.sOption1 = value; }
            get { return this.sOption1; }
        }
        public string SOption2
        {
            set { this.sOption2 = value; }
            get { return this.sOption2; }
        }
        public int IOption1
        {
            set { this.iOption1 = value; }
            get { return this.iOption1; }
        }
        public int IOption2
        {
            set { this.iOption2 = value; }
            get { return this.iOption2; }
        }
        public int IOption3
        {
            set { this.iOption3 = value; }
            get { return this.iOption3; }
        }
        public bool BOption1
        {
            set { this.bOption1 = value; }
            get { return this.bOption1; }
        }
        public bool BOption2
        {
            set { this.bOption2 = value; }
            get { return this.bOption2; }
        }
        public string ReportGroup
        {
            set { this.reportGroup = value; }
            get { return this.reportGroup; }
        }


        public bool GetMenuCategoryInfo(List<MenuCategory> categoryList)
        {
            bool success = false;
            // Cleared before connecting, so a failed connect or query leaves the caller's list
            // empty rather than holding rows from an earlier load.
            categoryList.Clear();

            // A new Database is made for each call, and DbClose in finally runs even when
            // DbConnect returned false.
            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();

                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", 0);

                    // The positional arguments mean no transaction, buffered rows and a command
                    // timeout of 0, which SqlClient treats as no time limit; all rows are read
                    // before the loop starts.
                    foreach (MenuCategory menu in handleDB.conn.Query<MenuCategory>("CategoryViewOrSearch", param1, null, true, 0, CommandType.StoredProcedure).ToList())
                    {
                        // categoryStatus is reset to 0 for each loaded row, whatever the query
                        // returned in that column.
                        menu.categoryStatus = 0;
                        if (!menu.inventory)
                        {
                            categoryList.Add(menu);
                        }
                    }
                    success = true;
                }
            }
            catch (Exception e)
            {
                // The read and renumber methods store the full exception text with ToString().
                // Save and delete store only e.Message.
                ErrorMessage = e.ToString();
                success = false;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }


        public bool saveCategoryToDB(int parID)
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                // If DbConnect returns false, no exception is raised and the method returns false
                // with ErrorMessage unchanged.
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();
                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", parID);
                    // The constructor does not set storeID, so a category built in code sends 0
                    // here unless StoreID was assigned.
                    param1.Add("@StoreID", this.storeID);
                    // @Code is always sent empty, and the Code property is not used when saving.
                    param1.Add("@Code", "");
                    param1.Add("@Name", this.name);
                    param1.Add("@Name2", this.name2);
                    param1.Add("@ButtonName", this.buttonName);
                    param1.Add("@Tax", this.tax);
                    param1.Add("@Tax2", this.tax2);
                    param1.Add("@Tax3", this.tax3);
                    param1.Add("@DispOrder", this.dispOrder);
                    param1.Add("@ButtonColor", this.buttonColor);
                    // @Active is always sent as "1", so saving a category reactivates it whatever
                    // the Active property holds.
                    param1.Add("@Active","1");
                    param1.Add("@LabelID", this.labelID);
                    param1.Add("@Inventory", this.Inventory);
                    param1.Add("@HideOption", this.hideOption);
                    param1.Add("@SelfStationNo", this.selfStationNo);
                    param1.Add("@SOption1", this.sOption1);
                    param1.Add("@SOption2", this.sOption2);
                    param1.Add("@IOption1", this.iOption1);
                    param1.Add("@IOption2", this.iOption2);
                    param1.Add("@IOption3", this.iOption3);
                    param1.Add("@BOption1", this.bOption1);
                    param1.Add("@BOption2", this.bOption2);
                    param1.Add("@ReportGroup", this.reportGroup);
                    // @New_ID must be registered as an output parameter before Execute, or
                    // Get<int> will have no value to read afterwards.
                    param1.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    // Runs outside any transaction opened here, with a timeout of 0, meaning no
                    // time limit.
                    handleDB.conn.Execute("CategoryAddorEdit", param1, null, 0, CommandType.StoredProcedure);

                    // The output @New_ID is read only for inserts (parID 0). On an edit, id and
                    // newID keep their current values.
                    if (parID == 0)
                    {
                        this.newID = param1.Get<int>("@New_ID");
                        this.id = this.newID;
                    }

                    // True means only that Execute did not throw; the affected row count is not
                    // checked, so editing an ID with no row still returns true.
                    success = true;
                }


            }
            catch (Exception e)
            {
                success = false;
                ErrorMessage = e.Message;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }

        /// <summary>
        /// Same procedure and parameter as deleteInventoryCategoryFromDB. Deleting by ID does not
        /// check the Inventory flag.
        /// </summary>
        public bool deleteCategoryFromDB(int parID)
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();
                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", parID);
                    // Execute's count of affected rows is discarded, so an ID that matches no row
                    // still returns true.
                    handleDB.conn.Execute("CategoryDeleteByID", param1, null, 0, CommandType.StoredProcedure);

                    success = true;
                }
            }
            catch (Exception e)
            {
                success = false;
                ErrorMessage = e.Message;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }

        /// <summary>
        /// Marks the local row inactive instead of deleting it. The cloud row is handled separately
        /// by InactiveCategoryFromCloudDB, so a caller that wants both must call both.
        /// </summary>
        public bool InactiveCategoryFromDB(int parID)
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                // parID is joined straight into the SQL text rather than passed as a parameter.
                // Active is set to the string 'False'.
                string strQuery = "Update Menu_Category Set Active = 'False' where ID = " + parID;

                // updateDatawithQuery manages its own connection, so DbConnect is not called here.
                // On failure the database's own ErrorMessage is copied.
                if(!handleDB.updateDatawithQuery(strQuery))
                {
                    success = false;
                    ErrorMessage = handleDB.ErrorMessage;
                }
                else
                {
                    success = true;
                }
                // Returning inside try still runs the finally block, so DbClose runs on every
                // path.
                return success;
            }
            catch (Exception e)
            {
                success = false;
                ErrorMessage = e.Message;
            }
            finally
            {
                handleDB.DbClose();
            }
            // Reached only after the catch block, since the try returns on both of its outcomes.
            return success;
        }

        /// <summary>
        /// Runs CategoryDisplayOrderRenumber with no parameters, so the procedure decides the new
        /// DispOrder values for all rows.
        /// </summary>
        public bool renumberDisplayOrderFromDB()
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();
                    // Passes no parameters, no transaction and a timeout of 0. MenuCategory
                    // objects already loaded keep their old DispOrder until they are loaded again.
                    handleDB.conn.Execute("CategoryDisplayOrderRenumber", null, null, 0, CommandType.StoredProcedure);

                    success = true;
                }
            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                success = false;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }

        /// <summary>
        /// Same query as GetMenuCategoryInfo, but keeps only the rows with Inventory true. The two
        /// lists together cover every row.
        /// </summary>
        public bool GetInventoryCategoryInfo(List<MenuCategory> categoryList)
        {
            bool success = false;
            categoryList.Clear();

            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();

                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", 0);

                    foreach (MenuCategory menu in handleDB.conn.Query<MenuCategory>("CategoryViewOrSearch", param1, null, true, 0, CommandType.StoredProcedure).ToList())
                    {
                        menu.categoryStatus = 0;
                        if( menu.inventory )
                        {
                            categoryList.Add(menu);
                        }
                    }
                    // As in GetMenuCategoryInfo, true is returned even when no row has Inventory
                    // set.
                    success = true;
                }
            }
            catch (Exception e)
            {
                ErrorMessage = e.ToString();
                success = false;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }
        public bool saveInventoryCategoryToDB(int parID)
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();
                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", parID);
                    param1.Add("@StoreID", this.storeID);
                    param1.Add("@Code", "");
                    param1.Add("@Name", this.name);
                    param1.Add("@Name2", this.name2);
                    param1.Add("@ButtonName", this.buttonName);
                    param1.Add("@Tax", this.tax);
                    param1.Add("@Tax2", this.tax2);
                    param1.Add("@Tax3", this.tax3);
                    param1.Add("@DispOrder", this.dispOrder);
                    param1.Add("@ButtonColor", this.buttonColor);
                    param1.Add("@Active", "1");
                    param1.Add("@LabelID", this.labelID);
                    param1.Add("@HideOption", this.hideOption);

                    handleDB.conn.Execute("CategoryAddorEdit", param1, null, 0, CommandType.StoredProcedure);

                    // True means only that no exception was thrown; the procedure's affected row
                    // count is not read.
                    success = true;
                }


            }
            catch (Exception e)
            {
                success = false;
                ErrorMessage = e.Message;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }

        public bool deleteInventoryCategoryFromDB(int parID)
        {
            bool success = false;

            Database handleDB = new Database();
            try
            {
                if (handleDB.DbConnect())
                {
                    handleDB.DbOpen();
                    DynamicParameters param1 = new DynamicParameters();
                    param1.Add("@ID", parID);
                    handleDB.conn.Execute("CategoryDeleteByID", param1, null, 0, CommandType.StoredProcedure);

                    success = true;
                }
            }
            catch (Exception e)
            {
                success = false;
                ErrorMessage = e.Message;
            }
            finally
            {
                handleDB.DbClose();
            }
            return success;
        }


        /// <summary>
        /// Copies this category to the cloud Categories table. parID 0 inserts a row whose
        /// Category_ID is this.id, so the local insert should run first, since a new object still
        /// has id 0. Any other parID updates this store's row with that Category_ID. Only name and
        /// sort order come from the object; status, button color and sync status are constants.
        /// </summary>
        public bool saveCategoryToCloudDB(int parID)
        {
            bool success = false;
            int errNo = 0;

            // The shared MySqlDB instance is reset before use so the DatabaseName set next applies
            // to this call. The finally block closes it, so it must not be held across calls.
            MySqlDB.SetInstanceToNull();
            MySqlDB handleDB = MySqlDB.Instance();
            handleDB.DatabaseName = Common.Global.CloudDBName;
            try
            {
                // When IsConnect returns false, no command runs and the method returns false with
                // ErrorMessage unchanged; Close still runs in finally.
                if (handleDB.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand command;
                    if (parID == 0)
                    {
                        command = new MySql.Data.MySqlClient.MySqlCommand(
                            "INSERT INTO Categories " +
                            "(StoreCode,  Category_ID, CategoryName, SortOrder, Status, ButtonColor, SyncStatus) " +
                            "VALUES ( @StoreCode,  @Category_ID, @CategoryName, @SortOrder, @Status, @ButtonColor, @SyncStatus)", handleDB.Connection);

                        command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@Category_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@CategoryName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                        command.Parameters.Add("@SortOrder", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@Status", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@ButtonColor", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);

                        command.Parameters.Add("@SyncStatus", MySql.Data.MySqlClient.MySqlDbType.Int32);

                        // Every row this store writes uses the same store code, and the update and
                        // deactivate queries find a row by that code plus the category ID.
                        command.Parameters["@StoreCode"].Value = Common.Store.CloudStoreCode;
                        command.Parameters["@Category_ID"].Value = this.id;
                        command.Parameters["@CategoryName"].Value = this.name;
                        // DispOrder is a float but goes into an Int32 column, so any fractional
                        // part is not kept as it was.
                        command.Parameters["@SortOrder"].Value = this.DispOrder;
                        // Status is always written as 1 here. Only InactiveCategoryFromCloudDB
                        // writes 0, so a category deactivated that way shows as active again in
                        // the cloud after its next save.
                        command.Parameters["@Status"].Value = 1;
                        // The buttonColor field is never sent to the cloud; both the insert and
                        // the update write an empty string.
                        command.Parameters["@ButtonColor"].Value = "";

                        // SyncStatus is set only on insert; the update below leaves the cloud
                        // row's SyncStatus as it was.
                        command.Parameters["@SyncStatus"].Value = 1;

                        // Zero affected rows counts as failure without an exception, so
                        // ErrorMessage keeps whatever text an earlier call left in it.
                        if (command.ExecuteNonQuery() == 0)
                        {
                            success = false;
                        }
                        else
                        {
                            success = true;
                        }
                    }
                    else
                    {
                        // The update matches by StoreCode and parID, not by this.id. The
                        // @Category_ID parameter is added but the SQL never reads it. If no cloud
                        // row exists yet, nothing is updated and the method returns false.
                        command = new MySql.Data.MySqlClient.MySqlCommand(
                            "Update Categories " +
                            "Set CategoryName=@CategoryName, SortOrder=@SortOrder, ButtonColor=@ButtonColor,  Status=@Status " +
                            "Where StoreCode = @StoreCode And  Category_ID = " + parID, handleDB.Connection);

                        command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@Category_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@CategoryName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                        command.Parameters.Add("@SortOrder", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@Status", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        command.Parameters.Add("@ButtonColor", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);

                        command.Parameters["@StoreCode"].Value = Common.Store.CloudStoreCode;
                        command.Parameters["@Category_ID"].Value = this.id;
                        command.Parameters["@CategoryName"].Value = this.name;
                        command.Parameters["@SortOrder"].Value = this.DispOrder;
                        command.Parameters["@Status"].Value = 1;
                        command.Parameters["@ButtonColor"].Value = "";

                        if (command.ExecuteNonQuery() == 0)
                        {
                            success = false;
                        }
                        else
                        {
                            success = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // errNo is never changed from 0, so the message always starts with "0 ".
                ErrorMessage = errNo.ToString() + " " + ex.Message;
                success = false;
            }
            finally
            {
                // Close runs on every path, including a failed IsConnect and an exception from
                // ExecuteNonQuery.
                handleDB.Close();
            }
            return success;
        }

        /// <summary>
        /// Sets Status 0 on this store's cloud row for parID, the cloud counterpart of
        /// InactiveCategoryFromDB. It resets and fetches the shared MySqlDB instance the same way
        /// as saveCategoryToCloudDB, and closes it in finally.
        /// </summary>
        public bool InactiveCategoryFromCloudDB(int parID)
        {
            bool success = false;
            int errNo = 0;

            MySqlDB.SetInstanceToNull();
            MySqlDB handleDB = MySqlDB.Instance();
            handleDB.DatabaseName = Common.Global.CloudDBName;
            try
            {
                if (handleDB.IsConnect())
                {
                    MySql.Data.MySqlClient.MySqlCommand command;

                    // Sets only Status to 0 for this store's row. Name and sort order are left
                    // unchanged.
                    command = new MySql.Data.MySqlClient.MySqlCommand(
                        "Update Categories " +
                        "Set Status = 0 " +
                        "Where StoreCode = @StoreCode And  Category_ID = " + parID, handleDB.Connection);

                    command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);

                    // The store code is bound as a parameter, while parID is joined into the SQL
                    // text, as in the cloud update.
                    command.Parameters["@StoreCode"].Value = Common.Store.CloudStoreCode;

                    // Returns false when no cloud row matches parID for this store.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        success = false;
                    }
                    else
                    {
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = errNo.ToString() + " " + ex.Message;
                success = false;
            }
            finally
            {
                // Close runs whether the update matched a row, matched none, or threw.
                handleDB.Close();
            }
            return success;
        }
    }
}
