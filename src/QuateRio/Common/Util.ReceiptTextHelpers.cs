using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Report date range as typed ("M/d/yyyy"); the report builders read both and skip the
        /// query when either is empty.
        /// </summary>
        public static string TxtFromText = "";
        public static string TxtToText = "";

        /// <summary>
        /// Figures of the most recently built sales summary, kept for the POS window.
        /// </summary>
        public static decimal M_Net_Sales { get => m_Net_Sales; set => m_Net_Sales = value; }
        public static decimal M_Discount_Sales { get => m_Discount_Sales; set => m_Discount_Sales = value; }
        public static decimal M_Gift_Sales { get => m_Gift_Sales; set => m_Gift_Sales = value; }
        public static decimal M_Net_Online { get => m_Net_Online; set => m_Net_Online = value; }
        public static decimal M_Net_Kiosk { get => m_Net_Kiosk; set => m_Net_Kiosk = value; }
        public static decimal M_Uber_Net { get; set; }
        public static decimal M_Door_Net { get; set; }
        public static decimal M_Grub_Net { get; set; }

        /// <summary>
        /// Longest start of the text that fits in parLength printer columns. A character counts
        /// as bytes − (bytes − 1) / 2 of its UTF-8 form, so ASCII takes one column and Korean
        /// (3 bytes) two, the same measure the receipt code uses for padding.
        /// </summary>
        public static string UnicodeSubstring(this string parText, int parLength)
        {
            if (string.IsNullOrEmpty(parText) || parLength <= 0)
                return "";

            int width = 0;
            int i = 0;
            while (i < parText.Length)
            {
                int charLength = char.IsSurrogatePair(parText, i) ? 2 : 1;
                int bytes = System.Text.Encoding.UTF8.GetByteCount(parText.Substring(i, charLength));
                int columns = bytes - (bytes - 1) / 2;
                if (width + columns > parLength)
                    break;
                width += columns;
                i += charLength;
            }
            return parText.Substring(0, i);
        }

        /// <summary>
        /// The day of parDate at the business start hour ("hh:mm AM/PM", e.g. "04:00 AM"; "00:00
        /// AM" and an empty setting mean midnight).
        /// </summary>
        public static DateTime generateHours(DateTime parDate, string parBusinessStart)
        {
            DateTime result = parDate.Date;
            if (string.IsNullOrWhiteSpace(parBusinessStart))
                return result;

            string[] parts = parBusinessStart.Trim().Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            int hour = Convert.ToInt32(parts[0]) % 12;
            int minute = parts.Length > 1 ? Convert.ToInt32(parts[1]) : 0;
            if (parts.Length > 2 && parts[2].ToUpper() == "PM")
                hour = hour + 12;

            return result.AddHours(hour).AddMinutes(minute);
        }

        /// <summary>
        /// True when a printer of this name is installed (case-insensitive).
        /// </summary>
        public static bool checkIfPrinter(string parPrinterName)
        {
            if (string.IsNullOrEmpty(parPrinterName))
                return false;
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    if (string.Equals(printer, parPrinterName, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Balance after the order, as currency text, of the gift card last used on it (the
        /// RemainAmount of its last transaction); "" when no gift card transaction belongs to it.
        /// </summary>
        public static string getGiftcardBalance(string parOrderID)
        {
            string balance = "";
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (SqlCommand cmd = new SqlCommand("Select Top 1 GiftcardTransactions.RemainAmount From GiftcardTransactions " +
                                                   " Inner Join Giftcard On Giftcard.ID = GiftcardTransactions.GiftcardID " +
                                                   " Where GiftcardTransactions.OrderID = @OrderID And GiftcardTransactions.Active = 'true' " +
                                                   " Order By GiftcardTransactions.TrDate Desc, GiftcardTransactions.ID Desc", conn))
            {
                try
                {
                    cmd.Parameters.AddWithValue("@OrderID", new Guid(parOrderID));
                    conn.Open();
                    object value = cmd.ExecuteScalar();
                    if (value != null && value != DBNull.Value)
                        balance = Convert.ToDecimal(value).ToString("C");
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                }
            }
            return balance;
        }

        /// <summary>
        /// Refunded amount with tax (Other4 + Other5) of the order's refund payments (Ext1 88 or
        /// 89); 0 when there are none.
        /// </summary>
        public static decimal getRefundTotal(Invoice parInvoice)
        {
            decimal refundTotal = 0;
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (SqlCommand cmd = new SqlCommand("Select SUM(Other4 + Other5) From PayHistory " +
                                                   " Where OrderID = @OrderID And Active = 'true' And (Ext1 = '88' Or Ext1 = '89')", conn))
            {
                try
                {
                    cmd.Parameters.AddWithValue("@OrderID", parInvoice.OrderID);
                    conn.Open();
                    object value = cmd.ExecuteScalar();
                    if (value != null && value != DBNull.Value)
                        refundTotal = Convert.ToDecimal(value);
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                }
            }
            return refundTotal;
        }

        /// <summary>
        /// Folds equal lines (same menu, name, price, discount, memo, refund/void state and the
        /// same modifiers) into the first of them, adding up quantities and amounts. The list
        /// passed in is changed; callers pass a DeepClone.
        /// </summary>
        public static List<InvoiceItem> mergeItemList(List<InvoiceItem> parItemList)
        {
            List<InvoiceItem> mergedList = new List<InvoiceItem>();
            // Modifier keys are taken before any quantity is added, so later lines compare with
            // the first line as it was.
            List<string> mergedKeys = new List<string>();
            foreach (InvoiceItem ii in parItemList)
            {
                string key = modifierKey(ii);
                Predicate<InvoiceItem> sameLine = x => x.MenuID == ii.MenuID && x.Name == ii.Name && x.Price == ii.Price
                                                        && x.Discount == ii.Discount && x.ExtMemo1 == ii.ExtMemo1 && x.Memo1 == ii.Memo1
                                                        && x.Refund == ii.Refund && x.IsVoid == ii.IsVoid && x.K_Prepaid == ii.K_Prepaid;
                int index = mergedList.FindIndex(sameLine);
                while (index >= 0 && mergedKeys[index] != key)
                    index = mergedList.FindIndex(index + 1, sameLine);
                if (index < 0)
                {
                    mergedList.Add(ii);
                    mergedKeys.Add(key);
                    continue;
                }
                InvoiceItem same = mergedList[index];

                if (same.Modifiers != null)
                {
                    for (int i = 0; i < same.Modifiers.Count; i++)
                    {
                        same.Modifiers[i].Quantity = (Convert.ToInt32(same.Modifiers[i].Quantity) + Convert.ToInt32(ii.Modifiers[i].Quantity)).ToString();
                    }
                }
                same.Quantity = same.Quantity + ii.Quantity;
                same.Tax = same.Tax + ii.Tax;
                same.Total = same.Total + ii.Total;
                same.Subtotal = same.Subtotal + ii.Subtotal;
                same.Description = same.Description;
            }
            return mergedList;
        }

        /// <summary>
        /// Within each line, folds modifiers of the same modifier, name and price into the first
        /// of them, adding up their quantities.
        /// </summary>
        public static List<InvoiceItem> mergeItemModifierList(List<InvoiceItem> parItemList)
        {
            foreach (InvoiceItem ii in parItemList)
            {
                if (ii.Modifiers == null || ii.Modifiers.Count < 2)
                    continue;

                List<InvoiceItemModifier> mergedModifiers = new List<InvoiceItemModifier>();
                foreach (InvoiceItemModifier iim in ii.Modifiers)
                {
                    InvoiceItemModifier same = mergedModifiers.Find(x => x.MenuModifierID == iim.MenuModifierID && x.Name == iim.Name && x.Price == iim.Price);
                    if (same == null)
                        mergedModifiers.Add(iim);
                    else
                        same.Quantity = (Convert.ToInt32(same.Quantity) + Convert.ToInt32(iim.Quantity)).ToString();
                }
                ii.Modifiers = mergedModifiers;
                ii.Description = ii.Description;
            }
            return parItemList;
        }

        // Modifiers of a line in order: modifier ID, name, price and quantity.
        private static string modifierKey(InvoiceItem parItem)
        {
            if (parItem.Modifiers == null)
                return "";
            return string.Join("|", parItem.Modifiers.Select(x => x.MenuModifierID + ";" + x.Name + ";" + x.Price + ";" + x.Quantity));
        }

        /// <summary>
        /// Memo text without the tags the program adds to Memos (SelfOrderPaid, OnlinePaid,
        /// SelfOrder, @CH1).
        /// </summary>
        public static string removeGarbageMemos(string parMemos)
        {
            if (parMemos == null)
                return "";
            return parMemos.Replace("SelfOrderPaid", "").Replace("OnlinePaid", "").Replace("SelfOrder", "").Replace("@CH1", "").Trim();
        }

        public static string reorganizedBusinessName()
        {
            string businessName = "";

            try
            {
                // Names over 40 characters that split on single spaces into 2, 3 or 4 words go
                // onto two lines; other names print unchanged.
                if (Store.Name.Length > 40)
                {
                    string[] words = Store.Name.Split(new Char[] { ' ' });
                    if (words.Length == 2)
                    {
                        businessName = words[0].Trim() + "\n" + words[1].Trim();
                    }
                    else if (words.Length == 3)
                    {
                        businessName = words[0].Trim() + "\n" + words[1].Trim() + " " + words[2].Trim();
                    }
                    else if (words.Length == 4)
                    {
                        businessName = words[0].Trim() + " " + words[1].Trim() + "\n" + words[2].Trim() + " " + words[3].Trim();
                        businessName = businessName.Replace("\n\n", "\n");
                    }
                    else
                    {
                        businessName = Store.Name;
                    }
                }
                else
                {
                    businessName = Store.Name;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            return businessName;
        }

        /// <summary>
        /// Platform name of an online-order station ID; any other ID gives "Online Kitchen".
        /// </summary>
        public static string convertPlatformName(int parStatioinID)
        {
            switch (parStatioinID)
            {
                case 9999990: return "Garcon";
                case 9999981: return "Postmates";
                case 9999982: return "Seamless";
                case 9999983: return "Caviar";
                case 9999991: return "DalmeRia";
                case 9999996: return "UberEats";
                case 9999997: return "DoorDash";
                case 9999998: return "GrubHub";
                case 9999988: return "Ktown";
                case 9999989: return "Other";
                default: return "Online Kitchen";
            }
        }

        /// <summary>
        /// Appends one time-stamped line to log\parFileName under the working folder.
        /// </summary>
        public static void writeLogToFile(string parText, string parFileName)
        {
            try
            {
                string logPath = System.IO.Directory.GetCurrentDirectory() + "\\log";
                if (!System.IO.Directory.Exists(logPath))
                    System.IO.Directory.CreateDirectory(logPath);
                System.IO.File.AppendAllText(logPath + "\\" + parFileName, DateTime.Now.ToString() + parText + Environment.NewLine);
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// The text with its first character upper-cased; null gives "".
        /// </summary>
        public static string FirstCharToUpper(string parText)
        {
            if (string.IsNullOrEmpty(parText))
                return "";
            return parText.Substring(0, 1).ToUpper() + parText.Substring(1);
        }

        public static long DateTimeToUnixTimestamp(DateTime parDateTime)
        {
            return (long)(parDateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
