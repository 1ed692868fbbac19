/*
 * Pos holds point-of-sale reference data in public lists, filled by LoadAllLists through new
 * helper objects whose Get methods fill the lists passed to them. Steps run in a fixed order; the
 * first that returns false stops the load with a step label in ErrorMessage, leaving lists already
 * loaded in place. Some loads are then split into narrower lists by a type or id column.
 * refreshMenu and reloadEmployeeDBValues rerun subsets, and LoadStationIDList reads the stations
 * table through SqlServerDB. ServiceItem_Group is a serializable menu group row saved or
 * deactivated through stored procedures via Dapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using QuateRio.Common;

using System.Data.SqlClient;
using System.ComponentModel;

using Dapper;

namespace QuateRio.Model
{
    //////////////////////////
    //////////////////////////
    // POS Apps
    //////////////////////////
    //////////////////////////

    public class Pos
    {
        /// <summary>
        /// Set to a step label or exception text on failure but never cleared by these methods, so
        /// after a successful call it may still hold text from an earlier failure.
        /// </summary>
        public string ErrorMessage { get; set; }

        public List<MenuCategory> menuCategoryList = new List<MenuCategory>();

        public List<ServiceItem> serviceItemList = new List<ServiceItem>();

        public List<ModifierGroup> modGroupList = new List<ModifierGroup>();

        public List<Modifier> modifierList = new List<Modifier>();

        public List<TableGroup> tableGroupList = new List<TableGroup>();

        public List<Table> tableList = new List<Table>();

        /// <summary>
        /// Shares the MenuCategory type with menuCategoryList but is filled separately by
        /// GetInventoryCategoryInfo.
        /// </summary>
        public List<MenuCategory> inventoryCategoryList = new List<MenuCategory>();

        /// <summary>
        /// Filled by GetInventoryMenuInfo, apart from serviceItemList, though both hold
        /// ServiceItem.
        /// </summary>
        public List<ServiceItem> inventoryItemList = new List<ServiceItem>();

        public List<Employee> employeeList = new List<Employee>();

        /// <summary>
        /// Filled in the same GetEmployeeInfo call as employeeList, both in LoadAllLists and in
        /// reloadEmployeeDBValues.
        /// </summary>
        public List<Employee> employeeListWithInactive = new List<Employee>();

        public List<Memo> memoList = new List<Memo>();

        public List<Discount> discountList = new List<Discount>();

        /// <summary>
        /// Filled by GetItemDiscountInfo on the same Discount object that filled discountList just
        /// before.
        /// </summary>
        public List<Discount> itemDiscountList = new List<Discount>();

        public List<CDictionary> companyMemberDiscountLevel = new List<CDictionary>();

        public List<TaxExemption> taxExemptionList = new List<TaxExemption>();

        public List<CDictionary> dictionaryList = new List<CDictionary>();

        public List<DiscountSpecial> discountSpecialList = new List<DiscountSpecial>();

        public List<DiscountSpecial_Menu> discountSpecial_MenuList = new List<DiscountSpecial_Menu>();

        public List<DiscountSpecialSkipDate> discountSpecialSkipDateList = new List<DiscountSpecialSkipDate>();

        public List<StationInfo> stationInfoList = new List<StationInfo>();

        /// <summary>
        /// Filled only by LoadStationIDList, not by LoadAllLists, and each entry carries just its
        /// StationID.
        /// </summary>
        public List<StationInfo> stationIDList = new List<StationInfo>();

        public List<Customer> customerList = new List<Customer>();

        public List<CompanyMember> companyMemberList = new List<CompanyMember>();

        /// <summary>
        /// After LoadAllLists this holds only rows whose CompanyID is 0; the other loaded rows move
        /// to companyDepartmentList.
        /// </summary>
        public List<CompanyInfo> companyInfoList = new List<CompanyInfo>();

        /// <summary>
        /// Rows with a non-zero CompanyID, ordered by Code.
        /// </summary>
        public List<CompanyInfo> companyDepartmentList = new List<CompanyInfo>();

        /// <summary>
        /// Coupon rows with CouponType 1, ordered by DepartmentID.
        /// </summary>
        public List<CouponMember> couponDepartmentList = new List<CouponMember>();

        /// <summary>
        /// After LoadAllLists only CouponType 2 rows remain here, ordered by MemberID; rows of any
        /// other type end up in neither coupon list.
        /// </summary>
        public List<CouponMember> couponMemberList = new List<CouponMember>();

        /// <summary>
        /// Filled from one memo special load split by GroupOrSubOrMember: 0 here, 1 in
        /// memoSP_PrefixList, 2 in memoSP_ItemList; rows with any other value land in none of them.
        /// </summary>
        public List<MemoSpecialItem> memoSP_CategoryList = new List<MemoSpecialItem>();

        public List<MemoSpecialItem> memoSP_PrefixList = new List<MemoSpecialItem>();

        public List<MemoSpecialItem> memoSP_ItemList = new List<MemoSpecialItem>();

        public List<Inventory> inventoryLatestQtyList = new List<Inventory>();

        /// <summary>
        /// Filled by GetCaBreakInfo with argument 1, while CaMealBreakRuleList gets argument 2 from
        /// the same BreakRule object.
        /// </summary>
        public List<BreakRule> CaRestBreakRuleList = new List<BreakRule>();

        public List<BreakRule> CaMealBreakRuleList = new List<BreakRule>();

        //// Menu System

        public bool LoadSystem()
        {
            // Any exception escaping LoadAllLists is swallowed here and turned into false, leaving
            // ErrorMessage as LoadAllLists last set it.
            try
            {
                if (!LoadAllLists())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Runs the loaders one after another; the first that returns false sets ErrorMessage and
        /// returns false, so lists before it are already refreshed while lists after it keep their
        /// old contents. An exception is caught at the end and its text appended to ErrorMessage.
        /// </summary>
        public bool LoadAllLists()
        {
            try
            {
                //Menu Category
                MenuCategory categoryObj = new MenuCategory();

                if (!categoryObj.GetMenuCategoryInfo(menuCategoryList))
                {
                    ErrorMessage = "GetMenuCategoryInfo";
                    return false;
                }

                //Inventory Category
                categoryObj = new MenuCategory();

                if (!categoryObj.GetInventoryCategoryInfo(inventoryCategoryList))
                {
                    ErrorMessage = "GetInventoryCategoryInfo";
                    return false;
                }

                // Service Items
                ServiceItem svcItemObj = new ServiceItem();

                if (!svcItemObj.GetMenuInfo(serviceItemList))
                {
                    ErrorMessage = "GetMenuInfo";
                    return false;
                }

                // Modifiers
                Modifier modObj = new Modifier();

                if (!modObj.GetModifierInfo(modifierList))
                {
                    ErrorMessage = "GetModifierInfo";
                    return false;
                }

                // Modifier Groups
                ModifierGroup modGroupObj = new ModifierGroup();

                if (!modGroupObj.GetModifierGroupInfo(modGroupList))
                {
                    ErrorMessage = "GetModifierGroupInfo";
                    return false;
                }

                // Inventory Service Items
                ServiceItem invItemObj = new ServiceItem();

                if (!invItemObj.GetInventoryMenuInfo(inventoryItemList))
                {
                    ErrorMessage = "GetInventoryMenuInfo";
                    return false;
                }

                // Table Groups
                TableGroup tableGroupObj = new TableGroup();

                if (!tableGroupObj.GetTableGroupInfo(tableGroupList))
                {
                    ErrorMessage = "GetTableGroupInfo";
                    return false;
                }

                //Tables
                Table tableObj = new Table();

                if (!tableObj.GetTableInfo(tableList))
                {
                    ErrorMessage = "GetTableInfo";
                    return false;
                }

                // Employees
                Employee empObj = new Employee();

                if (!empObj.GetEmployeeInfo(employeeList, employeeListWithInactive))
                {
                    ErrorMessage = "GetEmployeeInfo";
                    return false;
                }

                // Memos
                Memo memoObj = new Memo();

                if (!memoObj.GetMemosInfo(memoList))
                {
                    ErrorMessage = "GetMemosInfo";
                    return false;
                }

                // Discounts
                Discount discountObj = new Discount();

                if (!discountObj.GetDiscountInfo(discountList))
                {
                    ErrorMessage = "GetDiscountInfo";
                    return false;
                }

                // ItemDiscounts
                if (!discountObj.GetItemDiscountInfo(itemDiscountList))
                {
                    ErrorMessage = "GetItemDiscountInfo";
                    return false;
                }

                // Tax Exemption
                TaxExemption taxexemptObj = new TaxExemption();

                if (!taxexemptObj.GetTaxExemptInfo(taxExemptionList))
                {
                    ErrorMessage = "GetTaxExemptionInfo";
                    return false;
                }

                // Dictionary
                CDictionary dictionaryObj = new CDictionary();

                if (!dictionaryObj.GetDictionaryInfo(dictionaryList))
                {
                    ErrorMessage = "GetDictionaryInfo";
                    return false;
                }

                // Special Discount
                DiscountSpecial discountSPObj = new DiscountSpecial();

                if (!discountSPObj.GetDiscountSpecialInfo(discountSpecialList))
                {
                    ErrorMessage = "GetDiscountSpecialInfo";
                    return false;
                }

                // Special Discount Item
                DiscountSpecial_Menu discountSP_MenuObj = new DiscountSpecial_Menu();

                if (!discountSP_MenuObj.GetDiscountSpecial_MenuInfo(discountSpecial_MenuList))
                {
                    ErrorMessage = "GetDiscountSpecial_MenuInfo";
                    return false;
                }

                // Special Discount Skip Date
                DiscountSpecialSkipDate discountSP_SkipDateObj = new DiscountSpecialSkipDate();

                if (!discountSP_SkipDateObj.GetDiscountSpecialSkipDateInfo(discountSpecialSkipDateList))
                {
                    ErrorMessage = "GetDiscountSpecialSkipDateInfo";
                    return false;
                }

                // StationNames
                StationInfo stationObj = new StationInfo();

                if (!stationObj.GetStationInfo(stationInfoList, 0))
                {
                    ErrorMessage = "GetStationInfo";
                    return false;
                }

                // Customer
                Customer customerObj = new Customer();

                if (!customerObj.GetCustomersInfo(customerList))
                {
                    ErrorMessage = "GetCustomersInfo";
                    return false;
                }

                // Memo Special
                List<MemoSpecialItem> memoSPList = new List<MemoSpecialItem>();
                MemoSpecialItem memoSPObj = new MemoSpecialItem();

                // FindAll and ToList build new lists, so the three fields are replaced with new
                // objects; code still holding the old list references won't see the reload.
                if (memoSPObj.GetMemoSpecialInfo(memoSPList))
                {
                    memoSP_CategoryList = memoSPList.FindAll(x => (x.GroupOrSubOrMember == 0)).ToList();
                    memoSP_PrefixList = memoSPList.FindAll(x => (x.GroupOrSubOrMember == 1)).ToList();
                    memoSP_ItemList = memoSPList.FindAll(x => (x.GroupOrSubOrMember == 2)).ToList();
                }
                else
                {
                    ErrorMessage = "Get Memo Special";
                    return false;
                }

                // Inventory Latest Max
                Inventory inventoryObj = new Inventory();

                if (!inventoryObj.GetInventoryLatestMax(inventoryLatestQtyList))
                {
                    // Unlike the other steps, this copies the loader's own ErrorMessage instead of
                    // a fixed label.
                    ErrorMessage = inventoryObj.ErrorMessage;
                    return false;
                }

                // Company Member
                CompanyMember cmpMember = new CompanyMember();

                if (!cmpMember.GetCompanyMembersInfo(companyMemberList, "-1"))
                {
                    ErrorMessage = "GetCustomersInfo";
                    return false;
                }

                // Company Info
                CompanyInfo cmpInfo = new CompanyInfo();

                // companyInfoList first receives companies and departments together; the
                // departments must be copied out before companyInfoList is narrowed to CompanyID
                // 0, since narrowing replaces the combined list. For rows with CompanyID 0, 0 and
                // 5, two stay here and one becomes a department.
                if (!cmpInfo.GetCompanyInfo(companyInfoList))
                {
                    ErrorMessage = "GetCompanyInfo";
                    return false;
                }

                //Company Department
                companyDepartmentList = companyInfoList.FindAll(x => (x.CompanyID != 0)).OrderBy(x => x.Code).ToList();

                //Company Only
                companyInfoList = companyInfoList.FindAll(x => (x.CompanyID == 0)).OrderBy(x => x.CompanyID).ToList();

                //Coupon Member
                CouponMember cpnMember = new CouponMember();

                // couponMemberList is loaded with every coupon type; the CouponType 1 rows are
                // copied to couponDepartmentList before couponMemberList is narrowed to type 2,
                // and swapping those two statements would leave the department list empty.
                if (!cpnMember.GetCouponMemberInfo(couponMemberList, -1, -1, -1, ""))
                {
                    ErrorMessage = "GetCouponMemberInfo";
                    return false;
                }

                //Coupon Department
                couponDepartmentList = couponMemberList.FindAll(x => (x.CouponType == 1)).OrderBy(x => x.DepartmentID).ToList();

                //Coupon Member Only
                couponMemberList = couponMemberList.FindAll(x => (x.CouponType == 2)).OrderBy(x => x.MemberID).ToList();

                //// Break Rule
                //CA Break Rule
                BreakRule breakRuleObj = new BreakRule();

                // A false result from GetCaBreakInfo is handled here as a failure.
                if (!breakRuleObj.GetCaBreakInfo(CaRestBreakRuleList, 1))
                {
                    ErrorMessage = "Get Ca Break Rule";
                    return false;
                }

                // The same BreakRule object fills the meal list with argument 2 after the rest
                // list with argument 1; both failures set the same label.
                if (!breakRuleObj.GetCaBreakInfo(CaMealBreakRuleList, 2))
                {
                    ErrorMessage = "Get Ca Break Rule";
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Appends the exception text to whatever ErrorMessage already held; steps that
                // succeed don't set it, so any prefix is a label left from an earlier call, or
                // nothing.
                ErrorMessage = ErrorMessage + " " + ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds stationIDList from active rows of the stations table ordered by stat_id,
        /// keeping only each row's StationID. The list is cleared first, so after a failure it is
        /// empty or holds the rows read before the error.
        /// </summary>
        public bool LoadStationIDList()
        {
            bool bResult = false;

            stationIDList.Clear();

            SqlDataReader reader;
            SqlServerDB dbsql = new SqlServerDB();

            string strQry = "Select * From stations Where status = 1 Order By stat_id";

            try
            {
                if (dbsql.DbConnect())
                {
                    dbsql.DbOpen();

                    // DbCommand both builds the command and runs it once without reading rows;
                    // DbExecuteReader then runs that stored command again to get them, so this
                    // call must come first.
                    if (dbsql.DbCommand(strQry))
                    {

                        // DbExecuteReader gives null when the query fails; Read then throws, and
                        // the catch below turns that into false with the exception message.
                        reader = dbsql.DbExecuteReader();

                        while (reader.Read())
                        {
                            StationInfo infoObj = new StationInfo();

                            infoObj.StationID = Convert.ToInt32(reader["stat_id"]);

                            stationIDList.Add(infoObj);

                        } 
                        bResult = true;
                    }
                    else
                    {
                        ErrorMessage = dbsql.ErrorMessage;
                        bResult = false;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                bResult = false;
            }
            finally
            {
                // Runs on every path; DbClose skips the close when no connection was created.
                dbsql.DbClose();
            }

            return bResult;
        }

        /// <summary>
        /// Reloads only the four menu lists, in LoadAllLists order, but carries on after a failed
        /// step, so ErrorMessage ends with the label of the last step that failed. Nothing is
        /// returned, and exceptions reach the caller.
        /// </summary>
        public void refreshMenu()
        {
            //Menu Category
            MenuCategory categoryObj = new MenuCategory();

            if (!categoryObj.GetMenuCategoryInfo(menuCategoryList))
            {
                ErrorMessage = "GetMenuCategoryInfo";
            }

            // Service Items
            ServiceItem svcItemObj = new ServiceItem();

            if (!svcItemObj.GetMenuInfo(serviceItemList))
            {
                ErrorMessage = "GetMenuInfo";
            }

            // Modifiers
            Modifier modObj = new Modifier();

            if (!modObj.GetModifierInfo(modifierList))
            {
                ErrorMessage = "GetModifierInfo";
            }

            // Modifier Groups
            ModifierGroup modGroupObj = new ModifierGroup();

            if (!modGroupObj.GetModifierGroupInfo(modGroupList))
            {
                ErrorMessage = "GetModifierGroupInfo";
            }
        }

        /// <summary>
        /// Reports by string rather than bool: "true" on success, "GetEmployeeInfo" when the loader
        /// returns false, or the exception message, so callers compare text.
        /// </summary>
        public string reloadEmployeeDBValues()
        {
            string rValue = "true";

            try
            {
                // Employees
                Employee empObj = new Employee();
                if (!empObj.GetEmployeeInfo(employeeList, employeeListWithInactive))
                {
                    rValue = "GetEmployeeInfo";
                    return rValue;
                }
            }
            catch (Exception ex)
            {
                rValue = ex.Message;
            }

            return rValue;
        }

        public bool LoadSystemSetting()
        {
            

            return true;

        }
    }


    /// <summary>
    /// One row linking a member menu item to a parent menu group, with price, display order and
    /// active flag, marked Serializable so its private fields can be serialized.
    /// </summary>
    [Serializable()]
    public class ServiceItem_Group
    {

        /// <summary>
        /// Set only when saveMenuGroupToDB catches an exception, to the full exception text.
        /// </summary>
        public string ErrorMessage { get; set; }
        private int iD;
        private int parentMenuID;
        private string parentMenuName;
        private int memberMenuID;
        private decimal price;
        private int dispOrder;
        private bool active;

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        public int ParentMenuID
        {
            get { return parentMenuID; }
            set { parentMenuID = value; }
        }

        public string ParentMenuName
        {
            get { return parentMenuName; }
            set { parentMenuName = value; }
        }

        public int MemberMenuID
        {
            get { return memberMenuID; }
            set { memberMenuID = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public int DispOrder
        {
            get { return dispOrder; }
            set { dispOrder = value; }
        }

        public int saveMenuGroupToDB(int parID)
        {
            int myResult = -1;
            int myNewID = 0;

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@ID", parID);
                    p.Add("@ParentMenuID", ParentMenuID);
                    p.Add("@ParentMenuName", ParentMenuName);
                    p.Add("@MemberMenuID", MemberMenuID);
                    p.Add("@DispOrder", dispOrder);
                    p.Add("@Price", Price);
                    p.Add("@Active", active);
                    p.Add("@New_ID", dbType: DbType.Int32, direction: ParameterDirection.Output);

                    db.conn.Execute("MenuGroupAddorEdit", p, commandType: CommandType.StoredProcedure);

                    if (parID == 0)
                    {
                        myNewID = p.Get<int>("@New_ID");
                    }

                    myResult = myNewID;
                }
            }
            catch (Exception ex)
            {
                myResult = -1;
                ErrorMessage = ex.ToString();
            }
            finally
            {
                db.DbClose();
            }

            return myResult;
        }

        /// <summary>
        /// Calls MenuGroupDeactivateByID for parID and returns true only if the call finishes
        /// without throwing; an exception gives false and leaves ErrorMessage unchanged.
        /// </summary>
        public bool deactivateMenuGroupromDB(int parID)
        {
            bool b_Result = false;

            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    var p = new DynamicParameters();
                    p.Add("@ID", parID);

                    db.conn.Execute("MenuGroupDeactivateByID", p, commandType: CommandType.StoredProcedure);

                    b_Result = true;
                }
            }
            catch (Exception ex)
            {
                b_Result = false;
            }
            finally
            {
                db.DbClose();
            }

            return b_Result;

        }
    }


}
