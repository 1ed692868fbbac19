using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text;
using System.Security.Cryptography;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Print
        private void printCheck_MultiLang()
        {
            try
            {
                if (StationSetting.ReceiptPrinter == "None")
                {
                    return;
                }
                if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                    return;
                }

                // Only the printed copy leaves voided items out and is ordered by guest; the
                // form's item list stays as it is.
                List<InvoiceItem> checkItems = invoiceItemList.ToList();
                if (Store.OrderByGuest == "1")
                {
                    checkItems = (from x in invoiceItemList
                                  where x.IsVoid == false
                                  orderby x.GuestNo
                                  select x).ToList();
                }
                string strBIG = "";
                string bName = reorganizedBusinessName();
                string phoneFormat = "";
                decimal prepaidRemain = 0;

                phoneFormat = "";
                if (Store.PhoneNo.Length == 10)
                {
                    phoneFormat = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneFormat = Store.PhoneNo;
                }
                strBIG = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + bName + "\n";
                strBIG = strBIG + ESCph.escBigCharOff + phoneFormat + "\n";
                strBIG = strBIG + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                strBIG = strBIG + "\n";
                strBIG = strBIG + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + "\n";
                if ((Store.PrintCreateDate == "1"))
                    strBIG = strBIG + ESCph.escClear + ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + "\n";
                else
                    strBIG = strBIG + "\n";

                if (invoice.OrderType == 1)
                {
                    strBIG = strBIG + ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }
                strBIG = strBIG + ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n";

                string strLogDateInfo = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "DiningLog.txt";
                Util.writeLogToFile(" : Printing Check    : Order No. :" + invoice.OrderNoH + "   -- Not Seperate", strLogDateInfo);

                if (invoice.OrderTypeH == "Takeout")
                {
                    if (Store.Name.ToUpper().Contains("EVLELOR"))
                    {
                        if (Util.checkDouble(invoice.CustomerName) == true && invoice.CustomerName.Length == 10)
                        {
                            strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName.Substring(0, 3) + "-" + invoice.CustomerName.Substring(3, 3) + "-" + invoice.CustomerName.Substring(6, 4) + "\n";
                        }
                        else
                        {
                            strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName + "\n";
                        }
                    }
                    else
                    {
                        if (Store.PhoneNoOnCheck == "1")
                        {
                            if (invoice.SOption2 != "")
                            {

                                strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "(" + invoice.SOption2 + ")" + "\n";
                            }
                            else
                            {

                                strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                            }
                        }
                        else
                        {
                            strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                        }
                    }
                }
                if ((invoice.OrderType == 5) && (invoice.CustomerName.Length > 0))
                {
                    strBIG = strBIG + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                strBIG = strBIG + ESCph.escBigCharOff + invoice.OrderTypeH + "\n";

                if (Store.PrintTotalGuestNo == "1")
                {
                    int iSeats = invoice.Seats == 0 ? 1 : invoice.Seats;
                    strBIG = strBIG + ESCph.escBigCharOff + "Total Guest # : " + iSeats + "\n";
                }

                strBIG = strBIG + ESCph.escBigCharOff + ESCph.escCenter + "-----------------------------------------\n";

                string strDetail = "", sDetail2 = "", sStringCut = "", sStringCutMod = "", sTemp = "";
                string sModi = "", sModiMap = "";
                bool isNegOver = false;
                string[] strCut;
                bool isPre = false;

                List<InvoiceItem> defaultInvoiceItem = null;
                defaultInvoiceItem = new List<InvoiceItem>();
                if (Store.CombineSameItemReceipt == "1")
                {
                    defaultInvoiceItem = Util.mergeItemList(Util.DeepClone(checkItems));
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        defaultInvoiceItem = Util.mergeItemModifierList(Util.DeepClone(defaultInvoiceItem.ToList()));
                    }
                }
                else if (Store.CombineSameModifiersReceipt == "1")
                {
                    defaultInvoiceItem = Util.mergeItemModifierList(Util.DeepClone(checkItems));

                }
                else
                {
                    defaultInvoiceItem = Util.DeepClone(checkItems);

                }
                foreach (InvoiceItem invoiceItem in defaultInvoiceItem)
                {
                    if (invoiceItem.Refund)
                    {
                        invoiceItem.Subtotal = invoiceItem.Subtotal * -1;
                    }
                    if (invoiceItem.K_Prepaid)
                    {
                        prepaidRemain = invoiceItem.DepositAmount + invoiceItem.DepositGiftAmount - invoiceItem.DepositTax;
                        strDetail = invoiceItem.Name;
                        if (prepaidRemain > 0)
                        {
                            strDetail = strDetail + " Prepaid(" + prepaidRemain.ToString("C") + "," + invoiceItem.K_Option1 + "M)";
                        }
                    }
                    else
                    {
                        strDetail = invoiceItem.Name;
                    }
                    sDetail2 = "";
                    sStringCut = "";
                    if (strDetail.Contains("# Discount"))
                    {
                        sStringCutMod = Regex.Replace(strDetail, @"# Discount (.*)#", "");
                        strCut = Regex.Split(strDetail, "#");
                        sStringCut = "# " + strCut[1];
                        if (sStringCutMod.Length > 34)
                        {
                            strDetail = Regex.Split(sStringCutMod, @"\(\$")[0];
                            sDetail2 = sDetail2.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else
                        {
                            strDetail = sStringCutMod.TrimEnd().TrimEnd(new char[] { '\n' });
                            sDetail2 = "";
                        }
                    }
                    else if (strDetail.Contains("** "))
                    {
                        sTemp = "";
                        strCut = Regex.Split(strDetail, @"\*\* ");
                        sStringCut = "** " + strCut[1];
                        sTemp = strCut[0].TrimEnd();
                        if (sTemp.Length > 34)
                        {
                            string[] strCutMod = Regex.Split(sTemp, @"\(\$");
                            if (strCutMod.Length > 1)
                            {
                                sDetail2 = "($" + strCutMod[1];
                            }
                            strDetail = strCutMod[0];
                            sDetail2 = sDetail2.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else
                        {
                            strDetail = sTemp.TrimEnd().TrimEnd(new char[] { '\n' });
                            sDetail2 = "";
                        }
                    }
                    isPre = true;
                    strDetail = strDetail.Replace('\n', ' ');

                    while (strDetail.Trim().Length > 0)
                    {
                        if (isPre)
                        {
                            strBIG = strBIG + invoiceItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            strBIG = strBIG + "     ";
                        }

                        int byteCount = Encoding.UTF8.GetByteCount(strDetail);
                        int L1Pad = (byteCount - strDetail.Length) / 2;
                        int L1Half = byteCount - L1Pad;
                        string subStr = "";
                        int L2Pad = 0;
                        int L2half = 0;
                        if (L1Half > 27)
                        {
                            if (isPre)
                            {
                                subStr = Util.UnicodeSubstring(strDetail, 27);
                                int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                L2Pad = (subStrCount - subStr.Length) / 2;
                                L2half = subStrCount - L2Pad;
                                strBIG = strBIG + Util.UnicodeSubstring(strDetail, 27).PadRight(28 - L2Pad);

                                if (subStr.Last() == ' ')
                                {
                                    isNegOver = true;
                                }
                                else
                                {
                                    isNegOver = false;
                                }

                                if (Store.OrderByGuest == "1")
                                {
                                    strBIG = strBIG + invoiceItem.GuestNoS.PadLeft(2, ' ') + invoiceItem.SubtotalS.PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    strBIG = strBIG + invoiceItem.SubtotalS.PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                if ((strDetail.Substring(0, 1) != " ") && isNegOver == false)
                                {
                                    subStr = Util.UnicodeSubstring(strDetail, 27);
                                    int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                    L2Pad = (subStrCount - subStr.Length) / 2;
                                    L2half = subStrCount - L2Pad;
                                    strBIG = strBIG + ("-" + Util.UnicodeSubstring(strDetail, 27)).PadRight(27 - L2Pad) + "          \n";
                                }
                                else
                                {
                                    subStr = Util.UnicodeSubstring(strDetail, 27);
                                    int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                    L2Pad = (subStrCount - subStr.Length) / 2;
                                    L2half = subStrCount - L2Pad;
                                    strBIG = strBIG + Util.UnicodeSubstring(strDetail, 27).PadRight(28 - L2Pad) + "          \n";
                                }

                                if (subStr.Last() == ' ')
                                {
                                    isNegOver = true;
                                }
                                else
                                {
                                    isNegOver = false;
                                }
                            }
                            strDetail = strDetail.Substring(subStr.Length);
                        }
                        else
                        {
                            if (isPre)
                            {
                                strBIG = strBIG + strDetail.PadRight(28 - L1Pad);
                                if (Store.OrderByGuest == "1")
                                {
                                    strBIG = strBIG + invoiceItem.GuestNoS.PadLeft(2, ' ') + invoiceItem.SubtotalS.PadLeft(8, ' ') + "\n";

                                }
                                else
                                {
                                    strBIG = strBIG + invoiceItem.SubtotalS.PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                if (strDetail.Substring(0, 1) != " ")
                                {
                                    strBIG = strBIG + ("-" + strDetail).PadRight(27);
                                }
                                else
                                {
                                    strBIG = strBIG + strDetail.PadRight(28);
                                }
                                strBIG = strBIG + "          \n";
                                strDetail = "";
                            }

                            if (sStringCut.Length > 0)
                            {
                                if (sDetail2 == "")
                                {
                                    strBIG = strBIG + "    " + sStringCut + "\n";
                                }
                                else if (strDetail.Length + sDetail2.Length > 38)
                                {
                                    strBIG = strBIG + "\n     " + sDetail2 + "\n";
                                    strBIG = strBIG + "     " + sStringCut + "\n";
                                }
                                else
                                {
                                    strBIG = strBIG + "     " + sDetail2 + "\n";
                                    strBIG = strBIG + "     " + sStringCut + "\n";
                                }
                                strDetail = "";
                            }
                            else
                            {
                                strDetail = "";
                            }
                        }
                        isPre = false;
                    }
                    if (invoiceItem.Karaoke)
                    {
                        strBIG = strBIG + "  ---> " + invoiceItem.Memo1 + "\n";
                    }
                    if (invoiceItem.Modifiers != null)
                    {
                        sModiMap = "";
                        foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                        {

                            sModi = invoiceItemModifier.Name;
                            isPre = true;
                            while (sModi.Length > 0)
                            {
                                if (isPre)
                                {
                                    sModiMap = sModiMap + invoiceItemModifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    sModiMap = sModiMap + "       ";
                                }

                                int byteCount = Encoding.UTF8.GetByteCount(sModi);
                                int L1Pad = (byteCount - sModi.Length) / 2;
                                int L1Half = byteCount - L1Pad;
                                string subStr = "";
                                int L2Pad = 0;
                                int L2half = 0;

                                if (L1Half > 24)
                                {
                                    if (isPre)
                                    {
                                        subStr = Util.UnicodeSubstring(sModi, 24);
                                        int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                        L2Pad = (subStrCount - subStr.Length) / 2;
                                        L2half = subStrCount - L2Pad;
                                        sModiMap = sModiMap + Util.UnicodeSubstring(sModi, 24).PadRight(26 - L2Pad);
                                        if (invoiceItemModifier.Price > 0)
                                        {
                                            sModiMap = sModiMap.TrimEnd();
                                            sModiMap = sModiMap + "  ($" + (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                        {
                                            sModiMap = sModiMap + "          \n";
                                        }
                                    }
                                    else if (sModi.Substring(0, 1) != " ")
                                    {
                                        subStr = Util.UnicodeSubstring(sModi, 24);
                                        int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                        L2Pad = (subStrCount - subStr.Length) / 2;
                                        L2half = subStrCount - L2Pad;
                                        sModiMap = sModiMap + ("-" + Util.UnicodeSubstring(sModi, 24)).PadRight(25 - L2Pad) + "\n";
                                    }
                                    else
                                    {
                                        subStr = Util.UnicodeSubstring(sModi, 24);
                                        int subStrCount = Encoding.UTF8.GetByteCount(subStr);
                                        L2Pad = (subStrCount - subStr.Length) / 2;
                                        L2half = subStrCount - L2Pad;
                                        sModiMap = sModiMap + Util.UnicodeSubstring(sModi, 24).PadRight(26 - L2Pad) + "\n";
                                    }
                                    sModi = sModi.Substring(subStr.Length);
                                }
                                else
                                {
                                    if (isPre)
                                    {
                                        sModiMap = sModiMap + sModi.PadRight(26 - L1Pad);
                                        if (invoiceItemModifier.Price > 0)
                                        {
                                            sModiMap = sModiMap.TrimEnd();
                                            sModiMap = sModiMap + "  ($" + (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                        {
                                            sModiMap = sModiMap + "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (sModi.Substring(0, 1) != " ")
                                        {
                                            sModiMap = sModiMap + ("-" + sModi).PadRight(25);
                                        }
                                        else
                                        {
                                            sModiMap = sModiMap + sModi.PadRight(26);
                                        }
                                        sModiMap = sModiMap + "          \n";
                                    }
                                    sModi = "";
                                }
                                isPre = false;
                            }
                        }
                    }
                    strDetail = strDetail.Replace(" \n ", " ") + sModiMap;
                    strBIG = strBIG + ESCph.escLeft + strDetail;
                    strDetail = "";
                    sModiMap = "";
                }
                strBIG += strDetail;
                strBIG += "-----------------------------------------\n\n";

                if (Store.Name.ToUpper().Contains("EVLELOR"))
                {
                    strBIG = (strBIG + "                 Subtotal:" +
                            ESCph.escDoubleWidth + invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n");
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string strDiscountName = "";
                        if (invoice.DiscountName.Length > 3)
                        {
                            strDiscountName = invoice.DiscountName.Trim();
                            if (strDiscountName.Length > 30)
                            {
                                strDiscountName = strDiscountName.Substring(0, 28) + "..:";
                            }
                            else
                            {
                                strDiscountName = strDiscountName.PadLeft(30, ' ') + ":";
                            }
                            strBIG = strBIG + strDiscountName + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                        }
                        else
                        {
                            strBIG = strBIG + ESCph.escBigCharOff + "                 Discount:" +
                            ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                        }
                    }
                    if (invoice.Tax > 0)
                    {
                        strBIG = strBIG + ESCph.escBigCharOff + "                      Tax:" +
                            ESCph.escDoubleWidth + invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    }
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {
                        strBIG = strBIG + ESCph.escBigCharOff + "                 Gratuity:" +
                            ESCph.escDoubleWidth + invoice.PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    }
                    strBIG = strBIG + ESCph.escBigCharOff + "                    Total:" +
                            ESCph.escDoubleWidth + invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n\n\n";

                }
                else
                {
                    if (prepaidRemain > 0)
                    {
                        strBIG = strBIG + ESCph.escEmpOn + "                       Prepaid:" +
                        prepaidRemain.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    strBIG = strBIG + ESCph.escEmpOn + "                      Subtotal:" +
                            invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string strDiscountName = "";
                        if (invoice.DiscountName.Length > 3)
                        {
                            strDiscountName = invoice.DiscountName.Trim();
                            if (strDiscountName.Length > 30)
                            {
                                strDiscountName = strDiscountName.Substring(0, 28) + "..:";
                            }
                            else
                            {
                                strDiscountName = strDiscountName.PadLeft(30, ' ') + ":";
                            }
                            strBIG = strBIG + strDiscountName +
                            (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                        else
                        {
                            strBIG = strBIG + "                      Discount:" +
                            (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                    }

                    if (invoice.Tax1 > 0)
                    {
                        strBIG = strBIG + (Store.Tax1Name + ":").PadLeft(31, ' ') +
                            Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }

                    if (invoice.Tax2 > 0)
                    {
                        strBIG = strBIG +
                        (Store.Tax2Name + ":").PadLeft(31, ' ') +
                            Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }

                    if (invoice.Tax3 > 0)
                    {
                        strBIG = strBIG + (Store.Tax3Name + ":").PadLeft(31, ' ') +
                            Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }

                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {
                        strBIG = strBIG + "                      Gratuity:" +
                            invoice.PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
                    {
                        if (invoice.PaidTip > 0)
                        {


                            strBIG = strBIG + "                           Tip:" +
                                invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                    }
                    strBIG = strBIG + "                         Total:" +
                            invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n\n\n";

                }
                strBIG = strBIG + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";
                if (Store.CheckMessage.Trim().Length > 0)
                {
                    if (Store.BoldCheckMessage == "0")
                    {
                        strBIG = strBIG + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
                    }
                    else
                    {
                        strBIG = strBIG + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
                    }
                }

                decimal iTip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m;
                decimal iTip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m;
                decimal iTip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m;

                if (invoice.PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        strBIG = strBIG + ESCph.escCenter + "Suggested Tip:\n";
                        strBIG = strBIG + (Store.Tip1).ToString() + "%:" + (iTip1).ToString("C") + "  ";
                        strBIG = strBIG + (Store.Tip2).ToString() + "%:" + (iTip2).ToString("C") + "  ";
                        strBIG = strBIG + (Store.Tip3).ToString() + "%:" + (iTip3).ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        strBIG = strBIG + ESCph.escCenter + "Suggested Tip:\n";
                        strBIG = strBIG + (Store.Tip1).ToString() + "% :" + (iTip1).ToString("C") + "    Total:" + (invoice.Total + iTip1).ToString("C") + "\n";
                        strBIG = strBIG + (Store.Tip2).ToString() + "% :" + (iTip2).ToString("C") + "    Total:" + (invoice.Total + iTip2).ToString("C") + "\n";
                        strBIG = strBIG + (Store.Tip3).ToString() + "% :" + (iTip3).ToString("C") + "    Total:" + (invoice.Total + iTip3).ToString("C") + "\n\n\n";
                    }
                }
                if (StationSetting.ForceCutPrinter)
                {
                    strBIG = strBIG + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    strBIG += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strBIG);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strBIG);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
