using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Reprints a card slip with the items, each modifier's price folded into its item's price
        /// (Store AllowMergeModifierPrice). parKinds is the copy asked for: "Store" or "Customer".
        /// </summary>
        public static void printCCReceiptWithItems_MultiLang(CCTransaction parTr, Invoice invoice, List<InvoiceItem> invoiceItemList, string parKinds)
        {
            List<InvoiceItem> merged = DeepClone(invoiceItemList.ToList());
            foreach (InvoiceItem ii in merged)
            {
                if (ii.Modifiers == null || ii.Quantity == 0) continue;
                ii.Price += ii.Modifiers.Sum(m => m.Price * Convert.ToDecimal(m.Quantity)) / ii.Quantity;
                foreach (var m in ii.Modifiers) m.Price = 0;
            }
            printCCSlip(new List<CCTransaction> { parTr }, invoice, merged, parKinds);
        }

        /// <summary>Reprints a card slip with the items, modifiers on their own lines with their prices.</summary>
        public static void printCCReceiptWithItems_Seperate_MultiLang(CCTransaction parTr, Invoice invoice, List<InvoiceItem> invoiceItemList, string parKinds)
        {
            printCCSlip(new List<CCTransaction> { parTr }, invoice, invoiceItemList, parKinds);
        }

        /// <summary>Reprints one slip with the items and the card block of every card transaction of the order.</summary>
        public static void printCCReceiptWithItems_Seperate_MultiLang_New(List<CCTransaction> parTrList, Invoice invoice, List<InvoiceItem> invoiceItemList, string parKinds)
        {
            printCCSlip(parTrList, invoice, invoiceItemList, parKinds);
        }

        /// <summary>Reprints the card slip alone (no items).</summary>
        public static void printCCReceipt_New(CCTransaction parTr, Invoice invoice, string parKinds)
        {
            printCCSlip(new List<CCTransaction> { parTr }, invoice, null, parKinds);
        }

        /// <summary>
        /// The slip of the payment forms' printCCReceipt* built from saved transactions: store
        /// header, the items and totals when given, each card's details and amounts, the
        /// agreement, a signature line on the store copy, and the copy's name.
        /// </summary>
        private static void printCCSlip(List<CCTransaction> parTrList, Invoice invoice, List<InvoiceItem> invoiceItemList, string parKinds)
        {
            if (!checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }
            try
            {
                string indent = "     ";
                CultureInfo inv = CultureInfo.InvariantCulture;
                string phone = Store.PhoneNo.Length == 10 ? Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4) : Store.PhoneNo;
                string receipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + Store.Name + "\n";
                receipt += ESCph.escBigCharOff + phone + "\n";
                receipt += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n\n";
                receipt += ESCph.escClear + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + indent + "\n";

                if (invoiceItemList != null)
                {
                    receipt += ESCph.escRight;
                    if (invoice.OrderType == (int)Invoice.enumOrderType.DineIn)
                        receipt += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                    receipt += "Order No." + ("#" + invoice.OrderNoH + (invoice.SplitNo > 0 ? "-" + invoice.SplitNo : "")).PadLeft(7) + "\n";
                    receipt += invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                    receipt += ESCph.escLeft + "------------------------------------------\n";
                    foreach (InvoiceItem ii in invoiceItemList.Where(x => !x.IsVoid))
                    {
                        string name = UnicodeSubstring(ii.Name ?? "", 27);
                        int wide = System.Text.Encoding.UTF8.GetByteCount(name) - name.Length;
                        receipt += ii.Quantity.ToString().PadLeft(3) + "  " + name.PadRight(27 - wide / 2) +
                            (ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", inv).PadLeft(10) + "\n";
                        if (ii.Modifiers == null) continue;
                        foreach (var m in ii.Modifiers)
                        {
                            decimal modPrice = m.Price * Convert.ToDecimal(m.Quantity);
                            string mName = UnicodeSubstring(m.Name ?? "", 26);
                            int mWide = System.Text.Encoding.UTF8.GetByteCount(mName) - mName.Length;
                            receipt += (m.Quantity ?? "").PadLeft(5) + " " + mName.PadRight(26 - mWide / 2) + (modPrice > 0 ? modPrice.ToString("0.00", inv).PadLeft(10) : "") + "\n";
                        }
                    }
                    receipt += "------------------------------------------\n\n";
                    receipt += ESCph.escEmpOn + ESCph.escRight + indent + "Subtotal : " + invoice.Amount.ToString("C", minusFormat).PadLeft(10) + "\n";
                    if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                        receipt += "Discount :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", minusFormat).PadLeft(11) + "\n";
                    if (invoice.Tax1 > 0) receipt += ESCph.escRight + indent + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                    if (invoice.Tax2 > 0) receipt += ESCph.escRight + indent + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                    if (invoice.Tax3 > 0) receipt += ESCph.escRight + indent + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                    decimal totalTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                    if (totalTip > 0) receipt += ESCph.escRight + indent + "Tip : " + totalTip.ToString("C", minusFormat).PadLeft(10) + "\n";
                    if (invoice.CompanyPaid > 0) receipt += ESCph.escRight + indent + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                    receipt += ESCph.escRight + indent + "Total : " + (invoice.Total + totalTip - invoice.CompanyPaid).ToString("C", minusFormat).PadLeft(10) + "\n";
                    if (invoice.PaidGift > 0) receipt += ESCph.escRight + indent + "Giftcard : " + invoice.PaidGift.ToString("C", minusFormat).PadLeft(10) + "\n";
                    receipt += ESCph.escEmpOn + ESCph.escRight + indent + "Credit card : " + parTrList.Sum(x => x.Amount + x.Tip).ToString("C").PadLeft(10) + "\n\n";
                }

                foreach (CCTransaction tr in parTrList)
                {
                    string entryMode = tr.EntryMode == 1 ? "Chip" : tr.EntryMode == 21 ? "Swipped" : tr.EntryMode == 3 ? "Key In" : "";
                    receipt += ESCph.escClear + ESCph.escLeft;
                    if (!string.IsNullOrEmpty(invoice.CustomerName))
                        receipt += indent + "Name      : " + invoice.CustomerName.ToUpper() + "\n";
                    receipt += indent + "Card Type : " + tr.CardType + "\n";
                    receipt += indent + "Card Num  : ************" + tr.BogusNum + "\n";
                    if (!string.IsNullOrEmpty(tr.AID))
                    {
                        receipt += indent + "AID       : " + tr.AID + "\n";
                        receipt += indent + "TC        : " + tr.TC + "\n";
                    }
                    receipt += indent + "AuthCode  : " + tr.AuthCode + "\n";
                    receipt += indent + "Ref. Num  : " + tr.RefNum + "\n";
                    if (entryMode != "")
                        receipt += indent + "Entry Mode: " + entryMode + "\n";
                    receipt += "\n" + indent + ESCph.escDoubleHeight + "Receipt No:" + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n\n";
                    receipt += ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + indent + "AMOUNT    " + tr.Amount.ToString("C").PadLeft(10) + "\n\n";
                    if (tr.Tip > 0)
                    {
                        receipt += ESCph.escRight + indent + "Tip       " + tr.Tip.ToString("C", minusFormat).PadLeft(10) + "\n";
                        receipt += ESCph.escRight + indent + "Total     " + (tr.Amount + tr.Tip).ToString("C", minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        receipt += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + indent + "\n\n";
                        receipt += ESCph.escRight + "TOTAL __________________" + indent + "\n\n";
                    }
                    if (parKinds == "Store")
                    {
                        receipt += ESCph.escLeft + "\n" + indent + "Signature : _________________________\n";
                        if (entryMode != "Swipped")
                            receipt += indent + "            " + tr.NameOnCard + "\n\n";
                    }
                }
                receipt += ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                receipt += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                receipt += ESCph.escCenter + "APPROVED\n\n";
                receipt += ESCph.escCenter + (parKinds == "Store" ? "MERCHANT COPY" : "CUSTOMER COPY") + "\n\n";

                if (StationSetting.ForceCutPrinter)
                {
                    receipt += ESCph.escClear + ESCph.escCutPaperAfterFeed + "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
