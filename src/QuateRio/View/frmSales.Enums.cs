namespace QuateRio.Common
{
    /// <summary>Codes the order screen writes to Orders and Order_Details, and ZLog kinds.</summary>
    public static class Constant
    {
        /// <summary>Orders.OrderType by order page (Invoice.OrderTypeH: 1 Dining, 2 Takeout, 5 Quick).</summary>
        public enum OrderType { DINING = 1, TAKEOUT = 2, DELIVERY = 3, BAR = 4, QUICK = 5 }
        /// <summary>Order_Details.Kind: 11 is an inventory product (ItemType.Inventory).</summary>
        public enum span_ItemKind { PRODUCT = 11 }
        /// <summary>Orders.GratuityAddType: 1 charges the invoice's own gratuity rate.</summary>
        public enum GratuityType { NONE = 0, CHARGE = 1 }
        /// <summary>ZLog.Type of an order change (2, as the price change in the order screen).</summary>
        public enum LogType { ORDER = 2 }
        /// <summary>ZLog.ExtraInt1 of an order change.</summary>
        public enum LogActionName { DISCOUNT = 3 }
        /// <summary>Status of an invoice not yet saved.</summary>
        public enum OrderStatus { NEW_INVOICE = 0 }
    }

    /// <summary>Holiday dates (day of month) for the holiday prices.</summary>
    public static partial class Constants
    {
        public const int JULY_FOURTH = 4;
        public const int NOVEMEBER_ELEVENTH = 11;
        public const int DECEMBER_TWENTYFIFTH = 25;
    }

    /// <summary>Order_Details.Kind: 2 price line, 5 gift card, 11 inventory item.</summary>
    public enum ItemType { PaymentMenu = 2, GlobalCard = 5, Inventory = 11 }

    public static class Enums
    {
        /// <summary>Orders.OrderType: 1 dine-in, 3 delivery, 11 online delivery.</summary>
        public enum OrderType { Dine_In = 1, Delivery = 3, Online_Order = 11 }

        public static class ModelEnum
        {
            public enum OrderType { DineIn = 1, Takeout = 2 }
            /// <summary>Orders.Status (Invoice.StatusH): 1 Open.</summary>
            public enum OrderStatus { Open = 1 }
        }
    }
}

namespace QuateRio.Model
{
    /// <summary>Orders.PaidTipType: 8 percent of the amount, 9 a dollar amount.</summary>
    public enum TIP { PERCENTAGE = 8, DOLLAR = 9 }
}

namespace QuateRio.View
{
    /// <summary>Orders.Status as the order screen reads it (Invoice.StatusH); Dining (1) is an open table order.</summary>
    public enum Status { Dining = 1, Paid = 2, Refund = 4, PartialRefund = 5, Void = 99 }

    public partial class frmSales
    {
        enum Month { JAN = 1, FEB, MAR, APR, MAY, JUN, JUL, AUG, SEP, OCT, NOV, DEC }
        enum NumberOfWeek { FIRST = 1, SECOND, THIRD, FOURTH, FIFTH }
        /// <summary>Orders.PaidWay: 0 not paid, 20 paid with change, 40 split.</summary>
        enum INVOICE_PAYKIND { NOHANDLING = 0, CHANGE = 20, SPLIT = 40 }
        /// <summary>Orders.Status of an open (new or bar) invoice.</summary>
        enum INVOICE_STATUS { NEW = 1, BAR = 1 }
        enum ORDER_TYPE { DELIVERY = 3 }
        /// <summary>Orders.OrderType; online orders: 11 delivery, 12 pickup, 13 in-restaurant.</summary>
        enum OrderType { DineIn = 1, Dining = 1, Delivery = 3, delivery = 11, takeout = 12, quick_order = 13 }
        enum OrderMode { DineIn = 1, TakeOut = 2, QuickSale = 5 }
        enum InvoiceMode { Delivery = 3, OrderDelivery = 11 }
        /// <summary>Orders.Status of a table's order still unpaid.</summary>
        enum TableStatus { ClosedButUnpaid = 1 }
        /// <summary>KitchenDisplayDone: 0 waiting, 1 cooking (as the KDS taps it).</summary>
        enum InvoiceCookStatusType { NO_READY = 0, IN_COOKING = 1 }
        /// <summary>Order_Details.Kind of a tablet self-order line and a gift card.</summary>
        enum InvoiceItemKimdType { SELF_ORDER = 7, GIFT_CARD = 9 }
        enum InvoiceItemPrintedType { READY_TO_PRINT = 0, PRINTED = 1 }
        enum ItemNewOrEditType { NONE = 0, NEW_OR_ADDED = 1 }
        /// <summary>Orders.KitchenDisplayPriority given to karaoke orders.</summary>
        enum KDSPriorityOption { KARAOKE = 2 }
        /// <summary>Order_Details.IOption1: 11 moves inventory stock.</summary>
        enum OrderDetailLogOption { InventoryProductSales = 11 }
        /// <summary>Orders.PaidWay of card payments.</summary>
        enum PaymentType { VISA = 20, MASTER = 30, DISCOVER = 40 }
        /// <summary>frmPassword.WhatLevelCheck.</summary>
        enum PasswordLevel { OrderHistory = 5 }
        /// <summary>ZLog.Type of deleting every item of an invoice.</summary>
        enum Enum_ZReportLogType { DeleteInvItem = 32 }
    }
}
