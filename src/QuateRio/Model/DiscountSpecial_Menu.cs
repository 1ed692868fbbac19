/*
 * Represents a menu item priced for a special discount, with its category, sale price, display
 * order and active flag, and loads all such rows through the DiscountSpecial_MenuViewOrSearch
 * stored procedure. Dapper maps the result columns onto the same-named properties. The rows are
 * appended in order to a caller-owned list that is cleared first, and the connection is closed in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using System.Data.SqlClient;

namespace QuateRio.Model
{
    public class DiscountSpecial_Menu
    {
        private int iD;
        private int categoryID;
        private int menuID;
        private decimal salePrice;
        private int discountSpecialID;
        private int displayOrder;
        private string ext1;
        private string ext2;
        private int extInt1;
        private int extInt2;
        private bool active;

        public int ID { get => iD; set => iD = value; }
        public int CategoryID { get => categoryID; set => categoryID = value; }
        public int MenuID { get => menuID; set => menuID = value; }
        public decimal SalePrice { get => salePrice; set => salePrice = value; }
        public int DiscountSpecialID { get => discountSpecialID; set => discountSpecialID = value; }
        public int DisplayOrder { get => displayOrder; set => displayOrder = value; }
        public bool Active { get => active; set => active = value; }
        public string Ext1 { get => ext1; set => ext1 = value; }
        public string Ext2 { get => ext2; set => ext2 = value; }
        public int ExtInt1 { get => extInt1; set => extInt1 = value; }
        public int ExtInt2 { get => extInt2; set => extInt2 = value; }

        /// <summary>
        /// Returns true when the query completes, and false when DbConnect returns false or
        /// anything throws. This class has no ErrorMessage and the catch keeps no exception detail,
        /// so a false result gives no cause.
        /// </summary>
        public bool GetDiscountSpecial_MenuInfo(List<DiscountSpecial_Menu> discountSpecial_MenuList)
        {
            bool functionReturnValue = false;
            discountSpecial_MenuList.Clear();

            Database vDatabase = new Database();

            try
            {
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();

                    // No parameters are added, so the procedure runs without arguments.
                    DynamicParameters parameters = new DynamicParameters();

                    List<DiscountSpecial_Menu> discountSpecial_MenuOrSearchList = vDatabase.conn.Query<DiscountSpecial_Menu>("DiscountSpecial_MenuViewOrSearch", parameters, null, true, null, CommandType.StoredProcedure).ToList();

                    foreach (DiscountSpecial_Menu vSpecial_Menu in discountSpecial_MenuOrSearchList)
                    {
                        discountSpecial_MenuList.Add(vSpecial_Menu);
                    }

                    functionReturnValue = true;
                }
            }
            catch (Exception)
            {
                functionReturnValue = false;
            }
            finally
            {
                vDatabase.DbClose();
            }
            return functionReturnValue;
        }
    }
}
