using System;
using System.Collections.Generic;
using System.IO;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Writes an object as JSON to "{fileKey}.{name}.json" in the program folder, where the
        /// start-up clean-up removes such files after forty days. Used to keep an order whose save
        /// failed.
        /// </summary>
        public static void saveObjectToJson(object obj, string name, string fileKey)
        {
            try
            {
                string path = Path.Combine(GetCurrentProgramDirectoryPath(), fileKey + "." + name + ".json");
                File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Kiosk (LG) receipt: the order receipt, followed, when part of the order went on a credit
        /// card, by the card lines of that charge.
        /// </summary>
        public static void receiptPrint_SeperatePrice_MultiLang_LG(bool bNoPrintReceipt, List<InvoiceItem> invoiceItemList, Invoice invoice, decimal RefundAmount, bool bPrintEventNote, CCTransaction ccTransaction)
        {
            receiptPrint_SeperatePrice_MultiLang(bNoPrintReceipt, invoiceItemList, invoice, RefundAmount, bPrintEventNote);
            if (bNoPrintReceipt || StationSetting.ReceiptPrinter == "None" || ccTransaction == null || ccTransaction.Amount <= 0)
                return;
            try
            {
                string slip = ESCph.escLeft
                    + "Order No    : " + invoice.OrderNoH + "\n"
                    + "Card        : " + ccTransaction.CardType + " " + ccTransaction.BogusNum + "\n"
                    + "Auth Code   : " + ccTransaction.AuthCode + "\n"
                    + "Ref No      : " + ccTransaction.RefNum + "\n"
                    + "Card Amount : " + ccTransaction.Amount.ToString("C") + "\n\n\n";
                if (checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, slip);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
