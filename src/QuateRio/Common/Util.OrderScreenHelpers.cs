using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using QuateRio.Model;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;

namespace QuateRio.Common
{
    /// <summary>Order-screen helpers: open (unsent) items, karaoke and KDS checks, kitchen recall, ready texts.</summary>
    public static partial class Util
    {
        /// <summary>An item is still open until it has been sent to the kitchen (Printed 0).</summary>
        public static bool isStilOpenItem(InvoiceItem parItem)
        {
            return parItem != null && parItem.Printed == (int)InvoiceItem.enumPrinted.NotPrinted;
        }

        /// <summary>True when some live item of the order has not been sent yet.</summary>
        public static bool isThereOpenItems(List<InvoiceItem> parItems)
        {
            return parItems != null && parItems.Any(x => !x.IsVoid && x.Printed == (int)InvoiceItem.enumPrinted.NotPrinted);
        }

        public static bool HaveKaraoke(List<InvoiceItem> parItems)
        {
            return parItems != null && parItems.Any(x => x.Karaoke && !x.IsVoid);
        }

        /// <summary>True when some live item is shown on the kitchen display.</summary>
        public static bool HaveKDSItems(List<InvoiceItem> parItems)
        {
            // Nothing sets KDSItem on a line: a line goes to the displays its menu item is routed
            // to (Display1-5), as the KDS screens read them from the menu list.
            return parItems != null && parItems.Any(x => !x.IsVoid && (x.KDSItem || Global.pos.serviceItemList.Any(m => m.ID == x.MenuID
                && (m.Display1 || m.Display2 || m.Display3 || m.Display4 || m.Display5))));
        }

        /// <summary>Marks the order as recalled on the kitchen display (KitchenDisplayDone 2: new items).</summary>
        public static bool updateInvoiceKD_Recall(Guid parOrderID)
        {
            try
            {
                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (var cmd = new SqlCommand("Update Orders Set KitchenDisplayDone = 2 Where OrderID = @OrderID", conn))
                {
                    cmd.Parameters.AddWithValue("@OrderID", parOrderID);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Texts the customer (Orders.SOption2) that the order is ready. With parSaveNotified "true"
        /// the order is also marked notified (BOption2), as the order screen does itself.
        /// </summary>
        public static void sendReadyNotification(Invoice parInvoice, string parSaveNotified)
        {
            try
            {
                string phone = (parInvoice.SOption2 ?? "").Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "").Replace("!@#", "").Replace("@#$", "").Trim();
                if (phone.Length < 10) return;
                string msg = parInvoice.StationID > 9800000 ? Store.SMS_SendTextNotifyMessageOnlineOrder : Store.SMS_SendTextNotifyMessage;

                TwilioClient.Init(Store.SMS_SID, Store.SMS_AuthToken);
                MessageResource.Create(new PhoneNumber("+1" + phone), from: new PhoneNumber("+1" + Store.SMS_PhoneNo),
                    body: Store.Name + "\n#" + parInvoice.OrderNo + " " + msg);

                if (parSaveNotified == "true")
                {
                    using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                    using (var cmd = new SqlCommand("Update Orders Set BOption2 = 'True' Where OrderID = @OrderID", conn))
                    {
                        cmd.Parameters.AddWithValue("@OrderID", parInvoice.OrderID);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    parInvoice.BOption2 = true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>The local modifier of a menu item with that name; 0 when there is none.</summary>
        public static int getModifierID(int parMenuID, string parName)
        {
            Modifier m = Global.pos.modifierList.Find(x => x.MenuID == parMenuID && x.Name == parName);
            return m == null ? 0 : m.ID;
        }

        /// <summary>Seconds since 1970-01-01 UTC as local time.</summary>
        public static DateTime UnixTimeStampToDateTime(string parUnixTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(parUnixTimeStamp)).ToLocalTime();
        }
    }
}
