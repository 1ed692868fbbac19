/*
 * Reads a fixed JSON file of online orders, turns each order into an invoice with its line items
 * and modifiers, saves them through the model's save methods, and then prints or logs the result.
 * The method runs only the first time it is called, because iTest is raised on entry. Each order
 * reuses the form fields invoice_OnlineOrder and invoiceItemList_OnlineOrder, which the print
 * helpers then read. The invoice must be saved before its items, because the items take the
 * invoice's OrderID. Any exception ends the import of every order not yet handled, and the error
 * goes to a daily log file.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Zen.Barcode;
using QuateRio.Common;
using Twilio.Clients;
using Twilio;
using Twilio.Types;
using Twilio.Rest.Api.V2010.Account;
using HidGlobal.OK.Readers;
using System.ComponentModel;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private bool readAndSubmit_ordersDalmeRia_Test()
        {
            // Becomes true as soon as the first invoice save call returns, whether or not that
            // save succeeded. It stays false when there are no orders or when the method fails
            // before any save.
            bool functionReturnValue = false;

            // Once iTest is above zero, every later call returns true at once without reading the
            // file.
            if (iTest > 0) { return true; }
            iTest++;

            // These ServicePointManager settings apply to the whole process, not just to this
            // method, and stay in place after it returns.
            System.Net.ServicePointManager.Expect100Continue = true;
            // The callback accepts a server certificate only when SslPolicyErrors is None.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object a, X509Certificate b, X509Chain c, SslPolicyErrors e)
            {
                return e == SslPolicyErrors.None;
            };
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            try
            {
                // A missing file or bad JSON throws into the outer catch, which logs the error and
                // returns false. Reading a missing property through dynamic gives null.
                dynamic jObj = JsonConvert.DeserializeObject(File.ReadAllText(@"C:\Global\0Restaurant\RestaurantRepo\QuateRio\bin\x86\Debug\929151714.json"));

                // If orders is null, the method returns false at the check below, after the status
                // object and item list have already been replaced.
                var orders = jObj.orders;
                // n_order is never changed in this method, so ExtInt2 is 1 for every item.
                int n_order = 0;

                // The status list is attached to this object only after all of an order's items
                // save with a result of "0".
                onlineOrder_Status_Update = new OnlineOrder_Status_Upate();
                onlineOrder_Status_Update.storeCode = Common.Store.OnlineKitStoreCode;

                // Gets one "IMPORTED" entry for each order whose invoice save was attempted,
                // whether or not that save succeeded.
                var list = new List<OrderList>();

                invoiceItemList_OnlineOrder = new BindingList<InvoiceItem>();

                if (orders == null)
                {
                    return false;
                }

                bool isNew = false;
                isNew = false;

                foreach (var order in orders)
                {
                    try
                    {
                        // An order counts as new only when firstDelivery has a non-empty
                        // dsps_selected. If firstDelivery is absent, the lookup throws, the catch
                        // sets false, and the order takes the other branch.
                        if (order.firstDelivery["dsps_selected"] != null
                        && order.firstDelivery["dsps_selected"] != "")
                        { isNew = true; }
                        else { isNew = false; }
                    }
                    catch (Exception ex) { isNew = false; }

                    // The list is cleared before every order, so an order with no details saves no
                    // items.
                    invoiceItemList_OnlineOrder.Clear();
                    if (order.details != null)
                    {
                        foreach (var item in order.details)
                        {
                            string name = item.name;
                            InvoiceItem details = new InvoiceItem();
                            details.ID = (string)item.id;
                            // Every "b" is removed from external_id before parsing, so "b123"
                            // becomes 123. A null or non-numeric remainder throws and ends the
                            // whole import.
                            details.MenuID = Convert.ToInt32(((string)item.external_id).Replace("b", ""));
                            details.ExtMemo1 = (string)item.instruction;
                            details.Name = (string)item.name;
                            details.NameOriginal = details.Name;
                            details.BOption2 = true;
                            details.IsVoid = false;
                            details.Refund = false;
                            details.RefundThisTime = false;
                            details.Kind = 6;
                            details.Ext1 = "";
                            details.Ext2 = "";
                            details.ExtInt1 = -1;
                            details.ExtInt2 = n_order + 1;
                            details.Karaoke = false;
                            details.K_Option2 = 0;
                            details.K_UnitPrice = 0;
                            details.K_WarmMinute = 0;
                            details.K_Round = 0;
                            details.K_AskReservedHours = false;
                            details.Refund = false;
                            details.RefundThisTime = false;
                            // Price holds the unit price, and Subtotal holds the line's charged
                            // price.
                            details.Price = (decimal)item.oprice;
                            details.Quantity = (int)item.quantity;
                            details.Quantity2 = details.Quantity;
                            details.Subtotal = (decimal)item.price;
                            // Upcharge is the part of the line price above unit price times
                            // quantity. For example, oprice 5.00, quantity 2 and price 11.00 give
                            // an Upcharge of 1.00.
                            details.Upcharge = (decimal)item.price - (decimal)item.oprice * (int)item.quantity;
                            details.Description = details.Description;
                            details.Description2 = details.Description2;
                            details.H = "";

                            if (item.tax != null)
                            {
                                // item.tax is a percentage of the line subtotal, so a subtotal of
                                // 11.00 with a tax of 8 gives 0.88.
                                details.Tax1 = details.Subtotal * ((decimal)item.tax * 0.01m);
                            }
                            else
                            {
                                details.Tax1 = 0;
                            }
                            details.Tax2 = 0;
                            details.Tax3 = 0;
                            details.Tax = details.Tax1;
                            details.GuestNo = 0;
                            // Stays null unless the item has a non-empty optionset.
                            details.Modifiers = null;
                            details.Active = true;
                            details.NewOrEdit = 0;

                            // The item is added before its modifiers are built. Because the list
                            // holds this same object, the Modifiers assigned later are still seen
                            // through the list.
                            invoiceItemList_OnlineOrder.Add(details);

                            if (item.optionset != null
                                && item.optionset.Count != 0)
                            {
                                List<InvoiceItemModifier> detailsList = new List<InvoiceItemModifier>();
                                int dispOrder = 0;
                                decimal ModifierSubtotal = 0;
                                foreach (var option in item.optionset)
                                {
                                    InvoiceItemModifier details2 = new InvoiceItemModifier();
                                    details2.Name = (string)option.name;
                                    // Each modifier takes its parent item's quantity, stored once
                                    // as a string and once as a double.
                                    details2.Quantity = details.Quantity.ToString();
                                    details2.Quantity2 = Convert.ToDouble(details.Quantity);
                                    details2.Price = (decimal)option.price;
                                    details2.Description = details2.Name;
                                    details2.Description2 = details2.Name2;
                                    details2.H = "";
                                    ModifierSubtotal += (details2.Price * ((decimal)details2.Quantity2));
                                    // Every "d" is removed from external_id, so "d45" becomes 45.
                                    // The same number is used for both ID and MenuModifierID, and
                                    // a bad value throws and ends the import.
                                    details2.ID = Convert.ToInt32(((string)option.external_id).Replace("d", ""));
                                    details2.ModGroupID = 8888888;
                                    details2.MenuModifierID = Convert.ToInt32(((string)option.external_id).Replace("d", ""));
                                    details2.IsActive = true;
                                    details2.NewOrEdit = 0;
                                    // The pre-increment numbers the modifiers 1, 2, 3 in the order
                                    // they appear in optionset.
                                    details2.DispOrder = ++dispOrder;
                                    details2.Description = details2.Name;
                                    details2.Description2 = details2.Name2;

                                    detailsList.Add(details2);
                                }
                                details.Modifiers = detailsList;
                            }
                        }

                    }

                    // A new Invoice is created for each order and stored in the form field, where
                    // the print and log steps below read it.
                    invoice_OnlineOrder = new Invoice();
                    invoice_OnlineOrder.ID = 0;
                    invoice_OnlineOrder.StoreID = System.Convert.ToInt32(Common.Store.StoreID);
                    // This status is replaced with 2 further down when the order is marked as
                    // paid.
                    invoice_OnlineOrder.Status = convertStatus((string)order.status);
                    invoice_OnlineOrder.Active = true;
                    invoice_OnlineOrder.BOption2 = false;
                    // A new Guid for each import. OldOrderID is set to this same value, and each
                    // saved item is linked to the order through it.
                    invoice_OnlineOrder.OrderID = Guid.NewGuid();
                    if ((string)order.createdAt == null
                        || (string)order.createdAt == "")
                    {
                        invoice_OnlineOrder.CreateDate = DateTime.Now;
                    }
                    else
                    {
                        // The date is parsed with the current culture, and a string that cannot be
                        // parsed throws and ends the import.
                        invoice_OnlineOrder.CreateDate = Convert.ToDateTime((string)order.createdAt);
                    }
                    invoice_OnlineOrder.CreateEmp = Common.Store.DefaultEmpOnlineOrder;
                    invoice_OnlineOrder.DeliveryCharge = 0;
                    invoice_OnlineOrder.DeliveryCompensation = 0;
                    invoice_OnlineOrder.DeliveryFee = 0;
                    // Each of these order totals must be present and numeric. A null cannot be
                    // cast to decimal, so the cast throws and the outer catch stops the import.
                    invoice_OnlineOrder.Amount = (decimal)order.subtotal;
                    invoice_OnlineOrder.DiscAmount = (decimal)order.discount;
                    // Tax and Tax1 both take the order's tax total. The item loop below reads Tax
                    // to decide whether to clear the item taxes.
                    invoice_OnlineOrder.Tax = invoice_OnlineOrder.Tax1 = (decimal)order.taxtotal;
                    invoice_OnlineOrder.PaidTip = (decimal)order.tip;
                    invoice_OnlineOrder.PaidTipType = 20;
                    invoice_OnlineOrder.Total = (decimal)order.chargeamount;
                    invoice_OnlineOrder.SurAmount = (decimal)order.delivery;
                    invoice_OnlineOrder.DiscRate = 0;
                    invoice_OnlineOrder.DiscRateAmt = 0;
                    invoice_OnlineOrder.DiscountButtonIndex = -1;
                    invoice_OnlineOrder.DiscountName = "";

                    invoice_OnlineOrder.OrderType = getOrderTypeOnlineOrder((string)order.heretogo);

                    invoice_OnlineOrder.PaidBalance = 0;
                    invoice_OnlineOrder.PaidCard = 0;
                    invoice_OnlineOrder.PaidCardTip = 0;
                    invoice_OnlineOrder.PaidCash = 0;
                    invoice_OnlineOrder.PaidChange = 0;
                    invoice_OnlineOrder.PaidCheck = 0;
                    invoice_OnlineOrder.PaidCheckTip = 0;
                    invoice_OnlineOrder.PaidGiftTip = 0;
                    invoice_OnlineOrder.PaidInhouse = 0;
                    invoice_OnlineOrder.PaidInhouseTip = 0;
                    invoice_OnlineOrder.PaidCoupon = 0;
                    invoice_OnlineOrder.PaidOther1 = 0;
                    invoice_OnlineOrder.PaidOther2 = 0;
                    invoice_OnlineOrder.PaidOther3 = 0;
                    invoice_OnlineOrder.PaidCouponTip = 0;
                    invoice_OnlineOrder.PaidOther1Tip = 0;
                    invoice_OnlineOrder.PaidOther2Tip = 0;
                    invoice_OnlineOrder.PaidMethod = "";
                    invoice_OnlineOrder.PaidTender = 0;
                    invoice_OnlineOrder.PaidWay = 0;
                    invoice_OnlineOrder.Payment = 0;
                    invoice_OnlineOrder.RoomCharge = 0;
                    invoice_OnlineOrder.SplitCount = 0;
                    invoice_OnlineOrder.SplitNo = 0;
                    invoice_OnlineOrder.SurRate = 0;
                    invoice_OnlineOrder.SurRateAmt = 0;
                    invoice_OnlineOrder.TakeoutCharge = 0;
                    invoice_OnlineOrder.TakeoutRate = 0;
                    invoice_OnlineOrder.TableGroupID = 0;
                    invoice_OnlineOrder.TableID = 0;
                    invoice_OnlineOrder.Tax2 = 0;
                    invoice_OnlineOrder.Tax3 = 0;
                    invoice_OnlineOrder.TaxExemptButtonIndex = -1;
                    invoice_OnlineOrder.TaxExemptCode = "";
                    invoice_OnlineOrder.TaxExemptName = "";
                    invoice_OnlineOrder.TaxExemptNo = "";
                    invoice_OnlineOrder.TaxExempt = 0;
                    invoice_OnlineOrder.GiftCardNo = "";
                    invoice_OnlineOrder.VIPCardNo = "";
                    invoice_OnlineOrder.OrderCancel = false;
                    // The order date is taken from the creation date, so a missing createdAt makes
                    // both of them the import time.
                    invoice_OnlineOrder.OrderDate = invoice_OnlineOrder.CreateDate;
                    invoice_OnlineOrder.OrderEmp = Common.Store.DefaultEmpOnlineOrder;
                    invoice_OnlineOrder.OrderHold = false;
                    // Dates for events that have not happened get one fixed date, and the employee
                    // and reference fields that have no value get -1.
                    invoice_OnlineOrder.ModifiedDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.OrderCancelDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.OrderHoldDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.OrderReportDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.PaidDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.VoidReason = -1;
                    invoice_OnlineOrder.ModifiedEmp = -1;
                    invoice_OnlineOrder.OldOrderID = invoice_OnlineOrder.OrderID;
                    invoice_OnlineOrder.ReservationID = -1;
                    invoice_OnlineOrder.CancelEmpID = -1;
                    invoice_OnlineOrder.CancelOrderReason = -1;
                    invoice_OnlineOrder.CashierID = -1;
                    invoice_OnlineOrder.CashierID2 = -1;
                    invoice_OnlineOrder.CustomerID = -1;
                    invoice_OnlineOrder.Seats = 0;
                    invoice_OnlineOrder.VoidPaidDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.VoidPaidEmp = -1;
                    invoice_OnlineOrder.VoidPaidReason = "";
                    invoice_OnlineOrder.RefundDate = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.RefundEmp = -1;
                    invoice_OnlineOrder.RefundReason = "";
                    invoice_OnlineOrder.Timer = false;
                    invoice_OnlineOrder.TimerID = -1;
                    invoice_OnlineOrder.TimerSetPeriod = "";
                    invoice_OnlineOrder.TimerStartTime = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.TimerEndTime = new DateTime(2000, 01, 01);
                    invoice_OnlineOrder.TimerNotifyPhoneNo = "";
                    invoice_OnlineOrder.Karaoke = false;
                    invoice_OnlineOrder.Timer = false;
                    // This station stays in place for new orders. The other branch replaces it
                    // according to the order type.
                    invoice_OnlineOrder.StationID = 9999991; // not select station

                    if (isNew)
                    {
                        // Delivery details for a new order are stored in a separate record, saved
                        // apart from the invoice.
                        OnlineOrder kdOnlineOrder = new OnlineOrder();
                        kdOnlineOrder.ID = 0;

                        kdOnlineOrder.Zip = (string)order.zip;
                        kdOnlineOrder.City = (string)order.city;
                        kdOnlineOrder.State = (string)order.state;
                        kdOnlineOrder.Addr1 = (string)order.street;
                        kdOnlineOrder.Name = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;
                        kdOnlineOrder.Email = "";
                        kdOnlineOrder.Phone = (string)order.BuyerPhone;
                        kdOnlineOrder.ChowlyStoreID = "";

                        if ((string)order.pickupTime == null
                        || (string)order.pickupTime == "")
                        {
                            // An empty pickupTime gets the same fixed date used for the other
                            // unset dates.
                            invoice_OnlineOrder.OptionDate1 = new DateTime(2000, 01, 01);
                        }
                        else
                        {
                            invoice_OnlineOrder.OptionDate1 = Convert.ToDateTime((string)order.pickupTime);
                        }

                        invoice_OnlineOrder.StationID = 9999991; // not select station

                        // firstDelivery is read without a null check here, which is possible
                        // because isNew is only true when firstDelivery.dsps_selected was found.
                        kdOnlineOrder.PickupInst = (string)order.firstDelivery.dsps_selected;

                        kdOnlineOrder.SpecialInst = (string)order.firstDelivery.delivery_instruction;
                        invoice_OnlineOrder.Comment = (string)order.street + " " +
                                                        (string)order.city + ", " +
                                                        (string)order.state + " " +
                                                        (string)order.zipcode;
                        // The delivery instruction and the order instructions are joined with
                        // ";;;", so "Ring bell" and "No onions" become "Ring bell;;;No onions".
                        invoice_OnlineOrder.Memos = (string)order.firstDelivery.delivery_instruction + ";;;" + (string)order.instructions;

                        invoice_OnlineOrder.Memo1 = (string)order.firstDelivery.dsps_selected;
                        invoice_OnlineOrder.CustomerName = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;
                        invoice_OnlineOrder.SOption2 = (string)order.BuyerPhone;

                        // A result other than "0" is shown in a modal message box, which stops the
                        // loop until it is dismissed. The invoice is still saved afterwards.
                        string newOnlineOrder = kdOnlineOrder.saveOnlineOrderInfoToDB(0);
                        if (newOnlineOrder != "0")
                        {
                            MessageBox.Show(newOnlineOrder);
                        }
                    }
                    else
                    {
                        // Orders that are not new are sent by type: DELIVERY, in any case, goes to
                        // 9999993 and everything else to 9999992. A missing firstDelivery gives
                        // no delivery instruction in Memos.
                        if ((string)order.heretogo != null
                        && ((string)order.heretogo).ToUpper() == "DELIVERY")
                        {
                            invoice_OnlineOrder.StationID = 9999993;
                        }
                        else
                        {
                            invoice_OnlineOrder.StationID = 9999992;
                        }
                        invoice_OnlineOrder.Comment = (string)order.street + " " +
                                                        (string)order.city + ", " +
                                                        (string)order.state + " " +
                                                        (string)order.zipcode;
                        invoice_OnlineOrder.Memos = (string)order.firstDelivery?.delivery_instruction + ";;;" + (string)order.instructions;
                        invoice_OnlineOrder.Memo1 = "";
                        invoice_OnlineOrder.CustomerName = (string)order.BuyerFirstName + " " + (string)order.BuyerLastName;
                        invoice_OnlineOrder.SOption2 = (string)order.BuyerPhone;
                        if ((string)order.pickupTime == null
                        || (string)order.pickupTime == "")
                        {
                            invoice_OnlineOrder.OptionDate1 = new DateTime(2000, 01, 01);
                        }
                        else
                        {
                            invoice_OnlineOrder.OptionDate1 = Convert.ToDateTime((string)order.pickupTime);
                        }
                    }

                    // Paid orders are settled as card payments. For example, a Total of 30 with a
                    // tip of 4 gives Payment and PaidCard of 30, PaidCardTip of 4 and PaidTip of
                    // 0. The Memos text also gets " OnlinePaid" added.
                    if ((int)order.paid == 1)
                    {
                        invoice_OnlineOrder.Status = 2;
                        invoice_OnlineOrder.Payment = invoice_OnlineOrder.PaidCard = invoice_OnlineOrder.Total;
                        invoice_OnlineOrder.PaidCardTip = invoice_OnlineOrder.PaidTip;
                        invoice_OnlineOrder.PaidTip = 0;
                        invoice_OnlineOrder.PaidDate = invoice_OnlineOrder.OrderDate;
                        invoice_OnlineOrder.PaidEmp = invoice_OnlineOrder.OrderEmp;

                        invoice_OnlineOrder.Memos += " OnlinePaid";
                    }


                    // A result of "0" counts as success. The source order id is passed along with
                    // the invoice.
                    string ret = invoice_OnlineOrder.saveInvoiceToDB(9, false, false, (int)order.id, false);
                    // Set after the call whatever ret is, so one failed save still makes the
                    // method return true.
                    functionReturnValue = true;

                    var o = new OrderList();
                    o.id = (int)order.id;
                    o.status = "IMPORTED";
                    list.Add(o);

                    string ret2 = "0";

                    // Items are saved only when the invoice itself saved. Otherwise the invoice
                    // and its items are written out as JSON.
                    if (ret == "0")
                    {
                        foreach (var item in invoiceItemList_OnlineOrder)
                        {
                            // Each item gets its own DetailsID and takes the invoice's OrderID,
                            // creation date and employee, so it can be joined back to the invoice.
                            item.DetailsID = Guid.NewGuid();
                            item.OrderID = invoice_OnlineOrder.OrderID;
                            item.CreateDate = invoice_OnlineOrder.CreateDate;
                            item.CreateEmp = invoice_OnlineOrder.CreateEmp;
                            item.Active = true;
                            // When the invoice tax is zero, every item tax is cleared so the items
                            // match the invoice.
                            if (invoice_OnlineOrder.Tax == 0)
                            {
                                item.Tax = item.Tax1 = item.Tax2 = item.Tax3 = 0.00m;
                                item.Tax = item.Tax1 = item.Tax2 = item.Tax3 = 0.00m;
                            }
                            // The first failing item's result is kept, so the check below sees it.
                            string itemRet = item.saveInvoiceItemsToDB(0);
                            if (ret2 == "0") { ret2 = itemRet; }
                            // NewOrEdit is set to 1 after every save attempt, including one that
                            // failed.
                            item.NewOrEdit = 1;
                        }
                        if (ret2 == "0")
                        {
                            onlineOrder_Status_Update.list = list;
                            var n = onlineOrder_Status_Update.list.Count;

                            // Printing happens only when AutoPrintOnlineOrder is exactly "1" and
                            // every item saved.
                            if (Common.Store.AutoPrintOnlineOrder == "1") // auto print
                            {
                                // This flag is cleared first so the kitchen print is done as a
                                // first print, not a resend.
                                boResendKitchenOnline = false;
                                // The printed flags, the order sheet and the labels follow only
                                // when the kitchen print returns true.
                                if (printItemsToKitchenPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder))
                                {
                                    updatePrintedFlag_OnlineOrder(invoiceItemList_OnlineOrder);
                                    printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder, "Orders.DalmeRia");

                                    printItemsToLabelPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                                }
                            }


                        }
                        if (ret2 != "0")
                        {
                            // The log file name is the month and the day without zero padding,
                            // then the year, then "-onlineOrderLog.txt". Every failure on one day
                            // goes to the same file.
                            string monthText = DateTime.Now.Month.ToString();
                            string dayText = DateTime.Now.Day.ToString();
                            string yearText = DateTime.Now.Year.ToString();
                            string fileName = monthText + dayText + yearText + "-onlineOrderLog.txt";
                            Common.Util.writeLogToFile(ret2, fileName);
                        }
                    }
                    else
                    {
                        // When the invoice save fails, its result is logged and the items are
                        // never saved.
                        string monthText = DateTime.Now.Month.ToString();
                        string dayText = DateTime.Now.Day.ToString();
                        string yearText = DateTime.Now.Year.ToString();
                        string fileName = monthText + dayText + yearText + "-onlineOrderLog.txt";
                        Common.Util.writeLogToFile(ret, fileName);

                        // The key adds the hour, minute and second to the month, day and year.
                        // Both JSON dumps from one failure share this key, so they can be matched.
                        string fileKey = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                                        + DateTime.Now.Year + "." + DateTime.Now.Hour + DateTime.Now.Minute
                                        + DateTime.Now.Second;

                        Util.saveObjectToJson(invoice_OnlineOrder, "invoice", fileKey);

                        Util.saveObjectToJson(invoiceItemList_OnlineOrder, "invoiceItemList", fileKey);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the import, so later orders are not read. Work already saved
                // stays saved.
                string monthText = DateTime.Now.Month.ToString();
                string dayText = DateTime.Now.Day.ToString();
                string yearText = DateTime.Now.Year.ToString();
                string fileName = monthText + dayText + yearText + "-onlineOrderLog.txt";
                Common.Util.writeLogToFile(ex.ToString(), fileName);

                // Returns true if an invoice save call had already been made. On this path
                // invoice_OnlineOrder is left set.
                return functionReturnValue;
            }

            // On a normal finish the form's invoice field is cleared. The item list keeps the last
            // order's items.
            invoice_OnlineOrder = null;

            return functionReturnValue;
        }
    }
}
