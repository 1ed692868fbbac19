using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Dapper;
using System.Data;

namespace QuateRio.Model
{
    /// <summary>
    /// Menu item row. Dapper fills it by matching result column names to property names, so
    /// renaming a property changes which column it receives. Bonus, GiftCertificate and
    /// PrintAllMods are backed by fields with different names.
    /// </summary>
    [Serializable]
    public class ServiceItem : ICloneable 
    {

        // Properties
        public int ID 
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public int StoreID
        {
            get { return this.storeID; }
            set { this.storeID = value; }
        }
        public int StationID
        {
            get { return this.stationID; }
            set { this.stationID = value; }
        }
        public int CategoryID
        {
            get { return this.categoryID; }
            set { this.categoryID = value; }
        }
        public string Category_Name
        {
            get { return this.category_Name; }
            set { this.category_Name = value; }
        }
        
        public string Name 
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public string NameOther
        {
            get { return this.nameOther; }
            set { this.nameOther = value; }
        }
        public string NameOther2
        {
            get { return this.nameOther2; }
            set { this.nameOther2 = value; }
        }
        public string NamePrinter
        {
            get { return this.namePrinter; }
            set { this.namePrinter = value; }
        }
        public string NameKitchen
        {
            get { return this.nameKitchen; }
            set { this.nameKitchen = value; }
        }
        public string NameButton
        {
            get { return this.nameButton; }
            set { this.nameButton = value; }
        }
        public string ButtonColor
        {
            get { return this.buttonColor; }
            set { this.buttonColor = value; }
        }
        public decimal Price
        {
            get { return this.price; }
            set { this.price = value; }
        }
        public decimal Tax1
        {
            get { return this.tax1; }
            set { this.tax1 = value; }
        }
        public decimal Tax2
        {
            get { return this.tax2; }
            set { this.tax2 = value; }
        }
        public decimal Tax3
        {
            get { return this.tax3; }
            set { this.tax3 = value; }
        }
        /// <summary>
        /// The three rules are written to the table only by updateTaxInfo; saveMenuToDB does not
        /// send them.
        /// </summary>
        public string Tax1Rule
        {
            get { return this.tax1Rule; }
            set { this.tax1Rule = value; }
        }
        public string Tax2Rule
        {
            get { return this.tax2Rule; }
            set { this.tax2Rule = value; }
        }
        public string Tax3Rule
        {
            get { return this.tax3Rule; }
            set { this.tax3Rule = value; }
        }
        public int DispOrder
        {
            get { return this.dispOrder; }
            set { this.dispOrder = value; }
        }
        public int Submenus
        {
            get { return this.submenus; }
            set { this.submenus = value; }
        }
        public int SubmenuCnt
        {
            get { return this.submenuCnt; }
            set { this.submenuCnt = value; }
        }
        public string PrinterMain
        {
            get { return this.printerMain; }
            set { this.printerMain = value; }
        }
        public string Printer2
        {
            get { return this.printer2; }
            set { this.printer2 = value; }
        }
        public string Printer3
        {
            get { return this.printer3; }
            set { this.printer3 = value; }
        }
        public string Printer4
        {
            get { return this.printer4; }
            set { this.printer4 = value; }
        }
        public string UPC
        {
            get { return this.upc; }
            set { this.upc = value; }
        }
        public string Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }
        public bool FastScreen 
        {
            get { return this.fastScreen; }
            set { this.fastScreen = value; }
        }
        public bool Giftcard
        {
            get { return this.giftcard; }
            set { this.giftcard = value; }
        }
        public bool MarketPrice
        {
            get { return this.marketPrice; }
            set { this.marketPrice = value; }
        }
        public bool Inventory
        {
            get { return this.inventory; }
            set { this.inventory = value; }
        }
        public bool AskMemo
        {
            get { return this.askMemo; }
            set { this.askMemo = value; }
        }
        public bool AskPrice
        {
            get { return this.askPrice; }
            set { this.askPrice = value; }
        }
        public bool AskWeight
        {
            get { return this.askWeight; }
            set { this.askWeight = value; }
        }
        public bool AskModifier
        {
            get { return this.askModifier; }
            set { this.askModifier = value; }
        }
        public bool Bonus
        {
            get { return this.askEligibleBonus; }
            set { this.askEligibleBonus = value; }
        }
        public bool GiftCertificate
        {
            get { return this.askGiftCertificate; }
            set { this.askGiftCertificate = value; }
        }
        public bool GroupItem
        {
            get { return this.groupItem; }
            set { this.groupItem = value; }
        }
        public bool InventoryItem
        {
            get { return this.inventoryItem; }
            set { this.inventoryItem = value; }
        }
        public bool ModifierOptional
        {
            get { return this.modifierOptional; }
            set { this.modifierOptional = value; }
        }
        public bool NoTax
        {
            get { return this.noTax; }
            set { this.noTax = value; }
        }
        public bool PrintAllMods
        {
            get { return this.printAllModiInKitchen; }
            set { this.printAllModiInKitchen = value; }
        }
        public bool PrintBarcode
        {
            get { return this.printBarcode; }
            set { this.printBarcode = value; }
        }
        public bool PrintOnReceipt
        {
            get { return this.printOnReceipt; }
            set { this.printOnReceipt = value; }
        }
        public bool ShowNameOnButton
        {
            get { return this.showNameOnButton; }
            set { this.showNameOnButton = value; }
        }
        public bool UseScale
        {
            get { return this.useScale; }
            set { this.useScale = value; }
        }
        public bool OpTable
        {
            get { return this.opTable; }
            set { this.opTable = value; }
        }
        public bool OpDelivery
        {
            get { return this.opDelivery; }
            set { this.opDelivery = value; }
        }
        public bool OpTakeOut
        {
            get { return this.opTakeOut; }
            set { this.opTakeOut = value; }
        }
        public bool OpBar
        {
            get { return this.opBar; }
            set { this.opBar = value; }
        }
        public bool OpQuickOrder
        {
            get { return this.opQuickOrder; }
            set { this.opQuickOrder = value; }
        }
        public bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }
        public bool PrinterNo1
        {
            get { return this.printerNo1; }
            set { this.printerNo1 = value; }
        }
        public bool PrinterNo2
        {
            get { return this.printerNo2; }
            set { this.printerNo2 = value; }
        }
        public bool PrinterNo3
        {
            get { return this.printerNo3; }
            set { this.printerNo3 = value; }
        }
        public bool PrinterNo4
        {
            get { return this.printerNo4; }
            set { this.printerNo4 = value; }
        }
        public bool PrinterNo5
        {
            get { return this.printerNo5; }
            set { this.printerNo5 = value; }
        }
        public bool PrinterNo6
        {
            get { return this.printerNo6; }
            set { this.printerNo6 = value; }
        }
        public bool PrinterNo7
        {
            get { return this.printerNo7; }
            set { this.printerNo7 = value; }
        }
        public bool PrinterNo8
        {
            get { return this.printerNo8; }
            set { this.printerNo8 = value; }
        }
        public bool PrinterNo9
        {
            get { return this.printerNo9; }
            set { this.printerNo9 = value; }
        }
        public bool PrinterNo10
        {
            get { return this.printerNo10; }
            set { this.printerNo10 = value; }
        }
        /// <summary>
        /// Set to 0 for every item that GetMenuInfo loads, and not sent when saving.
        /// </summary>
        public int ItemStatus
        {
            get { return this.itemStatus; }
            set { this.itemStatus = value; }
        }
        public DateTime CreateDate
        {
            get { return this.createDate; }
            set { this.createDate = value; }
        }
        /// <summary>
        /// Set only by saveMenuToDB: it holds the generated key after an insert and 0 otherwise.
        /// </summary>
        public int NewID
        {
            get { return this.newID; }
            set { this.newID = value; }
        }
        /// <summary>
        /// Set on failure by the save, tax and cloud methods and never cleared on success, so it
        /// may still hold an earlier error. GetMenuInfo and deleteMenuFromDB leave it untouched.
        /// </summary>
        public string ErrorMessage { get; set; }
        // Methods
        public bool GetMenuInfo( List<ServiceItem> serviceItemList)
        {
            bool functionSucceeded = false;
            // The list is cleared before connecting, so when the load fails the caller is left
            // with an empty list.
            serviceItemList.Clear();
            Database localDB = new Database();
            try
            {
                if (localDB.DbConnect())
                {
                    localDB.DbOpen();

                    var localParameters = new DynamicParameters();
                    localParameters.Add("@SearchText", "");
                    List<ServiceItem> localItemList = localDB.conn.Query<ServiceItem>("MenuViewOrSearch", localParameters, commandType: CommandType.StoredProcedure).ToList();
                    foreach (ServiceItem item in localItemList)
                    {
                        // Every loaded item starts with ItemStatus 0, whatever the procedure
                        // returned.
                        item.ItemStatus = 0;
                        serviceItemList.Add(item);
                    }

                    functionSucceeded = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here and are not stored in ErrorMessage.
                MessageBox.Show(ex.ToString());
                functionSucceeded = false;
            }
            finally
            {
                // DbClose runs on every path, including when DbConnect returned false.
                localDB.DbClose();
            }
            return functionSucceeded;
        }
        public int saveMenuToDB(int parID)
        {
            int returnValue = -1;
            this.newID = 0;
            Database localDB = new Database();
            try
            {
                if (localDB.DbConnect())
                {
                    localDB.DbOpen();

                    var localParameters = new DynamicParameters();
                    // The row key comes from parID, not from this.ID, so the same object can be
                    // saved as a new row by passing 0.
                    localParameters.Add("@ID", parID);
                    localParameters.Add("@StoreID", this.storeID);
                    localParameters.Add("@StationID", this.stationID);
                    localParameters.Add("@CategoryID", this.categoryID);
                    localParameters.Add("@Category_Name", this.category_Name);
                    localParameters.Add("@Name", this.name);
                    localParameters.Add("@NameOther", this.nameOther);
                    localParameters.Add("@NameOther2", this.nameOther2);
                    localParameters.Add("@NamePrinter", this.namePrinter);
                    localParameters.Add("@NameKitchen", this.nameKitchen);
                    localParameters.Add("@NameButton", this.nameButton);
                    localParameters.Add("@ButtonColor", this.buttonColor);
                    localParameters.Add("@Price", this.price);
                    localParameters.Add("@Tax1", this.tax1);
                    localParameters.Add("@Tax2", this.tax2);
                    localParameters.Add("@Tax3", this.tax3);
                    localParameters.Add("@DispOrder", this.dispOrder);
                    localParameters.Add("@Submenus", this.submenus);
                    localParameters.Add("@SubmenuCnt", this.submenuCnt);
                    localParameters.Add("@PrinterMain", this.printerMain);
                    localParameters.Add("@Printer2", this.printer2);
                    localParameters.Add("@Printer3", this.printer3);
                    localParameters.Add("@Printer4", this.printer4);
                    localParameters.Add("@PrinterNo1", this.printerNo1);
                    localParameters.Add("@PrinterNo2", this.printerNo2);
                    localParameters.Add("@PrinterNo3", this.printerNo3);
                    localParameters.Add("@PrinterNo4", this.printerNo4);
                    localParameters.Add("@PrinterNo5", this.printerNo5);
                    localParameters.Add("@PrinterNo6", this.printerNo6);
                    localParameters.Add("@PrinterNo7", this.printerNo7);
                    localParameters.Add("@PrinterNo8", this.printerNo8);
                    localParameters.Add("@PrinterNo9", this.printerNo9);
                    localParameters.Add("@PrinterNo10", this.printerNo10);
                    localParameters.Add("@FastScreen", this.fastScreen);
                    localParameters.Add("@GiftCard", this.giftcard);
                    localParameters.Add("@MarketPrice", this.marketPrice);
                    localParameters.Add("@Inventory", this.inventory);
                    localParameters.Add("@UPC", this.upc);
                    localParameters.Add("@Quantity", this.quantity);
                    localParameters.Add("@askMemo", this.askMemo);
                    localParameters.Add("@askPrice", this.askPrice);
                    localParameters.Add("@askWeight", this.askWeight);
                    localParameters.Add("@askModifier", this.askModifier);
                    localParameters.Add("@Bonus", this.askEligibleBonus);
                    localParameters.Add("@GiftCertificate", this.askGiftCertificate);
                    localParameters.Add("@GroupItem", this.groupItem);
                    localParameters.Add("@InventoryItem", this.inventoryItem);
                    localParameters.Add("@ModifierOptional", this.modifierOptional);
                    localParameters.Add("@NoTax", this.noTax);
                    localParameters.Add("@PrintAllMods", printAllModiInKitchen);
                    localParameters.Add("@PrintBarcode", printBarcode);
                    localParameters.Add("@PrintOnReceipt", this.printOnReceipt);
                    localParameters.Add("@ShowNameOnButton", this.showNameOnButton);
                    localParameters.Add("@UseScale", this.useScale);
                    localParameters.Add("@CreateDate", this.createDate);
                    localParameters.Add("@OpTable", this.opTable);
                    localParameters.Add("@OpDelivery", this.opDelivery);
                    localParameters.Add("@OpTakeOut", this.opTakeOut);
                    localParameters.Add("@OpBar", this.opBar);
                    localParameters.Add("@OpQuickOrder", this.opQuickOrder);
                    // Every save marks the row active. The Active property is not sent.
                    localParameters.Add("@Active", "1");
                    localParameters.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    localDB.conn.Execute("MenuAddorEdit", localParameters, commandType: CommandType.StoredProcedure);

                    // Only an insert (parID 0) reads the generated key. An edit leaves newID at
                    // the 0 set above. The caller therefore gets the new ID after an insert, 0
                    // after an edit, and -1 when the connection is not made or the call throws.
                    if (parID == 0)
                    {
                        this.newID = localParameters.Get<int>("@New_ID");
                    }
                    returnValue = this.newID;
                }
            }
            catch (Exception mex)
            {
                returnValue = -1;
                this.ErrorMessage = mex.Message;
            }
            finally
            {
                localDB.DbClose();
            }
            return returnValue;
        }
        public bool deleteMenuFromDB(int parID)
        {
            bool functionSucceeded = false;

            Database localDB = new Database();
            try
            {
                if (localDB.DbConnect())
                {
                    localDB.DbOpen();

                    var localParameters = new DynamicParameters();
                    localParameters.Add("@ID", parID);

                    localDB.conn.Execute("MenuDeleteByID", localParameters, commandType: CommandType.StoredProcedure);

                    // Success means the procedure ran, not that a row with that ID existed.
                    functionSucceeded = true;
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed and ErrorMessage is not set, so a false return carries
                // no reason.
                functionSucceeded = false;
            }
            finally
            {
                localDB.DbClose();
            }
            return functionSucceeded;
        }
        object ICloneable.Clone()
        {
            return this.nameKitchen.Clone();
        }

        /// <summary>
        /// Writes straight to the Menu table through SqlServerDB instead of through the stored
        /// procedures the other local methods use. This object's own fields are neither read nor
        /// changed.
        /// </summary>
        public bool updateTaxInfo(string parSort)
        {
            bool functionSucceeded = false;

            SqlServerDB localDB = new SqlServerDB();

            try
            {
                if (localDB.DbConnect())
                {
                    localDB.DbOpen();
                    string strSql = "";
                    // parSort chooses which of the three tax slots is overwritten with the store's
                    // current rate and rule. The rule text goes through EscapeSqlText. Only rows
                    // whose Active column is 'true' change.
                    switch (parSort)
                    {
                        case "1":
                            strSql = "UPDATE Menu SET Tax1 = "
                                + QuateRio.Common.Store.Tax1Rate
                                + " ,  Tax1Rule = '"
                                + EscapeSqlText(QuateRio.Common.Store.Tax1Rule)
                                + "' Where  Active = 'true' ";
                            break;
                        case "2":
                            strSql = "UPDATE Menu SET Tax2 = "
                                + QuateRio.Common.Store.Tax2Rate
                                + " ,  Tax2Rule = '"
                                + EscapeSqlText(QuateRio.Common.Store.Tax2Rule)
                                + "' Where  Active = 'true' ";
                            break;
                        case "3":
                            strSql = "UPDATE Menu SET Tax3 = "
                                + QuateRio.Common.Store.Tax3Rate
                                + " ,  Tax3Rule = '"
                                + EscapeSqlText(QuateRio.Common.Store.Tax3Rule)
                                + "' Where  Active = 'true' ";
                            break;
                    }

                    // DbCommand reports failure by returning false and leaving its message in
                    // localDB.ErrorMessage, which is copied here.
                    if (localDB.DbCommand(strSql))
                    {
                        functionSucceeded = true;
                    }
                    else
                    {
                        this.ErrorMessage = localDB.ErrorMessage;
                        functionSucceeded = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                functionSucceeded = false;
            }
            finally
            {
                localDB.DbClose();
            }
            return functionSucceeded;
        }

        private static string EscapeSqlText(object value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal; for
            // example, Rate's becomes Rate''s. Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }


        public bool deleteCloudServiceRecords()
        {
            bool functionSucceeded = false;

            // The shared MySqlDB instance is reset before it is fetched, and the database name is
            // set before IsConnect is called.
            MySqlDB.SetInstanceToNull();
            MySqlDB localDB = MySqlDB.Instance();
            localDB.DatabaseName = "evsarel_restaurant";
            try
            {
                if (localDB.IsConnect())
                {
                    // The three deletes go out as one command and share the single @StoreCode
                    // parameter, which holds the current store's ID.
                    string strSql = "DELETE FROM Categories Where StoreCode = @StoreCode;";
                    strSql += "DELETE FROM Services Where StoreCode = @StoreCode;";
                    strSql += "DELETE FROM Service_Modifier Where StoreCode = @StoreCode;";

                    MySql.Data.MySqlClient.MySqlCommand updateCmd = new MySql.Data.MySqlClient.MySqlCommand(strSql, localDB.Connection);
                    updateCmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.StoreID);
                    int returnValue = updateCmd.ExecuteNonQuery();
                    // ExecuteNonQuery returns the rows removed by all three statements together. A
                    // false result therefore means the store had no rows in any of the three
                    // tables, not that a statement failed. For example, 3 categories, 20 items and
                    // no modifiers give 23, which returns true.
                    if (returnValue == 0)
                        functionSucceeded = false;
                    else
                        functionSucceeded = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                functionSucceeded = false;
            }
            finally
            {
                localDB.Close();
            }
            return functionSucceeded;
        }

        /// <summary>
        /// Copies categories, then menu items, then modifiers into the cloud tables under the
        /// current store's code. The inserts run without a transaction. An exception part way
        /// through leaves the rows already inserted in place, returns false and sets ErrorMessage.
        /// </summary>
        public bool insertCloudCategory(List<MenuCategory> parCategoryList, List<ServiceItem> parServiceList, List<Modifier> parModifierList)
        {
            bool functionSucceeded = false;

            MySqlDB.SetInstanceToNull();
            MySqlDB localDB = MySqlDB.Instance();
            localDB.DatabaseName = "evsarel_restaurant";
            try
            {
                if (localDB.IsConnect())
                {
                    foreach (MenuCategory lCategory in parCategoryList)
                    {
                        string strSql = "INSERT INTO Categories ";
                        strSql += "(StoreCode,  Category_ID, CategoryName, SortOrder, Status, ButtonColor, SyncStatus) ";
                        // Status and SyncStatus are fixed at 1 and ButtonColor is left empty for
                        // every copied row. Null names are sent as empty strings.
                        strSql += "VALUES ( @StoreCode, @CategoryID, @CategoryName, @SortOrder, 1, '', 1 )";

                        MySql.Data.MySqlClient.MySqlCommand updateCmd = new MySql.Data.MySqlClient.MySqlCommand(strSql, localDB.Connection);
                        updateCmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.StoreID);
                        updateCmd.Parameters.AddWithValue("@CategoryID", lCategory.ID);
                        updateCmd.Parameters.AddWithValue("@CategoryName", lCategory.Name ?? "");
                        updateCmd.Parameters.AddWithValue("@SortOrder", lCategory.DispOrder);
                        int returnValue = updateCmd.ExecuteNonQuery();
                        // Each insert overwrites the result, so the method reports only the
                        // outcome of the last row written. If all three lists are empty it returns
                        // false.
                        if (returnValue == 0)
                            functionSucceeded = false;
                        else
                            functionSucceeded = true;
                    }

                    foreach (ServiceItem lService in parServiceList)
                    {
                        string strSql = "INSERT INTO Services ";
                        strSql += "(StoreCode,  Service_ID, Category_ID, ServiceName, Description, Price,  SortOrder, Status, ButtonColor, TaxRate, SyncStatus) ";
                        strSql += "VALUES ( @StoreCode, @ServiceID, @CategoryID, @ServiceName, '', @Price, @SortOrder, 1, '', @TaxRate, 1 )";

                        MySql.Data.MySqlClient.MySqlCommand updateCmd = new MySql.Data.MySqlClient.MySqlCommand(strSql, localDB.Connection);
                        updateCmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.StoreID);
                        updateCmd.Parameters.AddWithValue("@ServiceID", lService.ID);
                        updateCmd.Parameters.AddWithValue("@CategoryID", lService.CategoryID);
                        updateCmd.Parameters.AddWithValue("@ServiceName", lService.Name ?? "");
                        updateCmd.Parameters.AddWithValue("@Price", lService.Price);
                        updateCmd.Parameters.AddWithValue("@SortOrder", lService.DispOrder);
                        // Only Tax1 is copied as the cloud tax rate. Tax2 and Tax3 are not sent.
                        updateCmd.Parameters.AddWithValue("@TaxRate", lService.Tax1);
                        int returnValue = updateCmd.ExecuteNonQuery();
                        if (returnValue == 0)
                            functionSucceeded = false;
                        else
                            functionSucceeded = true;
                    }

                    foreach (Modifier lMod in parModifierList)
                    {
                        string strSql = "INSERT INTO Service_Modifier ";
                        strSql += "(StoreCode,  Modifier_ID, ModGroup_ID, Service_ID, Name, Price, SortOrder, Status, SyncStatus) ";
                        strSql += "VALUES ( @StoreCode, @ModifierID, @ModGroupID, @ServiceID, @Name, @Price, @SortOrder, 1, 1 )";

                        MySql.Data.MySqlClient.MySqlCommand updateCmd = new MySql.Data.MySqlClient.MySqlCommand(strSql, localDB.Connection);
                        updateCmd.Parameters.AddWithValue("@StoreCode", QuateRio.Common.Store.StoreID);
                        updateCmd.Parameters.AddWithValue("@ModifierID", lMod.ID);
                        updateCmd.Parameters.AddWithValue("@ModGroupID", lMod.ModGroupID);
                        updateCmd.Parameters.AddWithValue("@ServiceID", lMod.MenuID);
                        updateCmd.Parameters.AddWithValue("@Name", lMod.Name ?? "");
                        updateCmd.Parameters.AddWithValue("@Price", lMod.Price);
                        updateCmd.Parameters.AddWithValue("@SortOrder", lMod.DisplayOrder);
                        int returnValue = updateCmd.ExecuteNonQuery();
                        if (returnValue == 0)
                            functionSucceeded = false;
                        else
                            functionSucceeded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                functionSucceeded = false;
            }
            finally
            {
                localDB.Close();
            }
            return functionSucceeded;
        }

        private int id;
        private int storeID;
        private int stationID;
        private int categoryID;
        private string category_Name;
        private string name;
        private string nameOther;
        private string nameOther2;
        private string namePrinter;
        private string nameKitchen;
        private string nameButton;
        private string buttonColor;
        private decimal price;
        private decimal tax1;
        private decimal tax2;
        private decimal tax3;
        private string tax1Rule;
        private string tax2Rule;
        private string tax3Rule;
        private int dispOrder;
        private int submenus;
        private int submenuCnt;
        private string printerMain;
        private string printer2;
        private string printer3;
        private string printer4;
        private string upc;
        private string quantity;
        private bool fastScreen;
        private bool giftcard;
        private bool marketPrice;
        private bool inventory;
        private bool askMemo;
        private bool askPrice;
        private bool askWeight;
        private bool askModifier;
        private bool askEligibleBonus;
        private bool askGiftCertificate;
        private bool groupItem;
        private bool inventoryItem;
        private bool modifierOptional;
        private bool noTax;
        private bool printAllModiInKitchen;
        private bool printBarcode;
        private bool printOnReceipt;
        private bool showNameOnButton;
        private bool useScale;
        private bool opTable;
        private bool opDelivery;
        private bool opTakeOut;
        private bool opBar;
        private bool opQuickOrder;
        private bool active;
        private bool printerNo1;
        private bool printerNo2;
        private bool printerNo3;
        private bool printerNo4;
        private bool printerNo5;
        private bool printerNo6;
        private bool printerNo7;
        private bool printerNo8;
        private bool printerNo9;
        private bool printerNo10;
        private int itemStatus;
        private DateTime createDate;
        private int newID = 0;

    }
}
