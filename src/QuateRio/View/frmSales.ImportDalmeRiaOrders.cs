/*
 * Pulls today's new online orders from the DalmeRia endpoint and saves each as an invoice with
 * line items, optionally sending it to the kitchen, order-sheet and label printers. One GET
 * fetches orders dated from today to tomorrow; the JSON body is parsed dynamically and walked
 * order by order. The form fields invoice_OnlineOrder, invoiceItemList_OnlineOrder and
 * onlineOrder_Status_Update are rebuilt as working state during the walk. For each order, the
 * invoice is saved first, and items are saved only if that returns "0", because items take the
 * invoice's OrderID, CreateDate and CreateEmp. The method returns false when there are no orders
 * and true once any invoice save has been attempted.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.IO;
using QuateRio.Common;
using QuateRio.Model;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using Zen.Barcode;
using Dapper;
using DevExpress.XtraReports.Parameters;
using System.Threading;

namespace QuateRio.View
{
    public partial class frmSales
    {

        #region ................ Dalmeria .................
        private bool readAndSubmit_ordersDalmeRia()
        {
            // Holds whatever Util.DeepClone returns for the item list, and is passed to the print
            // calls instead of the shared field.
            BindingList<InvoiceItem> invoiceItemList_OnlineOrder_forPrint = new BindingList<InvoiceItem>();

            Invoice invoice_OnlineOrder_forPrint = new Invoice();

            // Set to true after the first call to saveInvoiceToDB, whatever that call returns; it
            // is also the value returned if a later exception ends the import.
            bool boSuccess = false;
            long index = 1;


            try
            {
                // ServicePointManager settings are static, so forcing TLS 1.2 here applies to
                // every later request in the process, not just this one.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var encoder = new UTF8Encoding();
                var set = new OrdersDalmeRia_Request();
                set.storeId = Store.OrdersKDstoreCode;
                // Builds year-month-day with the month and day zero-padded, so a month of 3
                // becomes "03"; dateEnd uses tomorrow, making a one-day window.
                set.dateStart = DateTime.Today.Year + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Day.ToString("00");
                set.dateEnd = DateTime.Today.AddDays(1).Year + "-" + DateTime.Today.AddDays(1).Month.ToString("00") + "-" + DateTime.Today.AddDays(1).Day.ToString("00");
                var productData = JsonConvert.SerializeObject(set);

                // The same today/tomorrow strings are computed again here and these are the ones
                // placed in the query string.
                var start = DateTime.Today.Year + "-" + DateTime.Today.Month.ToString("00") + "-" + DateTime.Today.Day.ToString("00");
                var end = DateTime.Today.AddDays(1).Year + "-" + DateTime.Today.AddDays(1).Month.ToString("00") + "-" + DateTime.Today.AddDays(1).Day.ToString("00");
                // The storeId sent is the store code with a "DALMERIA_" prefix, unlike the bare
                // code placed in the unsent request object.
                var url = Store.OrdersKD_URL+"/new-orders/?dateStart=" + start + "&dateEnd="+ end + "&storeId=DALMERIA_"+Store.OrdersKDstoreCode;
                String username = "<USERNAME>";
                String password = "<PASSWORD>";
                String encoded = System.Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
                WebRequest req = WebRequest.Create(url);
               

                // The call is synchronous; a network or HTTP error throws into the outer catch,
                // which logs it and returns false because no order has been processed yet.
                var response = req.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream());
                string objText = "";
                string objLine = null;

                // Lines are joined without separators, which is enough for JSON since line breaks
                // there are only whitespace.
                while ((objLine = streamReader.ReadLine()) != null)
                {
                    objText += objLine;
                }


                // The result is dynamic, so every member access below is resolved at run time; a
                // missing or mistyped member only fails when that line runs.
                dynamic data = JsonConvert.DeserializeObject(objText);
                var orders = data.orders;
                int count = 0;

                // A fresh status-update object replaces the form field on each call, tagged with
                // the OnlineKit store code.
                onlineOrder_Status_Update = new OnlineOrder_Status_Upate();
                onlineOrder_Status_Update.storeCode = Store.OnlineKitStoreCode;

                List<OrderList> orderlist = new List<OrderList>();
                invoiceItemList_OnlineOrder = new BindingList<InvoiceItem>();

                // A body with no orders member ends the import here, before any logging or file
                // writes.
                if (orders == null)
                    return false;

                bool boAutoAccept = true;

                // boAutoAccept is a local set to true, so this only checks that at least one order
                // arrived before writing the fetch log and raw-body file.
                if (boAutoAccept && orders.Count > 0)
                {
                    DateTime todayFetch = System.DateTime.Now;
                    // Month, day and year are concatenated unpadded; for example, month 3 and day
                    // 5 give "35" followed by the year.
                    string fetchFileName = todayFetch.Month.ToString() + todayFetch.Day.ToString() + todayFetch.Year + "-CardLog.txt";
                    Util.writeLogToFile(" 1. fetch online order - ORDERS.DALMERIA ", fetchFileName);

                    DateTime nowJson = System.DateTime.Now;
                    string jsonFileName = nowJson.Month.ToString() + nowJson.Day.ToString() + nowJson.Hour.ToString() + nowJson.Minute.ToString() + nowJson.Second.ToString() + ".json";
                    // The raw response text is kept in the working directory, named from month,
                    // day, hour, minute and second.
                    File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), jsonFileName), objText);
                }

                // Any exception in this loop outside the isCash block skips the rest of the
                // orders, including bad numbers, unparseable dates and a missing paid or id.
                foreach (dynamic order in orders)
                {

                    bool isCash;
                    try
                    {
                        // isCash is true only when firstDelivery has a non-empty dsps_selected; it
                        // later chooses the customer-info path and the tip rule.
                        if (order.firstDelivery["dsps_selected"] != null && order.firstDelivery["dsps_selected"] != "")
                        {
                            isCash = true;
                        }
                        else
                        {
                            isCash = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure reading firstDelivery, such as when it is missing, counts as
                        // false rather than stopping the order.
                        isCash = false;
                    }

                    // A single shared list is reused for every order and cleared for each one, so
                    // an order without details saves no items.
                    invoiceItemList_OnlineOrder.Clear();
                    if (order.details != null)
                    {
                        foreach (var order_items in order.details)
                        {
                            InvoiceItem item = new InvoiceItem();

                            item.ID = order_items.id;
                            // Every 'b' character is removed before parsing, so an external_id of
                            // "b123" becomes MenuID 123; any other non-digit text throws.
                            item.MenuID = Convert.ToInt32(((string)order_items.external_id).Replace("b", ""));
                            item.ExtMemo1 = order_items.instruction;
                            item.Name = order_items.name;
                            item.NameOriginal = item.Name;
                            item.BOption2 = true;

                            item.IsVoid = false;
                            item.Refund = false;
                            item.RefundThisTime = false;

                            item.Kind = 6;
                            item.Ext1 = "";
                            item.Ext2 = "";
                            item.ExtInt1 = -1;
                            item.ExtInt2 = count + 1;

                            item.Karaoke = false;
                            item.K_Option2 = 0;
                            item.K_UnitPrice = Decimal.Zero;
                            item.K_WarmMinute = 0;
                            item.K_Round = 0;
                            item.K_AskReservedHours = false;

                            item.Refund = false;
                            item.RefundThisTime = false;

                            // oprice is the unit price and price the line total, as the Upcharge
                            // formula below treats them.
                            item.Price = order_items.oprice;
                            item.Quantity = order_items.quantity;
                            item.Quantity2 = item.Quantity;
                            item.Subtotal = order_items.price;

                            // The upcharge is the line total minus the unit price times quantity;
                            // for example, price 12.50, oprice 5.00 and quantity 2 give an
                            // upcharge of 2.50.
                            item.Upcharge = (decimal)order_items.price - ((decimal)order_items.oprice * (int)order_items.quantity);
                            item.Description = item.Description;
                            item.Description2 = item.Description2;
                            item.H = "";

                            item.Modifiers = null;
                            item.Active = true;
                            item.NewOrEdit = 0;

                            if (order_items.tax != null)
                            {
                                // The feed's tax is a percentage applied to the line subtotal; for
                                // example, a subtotal of 10.00 and tax 8 give Tax1 0.80.
                                item.Tax1 = item.Subtotal * ((decimal)order_items.tax * 0.01M);
                            }
                            else
                            {
                                item.Tax1 = Decimal.Zero;
                            }
                            item.Tax2 = Decimal.Zero;
                            item.Tax3 = Decimal.Zero;
                            item.Tax = item.Tax1;
                            item.GuestNo = 0;

                            invoiceItemList_OnlineOrder.Add(item);

                            // Each option becomes a modifier that carries the item's quantity and
                            // is attached to the item already added to the list.
                            if (order_items.optionset != null && order_items.optionset.Count != 0)
                            {

                                List<InvoiceItemModifier> iteModifierList = new List<InvoiceItemModifier>();

                                Decimal modifierTotal = Decimal.Zero;
                                int loop = 0;
                                foreach (var modifer_item in order_items.optionset)
                                {
                                    InvoiceItemModifier iteModifier = new InvoiceItemModifier();

                                    iteModifier.Name = modifer_item.name;
                                    iteModifier.Quantity = item.Quantity.ToString();
                                    iteModifier.Quantity2 = Convert.ToDouble(item.Quantity);
                                    iteModifier.Price = modifer_item.price;
                                    iteModifier.Description = iteModifier.Name;
                                    iteModifier.Description2 = iteModifier.Name2;
                                    iteModifier.H = "";
                                    modifierTotal += (iteModifier.Price * (Decimal)iteModifier.Quantity2);
                                    // Every 'd' character is removed, so an external_id of "d45"
                                    // gives 45, used for both ID and MenuModifierID.
                                    iteModifier.ID = Convert.ToInt32(((string)modifer_item.external_id).Replace("d", ""));
                                    iteModifier.ModGroupID = 8888888;
                                    iteModifier.MenuModifierID = Convert.ToInt32(((string)modifer_item.external_id).Replace("d", ""));

                                    iteModifier.IsActive = true;
                                    iteModifier.NewOrEdit = 0;
                                    // DispOrder counts 1, 2, 3 and so on, in the order the options
                                    // appear in the feed.
                                    iteModifier.DispOrder = ++loop;
                                    iteModifier.Description = iteModifier.Name;
                                    iteModifier.Description2 = iteModifier.Name2;

                                    iteModifierList.Add(iteModifier);
                                }
                                item.Modifiers = iteModifierList;
                            }
                        }
                    }

                    // A new invoice is created per order, so fields from the previous order do not
                    // carry over.
                    invoice_OnlineOrder = new Invoice();
                    invoice_OnlineOrder.ID = 0; // auto generated
                    invoice_OnlineOrder.StoreID = Convert.ToInt32(Store.StoreID);

                    // The status set here from convertStatus is replaced with 2 later if the order
                    // is marked paid.
                    invoice_OnlineOrder.Status = convertStatus((string)order.status);
                    invoice_OnlineOrder.Active = true;
                    invoice_OnlineOrder.BOption2 = false;
                    invoice_OnlineOrder.OrderID = Guid.NewGuid();
                    // Convert.ToDateTime uses the current culture, and a createdAt it cannot parse
                    // throws into the outer catch.
                    if ((string)order.createdAt != null && (string)order.createdAt != "")
                    {
                        invoice_OnlineOrder.CreateDate = Convert.ToDateTime((string)order.createdAt);
                    }
                    else
                    {
                        // in case the createdAt is not defined
                        invoice_OnlineOrder.CreateDate = DateTime.Now;
                    }
                    
                    invoice_OnlineOrder.CreateEmp = Store.DefaultEmpOnlineOrder;

                    invoice_OnlineOrder.DeliveryCharge = Decimal.Zero;
                    invoice_OnlineOrder.DeliveryCompensation = Decimal.Zero;
                    invoice_OnlineOrder.OrderType = getOrderTypeOnlineOrder((string)order.heretogo);
                    invoice_OnlineOrder.Amount = order.subtotal;
                    invoice_OnlineOrder.DiscRate = Decimal.Zero;
                    invoice_OnlineOrder.DiscRateAmt = order.discount;
                    // Tax and Tax1 both take the order's tax total.
                    invoice_OnlineOrder.Tax = invoice_OnlineOrder.Tax1 = order.taxtotal;

                    // The tip is dropped only when isCash is true and the mapped order type is 11;
                    // otherwise the feed's tip is kept.
                    if (isCash == true && invoice_OnlineOrder.OrderType == 11)
                    {
                        invoice_OnlineOrder.PaidTip = Decimal.Zero;
                    }
                    else 
                    {
                        invoice_OnlineOrder.PaidTip = order.tip;
                    }
                     
                    invoice_OnlineOrder.PaidTipType = 20;
                    invoice_OnlineOrder.Total = order.chargeamount;
                    invoice_OnlineOrder.SurAmount = Decimal.Zero;
                    invoice_OnlineOrder.DeliveryFee = order.delivery;
                    // A missing firstDelivery gives a Fee1 of 0.
                    invoice_OnlineOrder.Fee1 = order.firstDelivery?.free_delivery_fee ?? Decimal.Zero;
                    invoice_OnlineOrder.Fee2 = Decimal.Zero;
                    invoice_OnlineOrder.Fee3 = Decimal.Zero;
                    invoice_OnlineOrder.RewardUsed = order.usedPoints;
                    invoice_OnlineOrder.Coupon = order.coupon;
                    invoice_OnlineOrder.DiscountButtonIndex = -1;
                    invoice_OnlineOrder.DiscountName = "";
                    invoice_OnlineOrder.TaxExemptButtonIndex = -1;
                    invoice_OnlineOrder.TaxExemptCode = "";
                    invoice_OnlineOrder.TaxExemptName = "";
                    invoice_OnlineOrder.GiftCardNo = "";
                    invoice_OnlineOrder.OrderCancel = false;

                    invoice_OnlineOrder.OrderDate = invoice_OnlineOrder.CreateDate;
                    invoice_OnlineOrder.OrderEmp = Store.DefaultEmpOnlineOrder;
                    invoice_OnlineOrder.OrderHold = false;
                    invoice_OnlineOrder.PaidBalance = Decimal.Zero;
                    invoice_OnlineOrder.PaidCard = Decimal.Zero;
                    invoice_OnlineOrder.PaidCardTip = Decimal.Zero;
                    invoice_OnlineOrder.PaidCash = Decimal.Zero;
                    invoice_OnlineOrder.PaidChange = Decimal.Zero;
                    invoice_OnlineOrder.PaidCheck = Decimal.Zero;
                    invoice_OnlineOrder.PaidCheckTip = Decimal.Zero;
                    invoice_OnlineOrder.PaidGiftTip = Decimal.Zero;
                    invoice_OnlineOrder.PaidInhouse = Decimal.Zero;
                    invoice_OnlineOrder.PaidInhouseTip = Decimal.Zero;
                    invoice_OnlineOrder.PaidCoupon = Decimal.Zero;
                    invoice_OnlineOrder.PaidOther1 = Decimal.Zero;
                    invoice_OnlineOrder.PaidOther2 = Decimal.Zero;
                    invoice_OnlineOrder.PaidOther3 = Decimal.Zero;
                    invoice_OnlineOrder.PaidCouponTip = Decimal.Zero;
                    invoice_OnlineOrder.PaidOther1Tip = Decimal.Zero;
                    invoice_OnlineOrder.PaidOther2Tip = Decimal.Zero;
                    invoice_OnlineOrder.PaidMethod = "";
                    invoice_OnlineOrder.PaidTender = Decimal.Zero;
                    invoice_OnlineOrder.PaidWay = 0;
                    invoice_OnlineOrder.Payment = Decimal.Zero;
                    invoice_OnlineOrder.RoomCharge = Decimal.Zero;
                    invoice_OnlineOrder.SplitCount = 0;
                    invoice_OnlineOrder.SplitNo = 0;
                    invoice_OnlineOrder.SurRate = Decimal.Zero;
                    invoice_OnlineOrder.SurRateAmt = Decimal.Zero;
                    invoice_OnlineOrder.TakeoutCharge = Decimal.Zero;
                    invoice_OnlineOrder.TakeoutRate = Decimal.Zero;
                    invoice_OnlineOrder.TableGroupID = 0;
                    invoice_OnlineOrder.TableID = 0;
                    invoice_OnlineOrder.Tax2 = Decimal.Zero;
                    invoice_OnlineOrder.Tax3 = Decimal.Zero;
                    invoice_OnlineOrder.TaxExemptNo = "";
                    invoice_OnlineOrder.TaxExempt = Decimal.Zero;
                    invoice_OnlineOrder.VIPCardNo = "";
                    // All date fields not yet set get the same fixed value, which is also used for
                    // OptionDate1 when no pickupTime is given.
                    invoice_OnlineOrder.ModifiedDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.OrderCancelDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.OrderHoldDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.OrderReportDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.PaidDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.VoidReason = -1;
                    invoice_OnlineOrder.ModifiedEmp = -1;
                    // OldOrderID mirrors the new OrderID, since this invoice has no earlier order.
                    invoice_OnlineOrder.OldOrderID = invoice_OnlineOrder.OrderID;
                    invoice_OnlineOrder.ReservationID = -1;
                    invoice_OnlineOrder.CancelEmpID = -1;
                    invoice_OnlineOrder.CancelOrderReason = -1;
                    invoice_OnlineOrder.CashierID = -1;
                    invoice_OnlineOrder.CashierID2 = -1;
                    invoice_OnlineOrder.CustomerID = -1;
                    invoice_OnlineOrder.Seats = 0;
                    invoice_OnlineOrder.VoidPaidDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.VoidPaidEmp = -1;
                    invoice_OnlineOrder.VoidPaidReason = "";
                    invoice_OnlineOrder.RefundDate = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.RefundEmp = -1;
                    invoice_OnlineOrder.RefundReason = "";
                    invoice_OnlineOrder.Timer = false;
                    invoice_OnlineOrder.TimerID = -1;
                    invoice_OnlineOrder.TimerSetPeriod = "";
                    invoice_OnlineOrder.TimerStartTime = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.TimerEndTime = new DateTime(2000, 1, 1);
                    invoice_OnlineOrder.TimerNotifyPhoneNo = "";
                    invoice_OnlineOrder.Karaoke = false;
                    invoice_OnlineOrder.Timer = false;
                    // This default is kept on the isCash path and overwritten on the other path.
                    invoice_OnlineOrder.StationID = 9999991;

                    if (isCash == true)
                    {
                        // Only isCash orders get a separate customer record with name, phone and
                        // address saved.
                        OnlineOrder onlineOrder = new OnlineOrder();
                        
                        onlineOrder.ID = 0; // auto

                        onlineOrder.Zip = order.zip;
                        onlineOrder.City = order.city;
                        onlineOrder.State = order.state;
                        onlineOrder.Addr1 = order.street;
                        onlineOrder.Name = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;
                        onlineOrder.Email = "";
                        onlineOrder.Phone = order.BuyerPhone;

                        onlineOrder.ChowlyStoreID = "";
                        // A null pickupTime gets the fixed date; an empty string is not caught
                        // here and would throw in Convert.ToDateTime.
                        if ((string)order.pickupTime == null)
                        {
                            invoice_OnlineOrder.OptionDate1 = new DateTime(2000, 1, 1);
                        }
                        else {
                            invoice_OnlineOrder.OptionDate1 = Convert.ToDateTime((string)order.pickupTime);
                        }
                        
                        invoice_OnlineOrder.StationID = 9999991;
                        
                        // firstDelivery is read without a null check here because isCash being
                        // true means dsps_selected was already read from it.
                        onlineOrder.PickupInst = (string)order.firstDelivery.dsps_selected;
                        onlineOrder.SpecialInst = (string)order.firstDelivery.delivery_instruction;
                        invoice_OnlineOrder.Comment = (string)order.street + " " + (string)order.city + ", "
                            + (string)order.state + " " + (string)order.zipcode;
                        // Delivery instructions and general instructions are joined with ";;;" in
                        // Memos.
                        invoice_OnlineOrder.Memos = (string)order.firstDelivery.delivery_instruction + ";;;" + (string)order.instructions;
                        invoice_OnlineOrder.Memo1 = (string)order.firstDelivery.dsps_selected;
                        invoice_OnlineOrder.CustomerName = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;
                        // The customer record is saved before the invoice; a non-"0" result only
                        // shows a blocking message box, and the import goes on.
                        String isSave = onlineOrder.saveOnlineOrderInfoToDB(0);
                        if (isSave != "0")
                        {
                            MessageBox.Show(isSave);
                        }
                    }
                    else
                    {
                        // heretogo is compared in upper case, so "delivery" and "Delivery" both
                        // choose station 9999993; a null or any other value chooses 9999992.
                        if ((string)order.heretogo != null && ((string)order.heretogo).ToUpper() == "DELIVERY")
                        {
                            invoice_OnlineOrder.StationID = 9999993;
                        }
                        else
                        {
                            invoice_OnlineOrder.StationID = 9999992;
                        }
                        invoice_OnlineOrder.Comment = (string)order.street + " " + (string)order.city + ", "
                            + (string)order.state + " " + (string)order.zipcode;
                        // The null-conditional here allows a missing firstDelivery on this path,
                        // leaving that part of Memos empty.
                        invoice_OnlineOrder.Memos = (string)order.firstDelivery?.delivery_instruction + ";;;" + (string)order.instructions;
                        invoice_OnlineOrder.Memo1 = "";
                        invoice_OnlineOrder.CustomerName = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;

                        if (invoice_OnlineOrder.StationID == 9999992)
                        {
                            // Only station 9999992 gets the phone with this fixed suffix; station
                            // 9999993 gets the bare phone.
                            invoice_OnlineOrder.SOption2 = (string)order.BuyerPhone + "   !@#";
                        }
                        else {
                            invoice_OnlineOrder.SOption2 = (string)order.BuyerPhone;
                        }

                        if ((string)order.pickupTime == null)
                        {
                            invoice_OnlineOrder.OptionDate1 = new DateTime(2000, 1, 1);
                        }
                        else
                        {
                            invoice_OnlineOrder.OptionDate1 = Convert.ToDateTime((string)order.pickupTime);
                        }
                    }

                    // A missing paid value cannot be cast to int and throws into the outer catch.
                    if ((int)order.paid == 1)
                    {
                        // A paid order moves its tip into PaidCardTip and the rest into PaidCard;
                        // for example, chargeamount 30.00 and tip 4.00 give PaidCard 26.00,
                        // PaidCardTip 4.00 and PaidTip 0.
                        invoice_OnlineOrder.Status = 2;
                        invoice_OnlineOrder.Payment = order.chargeamount;
                        invoice_OnlineOrder.PaidCardTip = invoice_OnlineOrder.PaidTip;
                        invoice_OnlineOrder.PaidCard = (decimal)order.chargeamount - invoice_OnlineOrder.PaidCardTip;

                        invoice_OnlineOrder.PaidTip = Decimal.Zero;
                        invoice_OnlineOrder.PaidDate = invoice_OnlineOrder.OrderDate;
                        invoice_OnlineOrder.PaidEmp = invoice_OnlineOrder.OrderEmp;
                        invoice_OnlineOrder.Memos += " OnlinePaid";
                    }

                    // The invoice is saved before its items, and a result of "0" is taken as
                    // success below.
                    string result2 = invoice_OnlineOrder.saveInvoiceToDB(9, false, false, (int)order.id, false);

                    boSuccess = true;

                    // Every order that reaches this point is listed as IMPORTED, whether or not
                    // the saves succeeded.
                    OrderList ole = new OrderList();
                    ole.id = (int)order.id;
                    ole.status = "IMPORTED";
                    orderlist.Add(ole);

                    // save data in DB
                    string result = "0";
                    
                    if (result2 == "0")
                    {
                        DateTime today = System.DateTime.Now;
                        string postFileName2 = today.Month.ToString() + today.Day.ToString() + today.Year + "-CardLog.txt";
                        Util.writeLogToFile(" 2. success to save online order : " + invoice_OnlineOrder.CustomerName, postFileName2);

                        // Each item gets a new DetailsID and is linked to the saved invoice
                        // through its OrderID, creation date and employee.
                        foreach (var ite in invoiceItemList_OnlineOrder)
                        {
                            ite.DetailsID = Guid.NewGuid();

                            ite.OrderID = invoice_OnlineOrder.OrderID;
                            ite.CreateDate = invoice_OnlineOrder.CreateDate;
                            ite.CreateEmp = invoice_OnlineOrder.CreateEmp;
                            ite.Active = true;

                            // A zero invoice tax clears every item tax, overriding the Tax1
                            // computed from the feed.
                            if (invoice_OnlineOrder.Tax == Decimal.Zero)
                            {
                                ite.Tax = ite.Tax1 = ite.Tax2 = ite.Tax3 = Decimal.Zero;
                            }

                            // The first failing item's result is kept, so the check below sees it.
                            string itemResult = ite.saveInvoiceItemsToDB(0);
                            if (result == "0") { result = itemResult; }

                            // The item is marked as saved even if its own save failed.
                            ite.NewOrEdit = 1;
                        }

                        if (result == "0")
                        {
                            DateTime today3 = System.DateTime.Now;
                            string orderFileName2 = today3.Month.ToString() + today3.Day.ToString() + today3.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 3. success to save online order details ", orderFileName2);

                            // update New Online Order Imported
                            onlineOrder_Status_Update.list = orderlist;
                            // onlineOrder_Status_Update.list gets the whole running list,
                            // including earlier orders in this call.
                            if (onlineOrder_Status_Update.list.Count > 0 && index == 9999999999L)
                            {
                                DateTime today2 = System.DateTime.Now;
                                string postFileName3 = today2.Month.ToString() + today2.Day.ToString() + today2.Year + "-CardLog.txt";
                                Util.writeLogToFile(" 4. Auto updated imported ", postFileName3);
                            }


                            // print data
                            invoice_OnlineOrder_forPrint = Util.DeepClone(invoice_OnlineOrder);
                            // The print steps use what Util.DeepClone returns, not the shared
                            // fields that the next order will overwrite.
                            invoiceItemList_OnlineOrder_forPrint = Util.DeepClone(invoiceItemList_OnlineOrder);

                            // Printing runs only when the store setting is the string "1".
                            if (Store.AutoPrintOnlineOrder == "1")
                            {
                                // check anything for kitchenprinter
                                boResendKitchenOnline = false;
                                // The printed flag, order sheet and label print follow only when
                                // the kitchen print returns true.
                                if (printItemsToKitchenPrinters_OnlineOrder(invoice_OnlineOrder_forPrint, invoiceItemList_OnlineOrder_forPrint))
                                {
                                    DateTime today4 = System.DateTime.Now;
                                    string postFileName4 = today4.Month.ToString() + today4.Day.ToString() + today4.Year + "-CardLog.txt";
                                    Util.writeLogToFile(" 10. success kitchen print dalmeria", postFileName4);

                                    // update isPrinted
                                    updatePrintedFlag_OnlineOrder(invoiceItemList_OnlineOrder_forPrint);

                                    // print order sheet
                                    printOrderSheet_OnlineOrder(invoice_OnlineOrder_forPrint, invoiceItemList_OnlineOrder_forPrint, "Orders.DalmeRia");

                                    // print kitchen label printer
                                    printItemsToLabelPrinters_OnlineOrder(invoice_OnlineOrder_forPrint, invoiceItemList_OnlineOrder_forPrint);
                                }
                            }
                        }

                        // The first failing item's result is written to the online-order log.
                        if (result != "0")
                        {
                            // save log
                            DateTime todayLog = System.DateTime.Now;
                            string logFileName = todayLog.Month.ToString() + todayLog.Day.ToString() + todayLog.Year + "-onlineOrderLog.txt";
                            Util.writeLogToFile(result, logFileName);
                        }
                    }
                    else
                    {
                        // When the invoice save fails, its result is logged and its items are
                        // never saved.
                        DateTime today = System.DateTime.Now;
                        string postFileName1 = today.Month.ToString() + today.Day.ToString() + today.Year + "-onlineOrderLog.txt";
                        Util.writeLogToFile(result2, postFileName1);

                        DateTime todayJson = System.DateTime.Now;
                        // The stamp is month, day and year, then a dot, then hour, minute and
                        // second, all unpadded; it pairs the invoice and item-list dumps.
                        string jsonStamp = todayJson.Month.ToString() + todayJson.Day.ToString() + todayJson.Year + "." + todayJson.Hour + todayJson.Minute + todayJson.Second;
                        Util.saveObjectToJson(invoice_OnlineOrder, "invoice", jsonStamp);
                        Util.saveObjectToJson(invoiceItemList_OnlineOrder, "invoiceItemList", jsonStamp);
                    }
                    // The calling thread is blocked for one second after each order, so N orders
                    // take at least N seconds.
                    Thread.Sleep(1000);

                }//order

            }
            catch (Exception ex)
            {
                // The log file name is built the same way as the fetch log name, ending in
                // "-onlineOrderLog.txt".
                DateTime today = System.DateTime.Now;
                string postFileName = today.Month.ToString() + today.Day.ToString() + today.Year + "-onlineOrderLog.txt";

                Util.writeLogToFile(ex.ToString(), postFileName);
                // On an exception the form's invoice field keeps the last order being built, since
                // the reset below is skipped.
                return boSuccess;
            }
            // Reached only when every order was processed without an exception.
            invoice_OnlineOrder = null;


            return boSuccess;


        }

        #endregion
    }
}
