/*
 * Holds one menu item's settings (names, up to ten prices, taxes, printer and display routing,
 * order-type flags, karaoke, inventory and generic option slots) and moves them between this
 * object and three stores. GetMenuInfo and GetInventoryMenuInfo run the MenuViewOrSearch stored
 * procedure through Dapper and split the result into non-inventory items and inventory items in
 * inventory categories. saveMenuToDB sends the fields to MenuAddorEdit and reads back a new ID on
 * insert, while deleteMenuFromDB, inActiveMenuFromDB and updateTaxInfo change rows by ID or by
 * column. deleteCloudServiceRecords and insertCloudCategory work on the Categories, Services and
 * Service_Modifier tables of the cloud MySQL database, keyed by Store.CloudStoreCode. Most methods
 * report failure through a false or -1 return and the shared ErrorMessage field, but the two Get
 * methods show a message box instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using System.Data;
using QuateRio.Common;

namespace QuateRio.Model
{
    [Serializable]
    public partial class ServiceItem: ICloneable
    {
        /// <summary>
        /// itemType is written only by the ItemType setter; the ItemType getter never reads it and
        /// derives its value from inventoryItem instead. reorderLevel and reorderQty are sent to
        /// the database by saveMenuToDB.
        /// </summary>
        private int id, reorderLevel, reorderQty, hideOption, itemType;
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
        /// <summary>
        /// Holds the dine-in price exactly as assigned. The Price getter rounds it, but
        /// saveMenuToDB and insertCloudCategory send this raw field, so the stored value can carry
        /// more than two decimal places.
        /// </summary>
        private decimal price;
        private decimal priceTakeout;
        private decimal priceQuick;
        private decimal priceDelivery;
        private decimal priceBar;
        private decimal price6;
        private decimal price7;
        private decimal price8;
        private decimal price9;
        private decimal price10;
        private bool labelPrinter1, labelPrinter2, labelPrinter3;
        private string sOption1;
        private string sOption2;
        private string sOption3;
        private string sOption4;
        private string sOption5;
        /// <summary>
        /// The integer option slots start at -1, not 0. The constructor sets them to -1 again, and
        /// saveMenuToDB sends them unchanged, so an untouched slot is stored as -1.
        /// </summary>
        private int iOption1 = -1;
        private int iOption2 = -1;
        private int iOption3 = -1;
        private int iOption4 = -1;
        private int iOption5 = -1;
        private bool bOption1 = false;
        private bool bOption2 = false;
        private bool bOption3 = false;
        private bool bOption4 = false;
        private bool bOption5;
        /// <summary>
        /// These three original prices are only read and written through their properties.
        /// saveMenuToDB does not send them, so they last only as long as the object does.
        /// </summary>
        private decimal originalPriceDining, originalPriceTakeout, originalPriceQuick;
        private bool bExcludeJson = false;
        private bool bExcludeQuickPriceChange = false;
        private bool outOfStock = false;
        /// <summary>
        /// An empty string here pairs with outOfStock being false. saveMenuToDB enforces this by
        /// clearing the field before saving whenever outOfStock is false.
        /// </summary>
        private string suspendUntil = "";
        private string reportGroup = "A";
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
        private string barcode1;
        private string barcode2;
        private string quantity;
        private bool fastScreen;
        private bool giftcard;
        private bool companyItem;
        private bool marketPrice;
        private bool inventory;
        private bool askMemo;
        private bool askPrice;
        private bool askWeight;
        private bool askModifier;
        private bool askEligibleBonus;
        private bool askGiftCertificate;
        private bool askGiftCertificateNo;
        private bool groupItem;
        private bool inventoryItem;
        private bool companyBenefitItem = false;
        private decimal benefitAmount = 0;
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
        private bool display1, display2, display3, display4, display5;
        private int itemStatus;
        private DateTime createDate;
        private bool karaoke;
        private int k_Prorate;
        private decimal k_UnitPrice;
        private int k_Round;
        private bool k_AskReservedHours;
        private int k_Option1;
        private int k_Option2;
        private int k_WarmMinute;
        private bool k_Prepaid = false;
        private int labelID;
        /// <summary>
        /// Only deliveryAppItem has the initializer here. The constructor also sets onlineOrderItem
        /// to true, while selfOrderItem keeps the bool default of false, so a new item starts as
        /// false, true, true for these three.
        /// </summary>
        private bool selfOrderItem, onlineOrderItem, deliveryAppItem = true;
        private int onHand;
        /// <summary>
        /// Receives the identity returned by MenuAddorEdit on insert. saveMenuToDB resets it to 0
        /// at the start of every call, so after an edit it reads 0, not the edited row's ID.
        /// </summary>
        private int newID;

        /// <summary>
        /// Set by the save, delete, inactive, tax and cloud methods when they fail. Nothing resets
        /// it on success, so a message from an earlier failure can still be present after a later
        /// call returns true; check the return value before reading it.
        /// </summary>
        public string ErrorMessage = "";

        /// <summary>
        /// Sets the defaults an unsaved item needs before saveMenuToDB binds its fields. Empty
        /// option strings, -1 option integers, false flags, report group "A" and online and
        /// delivery-app ordering both enabled.
        /// </summary>
        public ServiceItem()
        {
            labelPrinter1 = false;
            labelPrinter2 = false;
            labelPrinter3 = false;
            display1 = false;
            display2 = false;
            display3 = false;
            sOption1 = "";
            sOption2 = "";
            sOption3 = "";
            sOption4 = "";
            sOption5 = "";
            iOption1 = -1;
            iOption2 = -1;
            iOption3 = -1;
            iOption4 = -1;
            iOption5 = -1;
            bOption1 = false;
            bOption2 = false;
            bOption3 = false;
            bOption4 = false;
            bOption5 = false;
            k_Prepaid = false;
            hideOption = 0;
            bExcludeJson = false;
            bExcludeQuickPriceChange = false;
            askGiftCertificate = false;
            askGiftCertificateNo = false;
            outOfStock = false;
            suspendUntil = "";
            // Delete is an auto-property with no field of its own, so its starting value comes
            // from this line. saveMenuToDB does not send it.
            Delete = 0;
            companyBenefitItem = false;
            benefitAmount = 0;
            reportGroup = "A";
            deliveryAppItem = true;
            onlineOrderItem = true;
            
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int TemporaryID
        {
            get;
            set;
        }

        public int StoreID
        {
            get { return storeID; }
            set { storeID = value; }
        }

        public int StationID
        {
            get { return stationID; }
            set { stationID = value; }
        }

        /// <summary>
        /// Plain auto-property, not among the parameters saveMenuToDB sends.
        /// </summary>
        public int Delete
        {
            get;  set; }

        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

        public string Category_Name
        {
            get { return category_Name; }
            set { category_Name = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameOther
        {
            get { return nameOther; }
            set { nameOther = value; }
        }

        public string NameOther2
        {
            get { return nameOther2; }
            set { nameOther2 = value; }
        }

        public string NamePrinter
        {
            get { return namePrinter; }
            set { namePrinter = value; }
        }

        public string NameKitchen
        {
            get { return nameKitchen; }
            set { nameKitchen = value; }
        }

        public string NameButton
        {
            get { return nameButton; }
            set { nameButton = value; }
        }

        public string ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; }
        }


        /// <summary>
        /// The getter rounds to two places with Decimal.Round's default midpoint-to-even rule, so a
        /// stored 2.345 reads as 2.34 and 2.355 as 2.36. The setter keeps the unrounded value, and
        /// reading Price never changes the field.
        /// </summary>
        public decimal Price
        {
            get { return Decimal.Round(price,2); }
            set { price = value; }
        }

        /// <summary>
        /// Formats the raw price field, not the rounded Price getter, using the current culture's
        /// currency format. The culture decides the symbol and the number of digits shown. This
        /// property is read-only.
        /// </summary>
        public String PriceH
        {
            get { return price.ToString("C"); }
        }

        public decimal Tax1
        {
            get { return tax1; }
            set { tax1 = value; }
        }

        public decimal Tax2
        {
            get { return tax2; }
            set { tax2 = value; }
        }

        public decimal Tax3
        {
            get { return tax3; }
            set { tax3 = value; }
        }


        /// <summary>
        /// The three tax rules are plain strings. updateTaxInfo overwrites them in the Menu table
        /// for all active rows from the Store settings, without going through this object.
        /// </summary>
        public string Tax1Rule
        {
            get { return tax1Rule; }
            set { tax1Rule = value; }
        }

        public string Tax2Rule
        {
            get { return tax2Rule; }
            set { tax2Rule = value; }
        }

        public string Tax3Rule
        {
            get { return tax3Rule; }
            set { tax3Rule = value; }
        }

        public int DispOrder
        {
            get { return dispOrder; }
            set { dispOrder = value; }
        }

        /// <summary>
        /// Submenus and SubmenuCnt are stored as given; nothing in this class checks that the count
        /// matches anything.
        /// </summary>
        public int Submenus
        {
            get { return submenus; }
            set { submenus = value; }
        }

        public int SubmenuCnt
        {
            get { return submenuCnt; }
            set { submenuCnt = value; }
        }

        public string PrinterMain
        {
            get { return printerMain; }
            set { printerMain = value; }
        }

        public string Printer2
        {
            get { return printer2; }
            set { printer2 = value; }
        }

        public string Printer3
        {
            get { return printer3; }
            set { printer3 = value; }
        }

        public string Printer4
        {
            get { return printer4; }
            set { printer4 = value; }
        }

        public string UPC
        {
            get { return upc; }
            set { upc = value; }
        }

        public string Barcode1
        {
            get { return barcode1; }
            set { barcode1 = value; }
        }

        public string Barcode2
        {
            get { return barcode2; }
            set { barcode2 = value; }
        }

        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public bool FastScreen
        {
            get { return fastScreen; }
            set { fastScreen = value; }
        }

        public bool Giftcard
        {
            get { return giftcard; }
            set { giftcard = value; }
        }

        public bool CompanyItem
        {
            get { return companyItem; }
            set { companyItem = value; }
        }

        public bool MarketPrice
        {
            get { return marketPrice; }
            set { marketPrice = value; }
        }

        /// <summary>
        /// Inventory decides which list an item lands in. GetMenuInfo keeps items where it is
        /// false, and GetInventoryMenuInfo keeps items where it is true. It is a separate flag from
        /// InventoryItem, which drives ItemType.
        /// </summary>
        public bool Inventory
        {
            get { return inventory; }
            set { inventory = value; }
        }

        /// <summary>
        /// SoldQty and SalesAmt are auto-properties that neither the save method nor the cloud
        /// upload sends.
        /// </summary>
        public int SoldQty
        {
            get;  set;}

        public decimal SalesAmt
        {
            get; set; }

        

        public bool AskMemo
        {
            get { return askMemo; }
            set { askMemo = value; }
        }

        public bool AskPrice
        {
            get { return askPrice; }
            set { askPrice = value; }
        }

        public bool AskWeight
        {
            get { return askWeight; }
            set { askWeight = value; }
        }

        public bool AskModifier
        {
            get { return askModifier; }
            set { askModifier = value; }
        }

        public bool Bonus
        {
            get { return askEligibleBonus; }
            set { askEligibleBonus = value; }
        }

        public bool GiftCertificate
        {
            get { return askGiftCertificate; }
            set { askGiftCertificate = value; }
        }

        public bool AskGiftCertificateNo
        {
            get { return askGiftCertificateNo; }
            set { askGiftCertificateNo = value; }
        }

        public bool GroupItem
        {
            get { return groupItem; }
            set { groupItem = value; }
        }

        public bool InventoryItem
        {
            get { return inventoryItem; }
            set { inventoryItem = value; }
        }

        public bool CompanyBenefitItem
        {
            get { return companyBenefitItem; }
            set { companyBenefitItem = value; }
        }

        public decimal BenefitAmount
        {
            get { return benefitAmount; }
            set { benefitAmount = value; }
        }

        public bool ModifierOptional
        {
            get { return modifierOptional; }
            set { modifierOptional = value; }
        }

        public bool NoTax
        {
            get { return noTax; }
            set { noTax = value; }
        }

        public bool PrintAllMods
        {
            get { return printAllModiInKitchen; }
            set { printAllModiInKitchen = value; }
        }

        public bool PrintBarcode
        {
            get { return printBarcode; }
            set { printBarcode = value; }
        }

        public bool PrintOnReceipt
        {
            get { return printOnReceipt; }
            set { printOnReceipt = value; }
        }

        public bool ShowNameOnButton
        {
            get { return showNameOnButton; }
            set { showNameOnButton = value; }
        }

        public bool UseScale
        {
            get { return useScale; }
            set { useScale = value; }
        }

        public bool OpTable
        {
            get { return opTable; }
            set { opTable = value; }
        }

        public bool OpDelivery
        {
            get { return opDelivery; }
            set { opDelivery = value; }
        }

        public bool OpTakeOut
        {
            get { return opTakeOut; }
            set { opTakeOut = value; }
        }

        public bool OpBar
        {
            get { return opBar; }
            set { opBar = value; }
        }

        public bool OpQuickOrder
        {
            get { return opQuickOrder; }
            set { opQuickOrder = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        /// <summary>
        /// Status is an auto-property with no backing field in this class. insertCloudCategory
        /// copies it into the cloud Services row's Status column.
        /// </summary>
        public int Status
        {
            get;  set; }

        public bool PrinterNo1
        {
            get { return printerNo1; }
            set { printerNo1 = value; }
        }

        public bool PrinterNo2
        {
            get { return printerNo2; }
            set { printerNo2 = value; }
        }

        public bool PrinterNo3
        {
            get { return printerNo3; }
            set { printerNo3 = value; }
        }

        public bool PrinterNo4
        {
            get { return printerNo4; }
            set { printerNo4 = value; }
        }

        public bool PrinterNo5
        {
            get { return printerNo5; }
            set { printerNo5 = value; }
        }

        public bool PrinterNo6
        {
            get { return printerNo6; }
            set { printerNo6 = value; }
        }

        public bool PrinterNo7
        {
            get { return printerNo7; }
            set { printerNo7 = value; }
        }

        public bool PrinterNo8
        {
            get { return printerNo8; }
            set { printerNo8 = value; }
        }

        public bool PrinterNo9
        {
            get { return printerNo9; }
            set { printerNo9 = value; }
        }

        public bool PrinterNo10
        {
            get { return printerNo10; }
            set { printerNo10 = value; }
        }

        public bool Display1
        {
            get { return display1; }
            set { display1 = value; }
        }

        public bool Display2
        {
            get { return display2; }
            set { display2 = value; }
        }

        public bool Display3
        {
            get { return display3; }
            set { display3 = value; }
        }

        public bool Display4
        {
            get { return display4; }
            set { display4 = value; }
        }

        public bool Display5
        {
            get { return display5; }
            set { display5 = value; }
        }

        /// <summary>
        /// GetMenuInfo and GetInventoryMenuInfo set this to enumMenuItemStatus.IS_NONE on every
        /// loaded item, whatever the query returned for it.
        /// </summary>
        public int ItemStatus
        {
            get { return itemStatus; }
            set { itemStatus = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public bool Karaoke
        {
            get { return karaoke; }
            set { karaoke= value; }
        }

        public int K_Prorate
        {
            get { return k_Prorate; }
            set { k_Prorate = value; }
        }

        public decimal K_UnitPrice
        {
            get { return k_UnitPrice; }
            set { k_UnitPrice = value; }
        }

        public int K_Round
        {
            get { return k_Round; }
            set { k_Round = value; }
        }

        public bool K_AskReservedHours
        {
            get { return k_AskReservedHours; }
            set { k_AskReservedHours = value; }
        }

        public int K_Option1
        {
            get { return k_Option1; }
            set { k_Option1 = value; }
        }

        public int K_Option2
        {
            get { return k_Option2; }
            set { k_Option2 = value; }
        }

        public int K_WarmMinute
        {
            get { return k_WarmMinute; }
            set { k_WarmMinute = value; }
        }

        public bool K_Prepaid
        {
            get { return k_Prepaid; }
            set { k_Prepaid = value; }
        }

        public int LabelID
        {
            get { return labelID; }
            set { labelID = value; }
        }

        public bool SelfOrderItem
        {
            get { return selfOrderItem; }
            set { selfOrderItem = value; }
        }

        public bool OnlineOrderItem
        {
            get { return onlineOrderItem; }
            set { onlineOrderItem = value; }
        }

        public bool DeliveryAppItem
        {
            get { return deliveryAppItem; }
            set { deliveryAppItem = value; }
        }

        public int OnHand
        {
            get { return onHand; }
            set { onHand = value; }
        }

        public int BeforeOnhand
        {
            get;
            set;
        }

        public int ReorderLevel
        {
            get { return reorderLevel; }
            set { reorderLevel = value; }
        }

        public int ReorderQty
        {
            get { return reorderQty; }
            set { reorderQty = value; }
        }

        public int HideOption
        {
            get { return hideOption; }
            set { hideOption = value; }
        }

        /// <summary>
        /// Reading ItemType gives 11 when inventoryItem is true and 0 otherwise; the setter's value
        /// goes into itemType, which this getter ignores. Example: set ItemType = 5 on an item with
        /// inventoryItem false, and reading it back gives 0. Both cloud upload methods send this
        /// getter's value.
        /// </summary>
        public int ItemType
        {
            get { if (inventoryItem) return 11; else return 0; }
            set { itemType = value; }
        }

        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }

        public int DiscountSpecial_MenuID
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike Price, this and the other price getters below return the stored value without
        /// rounding.
        /// </summary>
        public decimal PriceTakeout
        {
            get { return priceTakeout; }
            set { priceTakeout = value; }
        }

        public decimal PriceQuick
        {
            get { return priceQuick; }
            set { priceQuick = value; }
        }

        public decimal PriceDelivery
        {
            get { return priceDelivery; }
            set { priceDelivery = value; }
        }

        public decimal PriceBar
        {
            get { return priceBar; }
            set { priceBar = value; }
        }

        public decimal Price6
        {
            get { return price6; }
            set { price6 = value; }
        }

        public decimal Price7
        {
            get { return price7; }
            set { price7 = value; }
        }

        public decimal Price8
        {
            get { return price8; }
            set { price8 = value; }
        }

        public decimal Price9
        {
            get { return price9; }
            set { price9 = value; }
        }

        public decimal Price10
        {
            get { return price10; }
            set { price10 = value; }
        }

        public bool LabelPrinter1
        {
            get { return labelPrinter1; }
            set { labelPrinter1 = value; }
        }

        public bool LabelPrinter2
        {
            get { return labelPrinter2; }
            set { labelPrinter2 = value; }
        }

        public bool LabelPrinter3
        {
            get { return labelPrinter3; }
            set { labelPrinter3 = value; }
        }

        public string SOption1
        {
            get { return sOption1; }
            set { sOption1 = value; }
        }

        public string SOption2
        {
            get { return sOption2; }
            set { sOption2 = value; }
        }

        public string SOption3
        {
            get { return sOption3; }
            set { sOption3 = value; }
        }

        public string SOption4
        {
            get { return sOption4; }
            set { sOption4 = value; }
        }

        public string SOption5
        {
            get { return sOption5; }
            set { sOption5 = value; }
        }

        public int IOption1
        {
            get { return iOption1; }
            set { iOption1 = value; }
        }

        public int IOption2
        {
            get { return iOption2; }
            set { iOption2 = value; }
        }

        public int IOption3
        {
            get { return iOption3; }
            set { iOption3 = value; }
        }

        public int IOption4
        {
            get { return iOption4; }
            set { iOption4 = value; }
        }

        public int IOption5
        {
            get { return iOption5; }
            set { iOption5 = value; }
        }

        public bool BOption1
        {
            get { return bOption1; }
            set { bOption1 = value; }
        }

        public bool BOption2
        {
            get { return bOption2; }
            set { bOption2 = value; }
        }

        public bool BOption3
        {
            get { return bOption3; }
            set { bOption3 = value; }
        }

        public bool BOption4
        {
            get { return bOption4; }
            set { bOption4 = value; }
        }

        public bool BOption5
        {
            get { return bOption5; }
            set { bOption5 = value; }
        }

        /// <summary>
        /// These original prices are not sent to the database by saveMenuToDB, unlike the price
        /// fields above.
        /// </summary>
        public decimal OriginalPriceDining
        {
            get { return originalPriceDining; }
            set { originalPriceDining = value; }
        }

        public decimal OriginalPriceTakeout
        {
            get { return originalPriceTakeout; }
            set { originalPriceTakeout = value; }
        }

        public decimal OriginalPriceQuick
        {
            get { return originalPriceQuick; }
            set { originalPriceQuick = value; }
        }

        public bool BExcludeJson
        {
            get { return bExcludeJson; }
            set { bExcludeJson = value; }
        }

        public bool BExcludeQuickPriceChange
        {
            get { return bExcludeQuickPriceChange; }
            set { bExcludeQuickPriceChange = value; }
        }

        /// <summary>
        /// When this is false, saveMenuToDB empties SuspendUntil on the object itself before
        /// binding parameters.
        /// </summary>
        public bool OutOfStock
        {
            get { return outOfStock; }
            set { outOfStock = value; }
        }

        public string SuspendUntil
        {
            get { return suspendUntil; }
            set { suspendUntil = value; }
        }

        public string ReportGroup
        {
            get { return reportGroup; }
            set { reportGroup = value; }
        }

        /// <param name="serviceItemList">An array of Service (Menu) item information.</param>
        public bool GetMenuInfo(List<ServiceItem> serviceItemList)
        {
            // Replaces the caller's list with all menu items whose Inventory flag is false. It
            // returns true only when the connection opens and the query runs.
            bool result = false;
            // Clears the list before connecting. If the connection fails or the query throws, the
            // caller gets an empty list, not stale items.
            serviceItemList.Clear();
            Database db = new Database();
            try
            {
                // When DbConnect returns false, no message is shown and no ErrorMessage is set;
                // the method just returns false after the finally block.
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var param = new DynamicParameters();
                    // Passes an empty search text to the procedure. Any filtering here happens in
                    // the loop below, not in the query, and GetInventoryMenuInfo passes the same
                    // argument.
                    param.Add("@SearchText", "", null, null, null, null, null);

                    // Dapper builds one ServiceItem per row by matching column names to members.
                    // ToList materializes the whole result before the loop starts.
                    foreach (var sm in db.conn.Query<ServiceItem>(
                        "MenuViewOrSearch",
                        param,
                        commandType: CommandType.StoredProcedure).ToList())
                    {
                        sm.ItemStatus = (int)enumMenuItemStatus.IS_NONE;
                        // Items with inventory true are skipped here and picked up only by
                        // GetInventoryMenuInfo, which also requires their category to be in the
                        // inventory category list. An inventory item outside those categories
                        // appears in neither list.
                        if (sm.inventory == false) serviceItemList.Add(sm);
                    }
                    result = true;
                }

            }
            catch (Exception exctn)
            {
                // Failures here are shown to the user in a message box with the full exception
                // text. Unlike the save and delete methods, ErrorMessage is not set.
                MessageBox.Show(exctn.ToString());
                result = false;
            }
            finally
            {
                // DbClose runs even when DbConnect returned false, so closing must tolerate a
                // connection that was never opened.
                db.DbClose();
            }
            return result;
        }

        public int saveMenuToDB(int parID)
        {
            int intResult = -1;
            // Reset before anything else, so an edit call never returns an ID left over from an
            // earlier insert on the same object.
            newID = 0;
            Database db = new Database();
            // Null barcodes become empty strings on the object itself before binding, so the
            // stored values are never null from this path.
            if (barcode1 == null) barcode1 = "";
            if (barcode2 == null) barcode2 = "";
            // Clears the suspension text for items that are in stock, so SuspendUntil can only be
            // saved non-empty together with OutOfStock true. This changes the object, not just the
            // parameter.
            if (outOfStock == false) suspendUntil = "";
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var param = new DynamicParameters();
                    // The row key comes from the argument, not the id field. Saving with parID 0
                    // on an object whose ID is already set still goes down the insert path.
                    param.Add("@ID", parID, null, null, null, null, null);
                    param.Add("@StoreID", storeID, null, null, null, null, null);
                    param.Add("@StationID", stationID, null, null, null, null, null);
                    param.Add("@CategoryID", categoryID, null, null, null, null, null);
                    param.Add("@Category_Name", category_Name, null, null, null, null, null);
                    param.Add("@Name", name, null, null, null, null, null);
                    param.Add("@NameOther", nameOther, null, null, null, null, null);
                    param.Add("@NameOther2", nameOther2, null, null, null, null, null);
                    param.Add("@NamePrinter", namePrinter, null, null, null, null, null);
                    param.Add("@NameKitchen", nameKitchen, null, null, null, null, null);
                    param.Add("@NameButton", nameButton, null, null, null, null, null);
                    param.Add("@ButtonColor", buttonColor, null, null, null, null, null);
                    param.Add("@Price", price, null, null, null, null, null);
                    param.Add("@Tax1", tax1, null, null, null, null, null);
                    param.Add("@Tax2", tax2, null, null, null, null, null);
                    param.Add("@Tax3", tax3, null, null, null, null, null);
                    param.Add("@Tax1Rule", Tax1Rule, null, null, null, null, null);
                    param.Add("@Tax2Rule", Tax2Rule, null, null, null, null, null);
                    param.Add("@Tax3Rule", Tax3Rule, null, null, null, null, null);
                    param.Add("@DispOrder", dispOrder, null, null, null, null, null);
                    param.Add("@Submenus", submenus, null, null, null, null, null);
                    param.Add("@SubmenuCnt", submenuCnt, null, null, null, null, null);
                    param.Add("@PrinterMain", printerMain, null, null, null, null, null);
                    param.Add("@Printer2", printer2, null, null, null, null, null);
                    param.Add("@Printer3", printer3, null, null, null, null, null);
                    param.Add("@Printer4", printer4, null, null, null, null, null);
                    param.Add("@PrinterNo1", printerNo1, null, null, null, null, null);
                    param.Add("@PrinterNo2", printerNo2, null, null, null, null, null);
                    param.Add("@PrinterNo3", printerNo3, null, null, null, null, null);
                    param.Add("@PrinterNo4", printerNo4, null, null, null, null, null);
                    param.Add("@PrinterNo5", printerNo5, null, null, null, null, null);
                    param.Add("@PrinterNo6", printerNo6, null, null, null, null, null);
                    param.Add("@PrinterNo7", printerNo7, null, null, null, null, null);
                    param.Add("@PrinterNo8", printerNo8, null, null, null, null, null);
                    param.Add("@PrinterNo9", printerNo9, null, null, null, null, null);
                    param.Add("@PrinterNo10", printerNo10, null, null, null, null, null);
                    param.Add("@Display1", display1, null, null, null, null, null);
                    param.Add("@Display2", display2, null, null, null, null, null);
                    param.Add("@Display3", display3, null, null, null, null, null);
                    param.Add("@Display4", display4, null, null, null, null, null);
                    param.Add("@Display5", display5, null, null, null, null, null);
                    param.Add("@FastScreen", fastScreen, null, null, null, null, null);
                    param.Add("@GiftCard", giftcard, null, null, null, null, null);
                    param.Add("@MarketPrice", marketPrice, null, null, null, null, null);
                    param.Add("@Inventory", inventory, null, null, null, null, null);
                    param.Add("@UPC", upc, null, null, null, null, null);
                    param.Add("@Quantity", quantity, null, null, null, null, null);
                    param.Add("@askMemo", askMemo, null, null, null, null, null);
                    param.Add("@askPrice", askPrice, null, null, null, null, null);
                    param.Add("@askWeight", askWeight, null, null, null, null, null);
                    param.Add("@askModifier", askModifier, null, null, null, null, null);
                    // The Bonus column is fed from askEligibleBonus, matching the Bonus property's
                    // mapping.
                    param.Add("@Bonus", askEligibleBonus, null, null, null, null, null);
                    param.Add("@GiftCertificate", askGiftCertificate, null, null, null, null, null);
                    param.Add("@GroupItem", groupItem, null, null, null, null, null);
                    param.Add("@InventoryItem", inventoryItem, null, null, null, null, null);
                    param.Add("@ModifierOptional", modifierOptional, null, null, null, null, null);
                    param.Add("@NoTax", noTax, null, null, null, null, null);
                    param.Add("@PrintAllMods", printAllModiInKitchen, null, null, null, null, null);
                    param.Add("@PrintBarcode", printBarcode, null, null, null, null, null);
                    param.Add("@PrintOnReceipt", printOnReceipt, null, null, null, null, null);
                    param.Add("@ShowNameOnButton", showNameOnButton, null, null, null, null, null);
                    param.Add("@UseScale", useScale, null, null, null, null, null);
                    // CreateDate is sent as held. If it was never assigned, the default DateTime
                    // value goes to the procedure.
                    param.Add("@CreateDate", createDate, null, null, null, null, null);
                    param.Add("@OpTable", opTable, null, null, null, null, null);
                    param.Add("@OpDelivery", opDelivery, null, null, null, null, null);
                    param.Add("@OpTakeOut", opTakeOut, null, null, null, null, null);
                    param.Add("@OpBar", opBar, null, null, null, null, null);
                    param.Add("@OpQuickOrder", opQuickOrder, null, null, null, null, null);
                    param.Add("@Karaoke", karaoke, null, null, null, null, null);
                    param.Add("@K_Prorate", k_Prorate, null, null, null, null, null);
                    param.Add("@K_UnitPrice", k_UnitPrice, null, null, null, null, null);
                    param.Add("@K_AskReservedHours", K_AskReservedHours, null, null, null, null, null);
                    param.Add("@K_Round", k_Round, null, null, null, null, null);
                    param.Add("@K_Option1", k_Option1, null, null, null, null, null);
                    param.Add("@K_Option2", k_Option2, null, null, null, null, null);
                    param.Add("@K_WarmMinute", k_WarmMinute, null, null, null, null, null);
                    param.Add("@LabelID", labelID, null, null, null, null, null);
                    param.Add("@SelfOrderItem", selfOrderItem, null, null, null, null, null);
                    param.Add("@OnlineOrderItem", OnlineOrderItem, null, null, null, null, null);
                    param.Add("@OnHand", OnHand, null, null, null, null, null);
                    param.Add("@ReorderLevel", reorderLevel, null, null, null, null, null);
                    param.Add("@ReorderQty", reorderQty, null, null, null, null, null);

                    param.Add("@Barcode1", barcode1, null, null, null, null, null);
                    param.Add("@Barcode2", barcode2, null, null, null, null, null);

                    param.Add("@PriceTakeout", priceTakeout, null, null, null, null, null);
                    param.Add("@PriceQuick", priceQuick, null, null, null, null, null);
                    param.Add("@PriceDelivery", priceDelivery, null, null, null, null, null);
                    param.Add("@PriceBar", priceBar, null, null, null, null, null);
                    param.Add("@Price6", price6, null, null, null, null, null);
                    param.Add("@Price7", price7, null, null, null, null, null);
                    param.Add("@Price8", price8, null, null, null, null, null);
                    param.Add("@Price9", price9, null, null, null, null, null);
                    param.Add("@Price10", price10, null, null, null, null, null);
                    param.Add("@LabelPrinter1", labelPrinter1, null, null, null, null, null);
                    param.Add("@LabelPrinter2", labelPrinter2, null, null, null, null, null);
                    param.Add("@LabelPrinter3", labelPrinter3, null, null, null, null, null);
                    param.Add("@SOption1", sOption1, null, null, null, null, null);
                    param.Add("@SOption2", sOption2, null, null, null, null, null);
                    param.Add("@SOption3", sOption3, null, null, null, null, null);
                    param.Add("@SOption4", sOption4, null, null, null, null, null);
                    param.Add("@SOption5", sOption5, null, null, null, null, null);
                    param.Add("@IOption1", iOption1, null, null, null, null, null);
                    param.Add("@IOption2", iOption2, null, null, null, null, null);
                    param.Add("@IOption3", iOption3, null, null, null, null, null);
                    param.Add("@IOption4", iOption4, null, null, null, null, null);
                    param.Add("@IOption5", iOption5, null, null, null, null, null);
                    param.Add("@BOption1", bOption1, null, null, null, null, null);
                    param.Add("@BOption2", bOption2, null, null, null, null, null);
                    param.Add("@BOption3", bOption3, null, null, null, null, null);
                    param.Add("@BOption4", bOption4, null, null, null, null, null);
                    param.Add("@BOption5", bOption5, null, null, null, null, null);
                    param.Add("@K_Prepaid", k_Prepaid, null, null, null, null, null);
                    param.Add("@CompanyItem", companyItem, null, null, null, null, null);
                    param.Add("@HideOption", hideOption, null, null, null, null, null);
                    param.Add("@BExcludeJson", bExcludeJson, null, null, null, null, null);
                    param.Add("@BExcludeQuickPriceChange", bExcludeQuickPriceChange, null, null, null, null, null);
                    param.Add("@OutOfStock", outOfStock, null, null, null, null, null);
                    param.Add("@AskGiftCertificateNo", askGiftCertificateNo, null, null, null, null, null);
                    param.Add("@SuspendUntil", suspendUntil, null, null, null, null, null);
                    param.Add("@CompanyBenefitItem", companyBenefitItem, null, null, null, null, null);
                    param.Add("@BenefitAmount", benefitAmount, null, null, null, null, null);
                    param.Add("@ReportGroup", reportGroup, null, null, null, null, null);
                    param.Add("@DeliveryAppItem", deliveryAppItem, null, null, null, null, null);
                    // Every save sends "1" as a string for @Active, whatever the active field
                    // holds. This means saving through this method does not record an inactive
                    // state; inActiveMenuFromDB is the path that changes it.
                    param.Add("@Active", "1", null, null, null, null, null);
                    // Output parameter that MenuAddorEdit fills with the new row's identity. It is
                    // read back only when parID is 0.
                    param.Add("@New_ID", null, DbType.Int32, ParameterDirection.Output, null);

                    db.conn.Execute("MenuAddorEdit", param, commandType: CommandType.StoredProcedure);

                    // Only the insert path reads the output. Example: parID 0 and the procedure
                    // returns 57, so NewID and ID both become 57 and the method returns 57. With
                    // parID 12, ID stays as it was and the method returns 0.
                    if (parID == 0)
                    {
                        NewID = param.Get<int>("@New_ID");
                        ID = newID;
                    }



                    intResult = NewID;




                }

            }
            catch (Exception ex)
            {
                // Only the exception message is kept here. The delete and inactive methods store
                // the full exception text instead.
                intResult = -1;
                ErrorMessage = ex.Message;
            }
            finally
            {
                db.DbClose();
            }

            return intResult;
        }



        /// <summary>
        /// Runs MenuDeleteByID for the given ID and returns true once the call completes without an
        /// exception. It does not check how many rows were affected, so an ID that matches nothing
        /// still returns true.
        /// </summary>
        public bool deleteMenuFromDB(int parID)
        {
            bool result = false;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var param = new DynamicParameters();
                    param.Add("@ID", parID, null, null, null, null, null);
                    db.conn.Execute(
                        "MenuDeleteByID",
                        param,
                        commandType: CommandType.StoredProcedure);
                    result = true;
                }
            }
            catch (Exception exc)
            {
                // Stores the full exception text, including stack trace, not just the message.
                ErrorMessage = exc.ToString();
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }

        /// <summary>
        /// Same connect, execute, close pattern as deleteMenuFromDB, but calls MenuInactiveByID. It
        /// returns true whenever the procedure runs without throwing, regardless of rows affected.
        /// </summary>
        public bool inActiveMenuFromDB(int parID)
        {
            bool result = false;
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var param = new DynamicParameters();
                    param.Add("@ID", parID, null, null, null, null, null);
                    db.conn.Execute(
                        "MenuInactiveByID",
                        param,
                        commandType: CommandType.StoredProcedure);
                    result = true;
                }
            }
            catch (Exception exc)
            {
                ErrorMessage = exc.ToString();
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }

        // ICloneable interface
        object ICloneable.Clone()
        {
            // Implemented explicitly, so callers must cast to ICloneable to call it.
            // MemberwiseClone copies every field; all fields are value types or strings, so
            // changing the copy's fields does not change the original.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// parSort "1", "2" or "3" picks which tax column pair in Menu is overwritten with the
        /// Store's rate and rule, for active rows only. It uses SqlServerDB and a built SQL string,
        /// not Dapper and a stored procedure. For any other value, str stays empty and is still
        /// passed to DbCommand, whose result then decides the return.
        /// </summary>
        public bool updateTaxInfo(string parSort)
        {
            bool result = false;
            SqlServerDB db = new SqlServerDB();
            string str = "";
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    switch (parSort)
                    {
                        // The rule text is quoted by doubling single quotes, and adding "" turns a
                        // null rule into an empty string. Example: a rule of O'Brien becomes
                        // 'O''Brien' in the statement. The rate is concatenated as text.
                        case "1": str = "UPDATE Menu SET Tax1 = " + Store.Tax1Rate + " ,  Tax1Rule = '" + (Store.Tax1Rule + "").Replace("'", "''") + "' Where  Active = 'true' "; break;
                        case "2": str = "UPDATE Menu SET Tax2 = " + Store.Tax2Rate + " ,  Tax2Rule = '" + (Store.Tax2Rule + "").Replace("'", "''") + "' Where  Active = 'true' "; break;
                        case "3": str = "UPDATE Menu SET Tax3 = " + Store.Tax3Rate + " ,  Tax3Rule = '" + (Store.Tax3Rule + "").Replace("'", "''") + "' Where  Active = 'true' "; break;

                    }

                    // DbCommand reports failure by returning false; its own ErrorMessage is then
                    // copied here so callers read a single field.
                    if (db.DbCommand(str))
                    {
                        result = true;
                    }
                    else
                    {
                        ErrorMessage = db.ErrorMessage;
                        result = false;
                    }
                }
            }
            catch (Exception exctn)
            {
                ErrorMessage = exctn.Message;
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }

        public bool deleteCloudServiceRecords()
        {
            // Returns false without touching the database when the cloud store code is empty or
            // "-1"; ErrorMessage is not set in that case.
            bool result = false;

            //Check if cloud StoreCode is different with "-1"
            if (Store.CloudStoreCode == "" || Store.CloudStoreCode == "-1") return false;

            // The shared MySQL instance is reset so that Instance builds a new object. That object
            // is pointed at the cloud database name before IsConnect is called.
            MySqlDB.SetInstanceToNull();
            MySqlDB db = MySqlDB.Instance();
            db.DatabaseName = Global.CloudDBName;
            try
            {
                if (db.IsConnect())
                {

                    // Three DELETE statements run in one command and share the single @StoreCode
                    // parameter. They remove all of this store's rows from the same three tables
                    // that the insert methods fill.
                    MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM Categories Where StoreCode = @StoreCode;" + "DELETE FROM Services Where StoreCode = @StoreCode;" + "DELETE FROM Service_Modifier Where StoreCode = @StoreCode;", db.Connection);
                    command.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);

                    command.ExecuteNonQuery();
                    result = true;
                }
                else
                {
                    // A failed connection leaves result false and copies the connector's error
                    // text.
                    ErrorMessage = db.ErrorMessage;
                }
            }
            catch (Exception exc)
            {
                ErrorMessage = exc.Message;
                result = false;
            }
            finally
            {
                // Close runs whether or not the connection or the deletes succeeded.
                db.Close();
            }
            return result;


        }

        /// <summary>
        /// Uploads categories, services and modifiers to the cloud tables with a new command per
        /// row. Numeric values are written into the SQL text, and names and the store code are
        /// bound as parameters. Each insert overwrites result, so the return reflects only the last
        /// statement executed. With all three lists empty, it returns false.
        /// </summary>
        public bool insertCloudCategory_OLD(List<MenuCategory> parCategoryList, List<ServiceItem> parServiceList, List<Modifier> parModifierList)
        {
            bool result = false;

            MySqlDB.SetInstanceToNull();
            MySqlDB db = MySqlDB.Instance();
            db.DatabaseName = Global.CloudDBName;
            try
            {
                if (db.IsConnect())
                {
                    int idx = 0;

                    foreach (MenuCategory mc in parCategoryList)
                    {
                        string sql = "INSERT INTO Categories ";
                        sql = sql + "(StoreCode,  Category_ID, CategoryName, SortOrder, Status, ButtonColor, SyncStatus) ";
                        // Status is fixed at 1 and ButtonColor at an empty string for every
                        // category row here. insertCloudCategory instead takes Status from the
                        // category.
                        sql = sql + "VALUES ( @StoreCode, " + mc.ID + ", @CategoryName, " + mc.DispOrder + ", 1, '', 1 )";

                        MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                        command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                        command.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        command.Parameters.AddWithValue("@CategoryName", mc.Name);

                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        idx++;
                    }

                    idx = 0;
                    foreach (ServiceItem serv in parServiceList)
                    {
                        string sql = "INSERT INTO Services ";
                        sql = sql + "(StoreCode,  Service_ID, Category_ID, ServiceName, Description, Price,  SortOrder, Status, ButtonColor, TaxRate, SyncStatus, ItemType) ";
                        // Price goes through the rounded Price getter, TaxRate is Tax1 only, and
                        // ItemType is the derived 11 or 0 value from the getter.
                        sql = sql + "VALUES ( @StoreCode, " + serv.ID + ", " + serv.CategoryID + ", @ServiceName, '', " + serv.Price + ", " + serv.DispOrder + ", 1, '', " + serv.Tax1 + ", 1, " + serv.ItemType + "  )";

                        MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                        command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                        command.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        command.Parameters.AddWithValue("@ServiceName", serv.Name);


                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        idx++;
                    }

                    idx = 0;
                    foreach (Modifier mod in parModifierList)
                    {
                        string sql = "INSERT INTO Service_Modifier ";
                        sql = sql + "(StoreCode,  Modifier_ID, ModGroup_ID, Service_ID, Name, Price, SortOrder, Status, SyncStatus) ";
                        // Service_ID comes from the modifier's MenuID, linking each modifier row
                        // to its service row by that value.
                        sql = sql + "VALUES ( @StoreCode, " + mod.ID + ", " + mod.ModGroupID + ", " + mod.MenuID + ", @Name, " + mod.Price + ", " + mod.DisplayOrder + ", 1, 1 )";

                        MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                        command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                        command.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        command.Parameters.AddWithValue("@Name", mod.Name);

                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        idx++;

                    }

                }
                else
                {
                    ErrorMessage = db.ErrorMessage;
                    result = false;
                }

            }
            catch (Exception exc)
            {
                ErrorMessage = exc.Message;
                result = false;
            }
            finally
            {
                db.Close();
            }
            return result;


        }

        /// <summary>
        /// Same upload as insertCloudCategory_OLD but fully parameterized. It also sends UPC, and
        /// takes Status from each category, service and modifier. Each table's command is built
        /// once, on its first item, and reused by rebinding values. result is overwritten per row,
        /// so it reports only the last insert; empty lists leave it false.
        /// </summary>
        public bool insertCloudCategory(List<MenuCategory> parCategoryList, List<ServiceItem> parServiceList, List<Modifier> parModifierList)
        {
            bool result = false;
            // idx starts at 0 and is set only in the modifier loop. It prefixes the error message,
            // so it identifies the failing modifier, or stays 0 for failures before modifiers.
            int idx = 0;
            MySqlDB.SetInstanceToNull();
            MySqlDB db = MySqlDB.Instance();
            db.DatabaseName = Global.CloudDBName;
            try
            {
                if (db.IsConnect())
                {
                    // i counts rows within the current table. It is reset before each loop so the
                    // first row of each list rebuilds the command for that table's INSERT.
                    int i = 0;

                    //Insert Categories
                    MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand();
                    // When the category list is empty, no command is built here. The services loop
                    // then builds its own on its first item, so an empty list does not break the
                    // next table.
                    foreach (MenuCategory mc in parCategoryList)
                    {
                        if (i == 0)
                        {
                            string sql = "INSERT INTO Categories ";
                            sql = sql + "(StoreCode,  Category_ID, CategoryName, SortOrder, Status, ButtonColor, SyncStatus) ";
                            sql = sql + "VALUES ( @StoreCode,  @Category_ID, @CategoryName, @SortOrder, @Status, @ButtonColor, @SyncStatus)";

                            command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                            command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Category_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@CategoryName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                            command.Parameters.Add("@SortOrder", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Status", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@ButtonColor", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                            command.Parameters.Add("@SyncStatus", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        }
                        // Every parameter is reassigned on each row, so no value carries over from
                        // the previous item.
                        command.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                        command.Parameters["@Category_ID"].Value = mc.ID;
                        command.Parameters["@CategoryName"].Value = mc.Name;
                        command.Parameters["@SortOrder"].Value = mc.DispOrder;
                        command.Parameters["@Status"].Value = mc.Status;
                        command.Parameters["@ButtonColor"].Value = "";
                        command.Parameters["@SyncStatus"].Value = 1;

                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        i++;
                    }

                    //Insert Services
                    i = 0;
                    foreach (ServiceItem serv in parServiceList)
                    {
                        if (i == 0)
                        {
                            string sql = "INSERT INTO Services ";
                            sql = sql + "(StoreCode,  Service_ID, Category_ID, ServiceName, Description, Price,  SortOrder, Status, ButtonColor, TaxRate, SyncStatus, ItemType, UPC) ";
                            sql = sql + "Values (@StoreCode,  @Service_ID, @Category_ID, @ServiceName, @Description, @Price,  @SortOrder, @Status, @ButtonColor, @TaxRate, @SyncStatus, @ItemType, @UPC) ";

                            command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                            command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Service_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Category_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@ServiceName", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                            command.Parameters.Add("@Description", MySql.Data.MySqlClient.MySqlDbType.VarChar, 100);
                            command.Parameters.Add("@Price", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            command.Parameters.Add("@SortOrder", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Status", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@ButtonColor", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                            command.Parameters.Add("@TaxRate", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            command.Parameters.Add("@SyncStatus", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@ItemType", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@UPC", MySql.Data.MySqlClient.MySqlDbType.VarChar, 45);
                        }

                        command.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                        command.Parameters["@Service_ID"].Value = serv.ID;
                        command.Parameters["@Category_ID"].Value = serv.CategoryID;
                        command.Parameters["@ServiceName"].Value = serv.Name;
                        command.Parameters["@Description"].Value = "";
                        // Sends the raw price field, not the rounded Price getter used by the old
                        // method, so more than two decimal places can reach the cloud.
                        command.Parameters["@Price"].Value = serv.price;
                        command.Parameters["@SortOrder"].Value = serv.dispOrder;
                        // Service status comes from the Status auto-property, which nothing in
                        // this class sets. An item that no one assigned sends 0.
                        command.Parameters["@Status"].Value = serv.Status;
                        command.Parameters["@ButtonColor"].Value = "";
                        command.Parameters["@TaxRate"].Value = serv.Tax1;
                        command.Parameters["@SyncStatus"].Value = 1;
                        // ItemType is the derived value: 11 for inventory items, 0 otherwise.
                        command.Parameters["@ItemType"].Value = serv.ItemType;
                        command.Parameters["@UPC"].Value = serv.UPC;

                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        i++;
                    }

                    //Modifier
                    i = 0;
                    foreach (Modifier mod in parModifierList)
                    {
                        if (i == 0)
                        {
                            string sql = "INSERT INTO Service_Modifier ";
                            sql = sql + "(StoreCode,  Modifier_ID, ModGroup_ID, Service_ID, Name, Price, SortOrder, Status, SyncStatus) ";
                            sql = sql + "VALUES (@StoreCode,  @Modifier_ID, @ModGroup_ID, @Service_ID, @Name, @Price, @SortOrder, @Status, @SyncStatus) ";

                            command = new MySql.Data.MySqlClient.MySqlCommand(sql, db.Connection);
                            command.Parameters.Add("@StoreCode", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Modifier_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@ModGroup_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Service_ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Name", MySql.Data.MySqlClient.MySqlDbType.VarChar, 50);
                            command.Parameters.Add("@Price", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                            command.Parameters.Add("@SortOrder", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@Status", MySql.Data.MySqlClient.MySqlDbType.Int32);
                            command.Parameters.Add("@SyncStatus", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        }
                        // Records the modifier being bound so the catch block can name it.
                        // Example: if the insert for modifier 42 throws, ErrorMessage becomes "42
                        // " followed by the exception message.
                        idx = mod.ID;
                        command.Parameters["@StoreCode"].Value = Store.CloudStoreCode;
                        command.Parameters["@Modifier_ID"].Value = mod.ID;
                        command.Parameters["@ModGroup_ID"].Value = mod.ModGroupID;
                        command.Parameters["@Service_ID"].Value = mod.MenuID;
                        command.Parameters["@Name"].Value = mod.Name;
                        command.Parameters["@Price"].Value = mod.Price;
                        command.Parameters["@SortOrder"].Value = mod.DisplayOrder;
                        // Modifiers send their StatusCloud value, not a Status property, into the
                        // Status column.
                        command.Parameters["@Status"].Value = mod.StatusCloud;
                        command.Parameters["@SyncStatus"].Value = 1;

                        if (command.ExecuteNonQuery() == 0)
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }
                        i++;
                    }



                }
                else
                {
                    ErrorMessage = db.ErrorMessage;
                    result = false;
                }
            }
            catch (Exception exc)
            {
                // The prefix is the last modifier ID bound, or 0 when the failure happened during
                // categories or services.
                ErrorMessage = idx.ToString() + " " + exc.Message;
                result = false;
            }
            finally
            {
                db.Close();
            }
            return result;


        }

        /// <summary>
        /// Same query and error handling as GetMenuInfo, but keeps only items whose inventory flag
        /// is true and whose category ID appears in Global.pos.inventoryCategoryList. An empty
        /// category list therefore yields an empty result even when inventory items exist.
        /// </summary>
        public bool GetInventoryMenuInfo(List<ServiceItem> serviceItemList)
        {
            bool result = false;
            // The caller's list is emptied first, so a failure leaves it empty, not holding
            // earlier results.
            serviceItemList.Clear();
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    var param = new DynamicParameters();
                    param.Add("@SearchText", "", null, null, null, null, null);

                    foreach (var sm in db.conn.Query<ServiceItem>(
                        "MenuViewOrSearch",
                        param,
                        commandType: CommandType.StoredProcedure).ToList())
                    {
                        sm.ItemStatus = (int)enumMenuItemStatus.IS_NONE;
                        // Any scans the whole inventory category list for each item, so the cost
                        // grows with items times categories. Items failing either test are dropped
                        // silently.
                        if (sm.inventory && Global.pos.inventoryCategoryList.Any(x => x.ID == sm.categoryID))
                            serviceItemList.Add(sm);
                    }
                    result = true;
                }

            }
            catch (Exception exctn)
            {
                // Errors go to a message box, not ErrorMessage, matching GetMenuInfo.
                MessageBox.Show(exctn.ToString());
                result = false;
            }
            finally
            {
                // Closes the connection whether the query succeeded, failed or never connected.
                db.DbClose();
            }
            return result;
        }

    }
}
