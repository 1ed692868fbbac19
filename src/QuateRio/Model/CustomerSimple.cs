/*
 * Loads a per-customer sales summary for a date range from the CustomerHistorySimple stored
 * procedure through Dapper, then reshapes each row's name. A name that becomes ten digits once its
 * dashes are removed is rewritten as a dashed phone number and the name is cleared. Any other name
 * stays a name, with its dashes stripped and no phone. The raw text is kept in
 * CustomerNameOriginal, and the results go into a list the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using QuateRio.Common;

namespace QuateRio.Model
{
    public class CustomerSimple
    {
        private string phoneNo;
        private string customerName;
        private decimal totalSales;
        private int noOfOrders;
        private string customerNameOriginal;

        public string ErrorMessage { get; set; }

        public string PhoneNo { get => phoneNo; set => phoneNo = value; }
        public string CustomerName { get => customerName; set => customerName = value; }
        public decimal TotalSales { get => totalSales; set => totalSales = value; }
        public int NoOfOrders { get => noOfOrders; set => noOfOrders = value; }

        public string CustomerNameOriginal { get => customerNameOriginal; set => customerNameOriginal = value; }

        /// <summary>
        /// Formats TotalSales as currency for the current culture; for example, 1234.5 becomes
        /// "$1,234.50" under en-US.
        /// </summary>
        public string TotalSalesH { get { return TotalSales.ToString("C"); } }

        /// <summary>
        /// Returns true only when the connection is made and every row is processed. It returns
        /// false with ErrorMessage untouched when DbConnect returns false, and false with the full
        /// exception text when anything throws. The list is cleared first and filled row by row, so
        /// a failure mid-loop can leave it partly filled.
        /// </summary>
        public bool GetCustomerHistorySimple(List<CustomerSimple> parCustomerHistoryList,
            string parBeginDate, string parEndDate)
        {
            bool functionReturnValue = false;
            parCustomerHistoryList.Clear();

            Database vDatabase = new Database();
            try
            {
                if (vDatabase.DbConnect())
                {
                    vDatabase.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@orderDateBegin", parBeginDate, null, null);
                    parameters.Add("@orderDateEnd", parEndDate, null, null);
                   

                    List<CustomerSimple> customerHistoryList = vDatabase.conn.Query<CustomerSimple>("CustomerHistorySimple", parameters, null, true, null, CommandType.StoredProcedure).ToList();

                    foreach (CustomerSimple vCustomerHistoryTemp in customerHistoryList)
                    {                     
                        // Saved before the rewrite below, so the raw value keeps its dashes.
                        vCustomerHistoryTemp.CustomerNameOriginal = vCustomerHistoryTemp.CustomerName;

                        // A null CustomerName throws here and ends in the catch. For example,
                        // "416-555-0123" becomes "4165550123" (length 10), while "Ann-Lee" becomes
                        // "AnnLee".
                        string tempName = vCustomerHistoryTemp.CustomerName.Replace("-", "");

                        if (tempName.Length == 10)
                        {
                            if (Util.checkDouble(tempName))
                            {
                                // Splits the ten digits 3-3-4, so "4165550123" becomes
                                // "416-555-0123"; Util.checkDouble decides whether the text counts
                                // as numeric.
                                phoneNo = tempName.Substring(0, 3) + "-" + tempName.Substring(3, 3) + "-" + tempName.Substring(6, 4);
                                customerName = "";
                            }
                            else
                            {
                                customerName = tempName;
                                phoneNo = "";
                            }
                        }
                        else
                        {
                            customerName = tempName;
                            phoneNo = "";
                        }

                        // The calling instance's own fields serve as scratch, so after the loop
                        // its PhoneNo and CustomerName hold the last row's values.
                        vCustomerHistoryTemp.phoneNo = phoneNo;
                        vCustomerHistoryTemp.customerName = customerName;

                        parCustomerHistoryList.Add(vCustomerHistoryTemp);
                                            
                    }

                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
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
