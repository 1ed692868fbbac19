using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using Newtonsoft.Json;
using System.Net.Http;
using POSLink;
using System.Linq;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        private void printCCReceiptWithItems_BOLD(POSLink.PaymentResponse parPaymentResponse)
        {
            if (NoReceipt)
            {
                return;
            }
            //Check printer connection   don't print, if printer is disconnected
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(0, 0);

                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }
            try
            {
                string leftside = "     ";
                string rightside = "     ";
                string receipt = Common.ESCph.escClear + Common.ESCph.escRight;
                if (invoice.OrderType == 1)
                {
                    receipt += "Table No." +
                              ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                if (Common.Store.ReceiptFontSizeOrderNo == "S")
                {
                    receipt += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) +
                              "\n";
                }
                else if (Common.Store.ReceiptFontSizeOrderNo == "M")
                {
                    receipt += "Order No." + Common.ESCph.escDoubleWidth +
                              ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                }
                else if (Common.Store.ReceiptFontSizeOrderNo == "L")
                {
                    receipt += Common.ESCph.escDoubleHeight + "Order No." +
                              Common.ESCph.escBigCharOn +
                              ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                }
                else
                {
                    receipt += "Order No." + Common.ESCph.escDoubleWidth +
                              ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                }
                receipt += Common.ESCph.escBigCharOff;
                if (invoice.OrderTypeH == "Takeout")
                {
                    receipt += "Customer : " + invoice.CustomerName + "\n";
                }
                receipt += invoice.OrderTypeH + "\n";
                receipt += Common.ESCph.escLeft +
                           "------------------------------------------\n";
                string itemLeft = "";
                string itemStr = "";
                string itemSplitted = "";
                string itemSplitRemaining = "";
                string itemTotal = "";
                string acknowledgeStaticMsg = "";
                bool skipBlankSpace = false;
                foreach (InvoiceItem invoItem in invoiceItemList)
                {
                    itemStr = invoItem.Name;
                    itemSplitted = "";
                    itemSplitRemaining = "";
                    if (itemStr.Contains("# Discount"))
                    {
                        string name = System.Text.RegularExpressions.Regex.Replace(itemStr, "# Discount (.*)#", "");
                        string[] disc = System.Text.RegularExpressions.Regex.Split(itemStr, "#");
                        itemTotal = "# " + disc[1];
                        if (name.Length > 34) {
                            string[] replaceFirst = System.Text.RegularExpressions.Regex.Split(name, "\\(\\$");
                            itemStr = replaceFirst[0];
                            itemSplitRemaining = itemSplitRemaining.TrimEnd().TrimEnd('\n');
                        } else {
                            itemStr = name.TrimEnd().TrimEnd('\n');
                            itemSplitRemaining = "";
                        }
                    } else if (itemStr.Contains("** ")) {
                        string replaceFirst = "";
                        string[] name = System.Text.RegularExpressions.Regex.Split(itemStr, "\\*\\* ");
                        itemTotal = "** " + name[1];
                        replaceFirst = name[0].TrimEnd();
                        if (replaceFirst.Length > 34) {
                            string[] itemSplitArray = System.Text.RegularExpressions.Regex.Split(replaceFirst, "\\(\\$");
                            if (itemSplitArray.Length > 1) {
                                itemSplitRemaining = "($" + itemSplitArray[1];
                            }
                            itemStr = itemSplitArray[0];
                            itemSplitRemaining = itemSplitRemaining.TrimEnd().TrimEnd('\n');
                        } else {
                            itemStr = replaceFirst.TrimEnd().TrimEnd('\n');
                            itemSplitRemaining = "";
                        }
                    }
                    bool first = true;
                    itemStr = itemStr.Replace('\n', ' ');
                    for (int i = 0; i < itemStr.Trim().Length;)
                    {
                        if (first)
                        {
                            itemLeft = itemLeft + invoItem.Quantity.ToString().PadLeft(3, ' ') +
                                       " ";
                        }
                        else
                        {
                            itemLeft += "     ";
                        }
                        if (itemStr.Length > 27)
                        {
                            if (first)
                            {
                                itemLeft += itemStr.Substring(0, 27).PadRight(28, ' ');
                                if (itemStr.Substring(0, 27).Last() == ' ')
                                {
                                    skipBlankSpace = true;
                                }
                                else
                                {
                                    skipBlankSpace = false;
                                }
                                if (Store.OrderByGuest == "1")
                                {
                                    itemLeft = itemLeft + invoItem.GuestNoS.PadLeft(2, ' ') +
                                               invoItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemLeft = itemLeft + invoItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                if (itemStr.Substring(0, 1) != " " && !skipBlankSpace)
                                {
                                    itemLeft = itemLeft + ("-" + itemStr.Substring(0, 27)).PadRight(27, ' ') +
                                               "          \n";
                                }
                                else
                                {
                                    itemLeft = itemLeft + itemStr.Substring(0, 27).PadRight(28, ' ') +
                                               "          \n";
                                }
                                if (itemStr.Substring(0, 27).Last() == ' ')
                                {
                                    skipBlankSpace = true;
                                }
                                else
                                {
                                    skipBlankSpace = false;
                                }
                            }
                            itemStr = itemStr.Substring(27);
                        }
                        else
                        {
                            if (first)
                            {
                                itemLeft += itemStr.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    itemLeft = itemLeft + invoItem.GuestNoS.PadLeft(2, ' ') +
                                               invoItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemLeft = itemLeft + invoItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                if (itemStr.Substring(0, 1) != " ")
                                {
                                    itemLeft += ("-" + itemStr).PadRight(27, ' ');
                                }
                                else
                                {
                                    itemLeft += itemStr.PadRight(28, ' ');
                                }
                                itemLeft += "          \n";
                                itemStr = "";
                            }
                            if (itemTotal.Length > 0)
                            {
                                if (itemSplitRemaining == "")
                                {
                                    itemLeft = itemLeft + "    " + itemTotal + "\n";
                                }
                                else if (itemStr.Length + itemSplitRemaining.Length > 38)
                                {
                                    itemLeft = itemLeft + "\n     " + itemSplitRemaining + "\n";
                                    itemLeft = itemLeft + "     " + itemTotal + "\n";
                                }
                                else
                                {
                                    itemLeft = itemLeft + "     " + itemSplitRemaining + "\n";
                                    itemLeft = itemLeft + "     " + itemTotal + "\n";
                                }
                                itemStr = "";
                            }
                            else
                            {
                                itemStr = "";
                            }
                        }
                        first = false;
                    }
                    if (invoItem.Karaoke)
                    {
                        itemLeft += "  ---> " + invoItem.Memo1 + "\n";
                    }
                    if (invoItem.Modifiers != null)
                    {
                        itemStr = "";
                        foreach (InvoiceItemModifier invoModifier in invoItem.Modifiers)
                        {
                            itemSplitted = invoModifier.Name;
                            first = true;
                            for (int i = 0; i < itemSplitted.Length;)
                            {
                                if (first)
                                {
                                    itemStr = itemStr + invoModifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    itemStr += "       ";
                                }
                                if (itemSplitted.Length > 24)
                                {
                                    if (first)
                                    {
                                        itemStr += itemSplitted.Substring(0, 24).PadRight(26, ' ');
                                        if (invoModifier.Price > 0)
                                        {
                                            itemStr = itemStr + invoModifier.Price.ToString("0.00",
                                                          CultureInfo.InvariantCulture)
                                                          .PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemStr += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (itemSplitted.Substring(0, 1) != " ")
                                        {
                                            itemStr = itemStr +
                                                      ("-" + itemSplitted.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemStr = itemStr + itemSplitted.Substring(0, 24).PadRight(26, ' ') + "\n";
                                        }
                                    }
                                    itemSplitted = itemSplitted.Substring(24);
                                }
                                else
                                {
                                    if (first)
                                    {
                                        itemStr += itemSplitted.PadRight(26, ' ');
                                        if (invoModifier.Price > 0)
                                        {
                                            itemStr = itemStr + invoModifier.Price.ToString("0.00",
                                                          CultureInfo.InvariantCulture)
                                                          .PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemStr += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (itemSplitted.Substring(0, 1) != " ")
                                        {
                                            itemStr += ("-" + itemSplitted).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            itemStr += itemSplitted.PadRight(26, ' ');
                                        }
                                        itemStr += "          \n";
                                    }
                                    itemSplitted = "";
                                }
                                first = false;
                            }
                        }
                    }
                    itemLeft = itemLeft.Replace(" \n ", " ") + itemStr;
                    receipt = receipt + Common.ESCph.escLeft + itemLeft;
                    itemLeft = "";
                    itemStr = "";
                }
                receipt += itemLeft;
                receipt += "------------------------------------------\n\n";
                Util.minusFormat.CurrencyNegativePattern = 1;
                receipt = receipt + Common.ESCph.escEmpOn + Common.ESCph.escRight + leftside +
                                "Subtotal   : " +
                                (invoice.Amount).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    receipt = receipt + "Discount   :" +
                                        (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat)
                                                                                  .PadLeft(11, ' ') + "\n";
                }
                receipt = receipt + Common.ESCph.escRight + leftside +
                                "Tax        : " +
                                (invoice.Tax).ToString("C", Util.minusFormat)
                                             .PadLeft(10) + "\n";
                //2022-05-11 Add zeropay display
                if (ZeropayAmount > 0)
                {
                    receipt = receipt + Common.ESCph.escEmpOn + Common.ESCph.escRight + leftside +
                                Common.Store.ZeropayDescription + " : " +
                                ZeropayAmount.ToString("C")
                                             .PadLeft(10) + "\n";
                }
                if (invoice.PaidCardTip > 0)
                {
                    receipt = receipt + Common.ESCph.escRight + leftside +
                                    "Tip        : " +
                                    (invoice.PaidCardTip).ToString("C", Util.minusFormat)
                                                         .PadLeft(10) + "\n";
                }
                if (invoice.CompanyPaid > 0)
                {
                    receipt = receipt + Common.ESCph.escRight + leftside +
                                "ID Card    : " + (invoice.CompanyPaid).ToString("C", Util.minusFormat)
                                                              .PadLeft(10) + "\n";
                }
                receipt = receipt + Common.ESCph.escRight + leftside +
                            "Total      : " +
                            (invoice.Total + invoice.PaidCardTip + ZeropayAmount - invoice.CompanyPaid).ToString("C", Util.minusFormat)
                                         .PadLeft(10) + "\n";
                decimal parCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                if (parCash > 0)
                {
                    receipt = receipt + Common.ESCph.escRight + leftside +
                                    "Cash       : " +
                                    parCash.ToString("C", Util.minusFormat)
                                                .PadLeft(10) + "\n";
                }
                if (invoice.PaidGift > 0)
                {
                    receipt = receipt + Common.ESCph.escRight + leftside +
                                "Giftcard   : " + (invoice.PaidGift).ToString("C", Util.minusFormat)
                                                              .PadLeft(10) + "\n";
                }
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        receipt = receipt + Common.ESCph.escRight + leftside +
                            "Refund     : " + (invoice.PaidChange * -1).ToString("C", Util.minusFormat)
                                                          .PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        receipt = receipt + Common.ESCph.escRight + leftside +
                            "Change     : " + (invoice.PaidChange).ToString("C", Util.minusFormat)
                                                          .PadLeft(10) + "\n\n";
                    }
                }
                string receiptCCinfo = "";
                String emv_option = "";
                if (EntryKind == "1")
                {
                    emv_option = "Chip";
                }
                else if (EntryKind == "21")
                {
                    emv_option = "Swipped";
                }
                if (EntryKind == "3")
                {
                    emv_option = "Key In";
                }
                string storeName = "";
                if (Store.Name.Length > 40)
                {
                    string[] storenameArr = Store.Name.Split(' ');
                    if (storenameArr.Length == 2)
                    {
                        storeName = storenameArr[0].Trim() + "\n" + storenameArr[1].Trim();
                    }
                    else if (storenameArr.Length == 3)
                    {
                        storeName = storenameArr[0].Trim() + "\n" + storenameArr[1].Trim() + " " +
                                        storenameArr[2].Trim();
                    }
                    else if (storenameArr.Length == 4)
                    {
                        storeName = storenameArr[0].Trim() + " " + storenameArr[1].Trim() + "\n" + storenameArr[2].Trim() +
                                        " " + storenameArr[3].Trim();
                        storeName = storeName.Replace("\n\n", "\n");
                    }
                    else
                    {
                        storeName = Store.Name;
                    }
                }
                else
                {
                    storeName = Store.Name;
                }
                string storePhoneNo = "";
                if (Store.PhoneNo.Length == 10)
                {
                    storePhoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    storePhoneNo = Store.PhoneNo;
                }
                receiptCCinfo = Common.ESCph.escClear + Common.ESCph.escCenter + Common.ESCph.escEmpOn + storeName + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + storePhoneNo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                receiptCCinfo = receiptCCinfo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escClear + Common.ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + rightside + "\n";
                if (Common.Store.PrintingCreditcardWItems == "1")
                {
                    receiptCCinfo = receiptCCinfo + receipt + "\n";
                }
                if (!String.IsNullOrEmpty(CustomerName))
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Card Type : " + CardType + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "AID       : " + emvAID + "\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "TC        : " + emvTC + "\n";
                }
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Entry Mode: " + emv_option + "\n";
                }
                receiptCCinfo = receiptCCinfo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escEmpOn + Common.ESCph.escRight + leftside + "AMOUNT    " +
                                                ((invoice.Total - parCash - invoice.PaidGift - invoice.CompanyPaid)).ToString("C").PadLeft(10) + "\n\n";
                if (invoice.PaidCardTip > 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + leftside + "Tip       " + (invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + leftside + "Total     " + (invoice.Total - parCash - invoice.PaidGift - invoice.CompanyPaid + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                else if (invoice.PaidCardTip == 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP   __________________" + rightside +
                                    "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL __________________" + rightside + "\n\n";
                }
                else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP   __________________" + rightside +
                                    "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL __________________" + rightside + "\n\n";
                }
                else
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP       " + tipPrompt.ToString("C").PadLeft(10) + rightside + "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL     " + (invoice.Total + tipPrompt).ToString("C").PadLeft(10) + rightside + "\n\n";
                }
                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                receiptCCinfo = receiptCCinfo + "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "APPROVED\n\n";

                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "CUSTOMER COPY\n\n";
                receiptCCinfo +=  "\n";

                if (Store.NoOfCreditReceipt != "2")
                {
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                    {
                        Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                        PrintDocument doc = new PrintDocument();
                        doc.DocumentName = "Image";
                        doc.PrintController = new StandardPrintController();

                        doc.PrintPage += new PrintPageEventHandler(PrintImage_Customer);
                        System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                        ps.PrinterName = StationSetting.ReceiptPrinter;
                        doc.PrinterSettings = ps;
                        doc.Print();
                        doc.Dispose();
                    }
                    else
                    {
                        if (StationSetting.CreditCardSign == true)
                        {
                            Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                            PrintDocument doc = new PrintDocument();
                            doc.DocumentName = "Image";
                            doc.PrintController = new StandardPrintController();

                            doc.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);
                            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                            ps.PrinterName = StationSetting.ReceiptPrinter;
                            doc.PrinterSettings = ps;
                            doc.Print();
                            doc.Dispose();
                        }
                        else
                        {
                        receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "APPROVED\n\n";
                        receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "CUSTOMER COPY\n\n";
                        decimal tip1 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M);
                        decimal tip2 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M);
                        decimal tip3 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M);
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Common.Store.TipGuideOption == 1)
                            {
                                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "Suggested Tip:\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip1.ToString() + "%:" + tip1.ToString("C") + "  ";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip2.ToString() + "%:" + tip2.ToString("C") + "  ";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip3.ToString() + "%:" + tip3.ToString("C") + "\n\n";
                            }
                            else if (Common.Store.TipGuideOption == 2)
                            {
                                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "Suggested Tip:\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip1.ToString() + "%" + " Sum:" + (invoice.Total + tip1).ToString("C") + "\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip2.ToString() + "%" + " Sum:" + (invoice.Total + tip2).ToString("C") + "\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip3.ToString() + "%" + " Sum:" + (invoice.Total + tip3).ToString("C") + "\n\n\n\n";
                            }
                        }
                        if (StationSetting.ForceCutPrinter)
                        {
                            receiptCCinfo = receiptCCinfo + Common.ESCph.escClear + Common.ESCph.escCutPaperAfterFeed;
                            receiptCCinfo += "\n\n\n";
                            Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                        }
                        else
                        {
                            Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                            Common.ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                        }
                    }
                }

                receiptCCinfo = "";
                receiptCCinfo = Common.ESCph.escClear + Common.ESCph.escCenter + Common.ESCph.escEmpOn + storeName + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + storePhoneNo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                receiptCCinfo = receiptCCinfo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + rightside + "\n";
                if (Common.Store.PrintingCreditcardWItems == "1")
                {
                    receiptCCinfo = receiptCCinfo + receipt + "\n";
                }
                if (!String.IsNullOrEmpty(CustomerName))
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Card Type : " + CardType + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "AID       : " + emvAID + "\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "TC        : " + emvTC + "\n";
                }
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Entry Mode: " + emv_option + "\n";
                }
                receiptCCinfo = receiptCCinfo + "\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escLeft + leftside + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                receiptCCinfo = receiptCCinfo + Common.ESCph.escEmpOn + Common.ESCph.escRight + leftside + "AMOUNT    " +
                                                ((invoice.Total - parCash - invoice.PaidGift - invoice.CompanyPaid)).ToString("C").PadLeft(10) + "\n\n";
                if (invoice.PaidCardTip > 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + leftside + "Tip       " + (invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + leftside + "Total     " + (invoice.Total - parCash - invoice.PaidGift - invoice.CompanyPaid + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                else if (invoice.PaidCardTip == 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP   __________________" + rightside +
                                    "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL __________________" + rightside + "\n\n";
                }
                else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP   __________________" + rightside +
                                    "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL __________________" + rightside + "\n\n";
                }
                else
                {
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escBigCharOff + Common.ESCph.escRight + "TIP       " + tipPrompt.ToString("C").PadLeft(10) + rightside + "\n\n";
                    receiptCCinfo = receiptCCinfo + Common.ESCph.escRight + "TOTAL     " + (invoice.Total + tipPrompt).ToString("C").PadLeft(10) + rightside + "\n\n";
                }
                receiptCCinfo +=  "\n";

                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                receiptCCinfo = receiptCCinfo + "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                receiptCCinfo = receiptCCinfo + leftside + "Signature : _________________________\n";
                if (emv_option != "Swipped")
                {
                    receiptCCinfo = receiptCCinfo + leftside + "            " + nameOnCard + "\n\n";
                }

                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "APPROVED\n\n";

                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "MERCHANT COPY\n\n";
                receiptCCinfo += "\n";
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                    PrintDocument doc = new PrintDocument();
                    doc.DocumentName = "Image";
                    doc.PrintController = new StandardPrintController();

                    doc.PrintPage += new PrintPageEventHandler(PrintImage);
                    System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                    ps.PrinterName = StationSetting.ReceiptPrinter;
                    doc.PrinterSettings = ps;
                    doc.Print();
                    doc.Dispose();
                }
                else
                {
                    if (StationSetting.CreditCardSign == true)
                    {
                        Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                        PrintDocument doc = new PrintDocument();
                        doc.DocumentName = "Image";
                        doc.PrintController = new StandardPrintController();

                        doc.PrintPage += new PrintPageEventHandler(PrintImageTerminal);
                        System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                        ps.PrinterName = StationSetting.ReceiptPrinter;
                        doc.PrinterSettings = ps;
                        doc.Print();
                        doc.Dispose();
                    }
                    else
                    {
                        receiptCCinfo +=  "\n";

                        receiptCCinfo = receiptCCinfo + leftside + "Signature : _________________________\n";
                        if (emv_option != "Swipped")
                        {
                            receiptCCinfo = receiptCCinfo + leftside + "            " + nameOnCard + "\n\n";
                        }

                        receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "APPROVED\n\n";

                        receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "MERCHANT COPY\n\n";

                        decimal tip1 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M);
                        decimal tip2 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M);
                        decimal tip3 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M);
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Common.Store.TipGuideOption == 1)
                            {
                                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "Suggested Tip:\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip1.ToString() + "%:" + tip1.ToString("C") + "  ";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip2.ToString() + "%:" + tip2.ToString("C") + "  ";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip3.ToString() + "%:" + tip3.ToString("C") + "\n\n";
                            }
                            else if (Common.Store.TipGuideOption == 2)
                            {
                                receiptCCinfo = receiptCCinfo + Common.ESCph.escCenter + "Suggested Tip:\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip1.ToString() + "%" + " Sum:" + (invoice.Total + tip1).ToString("C") + "\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip2.ToString() + "%" + " Sum:" + (invoice.Total + tip2).ToString("C") + "\n";
                                receiptCCinfo = receiptCCinfo + Common.Store.Tip3.ToString() + "%" + " Sum:" + (invoice.Total + tip3).ToString("C") + "\n\n\n\n";
                            }
                        }
                        if (StationSetting.ForceCutPrinter)
                        {
                            receiptCCinfo = receiptCCinfo + Common.ESCph.escClear + Common.ESCph.escCutPaperAfterFeed;
                            receiptCCinfo += "\n\n\n";
                            Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                        }
                        else
                        {
                            Common.ESCph.PrintString(StationSetting.ReceiptPrinter, receiptCCinfo);
                            Common.ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                    }
                }


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }


       
    }
}
