/*
 * Holds one menu modifier's settings and moves them between the object and two stores: a local
 * database reached through Database and Dapper stored procedures, and a cloud MySQL table reached
 * through the MySqlDB singleton. Each database method opens its own connection, runs one command,
 * closes the connection in finally, and reports the outcome through a bool or int return value.
 * Most methods also put the exception text in ErrorMessage. saveModifierToDB sends the instance's
 * fields under a caller-given ID and records the resulting ID in NewID. saveModifierToClooudDB
 * copies a smaller set of fields (name, price, sort order, status) to the cloud table, and
 * GetModifierInfo fills a caller's list with freshly loaded Modifier objects.
 */
using Dapper;
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace QuateRio.Model
{
    /// <summary>
    /// Every field is an int, bool, decimal, DateTime or string, so a serialized or
    /// memberwise-copied Modifier carries no references to mutable objects.
    /// </summary>
    [Serializable]
    public class Modifier : System.ICloneable
    {
        /// <summary>
        /// Defaults for a new modifier: all nine alternate prices start at zero, the order-type
        /// flags assigned here start enabled, the item is in stock with an empty suspension time,
        /// no label printer is selected, and ReportGroup is "A".
        /// </summary>
        public Modifier()
        {
            priceTakeout = 0;
            priceQuick = 0;
            priceDelivery = 0;
            priceBar = 0;
            price6 = 0;
            price7 = 0;
            price8 = 0;
            price9 = 0;
            price10 = 0;
            orderTypeAll = true;
            orderTypeTakeout = true;
            orderTypeQuick = true;
            orderTypeDelivery = true;
            orderTypeQuick = true;
            orderTypeOthers = true;
            hideOption = 0;
            outOfStock = false;
            suspendUntil = "";

            // MiscLabel Printer Option
            labelPrinter1 = false;
            labelPrinter2 = false;
            labelPrinter3 = false;
            KitchenReversed = 0;
            // IOption
            iOption1 = 0;
            iOption2 = 0;
            ReportGroup = "A";
        }

        /// <summary>
        /// Set by saveModifierToDB, updateModifierRootModIDFromDB, deleteTemporaryModifiers and
        /// saveModifierToClooudDB when they catch an exception. None of them clears it first, so
        /// read it only right after a call that reported failure.
        /// </summary>
        public string ErrorMessage { get; set; }

        // Properties
        private int id;
        /// <summary>
        /// saveModifierToDB does not send this value; it uses its parID argument instead. A cloud
        /// insert, however, sends this property as Modifier_ID.
        /// </summary>
        public int ID { get { return id; } set { id = value; } }
        private int modGroupID;
        public int ModGroupID { get { return modGroupID; } set { modGroupID = value; } }
        private int rootModID;
        public int RootModID { get { return rootModID; } set { rootModID = value; } }
        private int menuID;
        public int MenuID { get { return menuID; } set { menuID = value; } }
        private string name;
        public string Name { get { return name; } set { name = value; } }
        private string nameOther;
        public string NameOther { get { return nameOther; } set { nameOther = value; } }
        private string nameOther2;
        public string NameOther2 { get { return nameOther2; } set { nameOther2 = value; } }
        private string namePrinter;
        public string NamePrinter { get { return namePrinter; } set { namePrinter = value; } }
        private string nameKitchen;
        public string NameKitchen { get { return nameKitchen; } set { nameKitchen = value; } }
        private string nameButton;
        public string NameButton { get { return nameButton; } set { nameButton = value; } }
        private string buttonColor;
        public string ButtonColor { get { return buttonColor; } set { buttonColor = value; } }
        private decimal price;
        public decimal Price { get { return price; } set { price = value; } }
        private int qty;
        public int Qty { get { return qty; } set { qty = value; } }
        private int displayOrder;
        public int DisplayOrder { get { return displayOrder; } set { displayOrder = value; } }
        private int dispOrderWithGroup;
        public int DispOrderWithGroup { get { return dispOrderWithGroup; } set { dispOrderWithGroup = value; } }
        private int printerOption;
        public int PrinterOption { get { return printerOption; } set { printerOption = value; } }
        private int defaultQty;
        public int DefaultQty { get { return defaultQty; } set { defaultQty = value; } }
        private int maximumQty;
        public int MaximumQty { get { return maximumQty; } set { maximumQty = value; } }
        private int freeQty;
        public int FreeQty { get { return freeQty; } set { freeQty = value; } }
        private bool printPrice;
        public bool PrintPrice { get { return printPrice; } set { printPrice = value; } }
        private bool promptPrice;
        public bool PromptPrice { get { return promptPrice; } set { promptPrice = value; } }
        private bool noTax;
        public bool NoTax { get { return noTax; } set { noTax = value; } }
        private bool promptQty;
        public bool PromptQty { get { return promptQty; } set { promptQty = value; } }
        private bool active;
        public bool Active { get { return active; } set { active = value; } }
        public int StatusCloud { get; set; }

        private int status;
        /// <summary>
        /// GetModifierInfo sets this to 0 on every loaded object, and neither save method sends it.
        /// The cloud Status column is derived from Active instead.
        /// </summary>
        public int Status { get { return status; } set { status = value; } }

        private DateTime createDate;
        public DateTime CreateDate { get { return createDate; } set { createDate = value; } }
        private int createEmp;
        public int CreateEmp { get { return createEmp; } set { createEmp = value; } }

        private int menuIdUpdateStatus;
        public int MenuIdUpdateStatus { get { return menuIdUpdateStatus; } set { menuIdUpdateStatus = value; } }
        private int newID;
        /// <summary>
        /// Written only by a successful saveModifierToDB: the procedure's output ID for an insert,
        /// or parID for an edit.
        /// </summary>
        public int NewID { get { return newID; } set { newID = value; } }

        private decimal priceTakeout;
        public decimal PriceTakeout { get { return priceTakeout; } set { priceTakeout = value; } }
        private decimal priceQuick;
        public decimal PriceQuick { get { return priceQuick; } set { priceQuick = value; } }
        private decimal priceDelivery;
        public decimal PriceDelivery { get { return priceDelivery; } set { priceDelivery = value; } }
        private decimal priceBar;
        public decimal PriceBar { get { return priceBar; } set { priceBar = value; } }
        private decimal price6;
        public decimal Price6 { get { return price6; } set { price6 = value; } }
        private decimal price7;
        public decimal Price7 { get { return price7; } set { price7 = value; } }
        private decimal price8;
        public decimal Price8 { get { return price8; } set { price8 = value; } }
        private decimal price9;
        public decimal Price9 { get { return price9; } set { price9 = value; } }
        private decimal price10;
        public decimal Price10 { get { return price10; } set { price10 = value; } }

        private bool orderTypeAll;
        public bool OrderTypeAll { get { return orderTypeAll; } set { orderTypeAll = value; } }
        private bool orderTypeDining;
        public bool OrderTypeDining { get { return orderTypeDining; } set { orderTypeDining = value; } }
        private bool orderTypeTakeout;
        public bool OrderTypeTakeout { get { return orderTypeTakeout; } set { orderTypeTakeout = value; } }
        private bool orderTypeQuick;
        public bool OrderTypeQuick { get { return orderTypeQuick; } set { orderTypeQuick = value; } }
        private bool orderTypeDelivery;
        public bool OrderTypeDelivery { get { return orderTypeDelivery; } set { orderTypeDelivery = value; } }
        private bool orderTypeBar;
        public bool OrderTypeBar { get { return orderTypeBar; } set { orderTypeBar = value; } }
        private bool orderTypeOthers;
        public bool OrderTypeOthers { get { return orderTypeOthers; } set { orderTypeOthers = value; } }
        private int hideOption;
        public int HideOption { get { return hideOption; } set { hideOption = value; } }
        private bool outOfStock;
        public bool OutOfStock { get { return outOfStock; } set { outOfStock = value; } }
        private string suspendUntil;
        /// <summary>
        /// Kept as plain text. saveModifierToDB blanks it whenever OutOfStock is false before
        /// saving.
        /// </summary>
        public string SuspendUntil { get { return suspendUntil; } set { suspendUntil = value; } }
        // MiscLabel Printer Option
        private bool labelPrinter1;
        public bool LabelPrinter1 { get { return labelPrinter1; } set { labelPrinter1 = value; } }
        private bool labelPrinter2;
        public bool LabelPrinter2 { get { return labelPrinter2; } set { labelPrinter2 = value; } }
        private bool labelPrinter3;
        public bool LabelPrinter3 { get { return labelPrinter3; } set { labelPrinter3 = value; } }

        private int kitchenReversed;
        public int KitchenReversed { get { return kitchenReversed; } set { kitchenReversed = value; } }
        // IOption
        private int iOption1;
        public int IOption1 { get { return iOption1; } set { iOption1 = value; } }
        private int iOption2;
        public int IOption2 { get { return iOption2; } set { iOption2 = value; } }

        private string reportGroup;
        public string ReportGroup { get { return reportGroup; } set { reportGroup = value; } }

        /// <summary>
        /// Because every field is a value type or a string, this memberwise copy shares no mutable
        /// state with the original, so changing the copy's properties leaves the original
        /// unchanged. The same holds for Clone.
        /// </summary>
        public Modifier ShallowCopy()
        {
            return (Modifier)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns true only when DbConnect succeeds and the query completes. It returns false when
        /// DbConnect returns false or an exception is caught. The list argument is cleared first,
        /// so callers never see rows left from an earlier call.
        /// </summary>
        public bool GetModifierInfo(List<Modifier> parModifierList)
        {
            bool retVal = false;

            parModifierList.Clear();

            Database lclDB = new Database();

            try
            {
                if (lclDB.DbConnect())
                {
                    // DbOpen runs only after DbConnect returns true. Otherwise control passes
                    // straight to finally and the method returns false.
                    lclDB.DbOpen();

                    DynamicParameters dParam = new DynamicParameters();
                    dParam.Add("@SearchText", "");

                    // Dapper maps each result column to the Modifier property of the same name,
                    // building each object through the parameterless constructor. Properties with
                    // no matching column therefore keep the constructor's defaults.
                    var modInfo = lclDB.conn.Query<Modifier>("ModifierViewOrSearch", dParam, commandType: CommandType.StoredProcedure);

                    foreach (var lclmodifier in modInfo.ToList())
                    {
                        // Status is forced to 0 on every loaded object, whatever the procedure
                        // returned for it.
                        lclmodifier.Status = 0;
                        parModifierList.Add(lclmodifier);
                    }

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                // Unlike the save and delete methods, this one shows the full exception text,
                // including the stack trace, in a dialog instead of setting ErrorMessage.
                MessageBox.Show(ex.ToString());
                retVal = false;
            }
            finally
            {
                lclDB.DbClose();
            }

            return retVal;
        }

        /// <summary>
        /// parID 0 means insert; any other value means edit the record with that ID. Returns the
        /// new or edited ID, -1 after an exception (with ErrorMessage set), or 0 when DbConnect
        /// returns false. Example: saving with parID 0 when the procedure assigns 57 returns 57 and
        /// sets NewID to 57, while editing record 12 returns 12.
        /// </summary>
        public int saveModifierToDB(int parID)
        {
            int retVal = 0;

            Database lclDB = new Database();

            // This changes the instance itself, not only the value sent. An in-stock modifier
            // loses its SuspendUntil text even if the save then fails.
            if (outOfStock == false)
                suspendUntil = "";

            try
            {
                if (lclDB.DbConnect())
                {
                    lclDB.DbOpen();

                    // Only the fields added here are saved; Qty, DispOrderWithGroup, Status,
                    // StatusCloud and MenuIdUpdateStatus are not sent. Making a new property
                    // persistent needs both a parameter here and a matching argument in
                    // ModifierAddorEdit.
                    DynamicParameters dParam = new DynamicParameters();
                    dParam.Add("@ID", parID);
                    dParam.Add("@ModGroupID", modGroupID);
                    dParam.Add("@RootModID", rootModID);
                    dParam.Add("@MenuID", menuID);
                    dParam.Add("@Name", name);
                    dParam.Add("@NameOther", nameOther);
                    dParam.Add("@NameOther2", nameOther2);
                    dParam.Add("@NamePrinter", namePrinter);
                    dParam.Add("@NameKitchen", nameKitchen);
                    dParam.Add("@NameButton", nameButton);
                    dParam.Add("@ButtonColor", buttonColor);
                    dParam.Add("@Price", price);
                    dParam.Add("@DisplayOrder", displayOrder);
                    dParam.Add("@PrinterOption", printerOption);
                    dParam.Add("@DefaultQty", defaultQty);
                    dParam.Add("@MaximumQty", maximumQty);
                    dParam.Add("@FreeQty", freeQty);
                    dParam.Add("@PrintPrice", printPrice);
                    dParam.Add("@PromptPrice", promptPrice);
                    dParam.Add("@PromptQty", promptQty);
                    dParam.Add("@NoTax", noTax);
                    dParam.Add("@CreateDate", createDate);
                    // The parameter name matches the procedure's argument exactly.
                    dParam.Add("@CreateEmp", CreateEmp);
                    dParam.Add("@PriceTakeout", priceTakeout);
                    dParam.Add("@PriceQuick", priceQuick);
                    dParam.Add("@PriceDelivery", priceDelivery);
                    dParam.Add("@PriceBar", priceBar);
                    dParam.Add("@Price6", price6);
                    dParam.Add("@Price7", price7);
                    dParam.Add("@Price8", price8);
                    dParam.Add("@Price9", price9);
                    dParam.Add("@Price10", price10);
                    dParam.Add("@OrderTypeAll", orderTypeAll);
                    dParam.Add("@OrderTypeDining", orderTypeDining);
                    dParam.Add("@OrderTypeTakeout", orderTypeTakeout);
                    dParam.Add("@OrderTypeQuick", orderTypeQuick);
                    dParam.Add("@OrderTypeDelivery", orderTypeDelivery);
                    dParam.Add("@OrderTypeBar", orderTypeBar);
                    dParam.Add("@OrderTypeOthers", orderTypeOthers);
                    dParam.Add("@HideOption", hideOption);
                    dParam.Add("@OutOfStock", outOfStock);
                    dParam.Add("@SuspendUntil", suspendUntil);
                    // MiscLabel Printer Option
                    dParam.Add("@LabelPrinter1", labelPrinter1);
                    dParam.Add("@LabelPrinter2", labelPrinter2);
                    dParam.Add("@LabelPrinter3", labelPrinter3);
                    dParam.Add("@KitchenReversed", KitchenReversed);
                    dParam.Add("@IOption1", iOption1);
                    dParam.Add("@IOption2", iOption2);
                    dParam.Add("@ReportGroup", reportGroup);

                    dParam.Add("@Active", active);
                    // Declared as an Int32 output so Dapper copies the procedure's value back into
                    // dParam after Execute. It is read only for inserts.
                    dParam.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    // The affected-row count from Execute is ignored; success means only that no
                    // exception was thrown.
                    lclDB.conn.Execute("ModifierAddorEdit", dParam, commandType: CommandType.StoredProcedure);

                    // The procedure's @New_ID output is read only for a new record (parID 0). On
                    // an edit NewID is set to the edited ID, so the return value for an edit
                    // is the edited ID.
                    if (parID == 0)
                        newID = dParam.Get<int>("@New_ID");
                    else
                        newID = parID;

                    retVal = newID;
                }
            }
            catch (Exception ex)
            {
                retVal = -1;
                ErrorMessage = ex.Message;
            }
            finally
            {
                lclDB.DbClose();
            }

            return retVal;
        }

        /// <summary>
        /// Returns true when ModifierDeleteByID runs without an exception. Since the affected-row
        /// count is ignored, true does not show that a row with parID existed. A caught exception
        /// returns false without setting ErrorMessage.
        /// </summary>
        public bool deleteModifierFromDB(int parID)
        {
            bool retVal = false;

            Database lclDB = new Database();

            try
            {
                if (lclDB.DbConnect())
                {
                    lclDB.DbOpen();

                    DynamicParameters dParam = new DynamicParameters();
                    dParam.Add("@ID", parID);

                    lclDB.conn.Execute("ModifierDeleteByID", dParam, commandType: CommandType.StoredProcedure);

                    retVal = true;
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            finally
            {
                lclDB.DbClose();
            }

            return retVal;
        }

        /// <summary>
        /// Runs ModifierUpdateRootModID with no parameters, so the result does not depend on this
        /// instance's fields and any Modifier object can make the call. Returns false when
        /// DbConnect fails or an exception is caught, with ErrorMessage set only in the exception
        /// case.
        /// </summary>
        public bool updateModifierRootModIDFromDB()
        {
            bool retVal = false;

            Database lclDB = new Database();

            try
            {
                if (lclDB.DbConnect())
                {
                    lclDB.DbOpen();

                    lclDB.conn.Execute("ModifierUpdateRootModID", null, commandType: CommandType.StoredProcedure);

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                retVal = false;
                ErrorMessage = ex.Message;
            }
            finally
            {
                lclDB.DbClose();
            }

            return retVal;
        }

        /// <summary>
        /// Same pattern as updateModifierRootModIDFromDB, here running ModifierDeleteTemporary with
        /// no parameters. It returns true only when the procedure ran without an exception.
        /// </summary>
        public bool deleteTemporaryModifiers()
        {
            bool retVal = false;

            Database lclDB = new Database();

            try
            {
                if (lclDB.DbConnect())
                {
                    lclDB.DbOpen();

                    lclDB.conn.Execute("ModifierDeleteTemporary", null, commandType: CommandType.StoredProcedure);

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                retVal = false;
                ErrorMessage = ex.Message;
            }
            finally
            {
                lclDB.DbClose();
            }

            return retVal;
        }

        /// <summary>
        /// ICloneable member; like ShallowCopy it returns a memberwise copy of the Modifier.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// parID 0 inserts a row for this store. Any other value updates the row whose StoreCode is
        /// the cloud store code and whose Modifier_ID equals parID. Returns the affected-row count
        /// from ExecuteNonQuery: 1 for an insert of one row, and 0 for an update that matches
        /// nothing. A failed connection or an exception also returns 0, and only the exception case
        /// sets ErrorMessage, to the message with a leading space.
        /// </summary>
        public int saveModifierToClooudDB(int parID)
        {
            int retVal = 0;

            // SetInstanceToNull runs before Instance(), and DatabaseName is set to
            // Global.CloudDBName before IsConnect. The connection this method uses therefore
            // targets the cloud database, whatever an earlier caller had set.
            MySqlDB.SetInstanceToNull();
            MySqlDB lclDB = MySqlDB.Instance();
            lclDB.DatabaseName = QuateRio.Common.Global.CloudDBName;

            try
            {
                if (lclDB.IsConnect())
                {
                    MySqlCommand lclCommand = new MySqlCommand();

                    if (parID == 0)
                    {
                        lclCommand = new MySqlCommand("INSERT INTO Service_Modifier " +
                            "(StoreCode,  Modifier_ID, ModGroup_ID, Service_ID, Name, Price, SortOrder, Status, SyncStatus) " +
                            "VALUES (@StoreCode,  @Modifier_ID, @ModGroup_ID, @Service_ID, @Name, @Price, @SortOrder, @Status, @SyncStatus) ", lclDB.Connection);

                        lclCommand.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Modifier_ID", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@ModGroup_ID", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Service_ID", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Name", MySqlDbType.VarChar, 50);
                        lclCommand.Parameters.Add("@Price", MySqlDbType.Decimal);
                        lclCommand.Parameters.Add("@SortOrder", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Status", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@SyncStatus", MySqlDbType.Int32);

                        lclCommand.Parameters["@StoreCode"].Value = QuateRio.Common.Store.CloudStoreCode;
                        // The insert sends the ID property as Modifier_ID, not parID (which is 0
                        // on this path). ID must already hold the local record's ID, for example
                        // copied from NewID after saveModifierToDB, before this call.
                        lclCommand.Parameters["@Modifier_ID"].Value = ID;
                        lclCommand.Parameters["@ModGroup_ID"].Value = ModGroupID;
                        lclCommand.Parameters["@Service_ID"].Value = MenuID;
                        lclCommand.Parameters["@Name"].Value = Name;
                        lclCommand.Parameters["@Price"].Value = Price;
                        lclCommand.Parameters["@SortOrder"].Value = DisplayOrder;
                        // New cloud rows always start with Status 1 and SyncStatus 1. Active is
                        // not consulted on insert.
                        lclCommand.Parameters["@Status"].Value = 1;
                        lclCommand.Parameters["@SyncStatus"].Value = 1;

                        // ExecuteNonQuery returns the number of rows inserted, which becomes the
                        // method's result.
                        retVal = lclCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        lclCommand = new MySqlCommand("Update Service_Modifier " +
                            "Set Name=@Name, Price=@Price, SortOrder=@SortOrder, Status=@Status " +
                            "Where StoreCode = @StoreCode And  Modifier_ID = @Modifier_ID", lclDB.Connection);

                        lclCommand.Parameters.Add("@Name", MySqlDbType.VarChar, 50);
                        lclCommand.Parameters.Add("@Price", MySqlDbType.Decimal);
                        lclCommand.Parameters.Add("@SortOrder", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Status", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@StoreCode", MySqlDbType.Int32);
                        lclCommand.Parameters.Add("@Modifier_ID", MySqlDbType.Int32);

                        lclCommand.Parameters["@Name"].Value = Name;
                        lclCommand.Parameters["@Price"].Value = Price;
                        lclCommand.Parameters["@SortOrder"].Value = DisplayOrder;
                        lclCommand.Parameters["@Status"].Value = 1;
                        lclCommand.Parameters["@StoreCode"].Value = QuateRio.Common.Store.CloudStoreCode;
                        // The update is keyed on parID, not on the ID property, so both must name
                        // the same record for the edit to reach the right row.
                        lclCommand.Parameters["@Modifier_ID"].Value = parID;

                        // On update, Status becomes 0 for an inactive modifier and stays 1
                        // otherwise; SyncStatus is left untouched. Example: editing with Active
                        // false sends Status 0 for that store code and parID.
                        if (active == false)
                            lclCommand.Parameters["@Status"].Value = 0;


                        retVal = lclCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = " " + ex.Message;
            }
            finally
            {
                // Closes the singleton's connection on every path, including when IsConnect
                // returned false or the command threw.
                lclDB.Close();
            }

            return retVal;
        }
    }
}
