/*
 * Builds a plain-text receipt for one split of an order and sends it to the station's receipt
 * printer in one call, with layout set by ESCph control codes. The header uses store details from
 * Common.Store and the order type and number from the form. The body wraps each item and its
 * modifiers into 42-character rows. The footer prints that split's totals from splitInvoiceList.
 * Nothing is sent until the whole text is built, so a failure while building prints nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.Data.SqlClient;

namespace QuateRio.View
{
    public partial class frmSplitOrders : Form
    {
        decimal decQratuity = 0;

        /// <summary>
        /// parInvoiceItemList holds the items to print and parSplitNo is the 1-based split number.
        /// That number appears in the order heading and selects the entry
        /// splitInvoiceList[parSplitNo - 1] for the totals.
        /// </summary>
        private void printCheck_OLD(List<InvoiceItem> parInvoiceItemList, int parSplitNo)
        {
            try
            {
                string strSpace5 = "     ";
                string strSpace10 = "     ";
                
                string text = "";
                string strStoreName = this.reorganizedBusinessName();
                string strPhoneNo = "";

                // Only a phone number of exactly 10 characters gets reformatted, for example
                // "0123456789" becomes "012-345-6789". Any other length is printed as stored.
                if (Common.Store.PhoneNo.Length == 10)
                {
                    strPhoneNo = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    strPhoneNo = Common.Store.PhoneNo;
                }

                //Store Name.
                text = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + strStoreName + "\n";

                //Phone No.
                text = text + ESCph.escBigCharOff + strPhoneNo + "\n";

                //Address
                text = text + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";

                text = text + "\n";

                //Order Type and Order No.
                text = text + ESCph.escDoubleWidth + ESCph.escEmpOn + getOrderTypeForPrint();

                // The heading ends in the form "(#<OrderNoH>-<split>)", so each split's check can
                // be told apart from the others of the same order.
                text = text + "(#" + invoice.OrderNoH + "-" + parSplitNo.ToString() + ")";

                // The dashed rule is 42 characters wide, which matches the total row width that
                // the item and modifier columns below add up to.
                text = text + ESCph.escBigCharOff + ESCph.escLeft + "\n" + "\n" + "------------------------------------------" + "\n";

                string text2 = "";
                string name = "";
                string strModifiers = "";
                string strModifier5 = "";
                string strAddedDiscount = "";
                string strModWithDisc = "";

                // Each item is formatted into text2, together with its modifiers, and then
                // appended to text. Both buffers are cleared at the end of the loop so nothing
                // carries over to the next item.
                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    name = item.Name;
                    bool firstLine = true;

                    // Wraps the item name in 27-character chunks. Only the first row shows the
                    // quantity and the subtotal, and later rows are indented by five spaces.
                    while (name.Length > 0)
                    {
                        if (firstLine)
                        {
                            text2 = text2 + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            text2 = text2 + strSpace5;
                        }

                        // For example, a 40-character name with quantity 2 and subtotal 12.5 first
                        // prints "  2 ", then 27 characters padded to 28, then "     12.50". That
                        // is 4 + 28 + 10 = 42 characters. The remaining 13 characters then go on a
                        // continuation row.
                        if (name.Length > 27)
                        {
                            if (firstLine)
                            {
                                text2 = text2 + name.Substring(0, 27).PadRight(28, ' ');
                                text2 = text2 + item.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                // A continuation chunk gets a leading hyphen, unless it already
                                // begins with a space where the name broke between words.
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 = text2 + ("-" + name.Substring(0, 27)).PadRight(27, ' ') + ("\n");
                                }
                                else
                                {
                                    text2 = text2 + name.Substring(0, 27).PadRight(28, ' ') + ("\n");
                                }
                            }

                            // Drops the printed chunk so the while loop continues with the rest of
                            // the name.
                            name = name.Substring(27);
                        }
                        else
                        {
                            // This is the last or only chunk. Setting name to empty ends the wrap
                            // loop.
                            if (firstLine)
                            {
                                text2 += name.PadRight(28, ' ');
                                text2 = text2 + item.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                            }
                            else
                            {
                                if (name.Substring(0, 1) != " ")
                                {
                                    text2 += ("-" + name).PadRight(27, ' ');
                                }
                                else
                                {
                                    text2 += name.PadRight(28, ' ');
                                }
                                text2 += "          \n";
                                name = "";
                            }

                            name = "";
                        }

                        firstLine = false;
                    }

                    // Modifiers use the same wrapping as items but with narrower columns: quantity
                    // padded to 5 plus a space, name chunks of 24 padded to 26, and price in 10.
                    // That adds up to 6 + 26 + 10 = 42. Continuation rows are indented by 7
                    // spaces.
                    if (item.Modifiers != null)
                    {
                        strModifiers = "";
                        foreach (InvoiceItemModifier mod in item.Modifiers)
                        {
                            strModifier5 = mod.Name;
                            firstLine = true;

                            while (strModifier5.Length > 0)
                            {
                                if (firstLine)
                                {
                                    strModifiers = strModifiers + mod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    strModifiers = strModifiers + "       ";
                                }

                                if (strModifier5.Length > 24)
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.Substring(0, 24).PadRight(26, ' ');
                                        // A price of zero or less leaves the price column blank.
                                        // This means free modifiers show no amount.
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers = strModifiers + ("-" + strModifier5.Substring(0, 24)).PadRight(25, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers = strModifiers + strModifier5.Substring(0, 24).PadRight(26, ' ') + ("\n");
                                        }
                                    }

                                    strModifier5 = strModifier5.Substring(24);
                                }
                                else
                                {
                                    if (firstLine)
                                    {
                                        strModifiers += strModifier5.PadRight(26, ' ');
                                        if (mod.Price > 0)
                                        {
                                            strModifiers = strModifiers + mod.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + ("\n");
                                        }
                                        else
                                        {
                                            strModifiers += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (strModifier5.Substring(0, 1) != " ")
                                        {
                                            strModifiers += ("-" + strModifier5).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            strModifiers += strModifier5.PadRight(26, ' ');
                                        }
                                        strModifiers += "          \n";
                                    }

                                    strModifier5 = "";
                                }

                                firstLine = false;
                            }
                        }
                    }

                    // Modifiers are appended right after the item's own rows, so they print
                    // directly under the item they belong to.
                    text2 += strModifiers;
                    text = text + text2;
                    text2 = "";
                    strModifiers = "";
                }

                // Closes the item list with a second 42-character rule.
                text2 = text2 + "------------------------------------------" + "\n" + "\n";

                text = text + text2;
                // Each label is padded to 31 characters and each amount to 11, which keeps the
                // total rows at the same 42-character width.
                text = text + ESCph.escEmpOn + "                      Subtotal:" + this.splitInvoiceList[parSplitNo - 1].Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                // Whether the Discount, Tax and Gratuity rows appear depends on the whole order's
                // invoice values. The amounts printed, however, come from this split's entry.
                if (invoice.DiscAmount > 0)
                {
                    text = text + "                      Discount:" + this.splitInvoiceList[parSplitNo - 1].DiscAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.Tax > 0)
                {
                    text = text + "                           Tax:" + this.splitInvoiceList[parSplitNo - 1].Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                if (invoice.PaidOther3Tip > 0)
                {
                    text = text + "                      Gratuity:" + this.splitInvoiceList[parSplitNo - 1].PaidOther3Tip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                text = text + "                         Total:" + this.splitInvoiceList[parSplitNo - 1].Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n" + "\n" + "\n";
                text = text + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business." + "\n" + "\n";

                // The paper-cut command is added only when the station is set to force a cut.
                if (StationSetting.ForceCutPrinter == true)
                {
                    text = text + ESCph.escCutPaperAfterFeed;
                    text = text + "\n";
                }

                // The full receipt goes to the receipt printer as one string in a single call.
                ESCph.PrintString(Common.StationSetting.ReceiptPrinter, text);
            }
            catch (Exception ex)
            {
                // Any exception from building or printing is shown in a message box and not thrown
                // further.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
