using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// The receipt with each modifier's price folded into its item's price (Store
        /// AllowMergeModifierPrice); the printing itself is the separate-price receipt's.
        /// </summary>
        public static void receiptPrint_MultiLang(bool bNoPrintReceipt, List<InvoiceItem> invoiceItemList, Invoice invoice, decimal RefundAmount = 0, bool bPrintEventNote = false)
        {
            List<InvoiceItem> merged = DeepClone(invoiceItemList.ToList());
            foreach (InvoiceItem ii in merged)
            {
                if (ii.Modifiers == null || ii.Quantity == 0) continue;
                decimal modTotal = ii.Modifiers.Sum(m => m.Price * Convert.ToDecimal(m.Quantity));
                ii.Price += modTotal / Convert.ToDecimal(ii.Quantity);
                foreach (var m in ii.Modifiers) m.Price = 0;
            }
            receiptPrint_SeperatePrice_MultiLang(bNoPrintReceipt, merged, invoice, RefundAmount, bPrintEventNote);
        }

        /// <summary>
        /// Appends the text, time-stamped, to log\parFileName (the debug and ID-card logs).
        /// </summary>
        public static void writeLogToFile2(string parText, string parFileName)
        {
            writeLogToFile(" : " + parText, parFileName);
        }

        /// <summary>
        /// Logs a failed order save with the order's number, ID and totals to the day's debug log.
        /// </summary>
        public static void writeLogToFileDebug(string parText, Invoice parInvoice)
        {
            string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
            writeLogToFile(" : Order #" + parInvoice.OrderNo + " (" + parInvoice.OrderID + ") Total:" + parInvoice.Total.ToString("0.00") +
                " Status:" + parInvoice.Status + " : " + parText, fileName);
        }

        /// <summary>
        /// True when a form of that name is open.
        /// </summary>
        public static bool checkIfFormIsOpen(string parFormName)
        {
            return Application.OpenForms.Cast<Form>().Any(x => x.Name == parFormName);
        }

        /// <summary>
        /// True when an order paid today already carries this ID card (Orders.SOption2).
        /// </summary>
        public static bool checkTodayUsed(string parCSN)
        {
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (SqlCommand cmd = new SqlCommand("Select Count(*) From Orders Where SOption2 = @CSN And Status = 2 And OrderDate >= @Today And OrderDate < @Tomorrow", conn))
            {
                try
                {
                    cmd.Parameters.AddWithValue("@CSN", parCSN ?? "");
                    cmd.Parameters.AddWithValue("@Today", DateTime.Today);
                    cmd.Parameters.AddWithValue("@Tomorrow", DateTime.Today.AddDays(1));
                    conn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                    return false;
                }
            }
        }
    }
}
