/*
 * Builds a customer check as one string of receipt-printer escape codes, sends it to the station's
 * receipt printer and then cuts the paper. printCheck_Working lays out the store header, the date
 * and time, and the table and order numbers. It then lays out each invoice item, wrapping item
 * names into 27-character rows and modifier names into 24-character rows with the price on the
 * first row. It ends with the totals block and an optional suggested-tip block. getUnicodeLength
 * supplies the text widths that decide when wrapping continues. An exception raised anywhere in
 * the build or print is shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        private void printCheck_Working()
		{
			try
			{
				//printCheck
				string escCMD = "";
				string businessName = reorganizedBusinessName();
				string phoneNumber = "";
				
				// A 10-digit number is split 3-3-4, so 1234567890 prints as 123-456-7890; any
				// other length prints unchanged.
				if (Store.PhoneNo.Length == 10)
				{
					phoneNumber = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
				}
				else
				{
					phoneNumber = Store.PhoneNo;
				}
				//	required
				escCMD = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + businessName 
						+ "\n";
				escCMD = escCMD + ESCph.escBigCharOff + phoneNumber 
						+ "\n";
				
				
				//	optional
				escCMD = escCMD + ESCph.escBigCharOff + Store.Address + "\n" + Store.City 
						+ " " + Store.State + " " + Store.Zipcode + "\n";
				escCMD = escCMD + "\n";
				
				//	required
				escCMD = escCMD + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + "\n\n";
				
				
				// Only order type 1 gets a table-number line.
				if (invoice.OrderType == 1)
				{
					// PadLeft(4) right-aligns "#" plus the number in at least four columns, so
					// "#7" becomes "  #7"; longer values are not cut.
					escCMD = escCMD + ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) 
							+ "\n";
				}
				escCMD = escCMD + ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) 
						+ "\n";
				escCMD = escCMD + ESCph.escBigCharOff + invoice.OrderTypeH 
						+ "\n";
				escCMD = escCMD + ESCph.escBigCharOff + ESCph.escCenter + "-----------------------------------------\n";
				
				// itemstring and modifierstring hold one item's rows and are cleared after each
				// item is appended to escCMD.
				string name = "";
				string itemstring = "";
				string modifierstring = "";
				string cutName = "";
				string strPost = "";
				
				string resultName = "";
				string strPostFix = "";
				
				foreach (var ii in invoiceItemList)
				{
					var sInfo = currentCategoryItemsList.Find(a => a.ID == ii.MenuID);
					name = getItemNameToReceipt(sInfo);
					strPost = "";
					strPostFix = "";
					
					// The greedy pattern removes everything from "# Discount " to the last "#",
					// and str[1] is the text between the first two "#". So "Soda ($2.00)# Discount
					// 10%#" leaves resultName "Soda ($2.00)" and strPostFix "#  Discount 10%".
					if (name.Contains("# Discount"))
					{
						resultName = Regex.Replace(name, @"# Discount (.*)#", "");
						string[] str =Regex.Split(name,"#");
						strPostFix = "# " + str[1];
						
						if (getUnicodeLength(resultName) > 34)
						{
							// A name longer than 34 characters is split at "($"; without it, no
							// money line is printed.
							string[] strName = Regex.Split(resultName, @"\(\$");
							if (strName.Length > 1)
								strPost = "($" + strName[1] ;
                            name = strName[0];
							strPost = strPost.TrimEnd().TrimEnd('\n');
						}
						else
						{
							name = resultName.TrimEnd().TrimEnd('\n');
							strPost = "";
						}
					}
					
					
					
					
					// Only the first printed row of a name carries the quantity and the price.
					bool checkFirst = true;

					// The loop has no increment. It ends because each pass either drops 27
					// characters from name or sets name to "". An empty name prints no row at all,
					// not even the discount suffix.
					for (int i = 0; i < getUnicodeLength(name);)
					{
						if (checkFirst == true)
						{
							// The quantity is right-aligned in 3 columns plus a space.
							// Continuation rows are indented by the same 5 columns less one.
							itemstring = itemstring + ii.Quantity.ToString().PadLeft(3, ' ') + " ";
						}
						else
						{
							itemstring += "     ";
						}
						// Widths are ASCII byte counts, one per character, so they match the
						// character positions Substring cuts at.
						if (getUnicodeLength(name) > 27)
						{
							if (checkFirst == true)
							{
								// A wrapped first row is 4 + 28 + 10 = 42 columns wide: quantity,
								// 27 name characters padded to 28, and the price.
								itemstring += name.Substring(0, 27).PadRight(28);
								itemstring = itemstring + ii.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
							}
							else
							{
								// A continuation row that starts mid-word, not on a space, is
								// prefixed with "-".
								if (name.Substring(0, 1) != " ")
								{
									itemstring = itemstring + ("-" + name.Substring(0, 27)).PadRight(27, ' ') 
											+ "          \n";
								}
								else
								{
									itemstring = itemstring + name.Substring(0, 27).PadRight(28) 
											+ "          \n";
								}
							}
							name = name.Substring(27);
						}
						else
						{
							if (checkFirst == true)
							{
                                itemstring += name;
                                // The padding counts the whole row, including the 4-column
                                // quantity prefix, up to 26. For "  2 Soda" (8 bytes), 18 spaces
                                // are added, and the price follows in 10 columns. A prefix plus
                                // name already past 26 gets no padding.
                                for (int pad = Encoding.ASCII.GetBytes(itemstring).Length; pad < 26; pad++)
                                {
                                    itemstring += " ";
                                }

                                itemstring = itemstring + ii.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
							}
							else
							{
								if (name.Substring(0, 1) != " ")
								{
									itemstring += ("-" + name).PadRight(27, ' ');
								}
								else
								{
									itemstring += name.PadRight(28);
								}
								itemstring += "          \n";
								name = "";
							}
							// The discount suffix goes below the last name row, and the money text
							// split off earlier goes above it.
							if (strPostFix.Length > 0)
							{
								if (strPost == "")
								{
									itemstring = itemstring + "    " + strPostFix + "\n";
								}
								else
								{
									// If the remaining name plus the money text exceed 38 bytes, a
									// line break is written before the money row.
									if ((getUnicodeLength(name) + strPost.Length) > 38)
									{
										itemstring = itemstring + "\n     " + strPost + "\n";
										itemstring = itemstring + "     " + strPostFix + "\n";
									}
									else
									{
										itemstring = itemstring + "     " + strPost + "\n";
										itemstring = itemstring + "     " + strPostFix + "\n";
									}
								}
								name = "";
							}
							else
							{
								name = "";
							}
						}
						checkFirst = false;
					}
					//Modifiers are printed below item name
					if (ii.Modifiers != null)
					{
						// Collects every modifier of the current item in turn.
						modifierstring = "";
						foreach (var jj in ii.Modifiers)
						{
							cutName = jj.Name;
							checkFirst = true;

							for (int i = 0; i < getUnicodeLength(cutName);)
							{
								if (checkFirst == true)
								{
										// The modifier quantity uses 5 columns plus a space, so it
										// sits indented under the item quantity; its continuation
										// rows start 7 spaces in.
										modifierstring = modifierstring + jj.Quantity.ToString().PadLeft(5, ' ') + " ";
								}
								else
								{
									modifierstring += "       ";
								}
								// Modifier names wrap every 24 characters. The first row is 6 + 26
								// + 10 = 42 columns, matching the item rows.
								if (getUnicodeLength(cutName) > 24)
								{
									if (checkFirst == true)
									{
										modifierstring += cutName.Substring(0, 24).PadRight(26);
										
										// A price of zero or less prints 10 blank columns instead
										// of an amount.
										if (jj.Price > 0)
											modifierstring = modifierstring + jj.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
										else
											modifierstring += "          \n";
									}
									else
									{
										if (cutName.Substring(0, 1) != " ")
											modifierstring = modifierstring + ("-" + cutName.Substring(0, 24)).PadRight(25, ' ') 
                                                        + "\n";
                                        else
											modifierstring = modifierstring + cutName.Substring(0, 24).PadRight(26)
                                                        + "\n";
                                    }
									cutName = cutName.Substring(24);
								}
								else
								{
									if (checkFirst == true)
									{

										modifierstring += cutName.PadRight(26);
										
										if (jj.Price > decimal.Zero)
											modifierstring = modifierstring + jj.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') 
                                                        + "\n";
                                        else
											modifierstring += "          \n";
									}
									else
									{
										if (cutName.Substring(0, 1) != " ")
										{
											modifierstring += ("-" + cutName).PadRight(25, ' ');
										}
										else
										{
											modifierstring += cutName.PadRight(26);
										}
										modifierstring += "          \n";
									}
									cutName = "";
								}
								checkFirst = false;
							}
						}
					}
					// Modifier rows follow the item's own rows, and the block is printed
					// left-aligned.
					itemstring += modifierstring;
					escCMD = escCMD + ESCph.escLeft + itemstring;
					itemstring = "";
					modifierstring = "";
				}
				
				escCMD += itemstring;
				escCMD += "-----------------------------------------\n\n";
				
				// Each total label fills 31 columns and each amount is right-aligned in 11,
				// keeping the 42-column width.
				escCMD = escCMD + ESCph  .escEmpOn + "                      Subtotal:" 
						+ invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
				// The discount line sums the fixed and rate discounts and appears only when that
				// sum is positive.
				if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
				{
					string strDiscountName = "";
					// The length test is on the untrimmed name. Trimmed names over 30 characters
					// become 28 characters plus "..:", and shorter ones are padded to 30 plus ":",
					// so both labels are 31 wide.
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
						escCMD = escCMD + strDiscountName + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
					}
					else
					{
						escCMD = escCMD + "                      Discount:" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
					}
				}
				if (invoice.Tax > 0)
				{
					escCMD = escCMD + "                           Tax:" + invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
				}
				// The gratuity line appears only for a gratuity tip that was actually paid.
				if (invoice.PaidTipType == (int)Constants.TipType.GRATUITY)
				{
					if (invoice.PaidTip > 0)
						escCMD = escCMD + "                      Gratuity:" + invoice.PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
				escCMD = escCMD + "                         Total:" + invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') 
						+ "\n\n\n";
				
				escCMD = escCMD + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";
				// The tip base subtracts only DiscAmount, not DiscRateAmt or tax: Amount 40.00,
				// DiscAmount 5.00 and Tip1 15 give 35.00 * 15 / 100 = 5.25.
				decimal decTip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 / 100;
				decimal decTip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 / 100;
				decimal decTip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 / 100;

                // Option 1 prints the three tips on one line, option 2 prints one tip per line
                // with its total, and any other value prints no guide.
                if (Store.TipGuideOption == 1)
				{
					escCMD = escCMD + ESCph.escCenter + "Suggested Tip:\n";
					// "C" formats with the current culture's currency symbol, unlike the invariant
					// "0.00" amounts above.
					escCMD = escCMD + Store.Tip1.ToString() + "%:" + decTip1.ToString("C") + "  ";
					escCMD = escCMD + Store.Tip2.ToString() + "%:" + decTip2.ToString("C") + "  ";
					escCMD = escCMD + Store.Tip3.ToString() + "%:" + decTip3.ToString("C") + "\n\n";
				}
                else if (Store.TipGuideOption == 2)
				{
					escCMD = escCMD + ESCph.escCenter + "Suggested Tip:\n";
					// These totals add the tip to invoice.Total. A Total of 50.00 with a 6.00
					// tip shows 56.00.
					escCMD = escCMD + Store.Tip1.ToString() + "% :" + decTip1.ToString("C") + "    Total:" + (invoice.Total + decTip1).ToString("C") + "\n";
					escCMD = escCMD + Store.Tip2.ToString() + "% :" + decTip2.ToString("C") + "    Total:" + (invoice.Total + decTip2).ToString("C") + "\n";
					escCMD = escCMD + Store.Tip3.ToString() + "% :" + decTip3.ToString("C") + "    Total:" + (invoice.Total + decTip3).ToString("C") + "\n\n\n";
				}
				// The cut is issued only after the whole receipt string has been sent.
				ESCph.PrintString(StationSetting.ReceiptPrinter, escCMD);
				ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
			}
			catch (Exception exc)
			{
				// Shows the full exception text, including the stack trace.
				MessageBox.Show(exc.ToString());
			}
		}
		
		/// <summary>
		/// Measures text as its ASCII byte count, which for ASCII text equals its length. A null
		/// string throws inside the try, so the message is shown and 0 is returned.
		/// </summary>
		private int getUnicodeLength(string parString)
        {
            try
            {
                return Encoding.ASCII.GetByteCount(parString);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return 0;

        }


    }
}
