/*
 * Describes a discount button and loads the active ones from two tables: order-level discounts
 * from DiscountTable and item-level discounts from ItemDiscount. Both loaders follow the same
 * path: clear the caller's list, open a SqlServerDB connection, and run a fixed query that keeps
 * rows marked Active with ButtonIndex at most 18, sorted by ButtonIndex. Each row is mapped into a
 * new Discount, and the connection is closed in finally. The loaders differ only in the table and
 * the last column read: ExpireDate for order discounts, HowManyTimes for item discounts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using QuateRio.Common;
using Dapper;

namespace QuateRio.Model
{
    [Serializable]
    public class Discount
    {
        private int iD;
        private int status;
        private int buttonIndex;
        private string description;
        private int basis;
        private double discountValue;
        private bool disable;
        private DateTime expireDate;
        private int howManyTimes;

        public string ErrorMessage { get; set; }

        public int Status { get => status; set => status = value; }
        public string Description { get => description; set => description = value; }
        public int Basis { get => basis; set => basis = value; }
        public double DiscountValue { get => discountValue; set => discountValue = value; }
        public bool Disable { get => disable; set => disable = value; }
        public int ButtonIndex { get => buttonIndex; set => buttonIndex = value; }
        public int ID { get => iD; set => iD = value; }
        public DateTime ExpireDate { get => expireDate; set => expireDate = value; }
        public int HowManyTimes { get => howManyTimes; set => howManyTimes = value; }

        /// <summary>
        /// Returns true when the query ran, even with zero rows. It returns false with ErrorMessage
        /// copied from the database object when DbCommand fails, and false with ErrorMessage left
        /// as is when DbConnect returns false. When anything throws, including a NULL in any column
        /// passed to Convert, it returns false with the exception message.
        /// </summary>
        public bool GetDiscountInfo(List<Discount> discountList)
        {
            bool functionReturnValue = false;

            discountList.Clear();

            SqlDataReader vReader;
            SqlServerDB vDatabase = new SqlServerDB();
            string vSql = "Select * From DiscountTable " +
                           "Where Active = 'True' and ButtonIndex <= 18 Order By ButtonIndex";
            try
            {
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();
                    if (vDatabase.DbCommand(vSql))
                    {
                        vReader = vDatabase.DbExecuteReader();
                        while (vReader.Read())
                        {
                            Discount discount = new Discount();
                            discount.ID = Convert.ToInt32(vReader["ID"]);
                            discount.Description = vReader["DiscountName"].ToString();
                            discount.DiscountValue = Convert.ToDouble(vReader["Discount"]);
                            discount.ButtonIndex = Convert.ToInt32(vReader["ButtonIndex"]);
                            discount.Disable = Convert.ToBoolean(vReader["Disable"]);
                            // Read as a 16-bit value and widened into the int property, so a Basis
                            // outside the short range throws.
                            discount.Basis = Convert.ToInt16(vReader["Basis"]);
                            // Item discounts never set this, so theirs stays DateTime.MinValue.
                            discount.ExpireDate = Convert.ToDateTime(vReader["ExpireDate"]);

                            discountList.Add(discount);
                        }
                        functionReturnValue = true;
                    }
                    else
                    {
                        ErrorMessage = vDatabase.ErrorMessage;
                        functionReturnValue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                functionReturnValue = false;
            }
            finally
            {
                // Runs after both success and failure, so DbClose is reached even when mapping a
                // row throws.
                vDatabase.DbClose();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Same flow and return rules as GetDiscountInfo, run against ItemDiscount.
        /// </summary>
        public bool GetItemDiscountInfo(List<Discount> itemDiscountList)
        {
            bool functionReturnValue = false;

            itemDiscountList.Clear();

            SqlDataReader vReader;
            SqlServerDB vDatabase = new SqlServerDB();
            string vSql = "Select * From ItemDiscount " +
                            "Where Active = 'True' And ButtonIndex <= 18 Order By ButtonIndex";
            try
            {
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();
                    if (vDatabase.DbCommand(vSql))
                    {
                        vReader = vDatabase.DbExecuteReader();
                        while (vReader.Read())
                        {
                            Discount discount = new Discount();
                            discount.ID = Convert.ToInt32(vReader["ID"]);
                            discount.Description = vReader["DiscountName"].ToString();
                            discount.DiscountValue = Convert.ToDouble(vReader["Discount"]);
                            discount.ButtonIndex = Convert.ToInt32(vReader["ButtonIndex"]);
                            discount.Disable = Convert.ToBoolean(vReader["Disable"]);
                            discount.Basis = Convert.ToInt16(vReader["Basis"]);
                            // Sets the backing field directly, with the same effect as the
                            // HowManyTimes property; order discounts leave it at 0.
                            discount.howManyTimes = Convert.ToInt32(vReader["HowManyTimes"]);

                            itemDiscountList.Add(discount);
                        }
                        functionReturnValue = true;
                    }
                    else
                    {
                        ErrorMessage = vDatabase.ErrorMessage;
                        functionReturnValue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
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
