/*
 * Builds credit-card receipts for the current invoice as ESC-sequence text and sends them to the
 * station's receipt printer. Item and modifier names are wrapped by display width so that
 * multi-byte characters keep the columns aligned. The single method first puts the order body
 * (order header, item rows, modifier rows, totals) into Str. It then wraps Str in a store header
 * and card details to form a customer copy and, depending on NoOfCreditReceipt, a merchant copy,
 * each printed as plain text with a cut or as text followed by a PrintDocument page from one of
 * the image handlers. It reads form state such as invoice, invoiceItemList, payDetailsList,
 * ApprovedAmount, EntryKind and the card fields, so these must be set before the call, and any
 * exception ends in a message box rather than propagating.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace QuateRio.View
{
    public partial class frmCreditcardNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the customer copy first and then, unless NoOfCreditReceipt is "1", the merchant
        /// copy. Both copies are built from the same Str body, tip amounts and header strings, so a
        /// change to any of these shows up on both. The method returns early from several places:
        /// no receipt wanted, printer check failed, only one copy configured, or an image-based
        /// merchant copy already sent.
        /// </summary>
        private void printCCReceiptWithItems_Seperate_MultiLang(PaymentResponse parPaymentResponse)
        {
            // NoReceipt is tested before the printer check, so a station with no working printer
            // raises no warning when receipts are turned off.
            if (NoReceipt)
            {
                return;
            }
			// When Util.checkIfPrinter rejects the configured receipt printer, nothing has been
			// built or printed yet, so returning here leaves the printer untouched.
			if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
             {
                 // Resets the form's cursor from the current handle and moves the pointer to the
                 // screen's top-left corner before the modal warning appears.
                 Cursor = new System.Windows.Forms.Cursor(System.Windows.Forms.Cursor.Current.Handle);
                 System.Windows.Forms.Cursor.Position = new System.Drawing.Point(0, 0);
                 MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                 return;
             }
            try
            {
                // Both strings are five spaces. totalLeft indents the label lines of the totals
                // and card blocks. LastSpace is added after right-aligned lines such as the
                // timestamp and tip blanks, so they end five columns short of the right edge.
                string totalLeft = "     ";
                string LastSpace = "     ";
                // Str collects the order body only. The store header and card details are added
                // later in strTemp, which lets the same body go into both copies.
                string Str = ESCph.escClear + ESCph.escRight;
                if (invoice.OrderType == 1)//Table Service
                {
                    Str = Str + "Table No." + ("#" + (invoice.TableNo)).PadLeft(7) + "\n";
                }
                // ReceiptFontSizeOrderNo selects how large the order number prints. "S" prints
                // plain text; "M" and any other value switch to double width before the number;
                // "L" switches to double height before the label and to big characters before the
                // number. The number is "#" plus OrderNoH, with "-SplitNo" added when SplitNo is
                // above zero, padded left to 7. Example: OrderNoH "12" and SplitNo 2 give "#12-2",
                // padded to "  #12-2".
                switch (Common.Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                        {
                            Str = Str + "Order No." + ("#" + (invoice.OrderNoH + "-" + invoice.SplitNo.ToString())).PadLeft(7) + "\n";
                        }
                        else
                        {
                            Str = Str + "Order No." + ("#" + (invoice.OrderNoH)).PadLeft(7) + "\n";
                        }
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            Str = Str + "Order No." + ESCph.escDoubleWidth + ("#" + (invoice.OrderNoH + "-" + invoice.SplitNo.ToString())).PadLeft(7) + "\n";
                        }
                        else
                        {
                            Str = Str + "Order No." + ESCph.escDoubleWidth + ("#" + (invoice.OrderNoH)).PadLeft(7) + "\n";
                        }
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            Str = Str + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + (invoice.OrderNoH + "-" + invoice.SplitNo.ToString())).PadLeft(7) + "\n";
                        }
                        else
                        {
                            Str = Str + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + (invoice.OrderNoH)).PadLeft(7) + "\n";
                        }
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            Str = Str + "Order No." + ESCph.escDoubleWidth + ("#" + (invoice.OrderNoH + "-" + invoice.SplitNo.ToString())).PadLeft(7) + "\n";
                        }
                        else
                        {
                            Str = Str + "Order No." + ESCph.escDoubleWidth + ("#" + (invoice.OrderNoH)).PadLeft(7) + "\n";
                        }
                        break;
                }
                // Any cook time is printed after the order number, with a fixed placeholder value
                // removed from its text first.
                if (invoice.CookTime != "")
                {
                    Str = Str + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                }
                // Big-character mode started by the "L" case is switched off here, so the lines
                // that follow print at normal size.
                Str = Str + ESCph.escBigCharOff; //Font size back to normal
                if (invoice.OrderTypeH == "Takeout")
                {
                    Str = Str + "Customer : " + invoice.CustomerName + "\n";
                }
                // The order type is printed alone and then again on a line with the station
                // number. The two quick types are spelled out as HERE and TO GO instead of
                // repeating the type text.
                Str = Str + invoice.OrderTypeH + "\n";
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    Str = Str + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    Str = Str + "Quick - TO GO (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    Str = Str + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                }


                if (Common.Store.PrintTotalGuestNo == "1")
                {
                    // A Seats value of 0 is printed as 1 guest; any other value is printed as
                    // stored.
                    int tGnum = invoice.Seats == 0 ? 1 : invoice.Seats;
                    Str = Str + ESCph.escBigCharOff + "Total Guest # : " + tGnum.ToString() + "\n";
                }

                if (Common.Store.PrintCashierName == "1" || Common.Store.PrintCashierName == "2")
                {
                    // Printing the cashier line also sets invoice.PaidEmp to the logged-in
                    // employee's ID, so this setting changes the invoice as well as the receipt.
                    invoice.PaidEmp = LoginEmployee.ID;
                    Str = Str + ESCph.escBigCharOff + "Your cashier : " + invoice.CashierName + "\n";
                }
                // The 42-dash rule matches the width of an item row: a 4-character quantity, a
                // 28-column name and a 10-character price column.
                Str = Str + ESCph.escLeft + "------------------------------------------\n";
                var strTmpMemo = "";
                string ItemDescription = "";
                string ModifierDescription = "";
                string SpaceStr = "";
                string ModifierTag = "";
                string ModDes = "";
                // VLT records whether the last wrapped chunk of an item name ended with a space. A
                // later row then knows the word was not broken and needs no hyphen.
                bool VLT = false;
                List<InvoiceItem> tmpList = new List<InvoiceItem>();
                // Two store flags choose the list to print. CombineSameItemReceipt merges equal
                // items through Util.mergeItemList, and CombineSameModifiersReceipt merges
                // modifiers through Util.mergeItemModifierList; they are applied in that order
                // when both are set. When neither is set, the deep clone of invoiceItemList is
                // printed as it is. The loop below works on tmpList, not on invoiceItemList.
                if (Common.Store.CombineSameItemReceipt == "1")
                {
                    tmpList = Util.mergeItemList(Util.DeepClone(invoiceItemList.ToList()));
                    if (Common.Store.CombineSameModifiersReceipt == "1")
                    {
                        tmpList = Util.mergeItemModifierList(Util.DeepClone(tmpList.ToList()));
                    }
                }
                else
                {
                    if (Common.Store.CombineSameModifiersReceipt == "1")
                    {
                        tmpList = Util.mergeItemModifierList(Util.DeepClone(invoiceItemList.ToList()));
                    }
                    else
                    {
                        tmpList = Util.DeepClone(invoiceItemList.ToList());
                    }
                }
                // For each item, the rows are built in strTmpMemo and its modifier rows in
                // ModifierDescription. Both are appended to Str at the end of the iteration and
                // then cleared, so every item is written as one block.
                foreach (InvoiceItem item in tmpList)
                {
                    if (item.Refund)
                    {
                        item.Subtotal = item.Subtotal * -1;
                    }
                    ItemDescription = item.Name;
                    SpaceStr = "";
                    ModifierTag = "";
                    // Names with an embedded discount tag are split into a description and a
                    // ModifierTag. Example: "Burger # Discount 10% #" becomes ItemDescription
                    // "Burger" and ModifierTag "#  Discount 10% ", the second field when the name
                    // is split on "#". The tag is printed on its own line after the item's last
                    // row.
                    if (ItemDescription.Contains("# Discount"))
                    {
                        string TempItemDescription = Regex.Replace(ItemDescription, @"# Discount (.*)#", "");
                        string[] Tagsplit = Regex.Split(ItemDescription, @"#");
                        ModifierTag = "# " + Tagsplit[1];
                        // When the description without the tag is longer than 34 characters, only
                        // the text before the first "($" is kept as the name.
                        if (TempItemDescription.Length > 34)
                        {
                            ItemDescription = Regex.Split(TempItemDescription, @"\(\$")[0];
                            SpaceStr = SpaceStr.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            ItemDescription = TempItemDescription.TrimEnd().TrimEnd('\n');
                            SpaceStr = "";
                        }
                    }
                    else if (ItemDescription.Contains("** "))
                    {
                        string TempItemDescription = "";
                        // For "** " names, the text before the marker is the description and the
                        // text after it becomes the tag. If the description is longer than 34
                        // characters, any "($..." part is moved into SpaceStr and printed on its
                        // own line below the item instead of being wrapped with the name.
                        string[] Tagsplit = Regex.Split(ItemDescription, @"\*\* ");
                        ModifierTag = "** " + Tagsplit[1];
                        TempItemDescription = Tagsplit[0].TrimEnd();

                        if (TempItemDescription.Length > 34)
                        {
                            string[] valueSpaceStr = Regex.Split(TempItemDescription, @"\(\$");
                            if (valueSpaceStr.Length > 1)
                            {
                                SpaceStr = "($" + valueSpaceStr[1];
                            }
                            ItemDescription = valueSpaceStr[0];
                            SpaceStr = SpaceStr.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            ItemDescription = TempItemDescription.TrimEnd().TrimEnd('\n');
                            SpaceStr = "";
                        }
                    }
                    // FirstRow marks the row that carries the quantity and price. Later rows of
                    // the same item are indented continuation rows with blank price columns.
                    bool FirstRow = true;
                    // Embedded newlines are turned into spaces so that a name cannot break the
                    // fixed row layout.
                    ItemDescription = ItemDescription.Replace('\n', ' ');

                    // The loop has no counter. It runs while the name, trimmed, still has
                    // characters, so an empty or whitespace-only name prints no row, no quantity
                    // and no price for that item.
                    for (int i = 0; i < ItemDescription.Trim().Length;)
                    {
                        if (FirstRow)
                        {
                            // The quantity is right-aligned in 3 columns plus one space.
                            // Continuation rows use five spaces instead.
                            strTmpMemo = strTmpMemo + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            strTmpMemo = strTmpMemo + "     ";
                        }
                        // Display width counts each character whose UTF-8 form takes three bytes
                        // as two columns. Example: 10 ASCII letters plus 5 such characters are 15
                        // chars and 25 bytes, so two_byte_W = (25 - 15) / 2 = 5 and allowedLength
                        // = 25 - 5 = 20 columns.
                        int lenBytes = System.Text.Encoding.UTF8.GetByteCount(ItemDescription);
                        int two_byte_W = (lenBytes - ItemDescription.Length) / 2;
                        int allowedLength = lenBytes - (two_byte_W);

                        string tempItemDescription = "";
                        int TempLength = 0;
                        int unicodecount = 0;

                        // Names wider than 27 columns are printed in chunks from
                        // Util.UnicodeSubstring with limit 27, one chunk per row, until the rest
                        // fits in the else branch.
                        if (allowedLength > 27)
                        {
                            if (FirstRow)
                            {
                                tempItemDescription = Util.UnicodeSubstring(ItemDescription, 27);
                                int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempItemDescription);
                                TempLength = (lenBytes1 - tempItemDescription.Length) / 2;
                                unicodecount = lenBytes1 - (TempLength);

                                // The chunk is padded to 28 minus its number of wide characters. A
                                // chunk with 3 wide characters is padded to 25 chars, which fills
                                // 28 printed columns, so the price column stays in place.
                                strTmpMemo = strTmpMemo + Util.UnicodeSubstring(ItemDescription, 27).PadRight(28 - TempLength, ' ');
                                // When the chunk ends with a space, the break fell between words,
                                // and the next row gets no hyphen.
                                if (tempItemDescription.Last() == ' ')
                                {
                                    VLT = true;
                                }
                                else
                                {
                                    VLT = false;
                                }
                                // With OrderByGuest set, the last 10 columns are shared by a
                                // 2-character guest number and an 8-character price. Otherwise the
                                // price gets all 10. The price is Quantity × (Price − Discount).
                                // Example: 2 × (8.50 − 0.50) prints "16.00" in invariant culture.
                                if (Common.Store.OrderByGuest == "1")
                                {
                                    strTmpMemo = strTmpMemo + item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    strTmpMemo = strTmpMemo + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A continuation chunk gets a leading "-" when the previous chunk
                                // did not end with a space and this one does not start with one,
                                // marking a word split across rows. Its padding drops by one to
                                // make room for the hyphen.
                                if (ItemDescription.Substring(0, 1) != " " && VLT == false)
                                {
                                    tempItemDescription = Util.UnicodeSubstring(ItemDescription, 27);
                                    int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempItemDescription);
                                    TempLength = (lenBytes1 - tempItemDescription.Length) / 2;
                                    unicodecount = lenBytes1 - (TempLength);
                                    strTmpMemo = strTmpMemo + ("-" + Util.UnicodeSubstring(ItemDescription, 27)).PadRight(27 - TempLength, ' ') + "          \n";
                                }
                                else
                                {
                                    tempItemDescription = Util.UnicodeSubstring(ItemDescription, 27);
                                    int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempItemDescription);
                                    TempLength = (lenBytes1 - tempItemDescription.Length) / 2;
                                    unicodecount = lenBytes1 - (TempLength);
                                    strTmpMemo = strTmpMemo + Util.UnicodeSubstring(ItemDescription, 27).PadRight(28 - TempLength, ' ') + "          \n";
                                }

                                if (tempItemDescription.Last() == ' ')
                                {
                                    VLT = true;
                                }
                                else
                                {
                                    VLT = false;
                                }
                            }
                            // Advances past exactly the characters just printed. The loop has
                            // no increment; it ends only because ItemDescription shrinks here or
                            // is cleared in the short branch.
                            ItemDescription = ItemDescription.Substring(tempItemDescription.Length);
                        }
                        else
                        {
                            if (FirstRow)
                            {
                                // The whole remaining name fits, so it is padded to 28 minus its
                                // wide characters. On the first row it is followed by the guest
                                // and price columns as in the wide branch.
                                strTmpMemo = strTmpMemo + ItemDescription.PadRight(28 - (two_byte_W), ' ');
                                if (Common.Store.OrderByGuest == "1")
                                {
                                    strTmpMemo = strTmpMemo + item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    strTmpMemo = strTmpMemo + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A last continuation row uses the same hyphen rule as the wide
                                // branch, except that VLT is not checked here, and clearing
                                // ItemDescription then ends the loop.
                                if (ItemDescription.Substring(0, 1) != " ")
                                {
                                    strTmpMemo = strTmpMemo + ("-" + ItemDescription).PadRight(27, ' ');
                                }
                                else
                                {
                                    strTmpMemo = strTmpMemo + (ItemDescription).PadRight(28, ' ');
                                }
                                strTmpMemo = strTmpMemo + "          \n";
                                ItemDescription = "";
                            }
                            // The tag lines are written after the final row of the name. Without
                            // SpaceStr the tag is indented four spaces. With SpaceStr, the "($..."
                            // text and the tag each get their own line indented five spaces.
                            if (ModifierTag.Length > 0)
                            {
                                if (SpaceStr == "")
                                {
                                    strTmpMemo = strTmpMemo + "    " + ModifierTag + "\n";
                                }
                                else
                                {
                                    // ItemDescription has just been cleared at this point, so only
                                    // a SpaceStr longer than 38 characters adds the extra blank
                                    // line before it.
                                    if (ItemDescription.Length + SpaceStr.Length > 38)
                                    {
                                        strTmpMemo = strTmpMemo + "\n     " + SpaceStr + "\n"; // Modifier Depscription
                                        strTmpMemo = strTmpMemo + "     " + ModifierTag + "\n";
                                    }
                                    else
                                    {
                                        strTmpMemo = strTmpMemo + "     " + SpaceStr + "\n"; // Modifier Depscription
                                        strTmpMemo = strTmpMemo + "     " + ModifierTag + "\n";
                                    }
                                }
                                ItemDescription = "";
                            }
                            else
                            {
                                ItemDescription = "";
                            }
                        }
                        FirstRow = false;
                    }
                    // Karaoke items get one extra arrow line holding Memo1 below their rows.
                    if (item.Karaoke)
                    {
                        strTmpMemo = strTmpMemo + "  ---> " + item.Memo1 + "\n";
                    }
                    // Modifier rows follow the same wrapping scheme as items, but narrower: a
                    // 5-wide quantity plus a space, a 26-column name and a 10-character price
                    // column. Long names are split at 24 columns. All modifiers of one item build
                    // up in ModifierDescription.
                    if (item.Modifiers != null)
                    {
                        ModifierDescription = "";
                        foreach (InvoiceItemModifier modifier in item.Modifiers)
                        {
                            ModDes = modifier.Name;
                            FirstRow = true;
                            // This loop tests the untrimmed length, so a modifier whose name is
                            // only spaces still prints a row, while an empty name prints none.
                            for (int i = 0; i < ModDes.Length; )
                            {
                                if (FirstRow)
                                {
                                    ModifierDescription = ModifierDescription + modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    ModifierDescription = ModifierDescription + "       ";
                                }
                                // Same width rule as for item names: each character with a
                                // three-byte UTF-8 form adds one column to allowedLength, and
                                // padding subtracts the same count.
                                int lenBytes2 = System.Text.Encoding.UTF8.GetByteCount(ModDes);
                                int two_byte_W2 = (lenBytes2 - ModDes.Length) / 2;
                                int allowedLength = lenBytes2 - (two_byte_W2);

                                string tempModDes = "";
                                int TempLength = 0;
                                int unicodecount = 0;

                                // Modifier names wider than 24 columns are printed as chunks from
                                // Util.UnicodeSubstring with limit 24, one per row.
                                if (allowedLength > 24)
                                {
                                    if (FirstRow)
                                    {
                                        tempModDes = Util.UnicodeSubstring(ModDes, 24);
                                        int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempModDes);
                                        TempLength = (lenBytes1 - tempModDes.Length) / 2;
                                        unicodecount = lenBytes1 - (TempLength);

                                        ModifierDescription = ModifierDescription + Util.UnicodeSubstring(ModDes, 24).PadRight(26 - TempLength, ' ');
                                        // The modifier price is Price × Quantity, shown only when
                                        // Price is above zero. Free modifiers get ten blank
                                        // columns so the rows keep the same width.
                                        if (modifier.Price > 0)
                                        {
                                            ModifierDescription = ModifierDescription + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            ModifierDescription = ModifierDescription + "          \n";
                                        }
                                    }
                                    else
                                    {
                                        // Continuation rows of modifiers get a hyphen whenever the
                                        // rest does not start with a space. Whether the previous
                                        // chunk ended with a space is not tracked here.
                                        if (ModDes.Substring(0, 1) != " ")
                                        {
                                            tempModDes = Util.UnicodeSubstring(ModDes, 24);
                                            int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempModDes);
                                            TempLength = (lenBytes1 - tempModDes.Length) / 2;
                                            unicodecount = lenBytes1 - (TempLength);
                                            ModifierDescription = ModifierDescription + ("-" + Util.UnicodeSubstring(ModDes, 24)).PadRight(25 - TempLength, ' ') + "\n";
                                        }
                                        else
                                        {
                                            tempModDes = Util.UnicodeSubstring(ModDes, 24);
                                            int lenBytes1 = System.Text.Encoding.UTF8.GetByteCount(tempModDes);
                                            TempLength = (lenBytes1 - tempModDes.Length) / 2;
                                            unicodecount = lenBytes1 - (TempLength);
                                            ModifierDescription = ModifierDescription + (Util.UnicodeSubstring(ModDes, 24)).PadRight(26 - TempLength, ' ') + "\n";
                                        }
                                    }

                                    // Cuts off exactly the characters just printed. This is what
                                    // moves the loop forward and ends it once the rest fits in the
                                    // narrow branch.
                                    ModDes = ModDes.Substring(tempModDes.Length);
                                }
                                else
                                {
                                    if (FirstRow)
                                    {
                                        // A modifier name that fits is padded to 26 minus its wide
                                        // characters and followed by the price or blank column on
                                        // its first row.
                                        ModifierDescription = ModifierDescription + ModDes.PadRight(26 - (two_byte_W2), ' ');

                                        if (modifier.Price > 0)
                                        {
                                            ModifierDescription = ModifierDescription + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            ModifierDescription = ModifierDescription + "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (ModDes.Substring(0, 1) != " ")
                                        {
                                            ModifierDescription = ModifierDescription + ("-" + ModDes).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            ModifierDescription = ModifierDescription + ModDes.PadRight(26, ' ');
                                        }
                                        ModifierDescription = ModifierDescription + "          \n";
                                    }
                                    ModDes = "";
                                }
                                FirstRow = false;
                            }
                        }
                    }
                    // A newline with a space on both sides is removed from the item's rows, which
                    // joins such a row to the one after it. The modifier rows are added after this
                    // replacement, so they are not affected.
                    strTmpMemo = strTmpMemo.Replace(" \n ", " ") + ModifierDescription;
                    // Each item block is written left-aligned, after which both buffers are
                    // cleared for the next item.
                    Str = Str + ESCph.escLeft + strTmpMemo;
                    strTmpMemo = "";
                    ModifierDescription = "";
                }

                Str = Str + strTmpMemo;
                Str = Str + "------------------------------------------\n\n";
                // Sets the shared Util.minusFormat to currency negative pattern 1, so negative
                // amounts print as "-$n" instead of in parentheses. This also affects any other
                // code using that format object.
                Util.minusFormat.CurrencyNegativePattern = 1;
                // Subtotal prints invoice.Amount. Discount prints the sum of DiscAmount and
                // DiscRateAmt, and only when that sum is above zero.
                Str = Str + ESCph.escEmpOn + ESCph.escRight + totalLeft + "Subtotal : " + (invoice.Amount).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    Str = Str + "Discount :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11) + "\n";
                }
                if (invoice.Tax1 > 0)
                {
                    // Each tax line appears only when that tax is above zero. It is rounded to
                    // cents away from zero, so 1.125 prints as 1.13, and is labeled with the
                    // store's tax name.
                    Str = Str + ESCph.escRight + totalLeft + Common.Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax2 > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + Common.Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax3 > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + Common.Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                // The printed tip is the sum of the five paid tip fields. It is shown only when
                // positive, but it is always included in the total below.
                decimal tip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (tip > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + "Tip : " + tip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.CompanyPaid > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + "ID Card : " + invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // Total adds the tip to invoice.Total and subtracts the company-paid part.
                // Example: Total 20.00, tip 3.00, CompanyPaid 5.00 prints 18.00.
                Str = Str + ESCph.escRight + totalLeft + "Total : " + ((invoice.Total + tip) - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Cash is the sum of Paid over payDetailsList entries with PayType 1, shown only
                // when above zero.
                var tmpCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                if (tmpCash > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + "Cash : " + tmpCash.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (PaidGift > 0)
                {
                    Str = Str + ESCph.escRight + totalLeft + "Giftcard : " + PaidGift.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // A nonzero PaidChange prints as Refund, with its sign flipped, for invoice status
                // 88 or 89, and as Change for any other status.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        Str = Str + ESCph.escRight + totalLeft + "Refund : " + ((invoice.PaidChange) * -1).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        Str = Str + ESCph.escRight + totalLeft + "Change : " + invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }
                // The approved card amount is always printed. It uses the default currency format,
                // not Util.minusFormat.
                Str = Str + ESCph.escEmpOn + ESCph.escRight + totalLeft + "Credit card : " + ApprovedAmount.ToString("C").PadLeft(10) + "\n\n";

                var strTemp = "";
                string EntryKindResult = "";
                // EntryKind codes "1", "21" and "3" map to the label text printed on the Entry
                // Mode line. Any other code leaves EntryKindResult empty, and that line is skipped
                // on both copies.
                if (EntryKind == "1")
                {
                    EntryKindResult = "Chip";
                }
                else if (EntryKind == "21")
                {
                    EntryKindResult = "Swipped";
                }
                if (EntryKind == "3")
                {
                    EntryKindResult = "Key In";
                }

                var tmpBusinessName = "";

                // A store name longer than 40 characters is broken into two lines when it has two,
                // three or four space-separated words. Two words split after the first; three put
                // the first word alone; four split two and two. Any other word count prints the
                // name unchanged.
                if (Common.Store.Name.Length > 40)
                {
                    var nameStrs = Common.Store.Name.Split(' ');
                    if (nameStrs.Length == 2)
                    {
                        tmpBusinessName = nameStrs[0].Trim() + "\n" + nameStrs[1].Trim();
                    }
                    else if (nameStrs.Length == 3)
                    {
                        tmpBusinessName = nameStrs[0].Trim() + "\n" + nameStrs[1].Trim() + " " + nameStrs[2].Trim();
                    }
                    else if (nameStrs.Length == 4)
                    {
                        tmpBusinessName = nameStrs[0].Trim() + " " + nameStrs[1].Trim() + "\n" + nameStrs[2].Trim() + " " + nameStrs[3].Trim();
                        tmpBusinessName = tmpBusinessName.Replace("\n\n", "\n");
                    }
                    else
                    {
                        tmpBusinessName = Common.Store.Name;
                    }
                }
                else
                {
                    tmpBusinessName = Common.Store.Name;
                }

                var tmpPhoneNo = "";
                // A 10-character phone number is printed in 3-3-4 groups, for example "5551234567"
                // as "555-123-4567". Any other length prints as stored.
                if (Common.Store.PhoneNo.Length == 10)
                {
                    tmpPhoneNo = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    tmpPhoneNo = Common.Store.PhoneNo;
                }
                // The customer copy starts with a centered, emphasized store name, then the phone
                // and address lines, then a blank line.
                strTemp = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tmpBusinessName + "\n";

                strTemp = strTemp + ESCph.escBigCharOff + tmpPhoneNo + "\n";
                strTemp = strTemp + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
                strTemp = strTemp + "\n";


                // The printed time is the moment of printing, formatted with the current culture's
                // short date and long time. The invoice's creation time is added only when
                // PrintCreateDate is "1".
                strTemp = strTemp + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + LastSpace + "\n";
                if (Common.Store.PrintCreateDate == "1")
                {
                    strTemp = strTemp + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + LastSpace + "\n";
                }
                // The order body in Str goes into the customer copy only when
                // PrintingCreditcardWItems is "1". Otherwise the copy shows just the header and
                // the card details.
                if (Common.Store.PrintingCreditcardWItems == "1")
                {
                    strTemp = strTemp + Str + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Card Type : " + CardType + "\n";
                // The card number is printed as twelve asterisks followed by the response's
                // BogusAccountNum.
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                // AID and TC lines are added only when PLEntryMode is "4".
                if (PLEntryMode == "4")
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "AID       : " + emvAID + "\n";
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "TC        : " + emvTC + "\n";
                }
                strTemp = strTemp + ESCph.escLeft + totalLeft + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "Entry Mode: " + EntryKindResult + "\n";
                }
                strTemp = strTemp + "\n";
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // Suggested tips are percentages of Amount less DiscAmount, and each shown total
                // adds the tip to ApprovedAmount. Example: Amount 50.00, DiscAmount 10.00, Tip1
                // 15 gives a 6.00 tip.
                var TipOption1 = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip1 * 0.01m;
                var TipOption2 = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip2 * 0.01m;
                var TipOption3 = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip3 * 0.01m;
                // Stores whose name contains the listed text get no tip section on either copy.
                // The same text check also removes the signature line on the merchant copy.
                if (!Common.Store.Name.ToUpper().Contains("CONTOSO BANQUETS"))
                {
                    // Which tip block is printed depends on PaidCardTip. Above zero, a block is
                    // printed only when PrintExtraTipLine is "1". Exactly zero always gets a
                    // block. The last branch is reached only for a negative value and also needs
                    // CreditCardTipPrompt, no "TipLater" mode and tipPrompt at 0.
                    if (invoice.PaidCardTip > 0)     // Add line that use for tips
                    {
                        if (Common.Store.PrintExtraTipLine == "1")     // Add line that use for tips
                        {
                            // TipGuideOption 2 prints three tick-box lines, each with a
                            // percentage, its tip and ApprovedAmount plus that tip, and a blank
                            // custom line. Any other option prints TIP and TOTAL blanks unless
                            // NoPrintTipLine is set.
                            if (Common.Store.TipGuideOption == 2)
                            {
                                strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                                strTemp = strTemp + "     ( )  ____________  _____________\n";
                                strTemp = strTemp + "           Custom Tips     Total \n";
                                strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else
                            {
                                if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                                {
                                    strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                    strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                                }
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        if (Common.Store.TipGuideOption == 2)
                        {
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                            strTemp = strTemp + ESCph.escLeft + "              Suggested Tips:\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                            strTemp = strTemp + "     ( )  ____________  _____________\n";
                            strTemp = strTemp + "           Custom Tips     Total \n";
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else
                        {
                            if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                            {
                                strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                            }
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Common.Store.TipGuideOption == 2)
                        {
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                            strTemp = strTemp + ESCph.escLeft + "              Suggested Tips:\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                            strTemp = strTemp + "     ( )  ____________  _____________\n";
                            strTemp = strTemp + "           Custom Tips     Total \n";
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else
                        {
                            if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                            {
                                strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                            }
                        }
                    }
                }

                // The customer copy is skipped when NoOfCreditReceipt is "2" (merchant only) or
                // when b2ndNoPrint is set.
                if (Common.Store.NoOfCreditReceipt != "2" && !this.b2ndNoPrint)
                {
                    // With a second display, screen tip prompt and PrintSignCustomerCopy all on,
                    // the text is sent first and then a one-page PrintDocument drawn by
                    // PrintImage_Customer. No APPROVED, thank-you or cut text is added on this
                    // path.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Common.Store.PrintSignCustomerCopy == "1")
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);

                        PrintDocument pd11s = new PrintDocument();
                        pd11s.DocumentName = "Image";
                        // StandardPrintController prints without the progress dialog that Windows
                        // Forms shows by default. Print raises PrintPage for the handler, and the
                        // document is disposed right after.
                        pd11s.PrintController = new StandardPrintController();
                        pd11s.PrintPage += new PrintPageEventHandler(PrintImage_Customer);
                        PrinterSettings ps11s = new PrinterSettings();
                        ps11s.PrinterName = StationSetting.ReceiptPrinter;
                        pd11s.PrinterSettings = ps11s;
                        pd11s.Print();
                        pd11s.Dispose();
                    }
                    else
                    if (StationSetting.CreditCardSign == true)
                    {
                        // When card signing is on, the text is followed by an image page from
                        // PrintImageTerminalCustomer instead, again without the footer added in
                        // the plain path.
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);

                        PrintDocument pd11s = new PrintDocument();
                        pd11s.DocumentName = "Image";
                        pd11s.PrintController = new StandardPrintController();
                        pd11s.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);
                        PrinterSettings ps11s = new PrinterSettings();
                        ps11s.PrinterName = StationSetting.ReceiptPrinter;
                        pd11s.PrinterSettings = ps11s;
                        pd11s.Print();
                        pd11s.Dispose();
                    }
                    else
                    {
                        // The plain customer copy ends with APPROVED, CUSTOMER COPY, optional
                        // suggested tips, the store's three thank-you messages joined together,
                        // and a paper cut.
                        strTemp = strTemp + ESCph.escCenter + "APPROVED\n\n";
                        strTemp = strTemp + ESCph.escCenter + "CUSTOMER COPY\n"; //Approval Response Msg 
                        // The one-line suggested tips appear only when nothing was tipped,
                        // ShowSugTipCCReceipt is "1" and TipGuideOption is 1, so they never repeat
                        // the table printed for option 2.
                        if (invoice.PaidTip == 0 && Common.Store.ShowSugTipCCReceipt == "1" && Common.Store.TipGuideOption == 1)
                        {
                            strTemp = strTemp + ESCph.escCenter + "Suggested Tip:\n";
                            strTemp = strTemp + Common.Store.Tip1.ToString() + "%:" + TipOption1.ToString("C") + "  ";
                            strTemp = strTemp + Common.Store.Tip2.ToString() + "%:" + TipOption2.ToString("C") + "  ";
                            strTemp = strTemp + Common.Store.Tip3.ToString() + "%:" + TipOption3.ToString("C") + "\n";
                        }
                        // BoldThankYouMessage "0" prints the thank-you text without emphasis. Any
                        // other value prints it emphasized.
                        if (Common.Store.BoldThankYouMessage == "0")
                        {
                            strTemp = strTemp + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3 + "\n\n";
                        }
                        else
                        {
                            strTemp = strTemp + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3 + "\n\n";
                        }
                        // ForceCutPrinter puts the cut command inside the text, followed by three
                        // feed lines, and sends it in one call. Otherwise the text is sent and
                        // then Util-independent ESCph.PartialCut is called with 50.
                        if (StationSetting.ForceCutPrinter)
                        {
                            strTemp = strTemp + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            strTemp = strTemp + "\n\n\n";
                            ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);// Thank You message
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);// Thank You message
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50); //Cut Here!!
                        }
                    }
                }

                // NoOfCreditReceipt "1" means the customer copy only, so the method stops here.
                // Any other value goes on to build the merchant copy.
                if (Common.Store.NoOfCreditReceipt == "1")
                {
                    return;
                }

                // strTemp is rebuilt from scratch, because the customer copy above left its footer
                // and cut commands in it.
                strTemp = "";
                strTemp = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tmpBusinessName + "\n";
                strTemp = strTemp + ESCph.escBigCharOff + tmpPhoneNo + "\n";
                strTemp = strTemp + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
                strTemp = strTemp + "\n";
                strTemp = strTemp + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + LastSpace + "\n";
                if (Common.Store.PrintCreateDate == "1")
                {
                    strTemp = strTemp + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + LastSpace + "\n";
                }
                if (Common.Store.PrintingCreditcardWItems == "1")
                {
                    strTemp = strTemp + Str + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Card Type : " + CardType + "\n";
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "AID       : " + emvAID + "\n";
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "TC        : " + emvTC + "\n";
                }
                strTemp = strTemp + ESCph.escLeft + totalLeft + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    strTemp = strTemp + ESCph.escLeft + totalLeft + "Entry Mode: " + EntryKindResult + "\n";
                }
                strTemp = strTemp + "\n";
                strTemp = strTemp + ESCph.escLeft + totalLeft + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // The merchant tip section repeats the customer copy's rules with the same
                // TipOption amounts. Its first branch, for a positive PaidCardTip, also prints the
                // "Suggested Tips:" heading.
                if (!Common.Store.Name.ToUpper().Contains("CONTOSO BANQUETS"))
                {
                    if (invoice.PaidCardTip > 0)     // Add line that use for tips
                    {
                        if (Common.Store.PrintExtraTipLine == "1")     // Add line that use for tips
                        {
                            if (Common.Store.TipGuideOption == 2)
                            {
                                strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                                strTemp = strTemp + ESCph.escLeft + "              Suggested Tips:\n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                                strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                                strTemp = strTemp + "     ( )  ____________  _____________\n";
                                strTemp = strTemp + "           Custom Tips     Total \n";
                                strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else
                            {
                                if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                                {
                                    strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                    strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                                }
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        if (Common.Store.TipGuideOption == 2)
                        {
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                            strTemp = strTemp + ESCph.escLeft + "              Suggested Tips:\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                            strTemp = strTemp + "     ( )  ____________  _____________\n";
                            strTemp = strTemp + "           Custom Tips     Total \n";
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else
                        {
                            if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                            {
                                strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                            }
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Common.Store.TipGuideOption == 2)
                        {
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n";
                            strTemp = strTemp + ESCph.escLeft + "              Suggested Tips:\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + TipOption1.ToString("C") + " Total" + (ApprovedAmount + TipOption1).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + TipOption2.ToString("C") + " Total" + (ApprovedAmount + TipOption2).ToString("C") + ")\n";
                            strTemp = strTemp + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + TipOption3.ToString("C") + " Total" + (ApprovedAmount + TipOption3).ToString("C") + ")\n\n";
                            strTemp = strTemp + "     ( )  ____________  _____________\n";
                            strTemp = strTemp + "           Custom Tips     Total \n";
                            strTemp = strTemp + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else
                        {
                            if (Common.Store.NoPrintTipLine == "0")   // Add line that use for tips
                            {
                                strTemp = strTemp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + LastSpace + "\n\n";
                                strTemp = strTemp + ESCph.escRight + "TOTAL __________________" + LastSpace + "\n\n";
                            }
                        }
                    }
                }

                // With a second display and screen tip prompt, the merchant copy is the text plus
                // an image page from PrintImage. Unlike the customer copy, PrintSignCustomerCopy
                // is not checked. The method returns before any signature line or footer is added.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);

                    PrintDocument pd11 = new PrintDocument();
                    pd11.DocumentName = "Image";
                    pd11.PrintController = new StandardPrintController();
                    pd11.PrintPage += new PrintPageEventHandler(PrintImage);
                    PrinterSettings ps11 = new PrinterSettings();
                    ps11.PrinterName = StationSetting.ReceiptPrinter;
                    pd11.PrinterSettings = ps11;
                    pd11.Print();
                    pd11.Dispose();
                    return;
                }

                // With card signing on, the merchant copy is the text plus an image page from
                // PrintImageTerminal, then the method returns.
                if (StationSetting.CreditCardSign == true)
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);

                    PrintDocument pd11 = new PrintDocument();
                    pd11.DocumentName = "Image";
                    pd11.PrintController = new StandardPrintController();
                    pd11.PrintPage += new PrintPageEventHandler(PrintImageTerminal);
                    PrinterSettings ps11 = new PrinterSettings();
                    ps11.PrinterName = StationSetting.ReceiptPrinter;
                    pd11.PrinterSettings = ps11;
                    pd11.Print();
                    pd11.Dispose();
                    return;
                }

                // The plain merchant copy gets a signature line. The cardholder's nameOnCard goes
                // below it unless EntryKindResult is "Swipped".
                strTemp = strTemp + "\n";
                if (!Common.Store.Name.ToUpper().Contains("CONTOSO BANQUETS"))
                {
                    strTemp = strTemp + totalLeft + "Signature : _________________________\n";
                }
                if (EntryKindResult != "Swipped")
                {
                    strTemp = strTemp + totalLeft + "            " + nameOnCard + "\n\n";
                }
                strTemp = strTemp + ESCph.escCenter + "APPROVED\n\n";
                strTemp = strTemp + ESCph.escCenter + "MERCHANT COPY\n"; //Approval Response Msg 

                // The one-line suggested tips appear on the merchant copy under the same
                // conditions as on the customer copy: PaidTip 0, ShowSugTipCCReceipt "1" and
                // TipGuideOption 1.
                if (invoice.PaidTip == 0 && Common.Store.ShowSugTipCCReceipt == "1")
                {
                    if (Common.Store.TipGuideOption == 1)
                    {
                        strTemp = strTemp + ESCph.escCenter + "Suggested Tips:\n";
                        strTemp = strTemp + Common.Store.Tip1.ToString() + "%:" + TipOption1.ToString("C") + "  ";
                        strTemp = strTemp + Common.Store.Tip2.ToString() + "%:" + TipOption2.ToString("C") + "  ";
                        strTemp = strTemp + Common.Store.Tip3.ToString() + "%:" + TipOption3.ToString("C") + "\n";
                    }
                }
                if (Common.Store.BoldThankYouMessage == "0")
                {
                    strTemp = strTemp + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3 + "\n\n";
                }
                else
                {
                    strTemp = strTemp + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3 + "\n\n";
                }

                // The plain merchant text is sent only for NoOfCreditReceipt "2" or "3". For any
                // other value other than "1", it is built but never printed. The cut is done the
                // same way as for the customer copy.
                if (Common.Store.NoOfCreditReceipt == "2" || Common.Store.NoOfCreditReceipt == "3")
                {
                    if (StationSetting.ForceCutPrinter)
                    {
                        strTemp = strTemp + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        strTemp = strTemp + "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);// Thank You message
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strTemp);// Thank You message
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50); //Cut Here!!
                    }
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

    }
}
