/*
 * Builds a customer check for the current invoice and sends it to the station's receipt printer as
 * one string of ESC control codes and text. It reads the form's `invoice` and `invoiceItemList`
 * together with `Store` and `StationSetting` options. It picks the item set, which may be
 * filtered, sorted and merged, then appends in order the header, the wrapped item and modifier
 * lines, the totals, the closing message and the suggested tips. Name wrapping counts a character
 * whose UTF-8 form is three bytes as two print columns, so lines with wide characters stay aligned
 * to about 42 columns. Nothing reaches the printer until the whole string is built, so an
 * exception at any step shows a message box and prints nothing.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuateRio.View
{
	public partial class frmSales : Form
	{
		private void printCheck_Seperate_MultiLang()
		{
			try
			{
				// A receipt printer set to "None" ends the method silently, while a configured
				// printer that fails the check gets a warning first.
				if (StationSetting.ReceiptPrinter == "None")
				{
					return;
				}
				if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
				{
					MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
					return;
				}
				List<InvoiceItem> checkItems = invoiceItemList.ToList();
				if (Store.OrderByGuest == "1")
				{
					// Only the printed copy leaves voided items out and is ordered by guest; the
					// form's item list stays as it is.
					checkItems = (from x in invoiceItemList
								  where !x.IsVoid
								  select x).OrderBy(x => x.GuestNo).ToList();
				}
				string text = "";
				string businessName = reorganizedBusinessName();
				string phoneText = "";
				decimal prepaid = 0m;
				// Only a number of exactly 10 characters is split 3-3-4 with dashes, for example
				// 0123456789 becomes 012-345-6789; any other length prints as stored.
				if (Store.PhoneNo.Length == 10)
				{
					phoneText = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
				}
				else
				{
					phoneText = Store.PhoneNo;
				}
				text = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + businessName + "\n";
				text = text + ESCph.escBigCharOff + phoneText + "\n";
				text = text + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
				text += "\n";
				text = text + ESCph.escClear + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + "\n";
				// When the create date is off, a blank line takes its place so the lines below
				// keep the same position.
				if (Store.PrintCreateDate == "1")
				{
					text = text + ESCph.escClear + ESCph.escRight + "Created on " + $"{invoice.CreateDate:d}" + " " + $"{invoice.CreateDate:T}" + "\n";
				}
				else
				{
					text += "\n";
				}
				if (invoice.OrderType == 1)
				{
					// The "#" and number are padded to at least 4 characters, so table 7 prints as
					// "  #7".
					text = text + ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
				}
				text = text + ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n";
				// The log name joins the month, day and year without zero padding, so a given day
				// always writes to the same log file.
				string logfilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
				Util.writeLogToFile(" : Printing Check    : Order No. :" + invoice.OrderNoH + "    --Seperate", logfilename);
				if (invoice.OrderTypeH == "Takeout")
				{
					// This branch runs only when the upper-cased store name contains the fixed
					// text. There, a 10-character customer name that passes checkDouble is printed
					// dashed like the store phone, and in double width.
					if (Store.Name.ToUpper().Contains("EVLELOR"))
					{
						if (Util.checkDouble(invoice.CustomerName) && invoice.CustomerName.Length == 10)
						{
							text = text + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName.Substring(0, 3) + "-" + invoice.CustomerName.Substring(3, 3) + "-" + invoice.CustomerName.Substring(6, 4) + "\n";
						}
						else
						{
							text = text + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName + "\n";
						}
					}
					else if (Store.PhoneNoOnCheck == "1")
					{
						if (invoice.SOption2 != "")
						{
							text = text + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "(" + invoice.SOption2 + ")\n";
						}
						else
						{
							text = text + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
						}
					}
					else
					{
						text = text + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
					}
				}
				if (invoice.OrderType == 5 && invoice.CustomerName.Length > 0)
				{
					text = text + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
				}
				text = text + ESCph.escBigCharOff + invoice.OrderTypeH + "\n";
				if (Store.PrintTotalGuestNo == "1")
				{
					// A seat count of 0 is printed as 1 guest.
					int guestCount = ((invoice.Seats == 0) ? 1 : invoice.Seats);
					text = text + ESCph.escBigCharOff + "Total Guest # : " + guestCount + "\n";
				}
				text = text + ESCph.escBigCharOff + ESCph.escCenter + "-----------------------------------------\n";
				string itemName = "";
				string itemLines = "";
				string modifierLines = "";
				string priceNote = "";
				string modifierName = "";
				string noteLine = "";
				bool brokeAtSpace = false;
				List<InvoiceItem> list = new List<InvoiceItem>();
				// With both combine options set, modifiers are merged on the list whose items were
				// already merged; otherwise at most one merge runs.
				if (Store.CombineSameItemReceipt == "1")
				{
					list = Util.mergeItemList(Util.DeepClone(checkItems));
					if (Store.CombineSameModifiersReceipt == "1")
					{
						list = Util.mergeItemModifierList(Util.DeepClone(list.ToList()));
					}
				}
				else if (Store.CombineSameModifiersReceipt == "1")
				{
					list = Util.mergeItemModifierList(Util.DeepClone(checkItems));
				}
				else
				{
					list = Util.DeepClone(checkItems);
				}
				foreach (InvoiceItem item in list)
				{
					if (item.Refund)
					{
						item.Subtotal *= -1m;
					}
					// prepaid is overwritten by each prepaid item, so it holds the last prepaid
					// item's deposit plus gift deposit minus deposit tax, and the totals section
					// prints that value again.
					if (item.K_Prepaid)
					{
						prepaid = item.DepositAmount + item.DepositGiftAmount - item.DepositTax;
						itemName = item.Name;
						if (prepaid > 0m)
						{
							itemName = itemName + " Prepaid(" + prepaid.ToString("C") + "," + item.K_Option1 + "M)";
						}
					}
					else
					{
						itemName = item.Name;
					}
					priceNote = "";
					noteLine = "";
					// The first "# ... ) #" segment becomes the note line, and every such segment
					// is cut from the name.
					MatchCollection matchCollection = Regex.Matches(itemName, "# ([^#]+)\\) #");
					if (matchCollection.Count > 0)
					{
						noteLine = matchCollection[0].Value;
						itemName = Regex.Replace(itemName, "# ([^#]+)\\) #", "").TrimEnd().TrimEnd('\n');
					}
					else if (itemName.Contains("** "))
					{
						string baseName = "";
						string[] nameParts = Regex.Split(itemName, "\\*\\* ");
						noteLine = "** " + nameParts[1];
						baseName = nameParts[0].TrimEnd();
						if (baseName.Length > 34)
						{
							string[] priceParts = Regex.Split(baseName, "\\(\\$");
							if (priceParts.Length > 1)
							{
								priceNote = "($" + priceParts[1];
							}
							itemName = priceParts[0];
							priceNote = priceNote.TrimEnd().TrimEnd('\n');
						}
						else
						{
							itemName = baseName.TrimEnd().TrimEnd('\n');
							priceNote = "";
						}
					}
					bool firstLine = true;
					// Newlines in the name become spaces, so the wrap loop below sees the name as
					// one run of text.
					itemName = itemName.Replace('\n', ' ');
					while (itemName.Trim().Length > 0)
					{
						if (firstLine)
						{
							// The quantity is right-aligned in 3 columns plus a space.
							// Continuation lines are indented 5 spaces instead.
							itemLines += item.Quantity.ToString().PadLeft(3, ' ') + " ";
						}
						else
						{
							itemLines += "     ";
						}
						// Each character that takes 3 UTF-8 bytes adds (3-1)/2 = 1 to num2, and
						// num3 is the width in print columns. For example, three such characters
						// give 9 bytes, num2 = 3 and num3 = 6.
						int byteCount = Encoding.UTF8.GetByteCount(itemName);
						int num2 = (byteCount - itemName.Length) / 2;
						int num3 = byteCount - num2;
						string s = "";
						int num4 = 0;
						int value2 = 0;
						// A name wider than 27 columns is cut into chunks with
						// Util.UnicodeSubstring. num4 plays the same part for the chunk that num2
						// plays for the whole name.
						if (num3 > 27)
						{
							if (firstLine)
							{
								s = Util.UnicodeSubstring(itemName, 27);
								int byteCount2 = Encoding.UTF8.GetByteCount(s);
								num4 = (byteCount2 - s.Length) / 2;
								value2 = byteCount2 - num4;
								// Padding to 28 - num4 characters makes the name field 28 columns
								// wide even when it holds wide characters. The 4-column quantity,
								// 28-column name and 10-column price make 42 columns.
								itemLines += Util.UnicodeSubstring(itemName, 27).PadRight(28 - num4);
								// brokeAtSpace records whether this chunk ended on a space; the
								// next chunk uses it to decide whether to mark a split word.
								if (s.Last() == ' ')
								{
									brokeAtSpace = true;
								}
								else
								{
									brokeAtSpace = false;
								}
								// With guest ordering on, the 10 price columns hold a 2-column
								// guest number and an 8-column price. The amount is quantity times
								// unit price, formatted with the invariant culture.
								itemLines = ((Store.OrderByGuest == "1") ? (itemLines + item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * item.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n") : (itemLines + (item.Quantity * item.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10) + "\n"));
							}
							else
							{
								// A leading "-" marks a continuation that starts mid-word. It is
								// dropped when the chunk begins with a space or the previous chunk
								// ended on one. Padding is one less here to leave room for the
								// hyphen.
								if (itemName.Substring(0, 1) != " " && !brokeAtSpace)
								{
									s = Util.UnicodeSubstring(itemName, 27);
									int byteCount3 = Encoding.UTF8.GetByteCount(s);
									num4 = (byteCount3 - s.Length) / 2;
									value2 = byteCount3 - num4;
									itemLines = itemLines + ("-" + Util.UnicodeSubstring(itemName, 27)).PadRight(27 - num4) + "          \n";
								}
								else
								{
									s = Util.UnicodeSubstring(itemName, 27);
									int byteCount4 = Encoding.UTF8.GetByteCount(s);
									num4 = (byteCount4 - s.Length) / 2;
									value2 = byteCount4 - num4;
									itemLines = itemLines + Util.UnicodeSubstring(itemName, 27).PadRight(28 - num4) + "          \n";
								}
								if (Util.UnicodeSubstring(itemName, 27).Last() == ' ')
								{
									brokeAtSpace = true;
								}
								else
								{
									brokeAtSpace = false;
								}
							}
							// Dropping the chunk's characters leaves only the text not yet
							// printed.
							itemName = itemName.Substring(s.Length);
						}
						else
						{
							if (firstLine)
							{
								// A name that fits on one line is padded to 28 - num2 characters.
								// For example, three wide characters get 25 characters, which is 6
								// + 22 = 28 columns.
								itemLines += itemName.PadRight(28 - num2);
								itemLines = ((Store.OrderByGuest == "1") ? (itemLines + item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * item.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n") : (itemLines + (item.Quantity * item.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10) + "\n"));
							}
							else
							{
								// The last chunk of a wrapped name is hyphenated whenever it does
								// not begin with a space, and brokeAtSpace is not checked here.
								// The 10 trailing spaces fill the empty price column.
								if (itemName.Substring(0, 1) != " ")
								{
									itemLines += ("-" + itemName).PadRight(27);
								}
								else
								{
									itemLines += itemName.PadRight(28);
								}
								itemLines += "          \n";
								itemName = "";
							}
							// Notes print only after the name's final line. When a price note
							// exists, it prints first.
							if (noteLine.Length > 0)
							{
								if (priceNote == "")
								{
									itemLines = itemLines + "    " + noteLine + "\n";
								}
								else if (itemName.Length + priceNote.Length > 38)
								{
									itemLines = itemLines + "\n     " + priceNote + "\n";
									itemLines = itemLines + "     " + noteLine + "\n";
								}
								else
								{
									itemLines = itemLines + "     " + priceNote + "\n";
									itemLines = itemLines + "     " + noteLine + "\n";
								}
								itemName = "";
							}
							else
							{
								itemName = "";
							}
						}
						firstLine = false;
					}
					if (item.Karaoke)
					{
						// Items flagged Karaoke get an arrow line holding their Memo1 text under
						// the name.
						itemLines = itemLines + "  ---> " + item.Memo1 + "\n";
					}
					if (item.Modifiers != null)
					{
						modifierLines = "";
						foreach (InvoiceItemModifier modifier in item.Modifiers)
						{
							modifierName = modifier.Name;
							firstLine = true;
							while (modifierName.Length > 0)
							{
								if (firstLine)
								{
									// Modifier quantities are right-aligned in 5 columns plus a
									// space. Their names wrap at 24 columns into a 26-column
									// field, and wrapped lines are indented 7 spaces.
									modifierLines += modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
								}
								else
								{
									modifierLines += "       ";
								}
								int byteCount5 = Encoding.UTF8.GetByteCount(modifierName);
								int num5 = (byteCount5 - modifierName.Length) / 2;
								int num6 = byteCount5 - num5;
								string s2 = "";
								int num7 = 0;
								int value3 = 0;
								if (num6 > 24)
								{
									if (firstLine)
									{
										s2 = Util.UnicodeSubstring(modifierName, 24);
										int byteCount6 = Encoding.UTF8.GetByteCount(s2);
										num7 = (byteCount6 - s2.Length) / 2;
										value3 = byteCount6 - num7;
										modifierLines += Util.UnicodeSubstring(modifierName, 24).PadRight(26 - num7);
										// A modifier price prints only when it is above zero, as
										// price times quantity in a 10-column field. Otherwise 9
										// spaces end the line.
										if (modifier.Price > 0m)
										{
											modifierLines = modifierLines + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10) + "\n";
										}
										else
										{
											modifierLines += "         \n";
										}
									}
									else if (modifierName.Substring(0, 1) != " ")
									{
										s2 = Util.UnicodeSubstring(modifierName, 24);
										int byteCount7 = Encoding.UTF8.GetByteCount(s2);
										num7 = (byteCount7 - s2.Length) / 2;
										value3 = byteCount7 - num7;
										modifierLines = modifierLines + ("-" + Util.UnicodeSubstring(modifierName, 24)).PadRight(25 - num7) + "\n";
									}
									else
									{
										s2 = Util.UnicodeSubstring(modifierName, 24);
										int byteCount8 = Encoding.UTF8.GetByteCount(s2);
										num7 = (byteCount8 - s2.Length) / 2;
										value3 = byteCount8 - num7;
										modifierLines = modifierLines + Util.UnicodeSubstring(modifierName, 24).PadRight(26 - num7) + "\n";
									}
									modifierName = modifierName.Substring(s2.Length);
								}
								else
								{
									if (firstLine)
									{
										modifierLines += modifierName.PadRight(26 - num5);
										if (modifier.Price > 0m)
										{
											modifierLines = modifierLines + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10) + "\n";
										}
										else
										{
											modifierLines += "         \n";
										}
									}
									else
									{
										if (modifierName.Substring(0, 1) != " ")
										{
											modifierLines += ("-" + modifierName).PadRight(25);
										}
										else
										{
											modifierLines += modifierName.PadRight(26);
										}
										modifierLines += "         \n";
									}
									modifierName = "";
								}
								firstLine = false;
							}
						}
					}
					// Wherever a newline has a space on each side, it is replaced by a single
					// space. This joins a line ending in padding with the indented line after it,
					// and then the item's modifier lines are appended.
					itemLines = itemLines.Replace(" \n ", " ") + modifierLines;
					text += ESCph.escLeft + itemLines;
					// Both buffers are reset so the next item starts with empty item and modifier
					// text.
					itemLines = "";
					modifierLines = "";
				}
				text += itemLines;
				text += "-----------------------------------------\n\n";
				if (Store.Name.ToUpper().Contains("EVLELOR"))
				{
					// In the special-store layout, labels are 26 columns and amounts print in
					// double width, padded to 8.
					text = text + "                 Subtotal:" + ESCph.escDoubleWidth + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
					if (invoice.DiscAmount + invoice.DiscRateAmt > 0m)
					{
						string discountName = "";
						// A discount name longer than 3 characters replaces the "Discount" label.
						// Names over 30 characters are cut to 28 plus "..:", and shorter ones are
						// padded to 30 plus ":", so the label is 31 characters either way.
						if (invoice.DiscountName.Length > 3)
						{
							discountName = invoice.DiscountName.Trim();
							if (discountName.Length > 30)
							{
								discountName = discountName.Substring(0, 28) + "..:";
							}
							else
							{
								discountName = discountName.PadLeft(30) + ":";
							}
							text = text + discountName + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
						}
						else
						{
							text = text + ESCph.escBigCharOff + "                 Discount:" + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
						}
					}
					if (invoice.Tax > 0m)
					{
						text = text + ESCph.escBigCharOff + "                      Tax:" + ESCph.escDoubleWidth + invoice.Tax.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
					}
					// Gratuity prints only for tip type 10 with a positive amount, and only when
					// the seat count reaches the store's minimum. A minimum that Convert.ToInt16
					// cannot parse throws into the catch below.
					if (invoice.PaidTipType == 10 && invoice.PaidTip > 0m && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
					{
						text = text + ESCph.escBigCharOff + "                 Gratuity:" + ESCph.escDoubleWidth + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
					}
					if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
					{
						if (invoice.PaidTip > 0m)
						{
							// For tip types 8 and 9, the printed tip comes from CalculateTipAmount
							// rather than PaidTip, which only decides whether the line appears.
							text = text + ESCph.escBigCharOff + "                      Tip:" + ESCph.escDoubleWidth + invoice.CalculateTipAmount().ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
						}
					}
					text = text + ESCph.escBigCharOff + "                    Total:" + ESCph.escDoubleWidth + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n\n\n";
				}
				else
				{
					if (prepaid > 0m)
					{
						text = text + ESCph.escEmpOn + "                       Prepaid:" + prepaid.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					}
					// In the standard layout, labels are right-aligned to 31 columns and amounts
					// to 11, which adds up to 42.
					text = text + ESCph.escEmpOn + "                      Subtotal:" + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					if (invoice.DiscAmount + invoice.DiscRateAmt > 0m)
					{
						string discountName = "";
						if (invoice.DiscountName.Length > 3)
						{
							discountName = invoice.DiscountName.Trim();
							if (discountName.Length > 30)
							{
								discountName = discountName.Substring(0, 28) + "..:";
							}
							else
							{
								discountName = discountName.PadLeft(30) + ":";
							}
							text = text + discountName + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
						}
						else
						{
							text = text + "                      Discount:" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
						}
					}
					if (invoice.Tax1 > 0m)
					{
						// Each tax is rounded half away from zero before printing, so 1.005 prints
						// as 1.01. A tax line appears only when that tax is above zero.
						text = text + (Store.Tax1Name + ":").PadLeft(31) + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					}
					if (invoice.Tax2 > 0m)
					{
						text = text + (Store.Tax2Name + ":").PadLeft(31) + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					}
					if (invoice.Tax3 > 0m)
					{
						text = text + (Store.Tax3Name + ":").PadLeft(31) + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					}
					if (invoice.PaidTipType == 10 && invoice.PaidTip > 0m && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
					{
						text = text + "                      Gratuity:" + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
					}
					if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
					{
						if (invoice.PaidTip > 0m)
						{
							text = text + "                           Tip:" + invoice.CalculateTipAmount().ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n";
						}
					}
					text = text + "                         Total:" + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11) + "\n\n\n";
				}
				text = text + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";
				if (Store.CheckMessage.Trim().Length > 0)
				{
					// The three check message parts are joined without separators, and they print
					// only when the first part is not blank. A BoldCheckMessage of "0" turns
					// emphasis off; any other value turns it on.
					if (Store.BoldCheckMessage == "0")
					{
						text = text + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
					}
					else
					{
						text = text + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
					}
				}
				// Suggested tips take the store percentage of Amount minus DiscAmount, without
				// DiscRateAmt. For example, an Amount of 50, a DiscAmount of 5 and an 18% tip give
				// 45 × 18 × 0.01 = 8.10.
				decimal tip1Amount = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m;
				decimal tip2Amount = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m;
				decimal tip3Amount = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m;
				// Suggestions appear only while no tip has been paid. Option 1 lists the three
				// amounts on one line, option 2 lists each with its new total, and any other
				// option prints none.
				if (invoice.PaidTip == 0m)
				{
					if (Store.TipGuideOption == 1)
					{
						text = text + ESCph.escCenter + "Suggested Tip:\n";
						text = text + Store.Tip1 + "%:" + tip1Amount.ToString("C") + "  ";
						text = text + Store.Tip2 + "%:" + tip2Amount.ToString("C") + "  ";
						text = text + Store.Tip3 + "%:" + tip3Amount.ToString("C") + "\n\n";
					}
					else if (Store.TipGuideOption == 2)
					{
						text = text + ESCph.escCenter + "Suggested Tip:\n";
						// The suggested total adds the tip to the invoice Total, so tax and discount
						// are included.
						text = text + Store.Tip1 + "% :" + tip1Amount.ToString("C") + "    Total:" + (invoice.Total + tip1Amount).ToString("C") + "\n";
						text = text + Store.Tip2 + "% :" + tip2Amount.ToString("C") + "    Total:" + (invoice.Total + tip2Amount).ToString("C") + "\n";
						text = text + Store.Tip3 + "% :" + tip3Amount.ToString("C") + "    Total:" + (invoice.Total + tip3Amount).ToString("C") + "\n\n\n";
					}
				}
				// With forced cut, the cut-after-feed command travels inside the same string.
				// Otherwise the text is sent first and a separate partial cut call follows.
				if (StationSetting.ForceCutPrinter)
				{
					text = text + ESCph.escClear + ESCph.escCutPaperAfterFeed;
					text += "\n\n\n";
					ESCph.PrintString(StationSetting.ReceiptPrinter, text);
				}
				else
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, text);
					ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a printer or parse error, shows the full exception text.
				// Since printing is the last step, nothing is printed when an earlier step fails.
				MessageBox.Show(ex.ToString());
			}
		}
	}
}
