/*
 * Holds one order's header record for the point-of-sale. This covers amounts, discounts, taxes,
 * per-tender payments and tips, status, station, table, employee and generic option slots, plus
 * read-only getters that turn those values into receipt, list and kitchen-display text. The fields
 * are plain state: callers set them, or Dapper fills them when it maps stored-procedure rows onto
 * new Invoice objects. Computed getters such as the totals, tip amounts and status text derive
 * from that state on every read and store nothing. The database methods each open their own
 * connection per call. Local work goes through the Database or SqlServerDB helpers, while cloud
 * sync writes the order, its items and modifiers to MySQL through a freshly reset MySqlDB
 * instance. saveInvoiceToDB is the main write path: it may draw an order number and move the tip
 * out of a tender before sending the fields to OrdersAddOrEdit.
 */
using Dapper;
using QuateRio.Common;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using static QuateRio.Common.Util;

namespace QuateRio.Model
{
    [Serializable()]
    public partial class Invoice
    {
        //----------------------------
        public Invoice()
        {
            // Seeds the fields that getters and saves read without null checks. The option strings
            // start empty so Notification, NotificationStatus and OrderNoWithSplitNo can call
            // Length or Contains on a freshly built object. Fields not set here, such as
            // customerName, memos, orderNo and the payment amounts, start at the language defaults
            // of null or zero.
            cookTime = "";
            sOption1 = "";
            sOption2 = "";
            sOption3 = "";
            sOption4 = "";
            sOption5 = "";
            // Integer option slots start at -1 rather than zero, so a fresh invoice saved through
            // saveInvoiceToDB sends -1 for each IOption parameter unless a caller assigns a value
            // first.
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
            kitchenDisplayDone = 0;
            OrderSheedPrinted = false;
            depositAmount = 0;
            depositGiftAmount = 0;
            depositType = 0;
            companyPaid = 0;
            bCash_Adjusted = false;
            kitchenDisplayPriority = 0;
            kitchenDisplayPriorityDone = 0;
            // Both option dates start at a fixed early date instead of DateTime.MinValue.
            // PickupTimeOH prints OptionDate1 for ordinary stations, so an invoice whose pickup
            // time was never set shows that default date.
            optionDate1 = new DateTime(2000, 1, 1);
            optionDate2 = new DateTime(2000, 1, 1);
            kitchenDisplayOptionS1 = "";
            kitchenDisplayOptionS2 = "";
            kitchenDisplayOptionS3 = "";
            kitchenDisplayOptionI1 = 0;
            kitchenDisplayOptionI2 = 0;
            iTopRowIndex = 0;
            splitAmountPrincipal = 0;
            splitTaxPrincipal = 0;
            GiftCardBalance = "";
            gratuityAddType = 0;
            gratuityAdd = 0;
            paidTip = 0;// DECIMAL(12,2)
            addTip = 0;// DECIMAL(12,2)
            addTip_2ndScreen = 0;// DECIMAL(12,2)
            CreateDateOrPickpDate = 1; // 1:주문시간, 2: 픽업시간
            fee1 = fee2 = fee3 = rewardUsed = coupon = 0;
            // new Guid() yields Guid.Empty, so tempOrderID carries no unique value until a caller
            // assigns one.
            tempOrderID = new Guid();
        }

        public System.Guid tempOrderID { get; set; }

        public int CreateDateOrPickpDate { get; set; }
        public int VoidEmployee { get; set; }
        public string GiftCardBalance { get; set; }
        /// <summary>
        /// Reads notification state from markers inside sOption2. Text of 14 characters or fewer
        /// always yields "". Longer text containing the !@# marker yields "Notify", except for
        /// station 9999991 orders whose type is not FlatOnline, which yield "". Otherwise, text
        /// containing the @#$ marker yields "Sent". The !@# test runs first, so text holding both
        /// markers reads as "Notify". sOption2 must be non-null when this is read.
        /// </summary>
        public string Notification
        {
            get
            {
                if (sOption2.Length > 14)
                {
                    if (sOption2.Contains("!@#"))
                    {
                        if (this.StationID == 9999991 && this.OrderType != (int)Global.OrderType.FlatOnline)
                        {
                            return "";
                        }
                        return "Notify";
                    }
                    else if (sOption2.Contains("@#$"))
                    {
                        return "Sent";
                    }
                    return "";
                }
                return "";
            }
        }
        public bool KDS_Invoice { get; set; }
        public bool KDS_InvoiceHasAdded { get; set; }
        public int iTopRowIndex { get; set; }
        /// <summary>
        /// Wraps bCash_Adjusted, which saveInvoiceToDB checks. While it is false and the save is
        /// not a refund, the save subtracts the tip from one tender amount before writing. Once it
        /// is true, tender amounts are written unchanged.
        /// </summary>
        public bool BCash_Adjusted
        {
            get { return bCash_Adjusted; }
            set { bCash_Adjusted = value; }
        }

        private int newID;
        public int NewID
        {
            get { return newID; }
            set { newID = value; }
        }

        public String Description { get; set; }

        public decimal Cash_Adjust { get; set; }
        public decimal CashTip_Adjust { get; set; }

        public decimal Card_Adjust { get; set; }
        public decimal CardTip_Adjust { get; set; }

        public decimal Check_Adjust { get; set; }
        public decimal CheckTip_Adjust { get; set; }

        public String ErrorMessage { get; set; }
        //====================================
        // 필드
        //------------------------------------
        // Invoice
        private int id;
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private Guid orderID;
        /// <summary>
        /// OrderID is the key used by deleteInvoiceToDB, by the void-total item lookups, and (as
        /// its string form) by every cloud insert, update and delete.
        /// </summary>
        public Guid OrderID
        {
            get { return this.orderID; }
            set { this.orderID = value; }
        }

        private DateTime createDate;
        public DateTime CreateDate
        {
            get { return this.createDate; }
            set { this.createDate = value; }
        }

        private int createEmp;
        public int CreateEmp
        {
            get { return this.createEmp; }
            set { this.createEmp = value; }
        }

        private int storeID;
        public int StoreID
        {
            get { return this.storeID; }
            set { this.storeID = value; }
        }

        private int stationID;
        public int StationID
        {
            get { return this.stationID; }
            set { this.stationID = value; }
        }

        private int customerID;
        public int CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }

        private int reservationID;
        public int ReservationID
        {
            get { return this.reservationID; }
            set { this.reservationID = value; }
        }

        private int status;
        /// <summary>
        /// StatusH turns these codes into text: 1 Open, 2 Paid, 3 Paid Partial, 4 Refund, 5 Refund
        /// Partial, 88 Refunded(P), 89 Refunded and 99 Void. Other getters and filters compare the
        /// value with Data.InvStatus members such as Void, Closed, Suspended and ReturnPaid.
        /// </summary>
        public int Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        private Decimal amount;
        /// <summary>
        /// Amount, Tax, DiscAmount and DiscRateAmt feed the computed totals. TotalH and the
        /// InvoiceTotalButTip pair use Amount + Tax - DiscAmount, minus DiscRateAmt where it
        /// applies. CalculateTipAmount takes its percentage from Amount minus both discounts, with
        /// no tax.
        /// </summary>
        public Decimal Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        private Decimal discAmount;
        public Decimal DiscAmount
        {
            get { return this.discAmount; }
            set { this.discAmount = value; }
        }

        private Decimal surAmount;
        public Decimal SurAmount
        {
            get { return this.surAmount; }
            set { this.surAmount = value; }
        }

        private Decimal deliveryCharge;
        public Decimal DeliveryCharge
        {
            get { return this.deliveryCharge; }
            set { this.deliveryCharge = value; }
        }

        private Decimal deliveryFee;
        public Decimal DeliveryFee
        {
            get { return this.deliveryFee; }
            set { this.deliveryFee = value; }
        }

        private Decimal takeoutCharge;
        public Decimal TakeoutCharge
        {
            get { return this.takeoutCharge; }
            set { this.takeoutCharge = value; }
        }

        private Decimal roomCharge;
        public Decimal RoomCharge
        {
            get { return this.roomCharge; }
            set { this.roomCharge = value; }
        }

        private Decimal tax;
        public Decimal Tax
        {
            get { return this.tax; }
            set { this.tax = value; }
        }

        private Decimal taxExempt;

        private Decimal total;
        /// <summary>
        /// The stored Total is read directly only by InvoiceTotalButTip, for the listed third-party
        /// and online stations, and by PayType's fully discounted test. The other totals are
        /// recomputed from Amount, Tax and the discounts on each read.
        /// </summary>
        public Decimal Total
        {
            get { return this.total; }
            set { this.total = value; }
        }

        private Decimal discRate;
        /// <summary>
        /// PayType tests DiscRate for 100 together with a zero Total. In InvoiceTotalButTip and
        /// InvoiceTotalButTip_DEC, both branches after a non-zero DiscRateAmt subtract the same
        /// amount whether DiscRate is zero or not.
        /// </summary>
        public Decimal DiscRate
        {
            get { return this.discRate; }
            set { this.discRate = value; }
        }

        private Decimal discRateAmt;
        public Decimal DiscRateAmt
        {
            get { return this.discRateAmt; }
            set { this.discRateAmt = value; }
        }

        private String discountName;

        private Int32 discountButtonIndex;

        private Decimal surRate;
        public Decimal SurRate
        {
            get { return this.surRate; }
            set { this.surRate = value; }
        }

        private Decimal surRateAmt;
        public Decimal SurRateAmt
        {
            get { return this.surRateAmt; }
            set { this.surRateAmt = value; }
        }

        private Decimal takeoutRate;
        public Decimal TakeoutRate
        {
            get { return this.takeoutRate; }
            set { this.takeoutRate = value; }
        }

        private Decimal deliveryCompensation;
        public Decimal DeliveryCompensation
        {
            get { return this.deliveryCompensation; }
            set { this.deliveryCompensation = value; }
        }

        private Decimal tax1;
        public Decimal Tax1
        {
            get { return this.tax1; }
            set { this.tax1 = value; }
        }

        private Decimal tax2;
        public Decimal Tax2
        {
            get { return this.tax2; }
            set { this.tax2 = value; }
        }

        private Decimal tax3;
        public Decimal Tax3
        {
            get { return this.tax3; }
            set { this.tax3 = value; }
        }

        private DateTime orderDate;
        /// <summary>
        /// OrderDate sets the pickup time shown for stations 9999991 to 9999993: PickupTimeOH
        /// prints it ten minutes later.
        /// </summary>
        public DateTime OrderDate
        {
            get { return this.orderDate; }
            set { this.orderDate = value; }
        }

        private Int32 orderEmp;
        public Int32 OrderEmp
        {
            get { return this.orderEmp; }
            set { this.orderEmp = value; }
        }

        private Int32 paidEmp;
        public Int32 PaidEmp
        {
            get { return this.paidEmp; }
            set { this.paidEmp = value; }
        }

        private String orderEmpFirstName;
        /// <summary>
        /// The two name parts are filled by callers or row mapping and joined by OrderEmployee.
        /// </summary>
        private String orderEmpLastName;

        private Boolean orderHold;
        public Boolean OrderHold
        {
            get { return this.orderHold; }
            set { this.orderHold = value; }
        }

        private DateTime orderHoldDate;
        public DateTime OrderHoldDate
        {
            get { return this.orderHoldDate; }
            set { this.orderHoldDate = value; }
        }

        private DateTime orderReportDate;
        public DateTime OrderReportDate
        {
            get { return this.orderReportDate; }
            set { this.orderReportDate = value; }
        }

        private Boolean orderCancel;
        public Boolean OrderCancel
        {
            get { return this.orderCancel; }
            set { this.orderCancel = value; }
        }

        private Int32 cancelEmpID;
        public Int32 CancelEmpID
        {
            get { return this.cancelEmpID; }
            set { this.cancelEmpID = value; }
        }

        private DateTime orderCancelDate;
        public DateTime OrderCancelDate
        {
            get { return this.orderCancelDate; }
            set { this.orderCancelDate = value; }
        }

        private Int32 cancelOrderReason;
        public Int32 CancelOrderReason
        {
            get { return this.cancelOrderReason; }
            set { this.cancelOrderReason = value; }
        }

        private DateTime paidDate;
        /// <summary>
        /// addOrderToCloudDB copies PaidDate to the cloud Orders row, where GetCloudInvoiceID
        /// filters paid orders by a PaidDate range.
        /// </summary>
        public DateTime PaidDate
        {
            get { return this.paidDate; }
            set { this.paidDate = value; }
        }

        private Decimal payment;
        public Decimal Payment
        {
            get { return this.payment; }
            set { this.payment = value; }
        }

        private Int32 paidWay;
        /// <summary>
        /// PaidWay values 20, 30 and 40 make isSplitInvoice true.
        /// </summary>
        public Int32 PaidWay
        {
            get { return this.paidWay; }
            set { this.paidWay = value; }
        }

        private String paidMethod;
        public String PaidMethod
        {
            get { return this.paidMethod; }
            set { this.paidMethod = value; }
        }

        private Decimal paidTender;
        public Decimal PaidTender
        {
            get { return this.paidTender; }
            set { this.paidTender = value; }
        }

        private Decimal paidChange;
        public Decimal PaidChange
        {
            get { return this.paidChange; }
            set { this.paidChange = value; }
        }

        private Decimal paidBalance;
        public Decimal PaidBalance
        {
            get { return this.paidBalance; }
            set { this.paidBalance = value; }
        }

        private Decimal paidCash;
        /// <summary>
        /// The tender amounts paidCash, paidCheck, paidCard, paidGift and paidOther1 can be reduced
        /// by saveInvoiceToDB, which moves the tip portion into the matching tip field before the
        /// row is written.
        /// </summary>
        public Decimal PaidCash
        {
            get { return this.paidCash; }
            set { this.paidCash = value; }
        }

        private Decimal paidCheck;
        public Decimal PaidCheck
        {
            get { return this.paidCheck; }
            set { this.paidCheck = value; }
        }

        private Decimal paidCard;
        public Decimal PaidCard
        {
            get { return this.paidCard; }
            set { this.paidCard = value; }
        }

        private Decimal paidGift;
        public Decimal PaidGift
        {
            get { return this.paidGift; }
            set { this.paidGift = value; }
        }

        private Decimal paidCoupon;
        /// <summary>
        /// paidOther1 backs BenefitH and paidOther2 backs PaidRFH. A positive paidOther3 makes
        /// CouponH show companyPaid and makes MichiganCouponYN read "Y".
        /// </summary>
        private Decimal paidOther1;
        private Decimal paidOther2;
        private Decimal paidOther3;
        private Decimal paidAccount;
        public Decimal PaidAccount
        {
            get { return this.paidAccount; }
            set { this.paidAccount = value; }
        }

        private Decimal paidInhouse;
        public Decimal PaidInhouse
        {
            get { return this.paidInhouse; }
            set { this.paidInhouse = value; }
        }

        public Decimal PaidTip
        {
            get { return this.paidTip; }
            set { this.paidTip = value; }
        }

        public Int32 PaidTipType
        {
            get { return this.paidTipType; }
            set { this.paidTipType = value; }
        }

        private Decimal paidCashTip;
        public Decimal PaidCashTip
        {
            get { return this.paidCashTip; }
            set { this.paidCashTip = value; }
        }

        private Decimal paidCardTip;
        public Decimal PaidCardTip
        {
            get { return this.paidCardTip; }
            set { this.paidCardTip = value; }
        }

        private Decimal paidCheckTip;
        public Decimal PaidCheckTip
        {
            get { return this.paidCheckTip; }
            set { this.paidCheckTip = value; }
        }

        private Decimal paidGiftTip;
        public Decimal PaidGiftTip
        {
            get { return this.paidGiftTip; }
            set { this.paidGiftTip = value; }
        }

        private Decimal paidCouponTip;
        private Decimal paidOther1Tip;
        private Decimal paidOther2Tip;
        private Decimal paidOther3Tip;
        private Decimal paidInhouseTip;
        public Decimal PaidInhouseTip
        {
            get { return this.paidInhouseTip; }
            set { this.paidInhouseTip = value; }
        }

        private DateTime modifiedDate;
        public DateTime ModifiedDate
        {
            get { return this.modifiedDate; }
            set { this.modifiedDate = value; }
        }

        private Int32 modifiedEmp;
        public Int32 ModifiedEmp
        {
            get { return this.modifiedEmp; }
            set { this.modifiedEmp = value; }
        }

        private Int32 seats;
        public Int32 Seats
        {
            get { return this.seats; }
            set { this.seats = value; }
        }
        private String customerName;
        /// <summary>
        /// The getter removes every "PickUp-" substring, while the field itself keeps the raw text
        /// that saveInvoiceToDB writes. For example, "PickUp-AB" reads as "AB". Reading requires
        /// the field to be non-null, since Replace is called on it directly.
        /// </summary>
        public String CustomerName
        {
            get { return this.customerName.Replace("PickUp-", ""); }
            set { this.customerName = value; }
        }

        private Int32 orderType;
        /// <summary>
        /// OrderTypeH and OnlineOrderType turn these codes into text. saveInvoiceToDB also compares
        /// the value with enumOrderType.DineIn to decide whether to write an XML log.
        /// </summary>
        public Int32 OrderType
        {
            get { return this.orderType; }
            set { this.orderType = value; }
        }

        private Guid oldOrderID;
        public Guid OldOrderID
        {
            get { return this.oldOrderID; }
            set { this.oldOrderID = value; }
        }

        private String taxExemptNo;
        public String TaxExemptNo
        {
            get { return this.taxExemptNo; }
            set { this.taxExemptNo = value; }
        }

        private Int32 splitNo;
        /// <summary>
        /// A SplitNo above zero adds a dash suffix in OrderNoWithSplitNo, except for stations at
        /// 9999981 and above, which take their number from sOption5 or OrderNo alone.
        /// </summary>
        public Int32 SplitNo
        {
            get { return this.splitNo; }
            set { this.splitNo = value; }
        }

        private Int32 splitCount;
        public Int32 SplitCount
        {
            get { return this.splitCount; }
            set { this.splitCount = value; }
        }

        private Int32 tableGroupID;
        public Int32 TableGroupID
        {
            get { return this.tableGroupID; }
            set { this.tableGroupID = value; }
        }

        private Int32 tableID;
        public Int32 TableID
        {
            get { return this.tableID; }
            set { this.tableID = value; }
        }

        private String tableNo;
        public String TableNo
        {
            get { return this.tableNo; }
            set { this.tableNo = value; }
        }

        private Int32 orderNo;
        /// <summary>
        /// saveInvoiceToDB assigns OrderNo when it is below 1 on a save with parID 0. OrderNoH
        /// strips the 9000 and 7000 offsets for display, and OrderNoWithSplitNo zeroes a leading 9
        /// or 7 for two specific stations.
        /// </summary>
        public Int32 OrderNo
        {
            get { return this.orderNo; }
            set { this.orderNo = value; }
        }

        private Int32 cashierID;
        public Int32 CashierID
        {
            get { return this.cashierID; }
            set { this.cashierID = value; }
        }

        private Int32 cashierID2;
        public Int32 CashierID2
        {
            get { return this.cashierID2; }
            set { this.cashierID2 = value; }
        }

        private Int32 voidReason;
        public Int32 VoidReason
        {
            get { return this.voidReason; }
            set { this.voidReason = value; }
        }

        private String comment;
        public String Comment
        {
            get { return this.comment; }
            set { this.comment = value; }
        }

        private String memos;
        /// <summary>
        /// StatusH searches Memos for "OnlinePaid" and OrderTypeH searches it for "SelfOrder". Only
        /// OrderTypeH checks it for null first.
        /// </summary>
        public String Memos
        {
            get { return this.memos; }
            set { this.memos = value; }
        }

        private String vIPCardNo;
        public String VIPCardNo
        {
            get { return this.vIPCardNo; }
            set { this.vIPCardNo = value; }
        }

        private String giftCardNo;
        public String GiftCardNo
        {
            get { return this.giftCardNo; }
            set { this.giftCardNo = value; }
        }

        private Boolean active;
        public Boolean Active
        {
            get { return this.active; }
            set { this.active = value; }
        }
        public decimal OutTotal { get; set; }
        public decimal OutDiscount { get; set; }
        public decimal OutTax { get; set; }
        public decimal OutTip { get; set; }
        public decimal OutTax1 { get; set; }
        public decimal OutTax2 { get; set; }
        public decimal OutTax3 { get; set; }
        public decimal OutTaxExempt { get; set; }
        public decimal OutFinalPrice { get; set; }

        public String OrderEmpFirstName
        {
            get { return orderEmpFirstName; }
            set { orderEmpFirstName = value; }
        }

        public String OrderEmpLastName
        {
            get { return orderEmpLastName; }
            set { orderEmpLastName = value; }
        }

        public String OrderEmployee
        {
            // Empty name parts are written back into the fields as "", so reading this getter
            // changes state. The result is "Last, First"; with both parts missing it is ", ".
            get
            {
                if (string.IsNullOrEmpty(orderEmpFirstName))
                {
                    orderEmpFirstName = "";
                }
                if (string.IsNullOrEmpty(orderEmpLastName))
                {
                    orderEmpLastName = "";
                }

                return OrderEmpLastName + ", " + OrderEmpFirstName;
            }
        }
        public String PhoneNo
        {
            // Formats sOption2 as a phone number. Exactly ten characters becomes "(AAA) BBB-CCCC",
            // so "0123456789" gives "(012) 345-6789". Otherwise the !@# and @#$ markers are
            // removed first. If what remains is longer than 11 characters with a space at index
            // 10, it is formatted the same way with the tail kept: "0123456789 AB" gives "(012)
            // 345-6789 AB". Anything else, including "0123456789 " (exactly 11 characters), is
            // returned as stripped.
            get
            {
                if (string.IsNullOrEmpty(this.SOption2)) return "";

                if (this.SOption2.Length == 10)
                {
                    return "(" + sOption2.Substring(0, 3) + ") " + this.SOption2.Substring(3, 3) + "-" + this.SOption2.Substring(6);
                }
                else
                {
                    string str0 = this.SOption2.Replace("!@#", "").Replace("@#$", "");

                    if (str0.Length > 11 && str0.Substring(10, 1) == " ")
                    {
                        return "(" + str0.Substring(0, 3) + ") " + str0.Substring(3, 3) + "-" + str0.Substring(6);
                    }
                    else return str0;
                }
            }
        }
        /// <summary>
        /// The first address getter returns comment unchanged. The next two read memo1 and memo2
        /// and return "" for null or empty values. memo1 gets a trailing space so the two parts can
        /// be joined directly.
        /// </summary>
        public String ChowlyAddress
        {
            get { return this.comment; }
        }

        public String ChowlyAddress1
        {
            get
            {
                String path = "";
                if (string.IsNullOrEmpty(memo1))
                    path = "";
                else
                    path = memo1 + " ";
                return path;
            }
        }

        public String ChowlyAddress2
        {
            get
            {
                String path = "";
                if (string.IsNullOrEmpty(memo2))
                    path = path + "";
                else
                    path = path + memo2;
                return path;
            }
        }

        public String CashierName
        {
            // Looks up paidEmp when it is positive, otherwise orderEmp, in the shared list of
            // active and inactive employees. FindLast picks the last match if an ID appears more
            // than once. The result is the first name, a space and the last name's first letter:
            // FirstName "X" with LastName "Yz" gives "X Y", and an empty last name gives "X ". An
            // ID not in the list gives "". Global.pos.employeeListWithInactive must be loaded
            // before this is read.
            get
            {
                if (PaidEmp > 0)
                {
                    var dr = Global.pos.employeeListWithInactive.FindLast(x => x.ID == paidEmp);

                    if (dr != null)
                    {
                        return dr.FirstName + " " + (dr.LastName.Length > 0 ? dr.LastName.Substring(0, 1) : "");
                    }
                    return "";
                }
                else
                {
                    var dr = Global.pos.employeeListWithInactive.FindLast(x => x.ID == orderEmp);

                    if (dr != null)
                    {
                        return dr.FirstName + " " + (dr.LastName.Length > 0 ? dr.LastName.Substring(0, 1) : "");
                    }
                    return "";
                }
            }
        }

        /// <summary>
        /// These three getters format createDate with a 12-hour clock and AM/PM designator in the
        /// current culture. The OH variant adds month and day, and OH2 adds the year as well.
        /// </summary>
        public String OrderTimeH
        {
            get { return this.createDate.ToString("hh:mm tt"); }
        }

        public String OrderTimeOH
        {
            get { return this.createDate.ToString("MM/dd hh:mm tt"); }
        }

        public String OrderTimeOH2
        {
            get { return this.createDate.ToString("yyyy MM/dd hh:mm tt"); }
        }

        public String PickupTimeOH
        {
            // Picks the time source by station. Station 8888888 and any station below 100 show
            // createDate. Stations 9999991 to 9999993 show OrderDate plus ten minutes. Every other
            // station shows OptionDate1, which keeps its constructor default unless a caller or
            // row sets it.
            get
            {
                String orderTimeOH2 = "";

                if (this.StationID == 8888888 || this.StationID < 100)
                {
                    orderTimeOH2 = this.createDate.ToString("MM/dd hh:mm tt");
                }
                else if (this.StationID == 9999991 || this.StationID == 9999992 || this.StationID == 9999993)
                {
                    orderTimeOH2 = this.orderDate.AddMinutes(10).ToString("MM/dd hh:mm tt");
                }
                else
                {
                    orderTimeOH2 = this.OptionDate1.ToString("MM/dd hh:mm tt");
                }
                return orderTimeOH2;
            }
        }
        public String OrderNoH
        {
            // Strips the 9000 or 7000 offset from numbers inside those two ranges and pads the
            // rest to four digits: 9012 gives "0012" and 7005 gives "0005". Numbers outside both
            // ranges, including 8000, print as is.
            get
            {
                if (orderNo <= 9999 && orderNo >= 9000)
                {
                    return (orderNo - 9000).ToString().PadLeft(4, '0');
                }
                else if (orderNo <= 7999 && orderNo >= 7000)
                {
                    return (orderNo - 7000).ToString().PadLeft(4, '0');
                }
                else
                {
                    return orderNo.ToString();
                }
            }
        }

        public String OrderNoH_KDS
        {
            // Prefixes the raw number with the store's KDS symbol, without the range stripping
            // that OrderNoH applies.
            get { return Store.KDS_OrderNoSymbol + this.orderNo.ToString(); }
        }


        public String StationNoOH
        {
            // Both bounds are exclusive. IDs from 8000001 to 8999999 print "K" and IDs above
            // 9000000 print "O", while exactly 8000000 or 9000000 print as numbers.
            get
            {
                if (this.stationID > 8000000 && this.stationID < 9000000)
                {
                    return "K";
                }
                else if (this.stationID > 9000000)
                {
                    return "O";
                }
                return this.stationID.ToString();
            }
        }

        public String PaidStationNoOH
        {
            // Same mapping as StationNoOH but applied to paidStationID, with "" returned for
            // suspended invoices and for a negative paidStationID before any range test.
            get
            {
                if (this.status == (int)Data.InvStatus.Suspended || this.paidStationID < 0) return "";


                if (this.paidStationID > 8000000 && this.paidStationID < 9000000)
                {
                    return "K";
                }
                else if (this.paidStationID > 9000000)
                {
                    return "O";
                }
                return this.paidStationID.ToString();
            }
        }

        public String OrderNoWithSplitNo
        {
            get
            {
                String orderNumber = "";

                // Stations at 9999981 and above take the last four characters of sOption5, all of
                // sOption5 if it is four characters or shorter, or OrderNo when sOption5 is empty.
                // sOption5 must be non-null here. For example, sOption5 "ABC12345" gives "2345".
                if (this.stationID >= 9999981)
                {
                    if (this.sOption5.Length > 0)
                    {
                        if (this.sOption5.Length > 4)
                        {
                            orderNumber = this.sOption5.Substring(this.sOption5.Length - 4);
                        }
                        else
                        {
                            orderNumber = this.sOption5;
                        }

                    }
                    else
                    {
                        orderNumber = this.orderNo.ToString();
                    }
                }
                else if (this.splitNo > 0)
                {
                    // Other stations show "OrderNo-SplitNo" for split invoices, such as "12-2", or
                    // the bare number otherwise.
                    orderNumber = this.orderNo.ToString() + "-" + this.splitNo.ToString();
                }
                else
                {
                    orderNumber = this.orderNo.ToString();
                }

                // Applies only to four-character results. Station 9999999 replaces a leading 9
                // with 0, and station 8888888 replaces a leading 7 with 0. For example, station
                // 8888888 with OrderNo 7123 shows "0123", while a split result such as "71-2" is
                // also four characters and becomes "01-2".
                if (orderNumber.Length == 4)
                {
                    if (this.stationID == 9999999 && orderNumber.Substring(0, 1) == "9")
                    {
                        orderNumber = "0" + orderNumber.Substring(1);
                    }
                    else if (this.stationID == 8888888 && orderNumber.Substring(0, 1) == "7")
                    {
                        orderNumber = "0" + orderNumber.Substring(1);
                    }
                }

                return orderNumber;
            }
        }

        public String TotalH
        {
            get
            {
                // Util.minusFormat is a shared format object, so this assignment changes it for
                // every later user, not only this getter.
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Void invoices ignore the stored totals. Their item rows are loaded by OrderID
                // and the Subtotals summed, so every read of this getter runs a database query.
                if (this.Status == (int)Data.InvStatus.Void)
                {
                    List<InvoiceItem> items = new List<InvoiceItem>();
                    InvoiceItem data = new InvoiceItem();

                    data.GetEditInvoiceItemsInfo(items, this.orderID.ToString());

                    //Invoice return X value need sum.
                    return String.Format(items.Sum(x => x.Subtotal).ToString("C", Util.minusFormat));
                }
                else
                {
                    // DiscRateAmt is subtracted only when it is positive. For example, Amount 20,
                    // Tax 1.60, DiscAmount 2 and DiscRateAmt 1 give 18.60 formatted as currency.
                    if (DiscRateAmt > decimal.Zero)
                    {
                        return String.Format((this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt).ToString("C", Util.minusFormat));

                    }
                    return String.Format((this.Amount + this.Tax - this.DiscAmount).ToString("C", Util.minusFormat));

                }
            }
        }
        public String TotalH2
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Always uses Amount + Tax - DiscAmount. It ignores both DiscRateAmt and the void
                // item sum that TotalH applies.
                return String.Format((this.Amount + this.Tax - this.DiscAmount).ToString("C", Util.minusFormat));
            }
        }
        public String TotalH3
        {
            get
            {
                // Adds TipTotal to the TotalH sum but has no void branch. It does not set the
                // negative pattern itself, so it formats with whatever pattern the shared
                // Util.minusFormat last held.
                if (DiscRateAmt > decimal.Zero)
                {
                    return String.Format((this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt + this.TipTotal).ToString("C", Util.minusFormat));

                }
                return String.Format((this.Amount + this.Tax - this.DiscAmount + this.TipTotal).ToString("C", Util.minusFormat));
            }
        }

        public String CouponH
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Shows companyPaid, not paidOther3, whenever paidOther3 is positive. Otherwise it
                // shows zero, formatted with the current culture's currency settings rather than
                // Util.minusFormat.
                if (this.paidOther3 > decimal.Zero)
                {
                    return String.Format(this.companyPaid.ToString("C", Util.minusFormat));
                }

                return 0.ToString("C");
            }
        }

        public string BenefitH
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;
                // Shows paidOther1 when positive. Otherwise it shows zero in the current culture's
                // currency format.
                if (this.paidOther1 > decimal.Zero)
                {
                    return String.Format(this.paidOther1.ToString("C", Util.minusFormat));
                }
                return 0.ToString("C");
            }
        }

        public string PaidCardH
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;
                // Formats paidCard as stored, which after saveInvoiceToDB's card branch excludes
                // PaidCardTip.
                return String.Format((this.paidCard.ToString("C", Util.minusFormat)));
            }
        }

        public string PaidRFH
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;
                // Formats paidOther2 with no positive test, so zero and negative amounts are shown
                // as they are.
                return String.Format(this.paidOther2.ToString("C", Util.minusFormat));
            }
        }

        public String InvoiceTotalButTip
        {
            get
            {
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Seven listed station IDs return the stored Total unchanged, tip included.
                if (this.stationID == 9999981 || this.stationID == 9999982 || this.stationID == 9999983
                    || this.stationID == 9999996 || this.stationID == 9999997 || this.stationID == 9999998
                    || this.stationID == 9999988)
                {
                    return String.Format(this.total.ToString("C", Util.minusFormat));
                }
                else if (this.stationID == 9999991 || this.stationID == 9999992 || this.stationID == 9999993) /* online order */
                {
                    // The online stations subtract TipTotal from the stored Total. For example,
                    // with Total 30, an invoice that is not Closed, PaidTipType 9 and PaidTip 5,
                    // the result is 25 formatted as currency.
                    return String.Format((this.total - this.TipTotal).ToString("C", Util.minusFormat));
                }
                else if (this.Status == (int)Data.InvStatus.Void)
                {
                    // Void invoices on other stations sum their item Subtotals from the database,
                    // as TotalH does.
                    List<InvoiceItem> items = new List<InvoiceItem>();
                    InvoiceItem data = new InvoiceItem();

                    data.GetEditInvoiceItemsInfo(items, this.orderID.ToString());

                    //Invoice return X value need sum.
                    return String.Format(items.Sum(x => x.Subtotal).ToString("C", Util.minusFormat));

                }
                else if (DiscRateAmt == decimal.Zero)
                {
                    // With no rate discount, the result is Amount + Tax - DiscAmount. Unlike
                    // TotalH, this getter also subtracts a negative DiscRateAmt, which raises the
                    // total.
                    Decimal num = this.Amount + this.Tax - this.DiscAmount;

                    return String.Format(num.ToString("C", Util.minusFormat));
                }
                else if (DiscRate != decimal.Zero)
                {
                    Decimal num = this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt;

                    return String.Format(num.ToString("C", Util.minusFormat));
                }
                else
                {
                    Decimal num = this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt;

                    return String.Format(num.ToString("C", Util.minusFormat));
                }
            }
        }

        public Decimal InvoiceTotalButTip_DEC
        {
            get
            {
                // Decimal twin of InvoiceTotalButTip without the station branches, so third-party
                // and online stations get the computed sum instead of Total. The pattern
                // assignment has no effect on the returned decimal but still changes the shared
                // format.
                Util.minusFormat.CurrencyNegativePattern = 1;

                if (this.Status == (int)Data.InvStatus.Void)
                {
                    List<InvoiceItem> items = new List<InvoiceItem>();
                    InvoiceItem data = new InvoiceItem();

                    data.GetEditInvoiceItemsInfo(items, this.orderID.ToString());

                    //Invoice return X value need sum.
                    return items.Sum(x => x.Subtotal);

                }
                else if (DiscRateAmt == decimal.Zero)
                {
                    return this.Amount + this.Tax - this.DiscAmount;
                }
                else if (DiscRate != decimal.Zero)
                {
                    return this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt;
                }
                else
                {
                    return this.Amount + this.Tax - this.DiscAmount - this.DiscRateAmt;
                }
            }
        }

        public String StatusH
        {
            get
            {
                String path = "";
                // Unlisted codes, including 0 on a fresh invoice, give "".
                switch (this.status)
                {
                    case 1:
                        path = "Open";
                        break;
                    case 2:
                        path = "Paid";
                        break;
                    case 3:
                        path = "Paid Partial";
                        break;
                    case 4:
                        path = "Refund";
                        break;
                    case 5:
                        path = "Refund Partial";
                        break;
                    case 88:
                        path = "Refunded(P)";// 부분환불상태, 주문목록에서 안 보임.
                        break;
                    case 89:
                        path = "Refunded";//환불완료상태, 주문목록에서 안 보임.
                        break;
                    case 99:
                        path = "Void";
                        break;
                    default:
                        path = "";
                        break;
                }
                // memos must be non-null here. PayType compares StatusH with "Paid" exactly, so a
                // paid online order that reads "Paid+O" gets PayType's not-paid result.
                if (memos.Contains("OnlinePaid"))
                {
                    path = path + "+O";
                }
                return path;
            }
        }

		public String OrderTypeH
		{
			get
			{
				String orderTypeStr = "";

				switch (this.orderType)
				{
					case 1:
						orderTypeStr = "Dining";
						break;
					case 2:
						orderTypeStr = "Takeout";
						break;
					case 3:
						orderTypeStr = "";
						break;
					case 4:
						orderTypeStr = "";
						break;
					case 5:
                        // Quick orders show the here/to-go choice only when the store setting
                        // AskHereOrToGo is "1". In that case bOption1 true reads "Quick(H)" and
                        // false reads "Quick(Go)".
                        if (Store.AskHereOrToGo == "1")
                        {
                            if (this.bOption1)
                            {
                                orderTypeStr = "Quick(H)";
                            }
                            else
                            {
                                orderTypeStr = "Quick(Go)";
                            }
                        }
                        else
                        {
                            orderTypeStr = "Quick";
                        }
						break;
					case 11:
						orderTypeStr = "Delivery";
						break;
					case 12:
						orderTypeStr = "Pickup";
						break;
					case 13:
						orderTypeStr = "Online(IN)";
						break;
					default:
						// Types with no case of their own fall back on the station: 8888888 reads
						// "Kiosk", anything above 9800000 reads "Online", and the rest read
						// "Undefined".
						if (this.stationID == 8888888)
						{
							orderTypeStr = "Kiosk";
						}
						else if (this.stationID > 9800000)
						{
							orderTypeStr = "Online";
						}
						else
						{
							orderTypeStr = "Undefined";
						}
						break;
				}

				// Runs after the switch and overrides every case: station 8888888 or a memo
				// containing "SelfOrder" always reads "Kiosk". This is the one memos check in the
				// class that tests for null first.
				if (this.stationID == 8888888 || (memos != null && memos.Contains("SelfOrder")))
				{
					orderTypeStr = "Kiosk";
				}

				return orderTypeStr;
			}
		}

        private String platformShort()
        {
            // Maps four station IDs to two-letter codes. Any other station, including other online
            // ones, gets "O".
            String w = "";
            switch (this.StationID)
            {
                case 9999996: //UE
					w = "UE";
					break;
                case 9999997: //DD
					w = "DD";
					break;
                case 9999998: //GH
					w = "GH";
					break;
                case 9999999: //OK
					w = "OK";
					break;
                default:
					w = "O";
					break;
            }
            return w;

        }

        public String OnlineOrderType
        {
            get
            {
                // Only types 11 and 12 produce text. Every other type gives "".
                String orderTypeStr = "";

                switch (this.orderType)
                {
                    case 11:
                        orderTypeStr = "Delivery";
                        break;
                    case 12:
                        orderTypeStr = "Pickup";
                        break;
                }

                return orderTypeStr;
            }
        }

        public String PayType
        {
            get
            {
				// Codes are given only when StatusH is exactly "Paid"; anything else returns a
				// single space. The tests run in order, so an invoice with cash only reads "CA",
				// card only "CC", check only "CH", and gift with no cash, card or check "G". A 100
				// percent rate discount with zero Total also reads "CA". Mixed tenders, such as
				// cash 10 with card 5, read "OT". A paid invoice with no tender at all and no full
				// discount also reads "OT".
				if (this.StatusH == "Paid")
				{
                    ///CA : CASH, CC : Credit Card, CH : CHECK, OT : OTHERS
                    if (this.paidCash > 0 && this.PaidCard == 0 && this.PaidCheck == 0)
                    {
                        return "CA";
                    }
                    else if (this.paidCard > 0 && this.PaidCash == 0 && this.PaidCheck == 0)
                    {
                        return "CC";
                    }
                    else if (this.paidCheck > 0 && this.PaidCash == 0 && this.PaidCard == 0)
                    {
                        return "CH";
                    }
                    else if (this.paidGift > 0 && this.PaidCash == 0 && this.PaidCard == 0 && this.PaidCheck == 0)
                    {
                        return "G";
                    }
                    else if (this.discRate == 100 && this.total == 0)
                    {
                        return "CA";
                    }
                    else
                    {
                        return "OT";
                    }
                }
                else
                {
                    return " ";
                }
            }
        }

        public Boolean isSplitInvoice
        {
            get
            {
                // Only PaidWay 20, 30 and 40 count as split. SplitNo and SplitCount are not
                // consulted.
                if (this.paidWay == 20 || this.paidWay == 30 || this.paidWay == 40)
                {
                    return true;
                }
                return false;
            }
        }

        public Boolean Finish
        {
            get
            {
                // Mirrors bOption2 directly.
                if (this.bOption2)
                {
                    return true;
                }
                return false;
            }
        }

        public String NotificationStatus
        {
            get
            {
                // Unlike Notification, this applies no length or station test. Any !@# gives
                // "TEXT", otherwise any @#$ gives "SENT". sOption2 must be non-null.
                if (this.sOption2.Contains("!@#"))
                {
                    return "TEXT";
                }
                else if (this.sOption2.Contains("@#$"))
                {
                    return "SENT";
                }
                return "";
            }
        }

        private String memo1;
        /// <summary>
        /// memo1 and memo2 also feed the two address getters near the top of the class.
        /// </summary>
        public String Memo1
        {
            get { return this.memo1; }
            set { this.memo1 = value; }
        }

        private String memo2;
        public String Memo2
        {
            get { return this.memo2; }
            set { this.memo2 = value; }
        }

        private String memo3;
        public String Memo3
        {
            get { return this.memo3; }
            set { this.memo3 = value; }
        }

        public decimal PaidCoupon
        {
            get
            {
                return paidCoupon;
            }

            set
            {
                paidCoupon = value;
            }
        }

        public decimal PaidOther1
        {
            get
            {
                return paidOther1;
            }

            set
            {
                paidOther1 = value;
            }
        }

        public decimal PaidOther2
        {
            get
            {
                return paidOther2;
            }

            set
            {
                paidOther2 = value;
            }
        }

        public decimal PaidOther3
        {
            get
            {
                return paidOther3;
            }

            set
            {
                paidOther3 = value;
            }
        }

        public decimal PaidCouponTip
        {
            get
            {
                return paidCouponTip;
            }

            set
            {
                paidCouponTip = value;
            }
        }

        public decimal PaidOther1Tip
        {
            get
            {
                return paidOther1Tip;
            }

            set
            {
                paidOther1Tip = value;
            }
        }

        public decimal PaidOther2Tip
        {
            get
            {
                return paidOther2Tip;
            }

            set
            {
                paidOther2Tip = value;
            }
        }

        public decimal PaidOther3Tip
        {
            get
            {
                return paidOther3Tip;
            }

            set
            {
                paidOther3Tip = value;
            }
        }

        public String DiscountName
        {
            get { return this.discountName; }
            set { this.discountName = value; }
        }

        public Int32 DiscountButtonIndex
        {
            get { return this.discountButtonIndex; }
            set { this.discountButtonIndex = value; }
        }

        private string taxExemptName;
        public string TaxExemptName
        {
            get { return this.taxExemptName; }
            set { this.taxExemptName = value; }
        }

        private Int32 taxExemptButtonIndex;
        public Int32 TaxExemptButtonIndex
        {
            get { return this.taxExemptButtonIndex; }
            set { this.taxExemptButtonIndex = value; }
        }

        private string taxExemptCode;
        public string TaxExemptCode
        {
            get { return this.taxExemptCode; }
            set { this.taxExemptCode = value; }
        }


        public Decimal TaxExempt
        {
            get { return this.taxExempt; }
            set { this.taxExempt = value; }
        }

        public Decimal TipTotal
        {
            get
            {
                // Closed invoices sum the tips already split out by tender: cash, card, check and
                // other1 only, so gift, coupon, in-house, other2 and other3 tips are not included.
                // Any other status recomputes the tip from PaidTip through CalculateTipAmount,
                // ignoring gratuity and added tips.
                if (status == (int)Data.InvStatus.Closed)
                {
                    return this.paidCashTip + this.paidCardTip + this.PaidCheckTip + this.PaidOther1Tip;
                }
                else
                {
                    return CalculateTipAmount();
                }
            }
        }

        public String MichiganCouponYN
        {
            get
            {
                // Reads "Y" when paidOther3 is positive, the same test that switches CouponH to
                // companyPaid.
                string result = "";

                if (this.paidOther3 > decimal.Zero)
                {
                    result = "Y";
                }
                else
                {
                    result = "N";
                }
                return result;
            }
        }

        public String TipTotalH
        {
            get
            {
                // Formats TipTotal with the shared format after setting its negative pattern, so
                // reading it may query nothing but still changes Util.minusFormat.
                Util.minusFormat.CurrencyNegativePattern = 1;

                return String.Format(this.TipTotal.ToString("C", Util.minusFormat));
            }
        }

        public Decimal CalculateTipAmount()
        {
            // Turns PaidTip into money according to PaidTipType and rounds to cents. The base for
            // a percentage is Amount minus DiscAmount minus DiscRateAmt, with no tax, gratuity or
            // fees.
            decimal tipAmount;

            tipAmount = 0;

            if (this.paidTipType == 8) // 9:FLAT, 8:PERCENTAGE
            {
                // Example: Amount 33.33 with no discounts and PaidTip 15 gives 33.33 × 0.15 =
                // 4.9995.
                tipAmount = (this.amount - this.discAmount - this.discRateAmt) * (this.paidTip * (decimal)0.01);
            }
            else if (this.paidTipType == 9)
            {
                tipAmount = this.paidTip;
            }
            else if (this.paidTipType == 10)
            {
                tipAmount = this.paidTip;
            }
            else if (this.paidTipType == 30)// 팁쉐어링 
            {
                tipAmount = this.paidTip;
            }

            // Rounding is away from zero at two places, so the 4.9995 above becomes 5.00 rather
            // than 4.99 or banker's rounding. Types 9, 10 and 30 pass PaidTip through, and it is
            // rounded here too.
            tipAmount = Math.Round(tipAmount, 2, MidpointRounding.AwayFromZero);

            return tipAmount;
        }
        public Decimal TotalTipAmount()
        {
            // Adds gratuityAdd, addTip and addTip_2ndScreen to the base tip. For type 8 the raw
            // PaidTip is a percentage, so it is replaced by CalculateTipAmount: PaidTip 15 on
            // Amount 40 gives 6.00, and with gratuityAdd 2 and addTip 1 the result is 9. Other
            // types add PaidTip unrounded.
            decimal returnValue = 0;

            returnValue = this.paidTip + this.gratuityAdd + addTip + addTip_2ndScreen;

            if (this.PaidTipType == 8) // PERCENTAGE
            {
                returnValue = CalculateTipAmount() + this.gratuityAdd + addTip + addTip_2ndScreen;

            }
            return returnValue;
        }

        public decimal PaidTipAccumulate { get; set; }

        private Int32 voidPaidEmp;
        public Int32 VoidPaidEmp
        {
            get
            {
                return voidPaidEmp;
            }
            set
            {
                voidPaidEmp = value;
            }
        }

        private DateTime voidPaidDate;
        public DateTime VoidPaidDate
        {
            get
            {
                return voidPaidDate;
            }
            set
            {
                voidPaidDate = value;
            }
        }

        private string voidPaidReason;
        public string VoidPaidReason
        {
            get
            {
                return voidPaidReason;
            }
            set
            {
                voidPaidReason = value;
            }
        }

        private Boolean joinTable;
        public Boolean JoinTable
        {
            get
            {
                return joinTable;
            }
            set
            {
                joinTable = value;
            }
        }

        private int refundEmp;
        public int RefundEmp
        {
            get
            {
                return refundEmp;
            }
            set
            {
                refundEmp = value;
            }
        }

        private DateTime refundDate;
        public DateTime RefundDate
        {
            get
            {
                return refundDate;
            }
            set
            {
                refundDate = value;
            }
        }

        private string refundReason;
        public string RefundReason
        {
            get
            {
                return refundReason;
            }
            set
            {
                refundReason = value;
            }
        }

        private Boolean timer;
        public Boolean Timer
        {
            get
            {
                return timer;
            }
            set
            {
                timer = value;
            }
        }

        private Int32 timerID;
        public Int32 TimerID
        {
            get
            {
                return timerID;
            }
            set
            {
                timerID = value;
            }
        }

        private String timerSetPeriod;
        public String TimerSetPeriod
        {
            get
            {
                return timerSetPeriod;
            }
            set
            {
                timerSetPeriod = value;
            }
        }

        private DateTime timerStartTime;
        public DateTime TimerStartTime
        {
            get
            {
                return timerStartTime;
            }
            set
            {
                timerStartTime = value;
            }
        }

        private DateTime timerEndTime;
        public DateTime TimerEndTime
        {
            get
            {
                return timerEndTime;
            }
            set
            {
                timerEndTime = value;
            }
        }

        private String timerNotifyPhoneNo;
        public String TimerNotifyPhoneNo
        {
            get
            {
                return timerNotifyPhoneNo;
            }
            set
            {
                timerNotifyPhoneNo = value;
            }
        }


        private bool karaoke;
        public bool Karaoke
        {
            get
            {
                return karaoke;
            }

            set
            {
                karaoke = value;
            }
        }

        
        private bool k_Prepaid;
        private decimal depositAmount;
        private decimal depositGiftAmount;
        private int depositType;
        private String cookTime;
        public String CookTime
        {
            get
            {
                return cookTime;
            }

            set
            {
                cookTime = value;
            }
        }


        private String sOption1;
        public String SOption1
        {
            get
            {
                return sOption1;
            }

            set
            {
                sOption1 = value;
            }
        }

        private String sOption2;
        public String SOption2
        {
            get
            {
                return sOption2;
            }

            set
            {
                sOption2 = value;
            }
        }

        private String sOption3;
        public String SOption3
        {
            get
            {
                return sOption3;
            }

            set
            {
                sOption3 = value;
            }
        }

        private String sOption4;
        public String SOption4
        {
            get
            {
                return sOption4;
            }

            set
            {
                sOption4 = value;
            }
        }

        private String sOption5;
        public String SOption5
        {
            get
            {
                return sOption5;
            }

            set
            {
                sOption5 = value;
            }
        }

        /// <summary>
        /// Integer slots default to -1 and are only stored and saved in this class.
        /// </summary>
        private Int32 iOption1;
        public Int32 IOption1
        {
            get
            {
                return iOption1;
            }

            set
            {
                iOption1 = value;
            }
        }

        private Int32 iOption2;
        public Int32 IOption2
        {
            get
            {
                return iOption2;
            }

            set
            {
                iOption2 = value;
            }
        }

        private Int32 iOption3;
        public Int32 IOption3
        {
            get
            {
                return iOption3;
            }

            set
            {
                iOption3 = value;
            }
        }

        private Int32 iOption4;
        public Int32 IOption4
        {
            get
            {
                return iOption4;
            }

            set
            {
                iOption4 = value;
            }
        }

        private Int32 iOption5;
        public Int32 IOption5
        {
            get
            {
                return iOption5;
            }

            set
            {
                iOption5 = value;
            }
        }

        /// <summary>
        /// bOption1 chooses Quick(H) over Quick(Go) in OrderTypeH, and bOption2 drives Finish.
        /// GetCurrentInvoicesNotApied filters on bOption4, which the upload-flag method updates in
        /// the database. GetCurrentInvoicesNotClouded filters on bOption5.
        /// </summary>
        private Boolean bOption1;
        public Boolean BOption1
        {
            get
            {
                return bOption1;
            }

            set
            {
                bOption1 = value;
            }
        }

        private Boolean bOption2;
        public Boolean BOption2
        {
            get
            {
                return bOption2;
            }

            set
            {
                bOption2 = value;
            }
        }

        private Boolean bOption3;
        public Boolean BOption3
        {
            get
            {
                return bOption3;
            }

            set
            {
                bOption3 = value;
            }
        }

        private Boolean bOption4;
        public Boolean BOption4
        {
            get
            {
                return bOption4;
            }

            set
            {
                bOption4 = value;
            }
        }

        private Boolean bOption5;
        public Boolean BOption5
        {
            get
            {
                return bOption5;
            }

            set
            {
                bOption5 = value;
            }
        }

        private Boolean orderSheedPrinted;
        public Boolean OrderSheedPrinted
        {
            get
            {
                return orderSheedPrinted;
            }

            set
            {
                orderSheedPrinted = value;
            }
        }

        public Boolean K_Prepaid
        {
            get
            {
                return k_Prepaid;
            }

            set
            {
                k_Prepaid = value;
            }
        }

        public Decimal DepositAmount
        {
            get
            {
                return depositAmount;
            }

            set
            {
                depositAmount = value;
            }
        }

        public Decimal DepositGiftAmount
        {
            get
            {
                return depositGiftAmount;
            }

            set
            {
                depositGiftAmount = value;
            }
        }

        public int DepositType
        {
            get
            {
                return depositType;
            }

            set
            {
                depositType = value;
            }
        }

        private decimal companyPaid;
        /// <summary>
        /// companyPaid is shown by CouponH when paidOther3 is positive and is copied to the cloud
        /// Orders row.
        /// </summary>
        public Decimal CompanyPaid
        {
            get
            {
                return companyPaid;
            }

            set
            {
                companyPaid = value;
            }
        }

        private bool bCash_Adjusted;

        /// <summary>
        /// KitchenDisplayDone and KitchenDisplayPriority are among the few columns that the
        /// query-based KDS loader copies from each row.
        /// </summary>
        private int kitchenDisplayDone;
        public int KitchenDisplayDone
        {
            get
            {
                return kitchenDisplayDone;
            }

            set
            {
                kitchenDisplayDone = value;
            }
        }

        private int kitchenDisplayPriority;
        public int KitchenDisplayPriority
        {
            get
            {
                return kitchenDisplayPriority;
            }

            set
            {
                kitchenDisplayPriority = value;
            }
        }

        private int kitchenDisplayPriorityDone;
        public int KitchenDisplayPriorityDone
        {
            get
            {
                return kitchenDisplayPriorityDone;
            }

            set
            {
                kitchenDisplayPriorityDone = value;
            }
        }

        private DateTime optionDate1;
        /// <summary>
        /// OptionDate1 is the pickup time PickupTimeOH shows for stations outside the 8888888,
        /// below-100 and 9999991 to 9999993 groups.
        /// </summary>
        public DateTime OptionDate1
        {
            get
            {
                return optionDate1;
            }

            set
            {
                optionDate1 = value;
            }
        }

        private DateTime optionDate2;
        public DateTime OptionDate2
        {
            get
            {
                return optionDate2;
            }

            set
            {
                optionDate2 = value;
            }
        }

        private string kitchenDisplayOptionS1;
        public string KitchenDisplayOptionS1
        {
            get
            {
                return kitchenDisplayOptionS1;
            }

            set
            {
                kitchenDisplayOptionS1 = value;
            }
        }

        private string kitchenDisplayOptionS2;
        public string KitchenDisplayOptionS2
        {
            get
            {
                return kitchenDisplayOptionS2;
            }

            set
            {
                kitchenDisplayOptionS2 = value;
            }
        }

        private string kitchenDisplayOptionS3;
        public string KitchenDisplayOptionS3
        {
            get
            {
                return kitchenDisplayOptionS3;
            }

            set
            {
                kitchenDisplayOptionS3 = value;
            }
        }

        private int kitchenDisplayOptionI1;
        public int KitchenDisplayOptionI1
        {
            get
            {
                return kitchenDisplayOptionI1;
            }

            set
            {
                kitchenDisplayOptionI1 = value;
            }
        }

        private int kitchenDisplayOptionI2;
        public int KitchenDisplayOptionI2
        {
            get
            {
                return kitchenDisplayOptionI2;
            }

            set
            {
                kitchenDisplayOptionI2 = value;
            }
        }

        private int paidStationID;
        /// <summary>
        /// Read by PaidStationNoOH, which shows "" for negative values.
        /// </summary>
        public int PaidStationID
        {
            get
            {
                return paidStationID;
            }

            set
            {
                paidStationID = value;
            }
        }

        private decimal splitAmountPrincipal;
        public decimal SplitAmountPrincipal
        {
            get
            {
                return splitAmountPrincipal;
            }

            set
            {
                splitAmountPrincipal = value;
            }
        }

        private decimal splitTaxPrincipal;
        public decimal SplitTaxPrincipal
        {
            get
            {
                return splitTaxPrincipal;
            }

            set
            {
                splitTaxPrincipal = value;
            }
        }

        /// <summary>
        /// gratuityAdd is added on top of the tip only by TotalTipAmount. TipTotal and the tip
        /// split in saveInvoiceToDB ignore it.
        /// </summary>
        private decimal gratuityAdd;
        private int gratuityAddType;
        public decimal GratuityAdd
        {
            get
            {
                return this.gratuityAdd;
            }
            set
            {
                this.gratuityAdd = value;
            }
        }

        public int GratuityAddType
        {
            get
            {
                return this.gratuityAddType;
            }
            set
            {
                this.gratuityAddType = value;
            }
        }

        /// <summary>
        /// paidTipType selects how CalculateTipAmount reads paidTip. addTip and addTip_2ndScreen
        /// enter only TotalTipAmount.
        /// </summary>
        private decimal paidTip;
        private int paidTipType;
        private decimal addTip;
        private decimal addTip_2ndScreen;
        public decimal AddTip_2ndScreen
        {
            get
            {
                return addTip_2ndScreen;
            }

            set
            {
                addTip_2ndScreen = value;
            }
        }

        /// <summary>
        /// The fee, reward and coupon amounts are zeroed by the constructor and sent with every
        /// save. No getter in this class reads them.
        /// </summary>
        private decimal fee1;
        private decimal fee2;
        private decimal fee3;
        private decimal rewardUsed;
        private decimal coupon;

        public decimal Fee1
        {
            get
            {
                return fee1;
            }

            set
            {
                fee1 = value;
            }
        }
        public decimal Fee2
        {
            get
            {
                return fee2;
            }

            set
            {
                fee2 = value;
            }
        }
        public decimal Fee3
        {
            get
            {
                return fee3;
            }

            set
            {
                fee3 = value;
            }
        }
        public decimal RewardUsed
        {
            get
            {
                return rewardUsed;
            }

            set
            {
                rewardUsed = value;
            }
        }
        public decimal Coupon
        {
            get
            {
                return coupon;
            }

            set
            {
                coupon = value;
            }
        }

        private int addTipType;
        private int addTip_2ndScreenType;
        private int tempTipType;
        private decimal tempTip;

        public int AddTipType
        {
            get
            {
                return addTipType;
            }

            set
            {
                addTipType = value;
            }
        }

        public int AddTip_2ndScreenType
        {
            get
            {
                return addTip_2ndScreenType;
            }

            set
            {
                addTip_2ndScreenType = value;
            }
        }

        public int TempTipType
        {
            get
            {
                return tempTipType;
            }

            set
            {
                tempTipType = value;
            }
        }

        public decimal TempTip
        {
            get
            {
                return tempTip;
            }

            set
            {
                tempTip = value;
            }
        }

        //====================================
        // 메소드
        //------------------------------------

        /// <summary>
        /// backOrderNo
        /// </summary>
        /// <returns>실패여부</returns>
        public bool backOrderNo(int parOrderNo)
        {
            // Runs the BackOrderNo stored procedure with the given number. Returns true once the
            // call completes, and false when DbConnect fails or the call throws, in which case the
            // exception text goes to ErrorMessage. DbClose runs in finally on every path.
            bool retValue = false;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@value", parOrderNo);

                    db.conn.Execute("BackOrderNo", parameters, null, null, CommandType.StoredProcedure);

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.ToString();
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// saveInvoiceToDB
        /// </summary>
        /// <returns>실패여부</returns>
        public String saveInvoiceToDB(int parID, bool boSameOrderNo = false, bool boFromPayment = false, int onlineOrderNo = -1, bool boRefund = false)
        {
            // Returns "0" when OrdersAddOrEdit ran, and also when DbConnect returns false. On an
            // exception it returns the exception text and writes it to the card log. Before saving
            // it may set OrderNo, rewrite parID, and move the tip out of one tender amount, so the
            // object's fields can differ after the call.
            string retValue = "0";
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();

                    // A new number is drawn only for a save with parID 0, boSameOrderNo false and
                    // no number yet. GetOrderNoNew gets a one-day window that starts at today
                    // adjusted by Store.BusinessStart through Util.generateHours, and returns the
                    // number through the output parameter @Value.
                    if (parID == 0 && !boSameOrderNo && this.orderNo < 1)
                    {
                        DateTime stime = DateTime.Today;
                        stime = Util.generateHours(stime, Store.BusinessStart);

                        DateTime etime = stime.AddDays(1);

                        parameters.Add("@BeginDate", stime);
                        parameters.Add("@EndDate", etime);
                        parameters.Add("@Value", null, System.Data.DbType.Int32, System.Data.ParameterDirection.Output);

                        db.conn.ExecuteScalar("GetOrderNoNew", parameters, null, null, CommandType.StoredProcedure);
                        int orderValue = parameters.Get<int>("@Value");
                        this.OrderNo = Convert.ToInt32(orderValue);

                    }
                    // This runs after the lookup above, which only fires for parID 0, so parID 10
                    // never draws a number. An unnumbered order gets 1 and is saved with @ID 0. A
                    // numbered one keeps @ID 10.
                    if (parID == 10)
                    {
                        if(this.orderNo == 0)
                        {
                            this.orderNo = 1;
                            parID = 0;
                        }
                        
                    }

                    // Replaces any number set above with onlineOrderNo, which is -1 when the
                    // caller omits it, and saves with @ID 0.
                    if (parID == TransactionLocation.Sales)
                    {
                        this.orderNo = onlineOrderNo;
                        parID = 0;
                    }

                    // Moves the tip out of one tender so that tender and tip columns are stored
                    // apart. This is skipped for station 8888888, when paidTip is zero, once
                    // bCash_Adjusted is true, and for refunds. Tenders are tried in the order
                    // cash, gift, check, card, other1, and all but card must exceed
                    // CalculateTipAmount. Example: PaidTipType 8, PaidTip 15 and Amount 40 give a
                    // tip of 6.00, so paidCash 50 becomes 44 with paidCashTip 6.
                    if (this.StationID != 8888888 && this.paidTip > decimal.Zero)
                    {
                        if (this.bCash_Adjusted == false && !boRefund)
                        {
                            if (this.paidCash > decimal.Zero && this.paidCash > this.CalculateTipAmount())
                            {
                                this.paidCashTip = this.CalculateTipAmount();
                                this.paidCash = this.paidCash - this.PaidCashTip;
                            }
                            else if (this.paidGift > decimal.Zero && this.paidGift > this.CalculateTipAmount())
                            {
                                this.paidGiftTip = this.CalculateTipAmount();
                                this.paidGift = this.paidGift - this.paidGiftTip;
                            }
                            else if (this.paidCheck > decimal.Zero && this.paidCheck > this.CalculateTipAmount())
                            {
                                this.paidCheckTip = this.CalculateTipAmount();
                                this.paidCheck = this.paidCheck - this.paidCheckTip;
                            }
                            else if (this.paidCard > decimal.Zero)
                            {
                                // The card branch subtracts the PaidCardTip already on the object
                                // rather than computing one, and needs no size test. Because it
                                // comes before other1, any positive card amount means other1 is
                                // never adjusted.
                                this.paidCard = this.paidCard - this.PaidCardTip;
                            }
                            else if (this.paidOther1 > decimal.Zero && this.paidOther1 > this.CalculateTipAmount())
                            {
                                this.paidOther1Tip = this.CalculateTipAmount();
                                this.paidOther1 = this.paidOther1 - this.paidOther1Tip;
                            }
                        }

                    }

                    // A new parameter set replaces the one used for the number lookup, so
                    // @BeginDate, @EndDate and @Value are not passed to OrdersAddOrEdit.
                    parameters = new DynamicParameters();
                    parameters.Add("@ID", parID);
                    parameters.Add("@OrderID", this.orderID);
                    parameters.Add("@StoreID", this.storeID);
                    parameters.Add("@StationID", this.stationID);
                    parameters.Add("@CustomerID", this.customerID);
                    parameters.Add("@ReservationID", this.reservationID);
                    parameters.Add("@Status", this.status);
                    parameters.Add("@Amount", this.amount);
                    parameters.Add("@DiscAmount", this.discAmount);
                    parameters.Add("@SurAmount", this.surAmount);
                    parameters.Add("@DeliveryCharge", this.deliveryCharge);
                    parameters.Add("@DeliveryFee", this.deliveryFee);
                    parameters.Add("@TakeoutCharge", this.takeoutCharge);
                    parameters.Add("@RoomCharge", this.roomCharge);
                    parameters.Add("@Tax", this.tax);
                    parameters.Add("@TaxExempt", this.taxExempt);
                    parameters.Add("@Total", this.total);
                    parameters.Add("@DiscRate", this.discRate);
                    parameters.Add("@DiscRateAmt", this.discRateAmt);
                    parameters.Add("@SurRate", this.surRate);
                    parameters.Add("@SurRateAmt", this.surRateAmt);
                    parameters.Add("@TakeoutRate", this.takeoutRate);
                    parameters.Add("@DeliveryCompensation", this.deliveryCompensation);
                    parameters.Add("@Tax1", this.tax1);
                    parameters.Add("@Tax2", this.tax2);
                    parameters.Add("@Tax3", this.tax3);
                    parameters.Add("@OrderDate", this.orderDate);
                    parameters.Add("@OrderEmp", this.orderEmp);
                    parameters.Add("@OrderHold", this.orderHold);
                    parameters.Add("@OrderHoldDate", this.orderHoldDate);
                    parameters.Add("@OrderReportDate", this.orderReportDate);
                    parameters.Add("@OrderCancel", this.orderCancel);
                    parameters.Add("@CancelEmpID", this.cancelEmpID);
                    parameters.Add("@OrderCancelDate", this.orderCancelDate);
                    parameters.Add("@CancelOrderReason", this.cancelOrderReason);
                    parameters.Add("@Payment", this.payment);
                    parameters.Add("@PaidWay", this.paidWay);
                    parameters.Add("@PaidMethod", this.paidMethod);
                    parameters.Add("@PaidTender", this.paidTender);
                    parameters.Add("@PaidChange", this.paidChange);
                    parameters.Add("@PaidBalance", this.paidBalance);
                    parameters.Add("@PaidCash", this.paidCash);
                    parameters.Add("@PaidCheck", this.paidCheck);
                    parameters.Add("@PaidCard", this.paidCard);
                    parameters.Add("@PaidGift", this.paidGift);
                    parameters.Add("@PaidDate", this.paidDate);
                    parameters.Add("@PaidAccount", this.paidAccount);
                    parameters.Add("@PaidInhouse", this.paidInhouse);
                    parameters.Add("@PaidCoupon", this.paidCoupon);
                    parameters.Add("@PaidOther1", this.paidOther1);
                    parameters.Add("@PaidOther2", this.paidOther2);
                    parameters.Add("@PaidOther3", this.paidOther3);
                    parameters.Add("@PaidTip", this.paidTip);
                    parameters.Add("@PaidTipType", this.paidTipType);
                    parameters.Add("@PaidCashTip", this.paidCashTip);
                    parameters.Add("@PaidCardTip", this.paidCardTip);
                    parameters.Add("@PaidCheckTip", this.paidCheckTip);
                    parameters.Add("@PaidGiftTip", this.paidGiftTip);
                    parameters.Add("@PaidInhouseTip", this.paidInhouseTip);
                    parameters.Add("@PaidCouponTip", this.paidCouponTip);
                    parameters.Add("@PaidOther1Tip", this.paidOther1Tip);
                    parameters.Add("@PaidOther2Tip", this.paidOther2Tip);
                    parameters.Add("@PaidOther3Tip", this.paidOther3Tip);
                    parameters.Add("@ModifiedDate", this.modifiedDate);
                    parameters.Add("@ModifiedEmp", this.modifiedEmp);
                    parameters.Add("@Seats", this.seats);
                    // The raw field is sent, so a "PickUp-" prefix that the CustomerName getter
                    // hides is still saved.
                    parameters.Add("@CustomerName", this.customerName);
                    parameters.Add("@OrderType", this.orderType);
                    parameters.Add("@OldOrderID", this.oldOrderID);
                    parameters.Add("@TaxExemptNo", this.taxExemptNo);
                    parameters.Add("@SplitNo", this.splitNo);
                    parameters.Add("@SplitCount", this.splitCount);
                    parameters.Add("@TableGroupID", this.tableGroupID);
                    parameters.Add("@TableID", this.tableID);
                    parameters.Add("@TableNo", this.tableNo);
                    parameters.Add("@OrderNo", this.orderNo);
                    parameters.Add("@CashierID", this.cashierID);
                    parameters.Add("@CashierID2", this.cashierID2);
                    parameters.Add("@VoidReason", this.voidReason);
                    parameters.Add("@Comment", this.comment);
                    parameters.Add("@Memos", this.memos);
                    parameters.Add("@CreateDate", this.createDate);
                    parameters.Add("@CreateEmp", this.createEmp);
                    parameters.Add("@VIPCardNo", this.vIPCardNo);
                    parameters.Add("@GiftCardNo", this.giftCardNo);
                    parameters.Add("@Active", this.active);
                    parameters.Add("@Memo1", this.memo1);
                    parameters.Add("@Memo2", this.memo2);
                    parameters.Add("@Memo3", this.memo3);
                    parameters.Add("@DiscountName", this.discountName);
                    parameters.Add("@DiscountButtonIndex", this.discountButtonIndex);
                    parameters.Add("@TaxExemptName", this.taxExemptName);
                    parameters.Add("@TaxExemptButtonIndex", this.taxExemptButtonIndex);
                    parameters.Add("@TaxExemptCode", this.taxExemptCode);
                    parameters.Add("@PaidEmp", this.paidEmp);
                    parameters.Add("@VoidPaidEmp", this.voidPaidEmp);
                    parameters.Add("@VoidPaidDate", this.voidPaidDate);
                    parameters.Add("@VoidPaidReason", this.voidPaidReason);
                    parameters.Add("@RefundEmp", this.refundEmp);
                    parameters.Add("@RefundDate", this.refundDate);
                    parameters.Add("@RefundReason", this.refundReason);

                    parameters.Add("@timer", this.timer);
                    parameters.Add("@timerID", this.timerID);
                    parameters.Add("@timerSetPeriod", this.timerSetPeriod);
                    parameters.Add("@timerStartTime", this.timerStartTime);
                    parameters.Add("@timerEndTime", this.timerEndTime);
                    parameters.Add("@timerNotifyPhoneNo", this.timerNotifyPhoneNo);
                    parameters.Add("@karaoke", this.karaoke);
                    parameters.Add("@CookTime", this.CookTime);

                    parameters.Add("@SOption1", this.sOption1);
                    parameters.Add("@SOption2", this.sOption2);
                    parameters.Add("@SOption3", this.sOption3);
                    parameters.Add("@SOption4", this.sOption4);
                    parameters.Add("@SOption5", this.sOption5);

                    parameters.Add("@IOption1", this.iOption1);
                    parameters.Add("@IOption2", this.iOption2);
                    parameters.Add("@IOption3", this.iOption3);
                    parameters.Add("@IOption4", this.iOption4);
                    parameters.Add("@IOption5", this.iOption5);

                    parameters.Add("@BOption1", this.bOption1);
                    parameters.Add("@BOption2", this.bOption2);
                    parameters.Add("@BOption3", this.bOption3);
                    parameters.Add("@BOption4", this.bOption4);
                    parameters.Add("@BOption5", this.bOption5);

                    parameters.Add("@K_Prepaid", this.K_Prepaid);
                    parameters.Add("@DepositAmount", this.DepositAmount);
                    parameters.Add("@DepositGiftAmount", this.DepositGiftAmount);
                    parameters.Add("@DepositType", this.DepositType);
                    parameters.Add("@CompanyPaid", this.companyPaid);
                    parameters.Add("@KitchenDisplayDone", this.kitchenDisplayDone);

                    parameters.Add("@KitchenDisplayPriority", this.kitchenDisplayPriority);
                    parameters.Add("@KitchenDisplayPriorityDone", this.KitchenDisplayPriorityDone);
                    parameters.Add("@OptionDate1", this.optionDate1);
                    parameters.Add("@OptionDate2", this.optionDate2);
                    parameters.Add("@KitchenDisplayOptionS1", this.kitchenDisplayOptionS1);
                    parameters.Add("@KitchenDisplayOptionS2", this.kitchenDisplayOptionS2);
                    parameters.Add("@KitchenDisplayOptionS3", this.kitchenDisplayOptionS3);
                    parameters.Add("@KitchenDisplayOptionI1", this.kitchenDisplayOptionI1);
                    parameters.Add("@KitchenDisplayOptionI2", this.kitchenDisplayOptionI2);

                    parameters.Add("@PaidStationID", this.paidStationID);

                    parameters.Add("@SplitAmountPrincipal", this.splitAmountPrincipal);
                    parameters.Add("@SplitTaxPrincipal", this.splitTaxPrincipal);
                    parameters.Add("@GratuityAdd", this.gratuityAdd);
                    parameters.Add("@GratuityAddType", this.gratuityAddType);

                    parameters.Add("@Fee1", this.fee1);
                    parameters.Add("@Fee2", this.fee2);
                    parameters.Add("@Fee3", this.fee3);
                    parameters.Add("@RewardUsed", this.rewardUsed);
                    parameters.Add("@Coupon", this.coupon);

                    db.conn.Execute("OrdersAddOrEdit", parameters, null, null, CommandType.StoredProcedure);

                    retValue = "0";

                    // XML logging happens only after the database call and only for dine-in orders
                    // when the store's XmlLog setting is "100". An exception here, such as a
                    // missing logs folder, still makes the method return error text even though
                    // the row was already saved.
                    if (Store.XmlLog == "100" && this.OrderType == (int)enumOrderType.DineIn)
                    {
                        string path = Directory.GetCurrentDirectory() + @"\logs\";
                        // Month and day are not zero-padded, so month 1 day 12 and month 11 day 2
                        // both begin the name with "112". Two saves of the same order within one
                        // second produce the same file name, and the later one overwrites the
                        // earlier.
                        path = path + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + this.CreateDate.Hour.ToString() + "." + this.CreateDate.Minute.ToString() + "." + this.CreateDate.Second.ToString() + "-" + DateTime.Now.Hour + "." + DateTime.Now.Minute + "." + DateTime.Now.Second + ".xml";

                        // XmlSerializer writes public read/write properties, so computed getters
                        // are skipped. CustomerName is written through its getter, without the
                        // "PickUp-" text.
                        XmlSerializer sz = new XmlSerializer(typeof(Invoice));

                        TextWriter writer = new StreamWriter(path);
                        sz.Serialize(writer, this);
                        writer.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The "-1" is replaced at once by the exception text, so callers see either "0" or
                // a message.
                retValue = "-1";
                retValue = ex.ToString();
                // The log file name is built from unpadded month, day and year and is relative to
                // the current directory.
                string logFilePath = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" :@@@@@ [saveInvoiceToDB Error]     : " + ex.ToString(), logFilePath);
            }
            finally
            {
                // The finally block always closes the connection and appends a marker line to the
                // card log, on success and failure alike.
                db.DbClose();
                string logFilePath = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" : [saveInvoiceToDB]     : ", logFilePath);
            }
            return retValue;
        }



        /// <summary>
        /// deleteInvoiceToDB
        /// </summary>
        /// <returns>실패여부</returns>
        public bool deleteInvoiceToDB()
        {
            // Deletes by OrderID through OrdersDeleteByID and returns true once the call
            // completes. A missing row is not reported as failure. Exceptions are stored in
            // ErrorMessage and give false.
            bool retValue = false;
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@OrderID", this.orderID);

                    db.conn.Execute("OrdersDeleteByID", parameters, null, null, CommandType.StoredProcedure);

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.ToString();
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// GetInvoicesInfo
        /// </summary>
        /// <returns>실패여부</returns>
        public bool GetInvoicesInfo(List<Invoice> parInvoiceList, Guid parSearchText, int parStatus, string parBeginDate, string parEndDate, int parCustomerID = -1)
        {
            // The caller's list is cleared before connecting, so on any failure it comes back
            // empty. parSearchText is sent as the Guid's string form, and parCustomerID defaults
            // to -1.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@SearchText", parSearchText.ToString());
                    parameters.Add("@orderStatus", parStatus);
                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    parameters.Add("@customerID", parCustomerID);

                    // Dapper builds one Invoice per row through the parameterless constructor and
                    // fills members whose names match columns. Computed read-only getters such as
                    // TotalH are not filled.
                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "OrdersViewOrSearch",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        parInvoiceList.Add(invoice);
                    }

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                // Failures show the full exception text in a message box, then return false with
                // the list still empty.
                MessageBox.Show(ex.ToString());
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// GetInvoicesInfo Kitchen Display App View
        /// </summary>
        /// <returns>실패여부</returns>
        public bool GetInvoices_KDS_ViewInfo(List<Invoice> parInvoiceList)
        {
            // Calls V_Orders_KDS_View with no parameters. Any exception is swallowed, leaving an
            // empty list and false.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "V_Orders_KDS_View",
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        parInvoiceList.Add(invoice);
                    }

                    retValue = true;
                }
            }
            catch (Exception)
            {
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        // 이건 상단 프로시져(GetInvoices...V_Orders_KDS_View) 쿼리로 바꾼거임.
        public bool GetInvoices_KDS_ViewInfo_New(List<Invoice> parInvoiceList)
        {
            bool retValue = false;
            parInvoiceList.Clear();
            SqlDataReader reader;
            SqlServerDB db = new SqlServerDB();

            // Selects every column of orders whose CreateDate falls within one day either side of
            // the database server's current time, a two-day window with no status filter.
            string sql = "SELECT * FROM Orders WHERE CreateDate BETWEEN DATEADD(day, -1, getdate()) And DATEADD(day, 1, getdate())";

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql))
                    {
                        reader = db.DbExecuteReader();

                        while (reader.Read())
                        {
                            Invoice invoice = new Invoice();

                            // Only these eleven columns are copied; every other field keeps its
                            // constructor default. Guid.Parse throws on a malformed OrderID, and
                            // Convert throws on DBNull for the numeric, date and boolean columns.
                            // The catch then returns false while rows read before the failure stay
                            // in the list.
                            invoice.OrderID = Guid.Parse(Convert.ToString(reader["OrderID"]));
                            invoice.OrderNo = Convert.ToInt32(reader["OrderNo"]);
                            invoice.TableNo = Convert.ToString(reader["TableNo"]);
                            invoice.OrderType = Convert.ToInt32(reader["OrderType"]);
                            invoice.Status = Convert.ToInt32(reader["Status"]);
                            invoice.OrderDate = Convert.ToDateTime(reader["OrderDate"]);
                            invoice.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                            invoice.OrderReportDate = Convert.ToDateTime(reader["OrderReportDate"]);
                            invoice.KitchenDisplayDone = Convert.ToInt32(reader["KitchenDisplayDone"]);
                            invoice.KitchenDisplayPriority = Convert.ToInt32(reader["KitchenDisplayPriority"]);
                            invoice.Karaoke = Convert.ToBoolean(reader["Karaoke"]);

                            parInvoiceList.Add(invoice);
                        }

                        retValue = true;
                    }
                    else
                    {
                        // DbCommand returning false is a failure without an exception, and its
                        // message is copied from the helper into ErrorMessage.
                        this.ErrorMessage = db.ErrorMessage;

                        retValue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// GetInvoicesInfo
        /// </summary>
        /// <returns>실패여부</returns>
        public bool GetCurrentInvoicesInfo(List<Invoice> parInvoiceList, string parBeginDate, string parEndDate, string parKind = null)
        {
            // Loads rows from GetCurrentOpenOrders for the date range and filters them here. The
            // caller's list is cleared first. Exceptions are swallowed and give false.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    // @Kind is sent only when parKind is given, so the procedure's own default
                    // applies otherwise.
                    if (parKind != null)
                    {
                        parameters.Add("@Kind", parKind);
                    }

                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "GetCurrentOpenOrders",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        // With parKind "287889", every active row is kept, including ReturnPaid
                        // ones. For any other value, or none, active rows are kept unless their
                        // status is ReturnPaid. Inactive rows are always dropped.
                        if (parKind == "287889") // void
                        {
                            if (invoice.Active)
                            {
                                parInvoiceList.Add(invoice);
                            }
                        }
                        else
                        {
                            if (invoice.Status != (int)Data.InvStatus.ReturnPaid && invoice.Active)
                            {
                                parInvoiceList.Add(invoice);
                            }
                        }
                    }

                    retValue = true;
                }
            }
            catch (Exception)
            {
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// GetInvoicesInfoWithCustomer
        /// </summary>
        /// <returns>실패여부</returns>
        public bool GetCustomerInvoicesInfo(List<Invoice> parInvoiceList, string parSearchText, int parStatus, string parBeginDate, string parEndDate, int parCustomerID = -99, string parCSN = "")
        {
            // Uses the same OrdersViewOrSearch procedure as GetInvoicesInfo, but takes the search
            // text as a string and adds @sOption2 and a 100-second command timeout. parCustomerID
            // defaults to -99 here rather than -1.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@SearchText", parSearchText);
                    parameters.Add("@orderStatus", parStatus);
                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    parameters.Add("@customerID", parCustomerID);
                    parameters.Add("@sOption2", parCSN);

                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "OrdersViewOrSearch",
                        parameters,
                        commandTimeout: 100,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        parInvoiceList.Add(invoice);
                    }

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        public bool updateInvoiceToDBwithQuery(String parQuery)
        {
            // Runs caller-supplied SQL text through SqlServerDB exactly as given, so callers build
            // the full statement. It returns DbCommand's result, with the helper's message in
            // ErrorMessage when that is false.
            bool retValue = false;

            SqlServerDB db = new SqlServerDB();

            try
            {

                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (db.DbCommand(parQuery))
                    {
                        retValue = true;
                    }
                    else
                    {
                        this.ErrorMessage = db.ErrorMessage;
                        retValue = false;
                    }
                   
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }

            finally
            {
                db.DbClose();
            }

            return retValue;
        }

        /// <summary>
        /// GetInvoicesInfo
        /// </summary>
        /// <returns>실패여부</returns>
        public bool GetSplitInvoicesInfo(List<Invoice> parInvoiceList, Guid parSearchText, int parSearchType)
        {
            // Searches split orders by the Guid's string form and a search type through
            // SplitOrdersViewOrSearch. Errors show a message box and return false with the list
            // cleared.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@SearchText", parSearchText.ToString());
                    parameters.Add("@SearchType", parSearchType);

                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "SplitOrdersViewOrSearch",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        parInvoiceList.Add(invoice);
                    }

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        public bool addOrderToCloudDB(int parVoid, List<InvoiceItem> parInvoiceItemList)
        {
            bool retValue = false;
			// A non-zero parVoid replaces the invoice's own status on the header, every item row
			// and every modifier row sent below. Zero keeps this.status.
			int status1 = this.status;
			if (parVoid != 0)
			{
				status1 = parVoid;
			}

			// Without a cloud store code, nothing is sent and the method returns false.
			if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "") return retValue;

			// The shared MySqlDB instance is reset before each use, so this call works on a fresh
			// connection object that the finally block closes.
			MySqlDB.SetInstanceToNull();
            MySqlDB cloudMySql = MySqlDB.Instance();

            try
            {
                cloudMySql.DatabaseName = QuateRio.Common.Global.CloudDBName;

                if (cloudMySql.IsConnect())
                {
                    // The header, each item and each modifier are separate inserts with no
                    // transaction. A failure partway leaves the earlier rows in the cloud and
                    // returns false with the message in ErrorMessage.
                    string cStr = "INSERT INTO Orders " +
                        " ( Order_ID , OrderNo, OrderType, StoreCode, Station_ID, Customer_ID, Employee_ID, EmployeeName, Status, " +
                        " Amount,  DiscAmount, DiscRate, DiscRateAmt, DeliveryCharge, TakeoutCharge, SurCharge, Tax, OrderDate, " +
                        " PaidDate, PaidCash, PaidCreditcard, PaidCheck, PaidGiftcard, PaidCashTip, PaidCreditTip, PaidCheckTip, PaidGiftTip, PaidOther, PaidOtherTip, Seats, SyncStatus, CompanyPaid, CompanyMemberID, PaidOther2, PaidOther3) " +
                        "  VALUES " +
                        " ( @Order_ID, @OrderNo, @OrderType,  @StoreCode, @Station_ID, @Customer_ID, @Employee_ID, @EmployeeName, @Status, @Amount, " +
                        " @DiscAmount, @DiscRate, @DiscRateAmt, @DeliveryCharge, @TakeoutCharge, @SurCharge, @Tax, @OrderDate, " +
                        " @PaidDate, @PaidCash, @PaidCreditcard, @PaidCheck, @PaidGiftcard, @PaidCashTip, @PaidCreditTip, @PaidCheckTip, @PaidGiftTip, @PaidOther, @PaidOtherTip, @Seats, @SyncStatus, @CompanyPaid, @CompanyMemberID, @PaidOther2, @PaidOther3 ) ";

                    MySqlCommand mySqlCommand = new MySqlCommand(cStr, cloudMySql.Connection);
                    mySqlCommand.Parameters.AddWithValue("@Order_ID", this.orderID.ToString());
                    mySqlCommand.Parameters.AddWithValue("@OrderNo", this.OrderNo);
                    mySqlCommand.Parameters.AddWithValue("@OrderType", this.orderType);
                    mySqlCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    mySqlCommand.Parameters.AddWithValue("@Station_ID", this.stationID);
                    mySqlCommand.Parameters.AddWithValue("@Customer_ID", this.customerID);
                    mySqlCommand.Parameters.AddWithValue("@Employee_ID", this.orderEmp);
                    mySqlCommand.Parameters.AddWithValue("@EmployeeName", "");
                    mySqlCommand.Parameters.AddWithValue("@Status", status1);
                    mySqlCommand.Parameters.AddWithValue("@Amount", this.amount);
                    mySqlCommand.Parameters.AddWithValue("@DiscAmount", this.discAmount);
                    mySqlCommand.Parameters.AddWithValue("@DiscRate", this.discRate);
                    mySqlCommand.Parameters.AddWithValue("@DiscRateAmt", this.discRateAmt);
                    mySqlCommand.Parameters.AddWithValue("@DeliveryCharge", this.deliveryCharge);
                    mySqlCommand.Parameters.AddWithValue("@TakeoutCharge", this.takeoutCharge);
                    // The cloud SurCharge column receives DeliveryCharge + TakeoutCharge, while
                    // those two are also sent separately. SurAmount and SurRateAmt are not sent.
                    mySqlCommand.Parameters.AddWithValue("@SurCharge", this.deliveryCharge + this.takeoutCharge);
                    mySqlCommand.Parameters.AddWithValue("@Tax", this.tax);
                    mySqlCommand.Parameters.AddWithValue("@OrderDate", this.orderDate);
                    mySqlCommand.Parameters.AddWithValue("@PaidDate", this.paidDate);
                    mySqlCommand.Parameters.AddWithValue("@PaidCash", this.paidCash);
                    mySqlCommand.Parameters.AddWithValue("@PaidCreditcard", this.paidCard);
                    mySqlCommand.Parameters.AddWithValue("@PaidCheck", this.paidCheck);
                    mySqlCommand.Parameters.AddWithValue("@PaidGiftcard", this.paidGift);
                    mySqlCommand.Parameters.AddWithValue("@PaidCashTip", this.paidCashTip);
                    mySqlCommand.Parameters.AddWithValue("@PaidCreditTip", this.paidCardTip);
                    mySqlCommand.Parameters.AddWithValue("@PaidCheckTip", this.paidCheckTip);
                    mySqlCommand.Parameters.AddWithValue("@PaidGiftTip", this.paidGiftTip);
                    mySqlCommand.Parameters.AddWithValue("@PaidOther", this.paidOther1);
                    mySqlCommand.Parameters.AddWithValue("@PaidOtherTip", this.paidOther1Tip);
                    mySqlCommand.Parameters.AddWithValue("@Seats", this.seats);
                    mySqlCommand.Parameters.AddWithValue("@CompanyPaid", this.companyPaid);
                    // sOption2, the field that also carries the phone text and notification
                    // markers, is stored as CompanyMemberID. EmployeeName is always sent empty.
                    mySqlCommand.Parameters.AddWithValue("@CompanyMemberID", this.sOption2);
                    mySqlCommand.Parameters.AddWithValue("@PaidOther2", this.paidOther2);
                    mySqlCommand.Parameters.AddWithValue("@PaidOther3", this.paidOther3);
                    mySqlCommand.Parameters.AddWithValue("@SyncStatus", 1);

                    mySqlCommand.ExecuteNonQuery();


                    foreach (InvoiceItem invoiceItem in parInvoiceItemList)
                    {
                        String querySTR = "INSERT INTO Order_Details " +
                            " ( OrderDetails_ID, StoreCode, Order_ID, Service_ID, Name, Quantity, Price,  Subtotal,  Discount, Upcharge, Tax, Status, SyncStatus, CreateDate, CompanyPaid, PaidCash, PaidCard, PaidCheck, PaidGift, PaidOther1, PaidOther2, C_Cash, C_Card, C_Check, C_Gift, C_Other1, C_Other2,  PaidOther3,  C_Other3 ) " +
                            "  VALUES " +
                            " ( @OrderDetails_ID, @StoreCode, @Order_ID, @Service_ID, @Name, @Quantity, @Price, @Subtotal,  @Discount, @Upcharge, @Tax, @Status, @SyncStatus, @CreateDate, @CompanyPaid, @PaidCash, @PaidCard, @PaidCheck, @PaidGift, @PaidOther1, @PaidOther2, @C_Cash, @C_Card, @C_Check, @C_Gift, @C_Other1, @C_Other2,  @PaidOther3,  @C_Other3  ) ";

                        MySqlCommand mySqlCommand2 = new MySqlCommand(querySTR, cloudMySql.Connection);
                        mySqlCommand2.Parameters.AddWithValue("@OrderDetails_ID", invoiceItem.DetailsID.ToString());
                        mySqlCommand2.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                        mySqlCommand2.Parameters.AddWithValue("@Order_ID", invoiceItem.OrderID.ToString());
                        mySqlCommand2.Parameters.AddWithValue("@Service_ID", invoiceItem.MenuID);
                        mySqlCommand2.Parameters.AddWithValue("@Name", invoiceItem.Name);
                        mySqlCommand2.Parameters.AddWithValue("@Quantity", invoiceItem.Quantity);
                        mySqlCommand2.Parameters.AddWithValue("@Price", invoiceItem.Price);
                        mySqlCommand2.Parameters.AddWithValue("@Subtotal", invoiceItem.Subtotal);
                        mySqlCommand2.Parameters.AddWithValue("@Discount", invoiceItem.Discount);
                        mySqlCommand2.Parameters.AddWithValue("@Upcharge", invoiceItem.Upcharge);
                        mySqlCommand2.Parameters.AddWithValue("@Tax", invoiceItem.Tax);
                        mySqlCommand2.Parameters.AddWithValue("@Status", status1);
                        mySqlCommand2.Parameters.AddWithValue("@SyncStatus", 1);
                        mySqlCommand2.Parameters.AddWithValue("@CreateDate", invoiceItem.CreateDate);
                        // Items whose IOption1 is 77 get CompanyPaid 1; all others get 0.
                        if (invoiceItem.IOption1 == 77)
                        {
                            mySqlCommand2.Parameters.AddWithValue("@CompanyPaid", 1);
                        }
                        else
                        {
                            mySqlCommand2.Parameters.AddWithValue("@CompanyPaid", 0);
                        }
                        mySqlCommand2.Parameters.AddWithValue("@PaidCash", invoiceItem.PaidCash);
                        mySqlCommand2.Parameters.AddWithValue("@PaidCard", invoiceItem.PaidCard);
                        mySqlCommand2.Parameters.AddWithValue("@PaidCheck", invoiceItem.PaidCheck);
                        mySqlCommand2.Parameters.AddWithValue("@PaidGift", invoiceItem.PaidGift);
                        mySqlCommand2.Parameters.AddWithValue("@PaidOther1", invoiceItem.PaidOther1);
                        mySqlCommand2.Parameters.AddWithValue("@PaidOther2", invoiceItem.PaidOther2);
                        mySqlCommand2.Parameters.AddWithValue("@C_Cash", invoiceItem.C_Cash);
                        mySqlCommand2.Parameters.AddWithValue("@C_Card", invoiceItem.C_Card);
                        mySqlCommand2.Parameters.AddWithValue("@C_Check", invoiceItem.C_Check);
                        mySqlCommand2.Parameters.AddWithValue("@C_Gift", invoiceItem.C_Gift);
                        mySqlCommand2.Parameters.AddWithValue("@C_Other1", invoiceItem.C_Other1);
                        mySqlCommand2.Parameters.AddWithValue("@C_Other2", invoiceItem.C_Other2);
                        mySqlCommand2.Parameters.AddWithValue("@PaidOther3", invoiceItem.PaidOther3);
                        mySqlCommand2.Parameters.AddWithValue("@C_Other3", invoiceItem.C_Other3);

                        mySqlCommand2.ExecuteNonQuery();


                        // A null Modifiers list is skipped. Each modifier row is linked to its
                        // item by DetailsID and to the order by the modifier's own OrderID.
                        if (invoiceItem.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                            {
                                querySTR = "INSERT INTO Order_Details_Modifiers " +
                                    " ( OrderDetailsModifiers_ID, StoreCode, Order_ID, OrderDetails_ID, Modifier_ID, Quantity, Price,  Status, SyncStatus, CreateDate ) " +
                                    "  VALUES " +
                                    " ( @OrderDetailsModifiers_ID, @StoreCode, @Order_ID, @OrderDetails_ID, @Modifier_ID, @Quantity, @Price,  @Status, @SyncStatus, @CreateDate ) ";

                                mySqlCommand2 = new MySqlCommand(querySTR, cloudMySql.Connection);
                                mySqlCommand2.Parameters.AddWithValue("@OrderDetailsModifiers_ID", invoiceItemModifier.ModifiersID.ToString());
                                mySqlCommand2.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                                mySqlCommand2.Parameters.AddWithValue("@Order_ID", invoiceItemModifier.OrderID.ToString());
                                mySqlCommand2.Parameters.AddWithValue("@OrderDetails_ID", invoiceItem.DetailsID);
                                mySqlCommand2.Parameters.AddWithValue("@Modifier_ID", invoiceItemModifier.MenuModifierID);
                                mySqlCommand2.Parameters.AddWithValue("@Quantity", invoiceItemModifier.Quantity);
                                mySqlCommand2.Parameters.AddWithValue("@Price", invoiceItemModifier.Price);
                                mySqlCommand2.Parameters.AddWithValue("@Status", status1);
                                mySqlCommand2.Parameters.AddWithValue("@SyncStatus", 1);
                                mySqlCommand2.Parameters.AddWithValue("@CreateDate", invoiceItemModifier.CreateDate);

                                mySqlCommand2.ExecuteNonQuery();
                            }
                        }
                        // true is set only inside the item loop. With an empty item list, the
                        // header row is still inserted but the method returns false.
                        retValue = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }
            finally
            {
                cloudMySql.Close();
            }
            return retValue;
        }

        public bool updateOrderStatusToCloudDB(Invoice parInvoice)
        {
            // Updates only the cloud Orders row to parInvoice.Status, matched by store code and
            // order ID; item and modifier rows keep their old status. Errors go to this object's
            // ErrorMessage, not parInvoice's. Returns false without a cloud store code or
            // connection.
            bool retValue = false;

            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "") return retValue;

			MySqlDB.SetInstanceToNull();
            MySqlDB cloudMySql = MySqlDB.Instance();

            try
            {
                String query = "";
                cloudMySql.DatabaseName = QuateRio.Common.Global.CloudDBName;

                if (cloudMySql.IsConnect())
                {
                    query = "";

                    MySqlCommand orderCommand = new MySqlCommand(query, cloudMySql.Connection);

                    query = "Update Orders Set Status = @Status Where StoreCode = @StoreCode And Order_ID = @OrderID";

                    MySqlCommand updateCommand = new MySqlCommand(query, cloudMySql.Connection);
                    updateCommand.Parameters.AddWithValue("@Status", parInvoice.Status);
                    updateCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    updateCommand.Parameters.AddWithValue("@OrderID", parInvoice.OrderID.ToString());
                    updateCommand.ExecuteNonQuery();

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }
            finally
            {
                cloudMySql.Close();
            }
            return retValue;
        }

        public bool updateOrderStatusToCloudDB(Invoice parInvoice, int parStatus, string parVoidReason, Employee parEmployee)
        {
            bool retValue = false;

            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "") return retValue;

			MySqlDB.SetInstanceToNull();
            MySqlDB cloudMySql = MySqlDB.Instance();

            try
            {
                String query = "";
                cloudMySql.DatabaseName = QuateRio.Common.Global.CloudDBName;

                if (cloudMySql.IsConnect())
                {
                    query = "";

                    MySqlCommand orderCommand = new MySqlCommand(query, cloudMySql.Connection);

                    // Three statements in one command set parStatus on the order, its items and
                    // its modifiers for this store. parVoidReason and parEmployee are not sent.
                    query = "Update Orders Set Status = @Status Where StoreCode = @StoreCode And Order_ID = @OrderID; ";

                    query = query + "Update Order_Details Set Status = @Status Where StoreCode = @StoreCode And Order_ID = @OrderID; ";

                    query = query + "Update Order_Details_Modifiers Set Status = @Status Where StoreCode = @StoreCode And Order_ID = @OrderID; ";

                    MySqlCommand updateCommand = new MySqlCommand(query, cloudMySql.Connection);
                    updateCommand.Parameters.AddWithValue("@Status", parStatus);
                    updateCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    updateCommand.Parameters.AddWithValue("@OrderID", parInvoice.OrderID.ToString());
                    updateCommand.ExecuteNonQuery();

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }
            finally
            {
                cloudMySql.Close();
            }
            return retValue;
        }

        public bool voidOrderToCloudDB()
        {
            // Deletes this order from the cloud Orders, Order_Details and Order_Details_Modifiers
            // tables in that order, each as its own command with no transaction. A failure on a
            // later table leaves the earlier deletes in place and returns false.
            bool retValue = false;

            if (Store.CloudStoreCode == "-1" || Store.CloudStoreCode == "") return retValue;

			MySqlDB.SetInstanceToNull();
            MySqlDB cloudMySql = MySqlDB.Instance();

            try
            {
                cloudMySql.DatabaseName = QuateRio.Common.Global.CloudDBName;

                if (cloudMySql.IsConnect())
                {
                    //Orders
                    MySqlCommand deleteCommand = new MySqlCommand("Delete From Orders Where Order_ID = @OrderID And StoreCode = @StoreCode;", cloudMySql.Connection);
                    deleteCommand.Parameters.AddWithValue("@OrderID", this.orderID.ToString());
                    deleteCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    deleteCommand.ExecuteNonQuery();

                    //Order_Details
                    deleteCommand = new MySqlCommand("Delete From Order_Details Where Order_ID = @OrderID And StoreCode = @StoreCode;", cloudMySql.Connection);
                    deleteCommand.Parameters.AddWithValue("@OrderID", this.orderID.ToString());
                    deleteCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    deleteCommand.ExecuteNonQuery();

                    //Order_Details_Modifiers
                    deleteCommand = new MySqlCommand("Delete From Order_Details_Modifiers Where Order_ID = @OrderID And StoreCode = @StoreCode;", cloudMySql.Connection);
                    deleteCommand.Parameters.AddWithValue("@OrderID", this.orderID.ToString());
                    deleteCommand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    deleteCommand.ExecuteNonQuery();

                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
                retValue = false;
            }
            finally
            {
                cloudMySql.Close();
            }
            return retValue;
        }

        public bool GetCloudInvoiceID(List<string> parInvoiceID, string parBeginDate, string parEndDate, string parKind = null)
        {
            // Unlike the other cloud methods, this one does not check the cloud store code before
            // connecting. It returns true even when IsConnect fails, and false only when an
            // exception occurs.
            bool retValue = false;
            MySqlDB cloudMySql = null;
            try
            {
				//여기서 Clear 하지 마라. 인보이스를 여러번 거쳐간다..

				MySqlDB.SetInstanceToNull();
                cloudMySql = MySqlDB.Instance();
                cloudMySql.DatabaseName = QuateRio.Common.Global.CloudDBName;

                if (cloudMySql.IsConnect())
                {
                    // Collects order IDs with status 2, which StatusH shows as Paid, and a
                    // PaidDate within the range. The range strings are passed through unchanged
                    // for the database to compare.
                    MySqlCommand tmpCommmand = new MySqlCommand("Select Order_ID " +
                        "from Orders " +
                        "where ( StoreCode = @StoreCode  And ( PaidDate Between @BeginDate And @EndDate) And Status = 2 ); ", cloudMySql.Connection);
                    tmpCommmand.Parameters.AddWithValue("@StoreCode", Store.CloudStoreCode);
                    tmpCommmand.Parameters.AddWithValue("@BeginDate", parBeginDate);
                    tmpCommmand.Parameters.AddWithValue("@EndDate", parEndDate);

                    DataTable dataTable = new DataTable();
                    MySqlDataAdapter dataAdapter = new MySqlDataAdapter(tmpCommmand);
                    dataAdapter.Fill(dataTable);

                    string orderID = "";
                    if (dataTable != null)
                    {
                        if (dataTable.Rows.Count > 0)
                        {
                            for (var i = 0; i < dataTable.Rows.Count; i++)
                            {
                                orderID = dataTable.Rows[i]["Order_ID"].ToString();
                                parInvoiceID.Add(orderID);
                            }
                        }
                    }
                }

                // The dataTable null test always passes, since the table is created just above.
                // Each returned ID is appended in row order without checking for duplicates
                // already in the list.
                retValue = true;
            }
            catch (Exception ex)
            {
                this.ErrorMessage = ex.Message;
            }
            finally
            {
                if (cloudMySql != null)
                {
                    cloudMySql.Close();
                }
            }
            return retValue;
        }

        public Boolean updateOrdersTorrarexUploaded(Guid parOrderID, Boolean parBOption4)
        {
            // Writes the given flag into BOption4 for one order through TorrarexUploadedUpdate. It
            // returns true unless an exception occurs, including when DbConnect returns false and
            // nothing is written.
            Database db = new Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();

                    parameters.Add("@OrderID", parOrderID);
                    parameters.Add("@BOption4", parBOption4);

                    db.conn.Execute("TorrarexUploadedUpdate", parameters, null, null, CommandType.StoredProcedure);
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                db.DbClose();
            }

            return true;
        }

        public bool GetCurrentInvoicesNotClouded(List<Invoice> parInvoiceList, string parBeginDate, string parEndDate, string parKind = null)
        {
            // Same load as GetCurrentInvoicesInfo, with one extra filter first.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    if (parKind != null)
                    {
                        parameters.Add("@Kind", parKind);
                    }

                    List<Invoice> ret = db.conn.Query<Invoice>
                    (
                        "GetCurrentOpenOrders",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        // The condition reduces to keeping a row unless BOption5 is set and its
                        // status is Closed. For example, a Closed invoice with BOption5 true is
                        // dropped, while an Open one with BOption5 true is kept.
                        if (!invoice.BOption5 || (invoice.BOption5 && invoice.Status != (int)Data.InvStatus.Closed))
                        {
                            if (parKind == "287889") // void
                            {
                                if (invoice.Active)
                                {
                                    parInvoiceList.Add(invoice);
                                }
                            }
                            else
                            {
                                if (invoice.Status != (int)Data.InvStatus.ReturnPaid && invoice.Active)
                                {
                                    parInvoiceList.Add(invoice);
                                }
                            }
                        }
                    }

                    retValue = true;
                }
            }
            catch (Exception)
            {
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        public bool GetCurrentInvoicesNotApied(List<Invoice> parInvoiceList, string parBeginDate, string parEndDate, string parKind = null)
        {
            // Same load and filters as GetCurrentInvoicesInfo, but only rows whose BOption4 flag
            // is false are considered.
            bool retValue = false;
            parInvoiceList.Clear();

            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameters = new DynamicParameters();
                    parameters.Add("@orderDateBegin", parBeginDate);
                    parameters.Add("@orderDateEnd", parEndDate);
                    if (parKind != null)
                    {
                        parameters.Add("@Kind", parKind);
                    }

                    List<Invoice> ret = db.conn.Query<Invoice>(
                        "GetCurrentOpenOrders",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    foreach (Invoice invoice in ret)
                    {
                        if (invoice.BOption4 == false) //bOption4 :TorrarexUploaded
                        {
                            if (parKind == "287889") // void
                            {
                                if (invoice.Active)
                                {
                                    parInvoiceList.Add(invoice);
                                }
                            }
                            else
                            {
                                if (invoice.Status != (int)Data.InvStatus.ReturnPaid && invoice.Active)
                                {
                                    parInvoiceList.Add(invoice);
                                }
                            }
                        }
                    }

                    retValue = true;
                }
            }
            catch (Exception)
            {
                retValue = false;
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

        /// <summary>
        /// checkOrderStatus
        /// </summary>
        /// <returns>실패여부</returns>
        public string checkOrderStatus(Guid parOrderID)
        {
            // Returns the StatusH text of the first row OrdersViewOrSearch returns for this order
            // ID, sending status -1, customer -1, and the current time as both range ends. No rows
            // give "". An exception shows a message box and returns "Error". Because StatusH is
            // used, the result can carry the "+O" suffix.
            string retValue = "";
            Database db = new Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    DynamicParameters parameters = new DynamicParameters();

                    parameters.Add("@SearchText", parOrderID);
                    parameters.Add("@orderStatus", -1);
                    parameters.Add("@orderDateBegin", System.DateTime.Now);

                    parameters.Add("@orderDateEnd", System.DateTime.Now);

                    parameters.Add("@customerID", -1);

                    List<Invoice> orderList = db.conn.Query<Invoice>(
                        "OrdersViewOrSearch",
                        parameters,
                        commandType: CommandType.StoredProcedure
                    ).ToList();

                    if (orderList.Count > 0)
                    {
                        retValue = orderList[0].StatusH;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                retValue = "Error";
            }
            finally
            {
                db.DbClose();
            }
            return retValue;
        }

    }
}
