/*
 * Turns a batch of online orders into saved POS invoices. A fixed JSON payload inside the method
 * is parsed with Json.NET into dynamic tokens. Each order then becomes one Invoice header, and
 * each of its items becomes an InvoiceItem, with the chosen options flattened into
 * InvoiceItemModifier rows. The header is saved first. Its items are saved afterwards, and only
 * when the header save returns "0", because each item carries the header's OrderID. Failures are
 * shown in a MessageBox. A header failure skips that order's items, while an item failure ends the
 * whole import with false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {
        #region Online Order
        /// <summary>
        /// Walks every order in the payload in array order, and for each one builds the item list,
        /// then the header, then saves the header and its items. It returns true once the loop
        /// finishes, even if some header saves failed and were only reported. It returns false at
        /// the first failed item save. It also returns false when a WebException is caught. Any
        /// other exception leaves the method, including binder errors from reading a missing JSON
        /// key.
        /// </summary>
        private bool readAndSubmit_onlineOrder_Manual()
        {
            bool success = false;
            // Stays false throughout, and is the value the WebException handler returns.
            bool error = false;

            // Only System.Net.WebException is caught below. A bad cast of a JSON value, a null
            // dynamic member access or a decimal division by zero throws a different type and
            // propagates to the caller.
            try
            {
                // With no target type, DeserializeObject returns a JObject, and dynamic member
                // access then resolves to child tokens at run time. The payload is a root object
                // with an orders array. Each order holds money totals, paid and tip fields, buyer
                // names, an id and an items array. Each item holds id, name, quantity, price,
                // oprice, tax and an optionset array, whose entries have an options array whose
                // entries may carry a subopt with its own options. Explicit casts such as
                // (string), (int) and (decimal) convert these JValue tokens into CLR values.
                dynamic jsonObject = JsonConvert.DeserializeObject(
                    "{\"storeNumber\":1,\"totalSize\":59,\"totalPrice\":647.67,\"orders\":[" +
                    "{\"id\":201,\"status\":\"CONFIRMED\",\"orderNumber\":15,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.01,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":0.01,\"createdAt\":1623695264,\"TransactionID\":\"077768901427alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Customer\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":5014,\"printed\":1,\"onlineId\":198,\"pickupTime\":\"ASAP\",\"instructions\":\"\",\"items\":[{\"id\":24,\"name\":\"Credit Card Test 1\",\"quantity\":1,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"price\":0.01,\"oprice\":0.01,\"tax\":10,\"optionset\":[{\"index\":0,\"name\":\"option1\",\"options\":[{\"name\":\"CC3\",\"quantity\":1,\"price\":0,\"tprice\":0}]}],\"instruction\":\"\"}]}," +
                    "{\"id\":199,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1623686731,\"TransactionID\":\"\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Customer\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":196,\"pickupTime\":\"ASAP\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"quantity\":1,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[],\"instruction\":\"\"}]}," +
                    "{\"id\":198,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":5.49,\"taxtotal\":0.36,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":5.85,\"createdAt\":1623675738,\"TransactionID\":\"516019920902alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":195,\"pickupTime\":\"\",\"instructions\":\"test\",\"items\":[{\"id\":43,\"name\":\"Duk Bokki\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":5.49,\"oprice\":5.49,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":24,\"groupName\":\"K FOOD\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":197,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":10.99,\"taxtotal\":1.1,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.09,\"createdAt\":1623675217,\"TransactionID\":\"011532330853alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":194,\"pickupTime\":\"\",\"instructions\":\"test\",\"items\":[{\"id\":32,\"name\":\"BONELESS CHICKEN Galbi\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":10.99,\"oprice\":10.99,\"tax\":10,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":196,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":11.89,\"taxtotal\":1.19,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":13.08,\"createdAt\":1623675059,\"TransactionID\":\"837055290850alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":193,\"pickupTime\":\"\",\"instructions\":\"test\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":195,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1623614137,\"TransactionID\":\"471627301555alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":192,\"pickupTime\":\"\",\"instructions\":\"test\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":194,\"status\":\"CONFIRMED\",\"orderNumber\":15,\"storeNumber\":1,\"heretogo\":\"IN_RESTAURANT\",\"subtotal\":33.22,\"taxtotal\":3.32,\"posStatus\":\"\",\"tip\":2.66,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":39.2,\"createdAt\":1623435897,\"TransactionID\":\"200185541424alextest\",\"BuyerFirstName\":\"Al\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":191,\"pickupTime\":\"ASAP\",\"instructions\":\"\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"quantity\":2,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"price\":33.22,\"oprice\":11,\"tax\":10,\"optionset\":[{\"index\":1,\"name\":\"category\",\"options\":[{\"name\":\"mushroom\",\"quantity\":1,\"price\":1.1,\"tprice\":1.1},{\"name\":\"seafood\",\"quantity\":1,\"price\":0,\"tprice\":1.5,\"subopt\":{\"options\":[{\"name\":\"Shrimp\",\"label\":\"Seafood choices\",\"quantity\":2,\"price\":1.5,\"tprice\":1.5},{\"name\":\"Crab\",\"label\":\"Seafood choices\",\"quantity\":1,\"price\":0,\"tprice\":0}]}},{\"name\":\"Oysters\",\"quantity\":1,\"price\":1.01,\"tprice\":1.01,\"subopt\":{\"options\":[{\"name\":\"Regular\",\"label\":\"Oyster Options\",\"quantity\":1,\"price\":0,\"tprice\":0}]}},{\"name\":\"test\",\"quantity\":1,\"price\":1.01,\"tprice\":1.01}]},{\"index\":0,\"name\":\"\\ub9e4\\uc6b4 level\",\"options\":[{\"name\":\"mild\",\"quantity\":1,\"price\":0.99,\"tprice\":0.99}]},{\"index\":2,\"name\":\"Side\",\"options\":[{\"name\":\"Kimchi\",\"quantity\":1,\"price\":0,\"tprice\":0}]}],\"instruction\":\"\"}]}," +
                    "{\"id\":188,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":15.11,\"taxtotal\":1.51,\"posStatus\":\"\",\"tip\":1.21,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":17.83,\"createdAt\":1623379554,\"TransactionID\":\"739110342245alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":190,\"pickupTime\":\"\",\"instructions\":\"Test final instruction\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":15.11,\"oprice\":11,\"tax\":10,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"Very spciy\",\"name2\":\"\\uc544\\uc8fc \\ub9f5\\uac8c\",\"dc\":null,\"price\":0,\"def\":0,\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1,1]},{\"name\":\"category\",\"main\":0,\"options\":[{\"name\":\"mushroom\",\"name2\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":1,\"quantity\":1,\"tprice\":1.1,\"subopt\":null},{\"name\":\"Oysters\",\"name2\":\"\\uad74\",\"dc\":null,\"price\":1.01,\"def\":0,\"quantity\":1,\"tprice\":1.01,\"subopt\":{\"name\":\"Oyster Options\",\"options\":[{\"name\":\"Regular\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0}]}},{\"name\":\"seafood\",\"name2\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":1,\"quantity\":1,\"tprice\":2,\"subopt\":{\"name\":\"Seafood choices\",\"options\":[{\"name\":\"Shrimp\",\"name2\":\"\\uc0c8\\uc6b0\",\"dc\":3,\"price\":1,\"def\":\"\",\"quantity\":3,\"tprice\":2},{\"name\":\"Crab\",\"name2\":\"\\uac8c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0}]}}],\"sss\":[null,{\"selections\":[1],\"options\":[],\"counts\":[1]},{\"selections\":[0,1],\"options\":[],\"counts\":[3,1]}],\"checks\":1,\"selections\":[0,2,1],\"report\":0,\"counts\":[1,1,1]},{\"name\":\"Side\",\"main\":0,\"options\":[{\"name\":\"Kimchi\",\"dc\":null,\"price\":0,\"def\":1,\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"Kim\",\"dc\":null,\"price\":0,\"def\":0,\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null,null],\"checks\":3,\"selections\":[0,1],\"report\":0,\"counts\":[1,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"test\",\"added\":1}]}," +
                    "{\"id\":187,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":9.99,\"taxtotal\":1,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":10.99,\"createdAt\":1622579430,\"TransactionID\":\"880309291630alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":189,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":30,\"name\":\"BONELESS CHICKEN Gang Jeong\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":10,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":186,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":2.02,\"createdAt\":1621956621,\"TransactionID\":\"568040121130alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":188,\"pickupTime\":\"12:45pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"small\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":185,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":10.02,\"createdAt\":1621956595,\"TransactionID\":\"739109351129alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":187,\"pickupTime\":\"01:00pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":184,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":10.02,\"createdAt\":1621956572,\"TransactionID\":\"502999461129alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":186,\"pickupTime\":\"12:45pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":183,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":27.88,\"taxtotal\":2.79,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":30.67,\"createdAt\":1621955375,\"TransactionID\":\"490676901109alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":185,\"pickupTime\":\"12:45pm\",\"instructions\":\"dfgdfgfdgdfgdfgdfgdfgdhghfghfghfghfg\",\"items\":[{\"id\":56,\"name\":\"new\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":5,\"oprice\":5,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":29,\"name\":\"BONELESS CHICKEN Honey Garlic\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":10,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":38,\"name\":\"Galbi Chicken Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":12.89,\"oprice\":12.89,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":182,\"status\":\"CONFIRMED\",\"orderNumber\":14,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":11.91,\"taxtotal\":1.19,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":13.1,\"createdAt\":1621884923,\"TransactionID\":\"097035061535alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":184,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":181,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":11.89,\"taxtotal\":1.19,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":13.08,\"createdAt\":1621876346,\"TransactionID\":\"638051461312alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":183,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":180,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":5,\"taxtotal\":0.5,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":5.5,\"createdAt\":1621864623,\"TransactionID\":\"264480250957alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":182,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":56,\"name\":\"new\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":5,\"oprice\":5,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":179,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":9.99,\"taxtotal\":1,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":10.99,\"createdAt\":1621864491,\"TransactionID\":\"144048620954alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":181,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":30,\"name\":\"BONELESS CHICKEN Gang Jeong\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":10,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":178,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":34.97,\"taxtotal\":2.46,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":37.43,\"createdAt\":1621863729,\"TransactionID\":\"321570690942alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":180,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":29,\"name\":\"BONELESS CHICKEN Honey Garlic\",\"name2\":\"\",\"quantity\":3,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":56,\"name\":\"new\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":5,\"oprice\":5,\"tax\":10,\"optionset\":[],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":177,\"status\":\"CONFIRMED\",\"orderNumber\":15,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0.01,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.03,\"createdAt\":1620762126,\"TransactionID\":\"870009571542alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":179,\"pickupTime\":\"04:45pm\",\"instructions\":\"yummy yummy food food\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":176,\"status\":\"CONFIRMED\",\"orderNumber\":14,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620751535,\"TransactionID\":\"785842451245alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":178,\"pickupTime\":\"02:00pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":175,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":12.95,\"taxtotal\":0.85,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":13.8,\"createdAt\":1620748734,\"TransactionID\":\"992084381158alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":177,\"pickupTime\":\"12:45pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":3,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":38,\"name\":\"Galbi Chicken Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":12.89,\"oprice\":12.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":174,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620748459,\"TransactionID\":\"799853761154alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":176,\"pickupTime\":\"01:15pm\",\"instructions\":\"sssgfdg\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":173,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620748128,\"TransactionID\":\"821605551148alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":175,\"pickupTime\":\"01:00pm\",\"instructions\":\"fdfsdf\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":172,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.06,\"taxtotal\":0.01,\"posStatus\":\"\",\"tip\":0.02,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.09,\"createdAt\":1620747904,\"TransactionID\":\"917439831145alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":174,\"pickupTime\":\"12:30pm\",\"instructions\":\"Yummy Yummy Food for EM\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":2,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":171,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.04,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0.01,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.05,\"createdAt\":1620682707,\"TransactionID\":\"563343501738alextest\",\"BuyerFirstName\":\"Chris\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":173,\"pickupTime\":\"07:15pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":170,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620653778,\"TransactionID\":\"355971470936alextest\",\"BuyerFirstName\":\"pp\",\"BuyerLastName\":\"pp\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":172,\"pickupTime\":\"\",\"instructions\":\"fgfgf\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":169,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":11.89,\"taxtotal\":0.78,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.67,\"createdAt\":1620653511,\"TransactionID\":\"664732020931alextest\",\"BuyerFirstName\":\"a\",\"BuyerLastName\":\"a\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":171,\"pickupTime\":\"11:00am\",\"instructions\":\"fdgfdgfdg\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":168,\"status\":\"CONFIRMED\",\"orderNumber\":15,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620411878,\"TransactionID\":\"755477851424alextest\",\"BuyerFirstName\":\"Sam\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":170,\"pickupTime\":\"03:45pm\",\"instructions\":\"fdfgdfgfdg\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"large\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":167,\"status\":\"CONFIRMED\",\"orderNumber\":14,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620411244,\"TransactionID\":\"056034301414alextest\",\"BuyerFirstName\":\"Sam\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":169,\"pickupTime\":\"03:00pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":166,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620406720,\"TransactionID\":\"256002041258alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":168,\"pickupTime\":\"02:30pm\",\"instructions\":\"sdfsdf\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":165,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":10.99,\"taxtotal\":0.72,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":11.71,\"createdAt\":1620395611,\"TransactionID\":\"399111050953alextest\",\"BuyerFirstName\":\"Sam\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":167,\"pickupTime\":\"\",\"instructions\":\"sdsdsdg\",\"items\":[{\"id\":32,\"name\":\"BONELESS CHICKEN Galbi\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":10.99,\"oprice\":10.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":164,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":0.04,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.04,\"createdAt\":1620395096,\"TransactionID\":\"601447440944alextest\",\"BuyerFirstName\":\"Sam\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":166,\"pickupTime\":\"\",\"instructions\":\"fdgdfgdfgdfgdfg\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":2,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":163,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620394645,\"TransactionID\":\"568868650937alextest\",\"BuyerFirstName\":\"PP\",\"BuyerLastName\":\"ppp\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":165,\"pickupTime\":\"11:15am\",\"instructions\":\"gfdgdfg\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"large\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"vcbxcb\",\"added\":1}]}," +
                    "{\"id\":162,\"status\":\"CONFIRMED\",\"orderNumber\":16,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620324272,\"TransactionID\":\"001716901404alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":5014,\"printed\":1,\"onlineId\":164,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"small\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":161,\"status\":\"CONFIRMED\",\"orderNumber\":15,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":0,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1620323879,\"TransactionID\":\"189697961357alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":5014,\"printed\":1,\"onlineId\":163,\"pickupTime\":\"02:45pm\",\"instructions\":\"\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"small\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":160,\"status\":\"CONFIRMED\",\"orderNumber\":14,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":13.12,\"taxtotal\":1.31,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":14.43,\"createdAt\":1620314258,\"TransactionID\":\"306229581117alextest\",\"BuyerFirstName\":\"h\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":162,\"pickupTime\":\"01:00pm\",\"instructions\":\"\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":13.12,\"oprice\":10,\"tax\":10,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"Very spciy\",\"name2\":\"\\uc544\\uc8fc \\ub9f5\\uac8c\",\"dc\":null,\"price\":0,\"def\":\"testsfgsdf\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]},{\"name\":\"category\",\"main\":0,\"options\":[{\"name\":\"seafood\",\"name2\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"Oysters\",\"name2\":\"\\uad74\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"test\",\"name2\":\"\\ud14c\\uc2a4\\ud2b8\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"mushroom\",\"name2\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":\"\",\"quantity\":1,\"tprice\":1.1,\"subopt\":null},{\"name\":\"Curry\",\"name2\":\"\\uce74\\ub808\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null,null,null,null,null],\"checks\":3,\"selections\":[1,2,4,0,3],\"report\":0,\"counts\":[1,1,1,1,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":159,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":13.12,\"taxtotal\":1.31,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":14.43,\"createdAt\":1620313999,\"TransactionID\":\"453473721113alextest\",\"BuyerFirstName\":\"q\",\"BuyerLastName\":\"q\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":161,\"pickupTime\":\"12:45pm\",\"instructions\":\"sdsdfsdfsdfsdfsdf\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":13.12,\"oprice\":10,\"tax\":10,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"Very spciy\",\"name2\":\"\\uc544\\uc8fc \\ub9f5\\uac8c\",\"dc\":null,\"price\":0,\"def\":\"testsfgsdf\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]},{\"name\":\"category\",\"main\":0,\"options\":[{\"name\":\"test\",\"name2\":\"\\ud14c\\uc2a4\\ud2b8\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"mushroom\",\"name2\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":\"\",\"quantity\":1,\"tprice\":1.1,\"subopt\":null},{\"name\":\"seafood\",\"name2\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"Oysters\",\"name2\":\"\\uad74\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"Curry\",\"name2\":\"\\uce74\\ub808\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null,null,null,null,null],\"checks\":3,\"selections\":[4,0,1,2,3],\"report\":0,\"counts\":[1,1,1,1,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":158,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":14.11,\"taxtotal\":1.41,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":15.52,\"createdAt\":1620313819,\"TransactionID\":\"722330021110alextest\",\"BuyerFirstName\":\"p\",\"BuyerLastName\":\"p\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":160,\"pickupTime\":\"12:45pm\",\"instructions\":\"fdgdfgdf\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":14.11,\"oprice\":10,\"tax\":10,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"mild\",\"name2\":\"\\uc870\\uae08 \\ub9f5\\uac8c\",\"dc\":null,\"price\":0.99,\"def\":\"\",\"quantity\":1,\"tprice\":0.99,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]},{\"name\":\"category\",\"main\":0,\"options\":[{\"name\":\"test\",\"name2\":\"\\ud14c\\uc2a4\\ud2b8\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"mushroom\",\"name2\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":\"\",\"quantity\":1,\"tprice\":1.1,\"subopt\":null},{\"name\":\"seafood\",\"name2\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"Oysters\",\"name2\":\"\\uad74\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null},{\"name\":\"Curry\",\"name2\":\"\\uce74\\ub808\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null,null,null,null,null],\"checks\":3,\"selections\":[4,0,1,2,3],\"report\":0,\"counts\":[1,1,1,1,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":157,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":10.99,\"taxtotal\":1.1,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.09,\"createdAt\":1620313737,\"TransactionID\":\"501829041108alextest\",\"BuyerFirstName\":\"h\",\"BuyerLastName\":\"j\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":159,\"pickupTime\":\"12:45pm\",\"instructions\":\"sdfsdfsdfsdfsdf\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":10.99,\"oprice\":10,\"tax\":10,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"mild\",\"name2\":\"\\uc870\\uae08 \\ub9f5\\uac8c\",\"dc\":null,\"price\":0.99,\"def\":\"\",\"quantity\":1,\"tprice\":0.99,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]},{\"name\":\"category\",\"main\":0,\"options\":[],\"sss\":[],\"checks\":3,\"selections\":[],\"report\":0,\"counts\":[]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":156,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":11.93,\"taxtotal\":0.78,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.71,\"createdAt\":1620313130,\"TransactionID\":\"260942901058alextest\",\"BuyerFirstName\":\"j\",\"BuyerLastName\":\"j\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":158,\"pickupTime\":\"12:30pm\",\"instructions\":\"sfsdff\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"large\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":25,\"name\":\"Credit Card Test 2\",\"name2\":\"\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":10,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"large\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":155,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":12.11,\"taxtotal\":0.73,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.84,\"createdAt\":1620251928,\"TransactionID\":\"385887311758alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":157,\"pickupTime\":\"06:45pm\",\"instructions\":\"\\uc774\\ub807\\uac8c \\uc774\\ub807\\uac8c\",\"items\":[{\"id\":55,\"name\":\"Spicy Tofu\",\"name2\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":12.11,\"oprice\":10,\"tax\":6,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"Very spciy\",\"name2\":\"\\uc544\\uc8fc \\ub9f5\\uac8c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]},{\"name\":\"category\",\"main\":0,\"options\":[{\"name\":\"mushroom\",\"name2\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":\"\",\"quantity\":1,\"tprice\":1.1,\"subopt\":null},{\"name\":\"seafood\",\"name2\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"Oysters\",\"name2\":\"\\uad74\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":1,\"tprice\":1.01,\"subopt\":null}],\"sss\":[null,null,null],\"checks\":3,\"selections\":[0,1,2],\"report\":0,\"counts\":[1,1,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\\uc774\\ub807\\uac8c \\ud574\\uc8fc\\uc138\\uc694\",\"added\":1}]}," +
                    "{\"id\":154,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":41.27,\"taxtotal\":2.72,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":43.99,\"createdAt\":1619460454,\"TransactionID\":\"955677421407alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":156,\"pickupTime\":\"\",\"instructions\":\"\",\"items\":[{\"id\":55,\"name\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":2,\"printers\":\"[]\",\"price\":15.14,\"oprice\":10,\"tax\":6.545,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"\\uc544\\uc8fc \\ub9f5\\uac8c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]},{\"name\":\"\\uc885\\ub958 category\",\"main\":0,\"options\":[{\"name\":\"\\ubd88\\uace0\\uae30, \\uac08\\ube44, \\ubd88\\uace0\\uae30 \\uac08\\ube44, \\ubd88\\uace0\\uae30 \\uac08\\uae30, \\ubd88\\uace0\\uae30, \\uac08\\ube44\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":2,\"tprice\":2.02,\"subopt\":null},{\"name\":\"Oysters\",\"dc\":null,\"price\":1.01,\"def\":\"\",\"quantity\":2,\"tprice\":2.02,\"subopt\":null},{\"name\":\"Curry\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null},{\"name\":\"\\ud574\\ubb3c\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":2,\"tprice\":0,\"subopt\":null},{\"name\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":1.1,\"def\":\"\",\"quantity\":1,\"tprice\":1.1,\"subopt\":null}],\"sss\":[null,null,null,null,null],\"checks\":3,\"selections\":[4,2,3,1,0],\"report\":0,\"counts\":[2,2,1,2,1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1},{\"id\":54,\"name\":\"menu item\",\"quantity\":1,\"printers\":\"[]\",\"price\":1,\"oprice\":1,\"tax\":8,\"optionset\":[],\"catprod\":false,\"groupId\":31,\"groupName\":\"Category\",\"instruction\":\"\",\"added\":1},{\"id\":30,\"name\":\"BONELESS CHICKEN Gang Jeong\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"test \\uc5b4\\ub514\\uc158\\uc5bc\",\"added\":1}]}," +
                    "{\"id\":153,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":10,\"taxtotal\":0.65,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":10.65,\"createdAt\":1619445565,\"TransactionID\":\"393332860959alextest\",\"BuyerFirstName\":\"Al\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":155,\"pickupTime\":\"\",\"instructions\":\"\\uac74\\ub354\\uae30 \\ub9ce\\uc774 \\uc8fc\\uc138\\uc694\",\"items\":[{\"id\":55,\"name\":\"\\uc21c\\ub450\\ubd80 \\ucc0c\\uac1c\",\"quantity\":1,\"printers\":\"[]\",\"price\":10,\"oprice\":10,\"tax\":6.545,\"optionset\":[{\"name\":\"\\ub9e4\\uc6b4 level\",\"main\":0,\"options\":[{\"name\":\"\\uc870\\uae08 \\ub9f5\\uac8c mild\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[1],\"report\":0,\"counts\":[1]},{\"name\":\"\\uc885\\ub958 category\",\"main\":0,\"options\":[{\"name\":\"\\ubc84\\uc12f\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":152,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":10.99,\"taxtotal\":0.72,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":11.71,\"createdAt\":1619101985,\"TransactionID\":\"324409541033alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":154,\"pickupTime\":\"11:45am\",\"instructions\":\"Nothing\",\"items\":[{\"id\":32,\"name\":\"BONELESS CHICKEN Galbi\",\"quantity\":1,\"printers\":\"[]\",\"price\":10.99,\"oprice\":10.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":151,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":10.99,\"taxtotal\":0.72,\"posStatus\":\"\",\"tip\":2.75,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":14.46,\"createdAt\":1619012054,\"TransactionID\":\"057786260934alextest\",\"BuyerFirstName\":\"chr\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":153,\"pickupTime\":\"11:15am\",\"instructions\":\"sdfsdfsdf\",\"items\":[{\"id\":32,\"name\":\"BONELESS CHICKEN Galbi\",\"quantity\":1,\"printers\":\"[]\",\"price\":10.99,\"oprice\":10.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":150,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.1,\"taxtotal\":0.01,\"posStatus\":\"\",\"tip\":0.1,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":0.21,\"createdAt\":1619010820,\"TransactionID\":\"805814580913alextest\",\"BuyerFirstName\":\"chris\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":152,\"pickupTime\":\"10:45am\",\"instructions\":\"dgdfgdfgdfgdgdfgdfgdfg\",\"items\":[{\"id\":49,\"name\":\"Tazo Iced tea\",\"quantity\":10,\"printers\":\"[]\",\"price\":0.01,\"oprice\":0.01,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":26,\"groupName\":\"BEVERAGES\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":149,\"status\":\"CONFIRMED\",\"orderNumber\":14,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":59.45,\"taxtotal\":3.89,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":65.34,\"createdAt\":1617893709,\"TransactionID\":\"863805731055alextest\",\"BuyerFirstName\":\"chris\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":151,\"pickupTime\":\"12:30pm\",\"instructions\":\"\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"quantity\":5,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":148,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.01,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":0.01,\"createdAt\":1617892242,\"TransactionID\":\"633545501030alextest\",\"BuyerFirstName\":\"Sam\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":150,\"pickupTime\":\"11:30am\",\"instructions\":\"dfgdfgdfgsddfhdhdfh\",\"items\":[{\"id\":47,\"name\":\"Can Pepsi\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.01,\"oprice\":0.01,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":26,\"groupName\":\"BEVERAGES\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":147,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":23.78,\"taxtotal\":1.56,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":2,\"discount\":0,\"grandtotal\":25.34,\"createdAt\":1617890833,\"TransactionID\":\"316958751007alextest\",\"BuyerFirstName\":\"chrrr\",\"BuyerLastName\":\"rooo\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":149,\"pickupTime\":\"ASAP\",\"instructions\":\"sdfsdfsdfsdfsdfsdf\",\"items\":[{\"id\":35,\"name\":\"BB Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":37,\"name\":\"Soy Garlic Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":146,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":27.37,\"taxtotal\":1.79,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":1,\"discount\":0,\"grandtotal\":30.16,\"createdAt\":1617890674,\"TransactionID\":\"483191991004alextest\",\"BuyerFirstName\":\"Chr\",\"BuyerLastName\":\"Roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":148,\"pickupTime\":\"11:30am\",\"instructions\":\"sdfsdfsdf\",\"items\":[{\"id\":28,\"name\":\"BONELESS CHICKEN Soy Garlic\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":35,\"name\":\"BB Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1},{\"id\":43,\"name\":\"Duk Bokki\",\"quantity\":1,\"printers\":\"[]\",\"price\":5.49,\"oprice\":5.49,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":24,\"groupName\":\"K FOOD\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":145,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":11.89,\"taxtotal\":0.78,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":12.67,\"createdAt\":1617889810,\"TransactionID\":\"921544560950alextest\",\"BuyerFirstName\":\"Rroe\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":147,\"pickupTime\":\"\",\"instructions\":\"dgdgdgdfgdfgdfg\",\"items\":[{\"id\":37,\"name\":\"Soy Garlic Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"sdf\",\"added\":1}]}," +
                    "{\"id\":144,\"status\":\"CONFIRMED\",\"orderNumber\":13,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":0.02,\"taxtotal\":0,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":0.02,\"createdAt\":1617729495,\"TransactionID\":\"931404261318alextest\",\"BuyerFirstName\":\"Jordan\",\"BuyerLastName\":\"Poe\",\"BuyerPhone\":5550100103,\"BillingCardLast4\":2015,\"printed\":1,\"onlineId\":146,\"pickupTime\":\"02:15pm\",\"instructions\":\"test test test\",\"items\":[{\"id\":25,\"name\":\"Credit Card Test 2\",\"quantity\":1,\"printers\":\"[]\",\"price\":0.02,\"oprice\":0.02,\"tax\":6.545,\"optionset\":[{\"name\":\"Test option\",\"main\":0,\"options\":[{\"name\":\"small\",\"dc\":null,\"price\":0,\"def\":\"\",\"quantity\":1,\"tprice\":0,\"subopt\":null}],\"sss\":[null],\"checks\":3,\"selections\":[0],\"report\":0,\"counts\":[1]}],\"catprod\":false,\"groupId\":20,\"groupName\":\"Credit Card Test\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":143,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":11.89,\"taxtotal\":0.78,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":2,\"discount\":0,\"grandtotal\":12.67,\"createdAt\":1617715378,\"TransactionID\":\"825961840922alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":145,\"pickupTime\":\"11:15am\",\"instructions\":\"\",\"items\":[{\"id\":36,\"name\":\"Honey Garlic Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":142,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":12.89,\"taxtotal\":0.84,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":2,\"discount\":0,\"grandtotal\":13.73,\"createdAt\":1617714281,\"TransactionID\":\"757983520904alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":144,\"pickupTime\":\"10:15am\",\"instructions\":\"\",\"items\":[{\"id\":38,\"name\":\"Galbi Chicken Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":12.89,\"oprice\":12.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":140,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"DELIVERY\",\"subtotal\":5.49,\"taxtotal\":0.36,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":1,\"discount\":0,\"grandtotal\":5.87,\"createdAt\":1617635757,\"TransactionID\":\"294562721115alextest\",\"BuyerFirstName\":\"chris\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":142,\"pickupTime\":\"12:30pm\",\"instructions\":\"fdhdhfghfghfghfghffghfghg\",\"items\":[{\"id\":43,\"name\":\"Duk Bokki\",\"quantity\":1,\"printers\":\"[]\",\"price\":5.49,\"oprice\":5.49,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":24,\"groupName\":\"K FOOD\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":139,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":9.99,\"taxtotal\":0.65,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":2,\"discount\":0,\"grandtotal\":10.64,\"createdAt\":1617634605,\"TransactionID\":\"597041051056alextest\",\"BuyerFirstName\":\"chris\",\"BuyerLastName\":\"roe\",\"BuyerPhone\":5550100102,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":141,\"pickupTime\":\"12:15pm\",\"instructions\":\"sdsdgfgfdgfdgdfgdfg\",\"items\":[{\"id\":31,\"name\":\"BONELESS CHICKEN Surpfried\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":138,\"status\":\"CONFIRMED\",\"orderNumber\":12,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":7.99,\"taxtotal\":0.52,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":0,\"discount\":0,\"grandtotal\":8.51,\"createdAt\":1617306640,\"TransactionID\":\"798109511550alextest\",\"BuyerFirstName\":\"alex\",\"BuyerLastName\":\"doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":140,\"pickupTime\":\"05:00pm\",\"instructions\":\"\",\"items\":[{\"id\":41,\"name\":\"Teriyaki Rice Cup\",\"quantity\":1,\"printers\":\"[]\",\"price\":7.99,\"oprice\":7.99,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":23,\"groupName\":\"RICE CUPS\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":137,\"status\":\"CONFIRMED\",\"orderNumber\":11,\"storeNumber\":1,\"heretogo\":\"IN-RESTAURANT\",\"subtotal\":17.38,\"taxtotal\":1.14,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":0,\"paid\":1,\"discount\":0,\"grandtotal\":18.52,\"createdAt\":1617290366,\"TransactionID\":\"909126671119alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":139,\"pickupTime\":\"\",\"instructions\":\"pay at counter\",\"items\":[{\"id\":43,\"name\":\"Duk Bokki\",\"quantity\":1,\"printers\":\"[]\",\"price\":5.49,\"oprice\":5.49,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":24,\"groupName\":\"K FOOD\",\"instruction\":\"\",\"added\":1},{\"id\":35,\"name\":\"BB Wings\",\"quantity\":1,\"printers\":\"[]\",\"price\":11.89,\"oprice\":11.89,\"tax\":6.545,\"optionset\":[],\"catprod\":false,\"groupId\":22,\"groupName\":\"BONE IN CHICKEN\",\"instruction\":\"\",\"added\":1}]}," +
                    "{\"id\":136,\"status\":\"CONFIRMED\",\"orderNumber\":10,\"storeNumber\":1,\"heretogo\":\"PICKUP\",\"subtotal\":9.99,\"taxtotal\":0.65,\"posStatus\":\"\",\"tip\":0,\"payAtLocation\":1,\"paid\":2,\"discount\":0,\"grandtotal\":10.64,\"createdAt\":1617285128,\"TransactionID\":\"666177300952alextest\",\"BuyerFirstName\":\"Alex\",\"BuyerLastName\":\"Doe\",\"BuyerPhone\":5550100101,\"BillingCardLast4\":\"\",\"printed\":1,\"onlineId\":138,\"pickupTime\":\"11:00am\",\"instructions\":\"test\",\"items\":[{\"id\":27,\"name\":\"BONELESS CHICKEN Hot Spicy\",\"quantity\":1,\"printers\":\"[]\",\"price\":9.99,\"oprice\":9.99,\"tax\":6.545,\"optionset\":[],\"catprod\":\"BONELESS CHICKEN\",\"groupId\":21,\"groupName\":\"BONELESS CHICKEN\",\"instruction\":\"\",\"added\":1}]}" +
                    "]}");

                var storeNumber = jsonObject.storeNumber;
                var totalSize = jsonObject.totalSize;
                var totalPrice = jsonObject.totalPrice;

                // Enumerating a dynamic JArray yields each order object in turn. If the orders key
                // were missing this would be null, and the foreach would throw outside the
                // WebException handler.
                var invoices = jsonObject.orders;
                int number = 0;
                // Created once and reused for every order, so between its Clear and the save loop
                // it holds only the current order's items.
                List<InvoiceItem> InvItems = new List<InvoiceItem>();

                // The order of work inside each pass matters. Items are built first, then the
                // header. The header is saved before any item, and the items then receive the
                // header's OrderID and CreateDate.
                foreach (var invoice in invoices)
                {
                    // Without this Clear, items already saved for an earlier order would be saved
                    // again under the next order's OrderID.
                    InvItems.Clear();
                    // A missing items key reads as null, so no items are built. The header is
                    // still saved with the order's totals, and the item save loop then has nothing
                    // to do.
                    if (invoice.items != null)
                    {
                        #region Items - Start
                        // Each JSON item becomes exactly one InvoiceItem. Its options become
                        // modifiers attached to that item, never separate invoice lines.
                        foreach (var item in invoice.items)
                        {
                            InvoiceItem InvItem = new InvoiceItem();
                            // The numeric JSON id is converted to text here and to an int two
                            // lines below, so an id of 24 gives ID "24" and MenuID 24.
                            InvItem.ID = (string)item.id;
                            InvItem.Name = (string)item.name;
                            // Modifiers never change the item name, so NameOriginal and Name stay
                            // equal for imported lines.
                            InvItem.NameOriginal = InvItem.Name;
                            InvItem.MenuID = (int)item.id;
                            InvItem.IsVoid = false;
                            InvItem.Refund = false;
                            InvItem.RefundThisTime = false;
                            // Every imported line gets Kind 6, whatever the item is. Nothing in
                            // the feed selects another kind.
                            InvItem.Kind = 6; // 0 menu item, 1 menu, 2 - price adjustment, 3 - coupon, 5 - customer buying game, 6 - online order
                                              //Price adjustment => 1:Menu name, 2:Item price, 3:Beer Mug Wash Assemble charge, 
                                              //4:Wine Charge, 5:Table Fee, 6:Hot Pot Deposit, 7:Late Fee, 
                                              //8:Karaoke, 9:Room Reservation
                            InvItem.Ext1 = "";
                            InvItem.Ext2 = "";
                            // The groupId and groupName in the feed are not read, so ExtInt1 is -1
                            // for every imported line.
                            InvItem.ExtInt1 = -1; // groupid
                            InvItem.ExtInt2 = number + 1;// 순서
                            // The karaoke fields are given neutral values: no karaoke flag, zero
                            // hours, zero unit price, zero warm-up minutes and rounding, and no
                            // hours prompt.
                            InvItem.Karaoke = false;
                            InvItem.K_Option2 = 0; //몇시간 이용할건지
                            InvItem.K_UnitPrice = 0;
                            InvItem.K_WarmMinute = 0;
                            InvItem.K_Round = 0;
                            InvItem.K_AskReservedHours = false;
                            InvItem.Refund = false;
                            InvItem.RefundThisTime = false;

                            // Price holds the feed's oprice, the base unit price before option
                            // charges. For example, a tofu item with oprice 11 gets Price 11.
                            InvItem.Price = (decimal)item.oprice;
                           
                            // Quantity2 mirrors Quantity, so both start from the same whole count
                            // read from the feed.
                            InvItem.Quantity = (int)item.quantity;
                            InvItem.Quantity2 = InvItem.Quantity;

                            // Subtotal holds the feed's price field, which in the option-bearing
                            // items covers the quantity plus all option charges.
                            InvItem.Subtotal =(decimal)item.price;
                            // Upcharge is first the total extra over the base price, then the next
                            // line turns it into a per-unit amount. For example, price 33.22,
                            // oprice 11 and quantity 2 give 33.22 minus 22 = 11.22, and then 11.22
                            // / 2 = 5.61 per unit. A single item with price 15.11 and oprice 11
                            // gives 4.11.
                            InvItem.Upcharge = InvItem.Subtotal - InvItem.Price * InvItem.Quantity;
                            // A quantity of 0 makes this decimal division throw
                            // DivideByZeroException, which the WebException handler does not
                            // catch.
                            InvItem.Upcharge = InvItem.Upcharge / InvItem.Quantity;

                            InvItem.Description = InvItem.Description;
                            InvItem.H = "";
                            // Modifiers stays null unless the optionset check below finds at least
                            // one option set and assigns a list.
                            InvItem.Modifiers = null;
                            // NewOrEdit starts at 0 and is set to 1 only after the item save is
                            // attempted in the save loop.
                            InvItem.Active = true;
                            InvItem.NewOrEdit = 0;
                            // The feed's tax is a percentage, so it is scaled by 0.01 and applied
                            // to the line subtotal with no rounding. For example, subtotal 10.99
                            // at tax 10 gives 1.099, and subtotal 9.99 at tax 6.545 gives
                            // 0.6538455.
                            InvItem.Tax1 = InvItem.Subtotal * (((decimal)item.tax * 0.01M));
                            InvItem.Tax2 = 0;
                            InvItem.Tax3 = 0;
                            // Tax mirrors Tax1 while Tax2 and Tax3 stay zero. All four are forced
                            // to zero later if the order's header tax is zero.
                            InvItem.Tax = InvItem.Tax1;
                            InvItem.GuestNo = 0;
                            
                            // The item goes into the list before its modifiers are built. That is
                            // harmless, because the list holds the same object, so the Modifiers
                            // assignment further down is seen by the save loop.
                            InvItems.Add(InvItem);

                            // The optionset key must exist: if it were missing, the dynamic value
                            // would be null and reading Count on it would throw. An empty array
                            // skips modifier building and leaves Modifiers null.
                            if (item.optionset.Count > 0)
                            {
                                // A single flat list gathers options from all of the item's option
                                // sets. The set names themselves are not carried into any
                                // modifier.
                                List<InvoiceItemModifier> InvItemMods = new List<InvoiceItemModifier>();
                                

                                #region options
                                // One counter spans every option set of the item, so display order
                                // does not restart per set. For example, three options in the
                                // first set and one in the second give DispOrder 1, 2, 3 and 4.
                                int optionNo = 0;
                                foreach (var options in item.optionset)
                                {
                                    // Option sets with an empty options array, which the feed
                                    // sends for unanswered choices, add no modifier.
                                    if(options.options.Count > 0)
                                    { 
                                        foreach (var option in options.options)
                                        {
                                            // Each chosen option becomes one modifier row under
                                            // the current item.
                                            InvoiceItemModifier InvItemMod = new InvoiceItemModifier();
                                            InvItemMod.Name = (string)option.name;
                                            // The same JSON quantity is stored twice, as text and
                                            // as a double, so a quantity of 2 gives "2" and 2.0.
                                            InvItemMod.Quantity = (string)option.quantity;
                                            InvItemMod.Quantity2 = (double)option.quantity;
                                            // The modifier takes the option's unit price, and
                                            // tprice is not read. For example, seafood with price
                                            // 0 and tprice 1.5 yields a modifier priced 0. Its
                                            // extra charge appears only inside the item's
                                            // Upcharge, which was derived from the line price.
                                            InvItemMod.Price = (decimal)option.price;

                                            InvItemMod.Description = InvItemMod.Name;
                                            InvItemMod.H = "";
                                            // Every imported modifier receives these same fixed
                                            // ID, group and menu-modifier values, whichever option
                                            // it came from.
                                            InvItemMod.ID = 9999999;
                                            InvItemMod.ModGroupID = 8888888;
                                            InvItemMod.MenuModifierID = 9999999;
                                            InvItemMod.IsActive = true;
                                            InvItemMod.NewOrEdit = 0;
                                            // The pre-increment makes the first modifier of an
                                            // item get 1, not 0.
                                            InvItemMod.DispOrder = ++optionNo;

                                            #region 메뉴에 들어가는 sub-sub-modifiers
                                            // One level of sub-options is folded into the
                                            // modifier's name as text. The sub-options' quantities
                                            // and prices are not kept. If subopt is missing or its
                                            // options list is empty, the name stays the plain
                                            // option name.
                                            if (option.subopt != null)
                                            {
                                                if (option.subopt.options.Count > 0)
                                                {
                                                    // This trace shows how the name is built. Seafood
                                                    // with Shrimp and Crab becomes "seafood => ", then
                                                    // "seafood => Shrimp, ", then "seafood => Shrimp,
                                                    // Crab, ". The trimming below then gives "seafood =>
                                                    // Shrimp, Crab".
                                                    InvItemMod.Name = InvItemMod.Name + " => ";
                                                    foreach (var subsubopt in option.subopt.options)
                                                    {
                                                        InvItemMod.Name = InvItemMod.Name + (string)subsubopt.name + ", ";
                                                    }
                                                    // The trailing space must go first, because
                                                    // TrimEnd(',') only strips commas at the very end.
                                                    // Reversing the two calls would leave ", " in place.
                                                    InvItemMod.Name = InvItemMod.Name.TrimEnd().TrimEnd(',');
                                                }
                                            }
                                            #endregion

                                            // Description is copied again after the name may have
                                            // gained the sub-option suffix, so both fields show
                                            // the same text.
                                            InvItemMod.Description = InvItemMod.Name;
                                            InvItemMods.Add(InvItemMod);
                                        }
                                    }
                                }
                                
                                
                                

                                #endregion
                                // This runs only when optionset is non-empty. An item whose option
                                // sets all have empty options therefore gets an empty list rather
                                // than null.
                                InvItem.Modifiers = InvItemMods;
                            }
                        }
                        #endregion
                    }

                    // A new header is built for every order, even one without items.
                    Invoice invoice1 = new Invoice();

                    invoice1.ID = 0;
                    // The store comes from Store.StoreID through Convert.ToInt32, not from any
                    // field of the order.
                    invoice1.StoreID = Convert.ToInt32(Store.StoreID);
                    invoice1.StationID = 9999999;
                    // Status 1 is the value for every order except those the paid check below
                    // moves to 2.
                    invoice1.Status = 1;
                    invoice1.Active = true;
                    // A fresh GUID is made on each run, so repeating the import gives new
                    // OrderIDs. The same GUID is copied into OldOrderID and into every item of the
                    // order.
                    invoice1.OrderID = System.Guid.NewGuid();
                    invoice1.Comment = "online order";
                    // Both CreateDate and OrderDate use the local clock at import time. The feed's
                    // createdAt is not read.
                    invoice1.CreateDate = DateTime.Now;
                    invoice1.CreateEmp = 0;
                    // Delivery charge, compensation and fee are all zero. The feed's grandtotal,
                    // which for delivery orders exceeds subtotal plus tax plus tip, is never read.
                    invoice1.DeliveryCharge = decimal.Zero;
                    invoice1.DeliveryCompensation = decimal.Zero;
                    invoice1.DeliveryFee = decimal.Zero;
                    // Amount, DiscAmount, Tax and PaidTip copy the order's subtotal, discount,
                    // taxtotal and tip directly from the feed.
                    invoice1.Amount = (decimal)invoice.subtotal;
                    invoice1.DiscAmount = (decimal)invoice.discount;
                    invoice1.Tax = (decimal)invoice.taxtotal;
                    invoice1.Tax1 = invoice1.Tax;
                    invoice1.PaidTip = (decimal)invoice.tip;
                    invoice1.PaidTipType = 20;//20 = other
                    // Total leaves the tip out. For example, subtotal 33.22, discount 0 and
                    // taxtotal 3.32 give 36.54. The tip of 2.66 stays in PaidTip, and together
                    // they match the feed's grandtotal of 39.2.
                    invoice1.Total = invoice1.Amount - invoice1.DiscAmount + invoice1.Tax;
                    invoice1.DiscRate = (decimal)0;
                    invoice1.DiscRateAmt = (decimal)0;
                    // The -1 indexes and empty names mean no discount button, tax exemption, gift
                    // card or memo is attached to the imported order.
                    invoice1.DiscountButtonIndex = -1;
                    invoice1.DiscountName = "";
                    invoice1.TaxExemptButtonIndex = -1;
                    invoice1.TaxExemptCode = "";
                    invoice1.TaxExemptName = "";
                    invoice1.GiftCardNo = "";
                    invoice1.Memos = "";
                    invoice1.OrderCancel = false;
                    invoice1.OrderDate = DateTime.Now;  
                    // The same fixed employee number goes on every imported order. For paid orders
                    // it is also copied to PaidEmp below.
                    invoice1.OrderEmp = 92;
                    invoice1.OrderHold = false;
                    invoice1.OrderType = 5;//0 = 일반 식자, 1 = 빅카드, 2 = 노림, 3 = 빅카드(부카드) - 입구결재(인), 4 = 빅카드(부카드) - 입구결재(아웃), 5 = 온라인 구매
                    // All payment and tender fields start at zero. Only the paid branch below
                    // fills Payment, PaidCard and PaidCardTip.
                    invoice1.PaidBalance = (decimal)0;
                    invoice1.PaidCard = (decimal)0;
                    invoice1.PaidCardTip = (decimal)0;
                    invoice1.PaidCash = 0;
                    invoice1.PaidChange = 0;
                    invoice1.PaidCheck = 0;
                    invoice1.PaidCheckTip = (decimal)0;
                    invoice1.PaidGiftTip = (decimal)0;
                    invoice1.PaidInhouse = (decimal)0;
                    invoice1.PaidInhouseTip = (decimal)0;
                    invoice1.PaidCoupon = (decimal)0;
                    invoice1.PaidOther1 = (decimal)0;
                    invoice1.PaidOther2 = (decimal)0;
                    invoice1.PaidOther3 = (decimal)0;
                    invoice1.PaidCouponTip = (decimal)0;
                    invoice1.PaidOther1Tip = (decimal)0;
                    invoice1.PaidOther2Tip = (decimal)0;
                    invoice1.PaidMethod = "";
                    invoice1.PaidTender = (decimal)0;
                    invoice1.PaidWay = 0;
                    invoice1.Payment = (decimal)0;
                    invoice1.RoomCharge = (decimal)0;
                    invoice1.SplitCount = 0;
                    invoice1.SplitNo = 0;
                    invoice1.SurAmount = (decimal)0;
                    invoice1.SurRate = (decimal)0;
                    invoice1.SurRateAmt = (decimal)0;
                    invoice1.TakeoutCharge = (decimal)0;
                    invoice1.TakeoutRate = (decimal)0;
                    invoice1.TableGroupID = 0;
                    invoice1.TableID = 0;
                    invoice1.Tax2 = (decimal)0;
                    invoice1.Tax3 = (decimal)0;
                    invoice1.TaxExemptNo = "";
                    invoice1.TaxExempt = (decimal)0;
                    invoice1.VIPCardNo = "";
                    // Date fields for events that have not happened get the fixed date of 1
                    // January 2000. For paid orders PaidDate is overwritten with OrderDate below.
                    invoice1.ModifiedDate = new DateTime(2000, 1, 1);
                    invoice1.OrderCancelDate = new DateTime(2000, 1, 1);
                    invoice1.OrderHoldDate = new DateTime(2000, 1, 1);
                    invoice1.OrderReportDate = new DateTime(2000, 1, 1);
                    invoice1.PaidDate = new DateTime(2000, 1, 1);
                    // The reason, employee, reservation, cashier and customer references are all
                    // -1, and none of them is linked to a record.
                    invoice1.VoidReason = -1;
                    invoice1.ModifiedEmp = -1;
                    // OldOrderID equals the new OrderID, since the order has no earlier identity
                    // in this program.
                    invoice1.OldOrderID = invoice1.OrderID;
                    invoice1.ReservationID = -1;
                    invoice1.CancelEmpID = -1;
                    invoice1.CancelOrderReason = -1;
                    invoice1.CashierID = -1;
                    invoice1.CashierID2 = -1;
                    invoice1.CustomerID = -1;
                    // A missing buyer name casts to null, which string concatenation treats as
                    // empty. For example, a first name alone gives that name followed by a single
                    // space.
                    invoice1.CustomerName = (string)invoice.BuyerFirstName + " " + (string)invoice.BuyerLastName;
                    invoice1.Seats = 0;
                    invoice1.VoidPaidDate = new DateTime(2000, 1, 1);
                    invoice1.VoidPaidEmp = -1;
                    invoice1.VoidPaidReason = "";
                    invoice1.RefundDate = new DateTime(2000, 1, 1);
                    invoice1.RefundEmp = -1;
                    invoice1.RefundReason = "";
                    invoice1.Timer = false;
                    invoice1.TimerID = -1;
                    invoice1.TimerSetPeriod = "";
                    invoice1.TimerStartTime = new DateTime(2000, 1, 1);
                    invoice1.TimerEndTime = new DateTime(2000, 1, 1);
                    invoice1.TimerNotifyPhoneNo = "";

                    invoice1.Karaoke = false;
                    invoice1.Timer = false;

                    // Only a paid value of exactly 1 marks the order as settled by card, and
                    // values such as 0 or 2 leave it at status 1 with zero payments. For example,
                    // subtotal 10.99, tax 0.72 and tip 2.75 give a Total of 11.71. Payment and
                    // PaidCard then become 14.46, PaidCardTip becomes 2.75 and PaidTip becomes 0.
                    if ((int)invoice.paid == 1)
                    {
                        invoice1.Status = 2;
                        // The chained assignment evaluates right to left, so PaidCard is set first
                        // and Payment receives the same sum.
                        invoice1.Payment = invoice1.PaidCard = invoice1.Total + invoice1.PaidTip;
                        invoice1.PaidCardTip = invoice1.PaidTip;
                        // The tip is moved into PaidCardTip and cleared here, so it is not
                        // recorded both as a general tip and as a card tip.
                        invoice1.PaidTip = 0;
                        // This replaces the fixed 2000 date with the order date, and the ordering
                        // employee becomes the paying one.
                        invoice1.PaidDate = invoice1.OrderDate;
                        invoice1.PaidEmp = invoice1.OrderEmp;
                    }

                    // The fourth argument is built from the feed's order id, so order 201 passes
                    // 9201. The method returns a string, and this code treats "0" as success.
                    string InvoiceUpdateResult = invoice1.saveInvoiceToDB(9, false, false, 9000 + (int)invoice.id, false);

                    // The items are saved only after their header is saved. If the header save
                    // fails, its message is shown, the items are skipped and the loop moves on to
                    // the next order.
                    if (InvoiceUpdateResult == "0")
                    {
                        foreach (var InvItem in InvItems)
                        {
                            // Each line gets its own new DetailsID and is tied to the header
                            // through OrderID. Its creation date and employee are copied from the
                            // header so the lines and header agree.
                            InvItem.DetailsID = System.Guid.NewGuid();
                            InvItem.OrderID = invoice1.OrderID;
                            InvItem.CreateDate = invoice1.CreateDate;
                            InvItem.CreateEmp = invoice1.CreateEmp;
                            InvItem.Active = true;

                            // When the header tax is zero, the item taxes are cleared to match.
                            // For example, an order with subtotal 0.02 and taxtotal 0 would
                            // otherwise carry 0.002 of item tax at 10 percent.
                            if(invoice1.Tax == 0)
                            {
                                // The chained assignment sets Tax1, then Tax2, Tax3 and Tax, all
                                // to zero.
                                InvItem.Tax3 = InvItem.Tax2 = InvItem.Tax1 = InvItem.Tax = 0;
                            }
                            
                            var returnValuep = InvItem.saveInvoiceItemsToDB(0);
                            // NewOrEdit is set to 1 after the save call returns, even when that
                            // save failed.
                            InvItem.NewOrEdit = 1;

                            // The first failed item save ends the whole import with false. Its
                            // header and any items already saved stay in place, and the remaining
                            // items and orders are not processed.
                            if (returnValuep != "0")
                            {
                                MessageBox.Show(returnValuep);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // After a header failure only this message is shown, with no return, so
                        // the import goes on with the next order.
                        MessageBox.Show(InvoiceUpdateResult);
                    }
                }
            
                // Reached after the last order, whether or not some header saves reported an
                // error.
                return true;
            }
            catch (System.Net.WebException e)
            {
                // The using block disposes the error response. The response is cast to
                // HttpWebResponse so its HTTP status code can be logged.
                using (var eResponse = e.Response)
                {
                    var httpResponse = (HttpWebResponse)eResponse;
                    Console.WriteLine("Error code: {0}", httpResponse.StatusCode);
                    using (var data = eResponse.GetResponseStream())
                    using (var reader = new StreamReader(data))
                    {
                        // The body of the error response is written to the console after the
                        // status code.
                        Console.WriteLine(reader.ReadToEnd());
                    }
                }
                // error is still false here, so a caught WebException reports failure to the
                // caller.
                return error;
            }
        }
        #endregion
    }
}
