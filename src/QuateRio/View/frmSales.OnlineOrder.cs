using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Polling of the store's own web ordering (run by _bgWorkerOnlineOrder on the polling station):
        /// asks the online-order server at Store.OnlineOrderUrl for today's new orders of Store.OnlineKitStoreCode
        /// (getNewOrders.php, an OnlineOrder_Request), turns each into an invoice with its items and modifiers
        /// the way readAndSubmit_ordersDalmeRia_Test does (StationID 9999999, the "Online Kitchen" counter),
        /// prints it when Store.AutoPrintOnlineOrder is "1", and reports the imported orders back with
        /// updateStatusOnlineOrder. True when at least one order was saved.
        /// </summary>
        private Task<bool> readAndSubmit_onlineOrder()
        {
            bool saved = false;
            string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
            var statusList = new List<OrderList>();
            try
            {
                var query = new OnlineOrder_Request
                {
                    storeCode = Store.OnlineKitStoreCode,
                    dateStart = DateTime.Today.ToString("yyyy-MM-dd"),
                    dateEnd = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"),
                    pageSize = 50
                };
                byte[] body = new UTF8Encoding().GetBytes(JsonConvert.SerializeObject(query));
                var request = (HttpWebRequest)WebRequest.Create(Store.OnlineOrderUrl + "/Api/_onlineorder/getNewOrders.php");
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                    s.Write(body, 0, body.Length);
                string text;
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    text = reader.ReadToEnd();

                dynamic data = JsonConvert.DeserializeObject(text);
                if (data == null || data.orders == null)
                    return Task.FromResult(false);
                if (data.orders.Count > 0)
                    Util.writeLogToFile(" fetch online order - " + data.orders.Count + " new", logFile);

                foreach (dynamic order in data.orders)
                {
                    string status = "ERROR";
                    try
                    {
                        status = importOnlineOrder(order) ? "IMPORTED" : "ERROR";
                        saved |= status == "IMPORTED";
                    }
                    catch (Exception ex)
                    {
                        Util.writeLogToFile(ex.ToString(), logFile);
                    }
                    statusList.Add(new OrderList { id = (int)order.id, status = status });
                }
            }
            catch (Exception ex)
            {
                Util.writeLogToFile(ex.ToString() + " collect New Online Orders", logFile);
            }

            if (statusList.Count > 0)
            {
                onlineOrder_Status_Update = new OnlineOrder_Status_Upate { storeCode = Store.OnlineKitStoreCode, list = statusList };
                updateStatusOnlineOrder(onlineOrder_Status_Update);
            }
            invoice_OnlineOrder = null;
            return Task.FromResult(saved);
        }

        /// <summary>
        /// Saves one online order (its JSON as the online-order server sends it) as an invoice and its items; the
        /// order's id becomes the invoice's OrderNo. True when the invoice and all its items were saved.
        /// </summary>
        private bool importOnlineOrder(dynamic order)
        {
            string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
            invoiceItemList_OnlineOrder = new BindingList<InvoiceItem>();
            int line = 0;
            foreach (dynamic item in (order.details ?? order.items) ?? new Newtonsoft.Json.Linq.JArray())
            {
                var details = new InvoiceItem();
                details.ID = (string)item.id;
                details.MenuID = onlineId(item.external_id ?? item.id, "b");
                details.ExtMemo1 = (string)item.instruction;
                details.Name = details.NameOriginal = (string)item.name;
                details.BOption2 = true;
                details.IsVoid = details.Refund = details.RefundThisTime = details.Karaoke = details.K_AskReservedHours = false;
                details.Kind = 6; // online order
                details.Ext1 = details.Ext2 = details.H = "";
                details.ExtInt1 = -1;
                details.ExtInt2 = ++line;
                details.K_Option2 = 0; details.K_UnitPrice = 0; details.K_WarmMinute = 0; details.K_Round = 0;
                details.Quantity = (int)item.quantity;
                details.Quantity2 = details.Quantity;
                details.Price = (decimal)(item.oprice ?? item.price);
                details.Subtotal = (decimal)item.price;
                details.Upcharge = details.Subtotal - details.Price * details.Quantity;
                details.Tax1 = item.tax != null ? details.Subtotal * ((decimal)item.tax * 0.01m) : 0m;
                details.Tax2 = details.Tax3 = 0;
                details.Tax = details.Tax1;
                details.GuestNo = 0;
                details.Active = true;
                details.NewOrEdit = 0;
                if (item.optionset != null && item.optionset.Count != 0)
                {
                    var modifiers = new List<InvoiceItemModifier>();
                    int dispOrder = 0;
                    foreach (dynamic option in item.optionset)
                    {
                        var m = new InvoiceItemModifier();
                        m.Name = (string)option.name;
                        m.Quantity = details.Quantity.ToString();
                        m.Quantity2 = Convert.ToDouble(details.Quantity);
                        m.Price = option.price != null ? (decimal)option.price : 0m;
                        m.Description = m.Name;
                        m.Description2 = m.Name2;
                        m.H = "";
                        m.ID = m.MenuModifierID = onlineId(option.external_id, "d");
                        m.ModGroupID = 8888888;
                        m.IsActive = true;
                        m.NewOrEdit = 0;
                        m.DispOrder = ++dispOrder;
                        modifiers.Add(m);
                    }
                    details.Modifiers = modifiers;
                }
                invoiceItemList_OnlineOrder.Add(details);
            }

            var inv = invoice_OnlineOrder = new Invoice();
            inv.ID = 0;
            inv.StoreID = Convert.ToInt32(Store.StoreID);
            inv.Status = convertStatus((string)order.status ?? "");
            inv.Active = true;
            inv.BOption2 = false;
            inv.OrderID = inv.OldOrderID = Guid.NewGuid();
            inv.CreateDate = inv.OrderDate = onlineDate(order.createdAt, DateTime.Now);
            inv.CreateEmp = inv.OrderEmp = Store.DefaultEmpOnlineOrder;
            inv.DeliveryCharge = inv.DeliveryCompensation = inv.DeliveryFee = 0;
            inv.Amount = (decimal)(order.subtotal ?? 0);
            inv.DiscAmount = (decimal)(order.discount ?? 0);
            inv.Tax = inv.Tax1 = (decimal)(order.taxtotal ?? 0);
            inv.PaidTip = (decimal)(order.tip ?? 0);
            inv.PaidTipType = 20;
            inv.Total = (decimal)(order.chargeamount ?? order.grandtotal ?? 0);
            inv.SurAmount = (decimal)(order.delivery ?? 0);
            inv.OrderType = getOrderTypeOnlineOrder((string)order.heretogo);
            inv.DiscRate = inv.DiscRateAmt = 0;
            inv.DiscountButtonIndex = inv.TaxExemptButtonIndex = -1;
            inv.DiscountName = inv.TaxExemptCode = inv.TaxExemptName = inv.TaxExemptNo = inv.GiftCardNo = inv.VIPCardNo = "";
            inv.PaidBalance = inv.PaidCard = inv.PaidCardTip = inv.PaidCash = inv.PaidChange = inv.PaidCheck = inv.PaidCheckTip = 0;
            inv.PaidGiftTip = inv.PaidInhouse = inv.PaidInhouseTip = inv.PaidCoupon = inv.PaidCouponTip = 0;
            inv.PaidOther1 = inv.PaidOther2 = inv.PaidOther3 = inv.PaidOther1Tip = inv.PaidOther2Tip = 0;
            inv.PaidMethod = "";
            inv.PaidTender = inv.Payment = inv.RoomCharge = inv.TakeoutCharge = inv.TakeoutRate = 0;
            inv.PaidWay = inv.SplitCount = inv.SplitNo = inv.TableGroupID = inv.TableID = inv.Seats = 0;
            inv.SurRate = inv.SurRateAmt = 0;
            inv.Tax2 = inv.Tax3 = inv.TaxExempt = 0;
            inv.OrderCancel = inv.OrderHold = inv.Timer = inv.Karaoke = false;
            DateTime none = new DateTime(2000, 01, 01); // "not set" throughout the program
            inv.ModifiedDate = inv.OrderCancelDate = inv.OrderHoldDate = inv.OrderReportDate = inv.PaidDate = none;
            inv.VoidPaidDate = inv.RefundDate = inv.TimerStartTime = inv.TimerEndTime = none;
            inv.VoidReason = inv.ModifiedEmp = inv.ReservationID = inv.CancelEmpID = inv.CancelOrderReason = -1;
            inv.CashierID = inv.CashierID2 = inv.CustomerID = inv.VoidPaidEmp = inv.RefundEmp = inv.TimerID = -1;
            inv.VoidPaidReason = inv.RefundReason = inv.TimerSetPeriod = inv.TimerNotifyPhoneNo = "";
            inv.StationID = 9999999; // Online Kitchen
            inv.Comment = ((string)order.street + " " + (string)order.city + ", " + (string)order.state + " " + (string)(order.zipcode ?? order.zip)).Trim(' ', ',');
            string deliveryInstruction = order.firstDelivery != null ? (string)order.firstDelivery.delivery_instruction : "";
            string pickupInstruction = order.firstDelivery != null ? (string)order.firstDelivery.dsps_selected : "";
            inv.Memos = deliveryInstruction + ";;;" + (string)order.instructions;
            inv.Memo1 = pickupInstruction ?? "";
            inv.CustomerName = ((string)order.BuyerFirstName + " " + (string)order.BuyerLastName).Trim();
            inv.SOption2 = (string)order.BuyerPhone;
            inv.OptionDate1 = onlineDate(order.pickupTime, none);

            if (!string.IsNullOrEmpty(pickupInstruction))
            {
                var customer = new OnlineOrder();
                customer.ID = 0;
                customer.Zip = (string)order.zip;
                customer.City = (string)order.city;
                customer.State = (string)order.state;
                customer.Addr1 = (string)order.street;
                customer.Name = inv.CustomerName;
                customer.Email = "";
                customer.Phone = (string)order.BuyerPhone;
                customer.ChowlyStoreID = "";
                customer.PickupInst = pickupInstruction;
                customer.SpecialInst = deliveryInstruction;
                string r = customer.saveOnlineOrderInfoToDB(0);
                if (r != "0") Util.writeLogToFile(r, logFile);
            }

            if ((int)(order.paid ?? 0) == 1)
            {
                inv.Status = 2;
                inv.Payment = inv.PaidCard = inv.Total;
                inv.PaidCardTip = inv.PaidTip;
                inv.PaidTip = 0;
                inv.PaidDate = inv.OrderDate;
                inv.PaidEmp = inv.OrderEmp;
                inv.Memos += " OnlinePaid";
            }

            string ret = inv.saveInvoiceToDB(9, false, false, (int)order.id, false);
            if (ret != "0")
            {
                Util.writeLogToFile(ret, logFile);
                return false;
            }
            bool itemsSaved = true;
            foreach (var item in invoiceItemList_OnlineOrder)
            {
                item.DetailsID = Guid.NewGuid();
                item.OrderID = inv.OrderID;
                item.CreateDate = inv.CreateDate;
                item.CreateEmp = inv.CreateEmp;
                item.Active = true;
                if (inv.Tax == 0)
                    item.Tax = item.Tax1 = item.Tax2 = item.Tax3 = 0.00m;
                string r = item.saveInvoiceItemsToDB(0);
                if (r != "0") { itemsSaved = false; Util.writeLogToFile(r, logFile); }
                item.NewOrEdit = 1;
            }
            if (itemsSaved && Store.AutoPrintOnlineOrder == "1")
            {
                var invPrint = Util.DeepClone(inv);
                var itemsPrint = Util.DeepClone(invoiceItemList_OnlineOrder);
                boResendKitchenOnline = false;
                if (printItemsToKitchenPrinters_OnlineOrder(invPrint, itemsPrint))
                {
                    updatePrintedFlag_OnlineOrder(itemsPrint);
                    printOrderSheet_OnlineOrder(invPrint, itemsPrint);
                    printItemsToLabelPrinters_OnlineOrder(invPrint, itemsPrint);
                }
            }
            return itemsSaved;
        }

        /// <summary>A menu or modifier number from an online id such as "b123" or 123 (prefix dropped); -1 when none.</summary>
        private static int onlineId(dynamic value, string prefix)
        {
            string s = value == null ? "" : ((object)value).ToString().Replace(prefix, "");
            return int.TryParse(s, out int n) ? n : -1;
        }

        /// <summary>A date sent as text or as Unix seconds; parDefault when empty or unreadable (e.g. "ASAP").</summary>
        private static DateTime onlineDate(dynamic value, DateTime parDefault)
        {
            string s = value == null ? "" : ((object)value).ToString();
            if (long.TryParse(s, out long unix))
                return DateTimeOffset.FromUnixTimeSeconds(unix).LocalDateTime;
            return DateTime.TryParse(s, out DateTime d) ? d : parDefault;
        }
    }
}
