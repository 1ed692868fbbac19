/*
 * Plain property holders with no logic: date-range and store-code request shapes, id and status
 * pairs with a store-wide list of them, a price, tax and tip triple, and customer contact records
 * grouped under one orders list. Every date and money field is a string, so nothing here checks
 * its format.
 */
using System.Collections.Generic;
using System.Management;
using QuateRio.Model;
using Newtonsoft.Json;

namespace QuateRio.View
{
    class Body_Request
    {
        public string dateStart { get; set; }
        public string dateEnd { get; set; }
    }

    class OnlineOrder_Request
    {
        public string storeCode { get; set; }

        public string dateStart { get; set; }

        public string dateEnd { get; set; }

        public int pageSize { get; set; }
    }

    class OnlineOrderSales_Request
    {
        public string storeCode { get; set; }

        public string dateStart { get; set; }

        public string dateEnd { get; set; }
    }

    class OrderList
    {
        public int id { get; set; }

        public string status { get; set; }
    }

    class OrderStatus
    {
        public int id { get; set; }

        public string status { get; set; }

        public string key { get; set; }
    }

    class OnlineOrder_Status_Upate
    {
        public string storeCode { get; set; }
        /// <summary>
        /// Each entry carries its own id and status, but the whole list shares the single storeCode
        /// above.
        /// </summary>
        public List<OrderList> list { get; set; }
    }

    class SelfOrder_Response
    {
        /// <summary>
        /// Price, tax and tip are strings, so a caller must parse them before doing any arithmetic.
        /// </summary>
        public string price { get; set; }

        public string tax { get; set; }

        public string tip { get; set; }
    }

    class OrdersDalmeRia_Request
    {
        public string storeId { get; set; }

        public string dateStart { get; set; }

        public string dateEnd { get; set; }
    }

    class CustomerMarketing
    {
        /// <summary>
        /// These snake_case names differ from the camelCase used elsewhere. With Newtonsoft.Json's
        /// default settings, a serialized key is the property name as written, so renaming one
        /// changes its key.
        /// </summary>
        public string store_code { get; set; }

        public string order_id { get; set; }

        public string name { get; set; }

        public string phone { get; set; }

        public string email { get; set; }

        public string ordered_at { get; set; }

    }

    class CustomerMarketingOrderList
    {
        /// <summary>
        /// No initializer, so orders stays null until it is assigned.
        /// </summary>
        public List<CustomerMarketing> orders { get; set; }
    }
}
