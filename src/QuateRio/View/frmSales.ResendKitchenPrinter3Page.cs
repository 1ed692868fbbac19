/*
 * Draws a "RESEND" slip for kitchen printer 3 as a PrintPage handler, writing each line straight
 * onto the page with GDI+. PageResendAllorItem selects either the grid's focused item (1) or every
 * item in invoiceItemList flagged PrinterNo3 (2). If that selection holds no printer-3 item, it
 * returns without drawing. Otherwise it sets boRunPrintKitchen and prints a header from invoice,
 * then each item's line, modifiers, memo and optional kitchen names. A single running position,
 * topMargin, moves down with every line, and HasMorePages is never set, so the slip is one page.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using Twilio;
using HidGlobal.OK.Readers;
using QuateRio.View;
using DevExpress.XtraBars;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
		/// <summary>
		/// Any PageResendAllorItem value other than 1 or 2 takes the all-items count below, so the
		/// header and trailing blank line still print but no item block does.
		/// </summary>
		private void ResendKitchenPrinter3(object sender, PrintPageEventArgs e)
		{
			int itemCount;
			if (this.PageResendAllorItem == 1)
			{

				InvoiceItem selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
				// The null check sits inside the predicate, so with no focused row the count is 0
				// and the page is left blank. Otherwise it counts list entries sharing the focused
				// item's ID that are also flagged for printer 3.
				itemCount = this.invoiceItemList.Where(a => selectedItem != null && a.ID == selectedItem.ID && a.PrinterNo3).Count();
			}
			else
			{
				itemCount = this.invoiceItemList.Where(a => a.PrinterNo3).Count();
			}
			if (itemCount == 0)
			{
				return;
			}
			// This flag is set only after the empty-selection return, so a blank resend leaves it
			// unchanged.
			boRunPrintKitchen = true;
			
			float leftMargin = 10f;
			// Each step of KitchenTopMargin adds 5 units below a base of 5; for example, a setting
			// of 2 starts the first line at 15.
			float topMargin = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);
			float pageWidth = 270f;
			float y = 0f;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			SolidBrush brush = new SolidBrush(Color.Black);
			// NoClip: under Mono a print page clips each layout rectangle short of the text (as the
			// kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
			StringFormat strCenter = new StringFormat(StringFormatFlags.NoClip);
			strCenter.Alignment = StringAlignment.Center;
			StringFormat strAlignLeft = new StringFormat(StringFormatFlags.NoClip);
			strAlignLeft.Alignment = StringAlignment.Near;
			StringFormat strAlignRight = new StringFormat(StringFormatFlags.NoClip);
			strAlignRight.Alignment = StringAlignment.Far;
			string str = "***** RESEND *****";
			// Every line follows one pattern: measure its height, draw it into a rectangle 270
			// wide and that tall plus 3, then move topMargin down by the same amount.
			y = e.Graphics.MeasureString(str, Printing.drawFontArial14Bold).Height + 3f;
			e.Graphics.DrawString(str, Printing.drawFontArial14Bold, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strCenter);
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial14Bold).Height + 3f;
			str = "Kitchen #3";
			y = e.Graphics.MeasureString(str, Printing.drawFontArial14Bold).Height + 3f;
			e.Graphics.DrawString(str, Printing.drawFontArial14Bold, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strCenter);
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial14Bold).Height + 3f;
			str = invoice.OrderTypeH;
			if (invoice.OrderType == 1)
			{
				// Only order type 1 gets the table number, for example "Dine In (Table #7)" if
				// OrderTypeH were "Dine In".
				str = str + " (Table #" + invoice.TableNo + ")"; 
			}
			// Two fonts are used. orderTypeFont is for the order type line; itemFont is for
			// the item, modifier and memo lines. Both grow with KitchenFontSize "M" or "L", and
			// itemFont also follows KitchenFontBoldTopOrder.
			Font itemFont = Printing.drawFontArial14Regular;
			Font orderTypeFont = Printing.drawFontArial14Bold;
			// Sizes "M" and "L" both select the 17-point regular font for the order type line; any
			// other size keeps 14-point bold.
			if (Store.KitchenFontSize == "M")
			{
				orderTypeFont = Printing.drawFontArial17Regular;
			}
			else if (Store.KitchenFontSize == "L")
			{
				orderTypeFont = Printing.drawFontArial17Regular;
			}
			if (Store.KitchenFontBoldTopOrder == "1")
			{
				itemFont = Printing.drawFontArial14Bold;
			}
			else
			{
				itemFont = Printing.drawFontArial14Regular;
			}
			// The size check overrides the choice above: "M" gives 17-point and "L" gives
			// 19-point, bold only when KitchenFontBoldTopOrder is "1". Other sizes keep the
			// 14-point pick.
			if (Store.KitchenFontSize == "M")
			{
				if (Store.KitchenFontBoldTopOrder == "1")
				{
					itemFont = Printing.drawFontArial17Bold;
				}
				else
				{
					itemFont = Printing.drawFontArial17Regular;
				}
			}
			else if (Store.KitchenFontSize == "L")
			{
				if (Store.KitchenFontBoldTopOrder == "1")
				{
					itemFont = Printing.drawFontArial19Bold;
				}
				else
				{
					itemFont = Printing.drawFontArial19Regular;
				}
			}
			y = e.Graphics.MeasureString(str, orderTypeFont).Height + 3f;
			e.Graphics.DrawString(str, orderTypeFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
			topMargin += e.Graphics.MeasureString(str, orderTypeFont).Height + 3f;
			str = "Order #" + invoice.OrderNo;
			y = e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			e.Graphics.DrawString(str, Printing.drawFontArial12Regular, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			// The date and time printed are those of the resend itself, prefixed by the
			// abbreviated weekday.
			str = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			y = e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			e.Graphics.DrawString(str, Printing.drawFontArial12Regular, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			// The customer line prints only for order type 2 with a non-empty name.
			if (this.invoice.OrderType == 2 && this.invoice.CustomerName.Length > 0)
			{
				
				str = "Customer : " + this.invoice.CustomerName;
				y = e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
				e.Graphics.DrawString(str, Printing.drawFontArial12Regular, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
				topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			}
			// This adds a blank gap one line tall, measured on whichever 12-point line was drawn
			// last (date or customer), before the items start.
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial12Regular).Height + 3f;
			
			string strC;
		
			if (this.PageResendAllorItem == 2)
			{
				
				using (IEnumerator<InvoiceItem> enumerator = this.invoiceItemList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						InvoiceItem ii = enumerator.Current;
						strC = "";
						if (ii.PrinterNo3)
						{
							// The voided banner depends on the invoice status, not on the item.
							// With status 99 it precedes every printed item, and its advance omits
							// the usual 3-unit spacing.
							if (invoice.Status == 99)
							{ //Void Item
								str = "** VOIDED ************";
								// Passing the page width makes MeasureString wrap, so long text
								// reports the height of all its wrapped lines.
								y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
								e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
								topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height;
							}

							// This removes discount tags written as "# Discount ...#", with or
							// without a leading newline, then splits on "** " to find a staff
							// memo. For example, "Burger** no onion" gives the parts "Burger" and
							// "no onion", so the memo line "** no onion" is printed above the
							// quantity line.
							string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), "\\*\\* ");
							string staffMemo = "";
							if (nameParts.Length > 1)
							{
								staffMemo = "** " + nameParts[1] + "\n";
							}

							ServiceItem serviceItem = this.serviceItemList.Find(a => a.ID == ii.MenuID);
							if (Store.OrderByGuest == "1")
							{
								// With OrderByGuest on, the guest number follows the quantity, for
								// example "2 G1 Burger".
								str = staffMemo + ii.Quantity + " G" + ii.GuestNoS + " " + this.getItemNameToKitchen(serviceItem);
							} else
                            {
								str = staffMemo + ii.Quantity + " " + this.getItemNameToKitchen(serviceItem);
							}

							// Kitchen-name option "2" builds a second copy of the item, in strC,
							// using the kitchen names. This copy is printed in parentheses after
							// the memo.
							if (Store.PrintKitchenNameOption == "2" && serviceItem.NameKitchen.Trim().Length > 0)
                            {
								strC += ii.Quantity + " " + serviceItem.NameKitchen;
							}
							y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
							e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
							topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
							if (ii.Modifiers != null)
							{ 								
								foreach (InvoiceItemModifier iim in ii.Modifiers)
								{
									Modifier modifier = this.modifierList.Find(b => b.ID == iim.MenuModifierID);
									str = "   " + iim.Quantity + " " + this.getModifierNameToKitchen(modifier);
									if (Store.PrintKitchenNameOption == "2" && modifier != null && modifier.NameKitchen.Trim().Length > 0)
									{
										// Each modifier with a kitchen name adds an indented line
										// to strC, so the parenthesized block mirrors the item and
										// modifier lines above it.
										strC = strC + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
									}
									y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
									e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
									topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
								}
							}
							// Only a null memo is skipped; an empty memo still prints a bare "
							// *" line.
							if (ii.Memo1 != null)
							{
								str = "   *" + ii.Memo1;
								y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
								e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
								topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
							}
							if (Store.PrintKitchenNameOption == "2" && strC.Length > 0)
							{ 								
								// The height is measured without the parentheses, but the advance
								// below is measured with them.
								y = e.Graphics.MeasureString(strC, itemFont, (int)pageWidth).Height + 3f;
								
								e.Graphics.DrawString("(" + strC + ")", itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
								topMargin += e.Graphics.MeasureString("(" + strC + ")", itemFont, (int)pageWidth).Height + 3f;
							}
							// A dashed rule in 10-point type ends each item's block.
							str = "------------------------------------------";
							y = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular).Height + 3f;
							e.Graphics.DrawString(str, Printing.drawFontArial10Regular, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
							topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial10Regular).Height + 3f;
						}
					}
				}
			} else if (this.PageResendAllorItem == 1)
			{

				// The grid's focused row handle is negative when no data row is focused, for
				// example on a group row. In that case the method stops after the header without
				// printing an item or the trailing blank line.
				int CurrRecordIndex = (this.gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
				InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);

				if (CurrRecordIndex < 0)
                {
					return;
                }
                strC = "";
				// The focused item prints only if it is flagged for printer 3; otherwise just the
				// header and trailing blank line appear.
				if (ii.PrinterNo3)
				{
					string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), "\\*\\* ");
					string staffMemo = "";
					if (nameParts.Length > 1)
					{
						staffMemo = "** " + nameParts[1] + "\n";
					}

					ServiceItem serviceItem = this.serviceItemList.Find(a => a.ID == ii.MenuID);
					if (Store.OrderByGuest == "1")
					{
						str = staffMemo + ii.Quantity + " G" + ii.GuestNoS + " " + this.getItemNameToKitchen(serviceItem);
					}
					else
					{
						str = staffMemo + ii.Quantity + " " + this.getItemNameToKitchen(serviceItem);
					}

					if (Store.PrintKitchenNameOption == "2" && serviceItem.NameKitchen.Trim().Length > 0)
					{
						// Unlike the all-items branch, this kitchen-name copy begins with the
						// staff memo text as well.
						strC += staffMemo + ii.Quantity + " " + serviceItem.NameKitchen;
					} 										
					y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
					e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
					topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
					if (ii.Modifiers != null)
					{ // Modifier
						foreach (InvoiceItemModifier iim in ii.Modifiers)
						{
							Modifier modifier = this.modifierList.Find(b => b.ID == iim.MenuModifierID);
							str = "   " + iim.Quantity + " " + this.getModifierNameToKitchen(modifier);
							if (Store.PrintKitchenNameOption == "2" && modifier != null && modifier.NameKitchen.Trim().Length > 0)
							{
								strC = strC + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
							}
							y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
							e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
							topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;

						}
					}
					if (ii.Memo1 != null)
					{ // Memo
						str = "   *" + ii.Memo1;
						y = e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
						e.Graphics.DrawString(str, itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
						topMargin += e.Graphics.MeasureString(str, itemFont, (int)pageWidth).Height + 3f;
					}
					if (Store.PrintKitchenNameOption == "2" && strC.Length > 0)					
					{
						y = e.Graphics.MeasureString("(" + strC + ")", itemFont, (int)pageWidth).Height + 3f;
						e.Graphics.DrawString("(" + strC + ")", itemFont, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
						topMargin += e.Graphics.MeasureString("(" + strC + ")", itemFont, (int)pageWidth).Height + 3f;
					}
					str = "------------------------------------------";
					y = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular).Height + 3f;
					e.Graphics.DrawString(str, Printing.drawFontArial10Regular, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
					topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial10Regular).Height + 3f;

				}

			}
			// A blank 19-point bold line pads the bottom of the slip below the last item.
			str = " ";
			y = e.Graphics.MeasureString(str, Printing.drawFontArial19Bold).Height + 3f;
			e.Graphics.DrawString(str, Printing.drawFontArial19Bold, brush, new RectangleF(leftMargin, topMargin, pageWidth, y), strAlignLeft);
			topMargin += e.Graphics.MeasureString(str, Printing.drawFontArial19Bold).Height + 3f;
		}
	}
}
