/*
 * Builds and sends reprints of the current order held by the form: an order sheet, a customer
 * check, a card receipt, a text receipt, or a receipt drawn by hand onto a single PDF page. The
 * reprint button reads the shared invoice and invoiceItemList fields and chooses a path from the
 * invoice status, its station ID range and store settings. The PDF path sets up a PrintDocument
 * whose page handler lays out the receipt top to bottom with one running vertical offset. The
 * other paths hand the work to Util printing helpers or to form methods, after reloading the order
 * where they need fresh data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
	{

        /// <summary>
        /// Page handler that draws the whole receipt on one page. Every block draws its text, then
        /// advances drawY by the measured height of that text, so blocks stack without gaps or
        /// overlaps.
        /// </summary>
        private void PrintReceiptPDF(object sender, PrintPageEventArgs e)
        {
            try
            {
                int TotalQty = 0;
                // The top offset grows by 5 per unit of KitchenTopMargin; a margin of 2 starts
                // drawing at 5 + 10 = 15. drawWidth is the full receipt width and drawWidth1 is
                // the narrower column that leaves space for item prices on the right.
                float drawX = 5, drawY = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin)), drawWidth = 280, drawWidth1 = 226, drawHeight = 0;

                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                // The brush and the three alignments are shared by every DrawString call below.
                SolidBrush printBrush = new SolidBrush(Color.Black);
                StringFormat drawStringCenter = new StringFormat();
                StringFormat drawStringLeft = new StringFormat();
                StringFormat drawStringRight = new StringFormat();
                drawStringCenter.Alignment = StringAlignment.Center;
                drawStringLeft.Alignment = StringAlignment.Near;
                drawStringRight.Alignment = StringAlignment.Far;

                string strData = Util.reorganizedBusinessName();
                e.Graphics.DrawString(strData, Printing.drawFontArial13Bold, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringCenter);
                // The advance measures with the width limit, so a business name that wraps moves
                // later lines down by its full wrapped height.
                drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial13Bold, (int)drawWidth).Height;

                strData = Store.Address;
                // drawHeight is measured without a width limit, while the advance on the next
                // lines uses the wrapped height.
                drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular).Height + 2;
                e.Graphics.DrawString(strData, Printing.drawFontArial8Regular, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringCenter);
                drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular, (int)drawWidth).Height;

                strData = Store.City + ", " + Store.State + " " + Store.Zipcode;
                drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular).Height + 2;
                e.Graphics.DrawString(strData, Printing.drawFontArial8Regular, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringCenter);
                drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular, (int)drawWidth).Height;

                strData = Store.PhoneNo;
                // Only 10-character phone numbers are reformatted, e.g. "1234567890" becomes
                // "(123)-456-7890". Any other length prints as stored.
                if (strData.Length == 10)
                {
                    strData = "(" + strData.Substring(0, 3) + ")-" + strData.Substring(3, 3) + "-" + strData.Substring(6);
                }
                drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular).Height + 2;
                e.Graphics.DrawString(strData, Printing.drawFontArial8Regular, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringCenter);
                drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial8Regular, (int)drawWidth).Height;

                // Adds a fixed 10-unit gap between the store header and the customer and item
                // sections.
                drawY = drawY + 10;


                // The customer line appears only when a member is attached, and it uses the first
                // entry of companyMemberList.
                if (companyMemberList.Count > 0)
                {
					strData = "Customer : " + companyMemberList[0].FullName;
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Regular, (int)drawWidth).Height + 3;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Regular, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringLeft);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial12Regular, (int)drawWidth).Height;
                }


                // The separator is measured with the 7-point font but drawn with the 10-point font
                // in a box 20 units wider, so the step down follows the smaller measurement.
                strData = "------------------------------------------------------------";
                drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial7Regular, (int)drawWidth).Height;
                e.Graphics.DrawString(strData, Printing.drawFontArial10Regular, printBrush, new RectangleF(drawX, drawY, drawWidth + 20, drawHeight), drawStringLeft);
                drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial7Regular, (int)drawWidth).Height;

                string line = "";
                List<InvoiceItem> PageinvoiceItemList = new List<InvoiceItem>();
				// Picks the item list to print from two store flags: both on merges same items and
				// then same modifiers, only the modifier flag merges modifiers, and neither prints
				// the items unmerged.
				if (Convert.ToString(Store.CombineSameItemReceipt) == "1")
				{
					PageinvoiceItemList = Util.mergeItemList(Util.DeepClone(invoiceItemList.ToList()));
					if (Convert.ToString(Store.CombineSameModifiersReceipt) == "1")
					{
						PageinvoiceItemList = Util.mergeItemModifierList(Util.DeepClone(PageinvoiceItemList.ToList()));
					}
				}
				else if (Convert.ToString(Store.CombineSameModifiersReceipt) == "1")
				{
					PageinvoiceItemList = Util.mergeItemModifierList(Util.DeepClone(invoiceItemList.ToList()));
				}
				else
				{
					PageinvoiceItemList = Util.DeepClone(invoiceItemList.ToList());
				}

                // Each item prints a quantity-and-name line, an optional price, an optional memo
                // line and a separator.
                foreach (InvoiceItem invoiceitem in PageinvoiceItemList)
                {
                    
                    // The running quantity counts merged items by their combined Quantity, so
                    // merging does not change the total.
                    TotalQty += invoiceitem.Quantity;

					// With guest ordering on, the guest number is put between quantity and name,
					// e.g. "2 G1 Burger".
					if (Convert.ToString(Store.OrderByGuest) == "1")
					{
						strData = invoiceitem.Quantity + " G" + invoiceitem.GuestNoS + " " + invoiceitem.Name;
					}
					else
					{
						strData = invoiceitem.Quantity + " " + invoiceitem.Name;
					}
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 3;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(drawX, drawY, drawWidth1, drawHeight), drawStringLeft);
					// The price is drawn right-aligned in a separate box from x 220 to 280, on the
					// same baseline as the name. The name stays inside drawWidth1, which ends at x
					// 231, so a long name wraps instead of running into the price.
					if (Store.PrintPriceOrderSheet == "1")
					{
						// Line price is quantity times the discounted unit price, e.g. 2 × (4.50 −
						// 0.50) = 8.00.
						line = ((decimal)invoiceitem.Quantity * (invoiceitem.Price - invoiceitem.Discount)).ToString("0.00", CultureInfo.InvariantCulture);
						drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 3;
						e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(220, drawY, 60, drawHeight), drawStringRight);
					}

					// Advances by the name's wrapped height only, so the price box must fit on
					// that first line.
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth1).Height;

					// A memo line is added only when Memo1 is non-null; an empty string still
					// prints "   *".
					if (invoiceitem.Memo1 != null)
					{
						strData = "   *" + invoiceitem.Memo1;
						drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial11Bold, (int)drawWidth1).Height + 3;
						e.Graphics.DrawString(strData, Printing.drawFontArial11Bold, printBrush, new RectangleF(drawX, drawY, drawWidth1, drawHeight), drawStringLeft);
						drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial11Bold, (int)drawWidth1).Height + 3;
					}
					strData = "------------------------------------------------------------------";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial7Regular, (int)drawWidth).Height;
					e.Graphics.DrawString(strData, Printing.drawFontArial9Regular, printBrush, new RectangleF(drawX, drawY, drawWidth + 15, drawHeight), drawStringLeft);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial7Regular, (int)drawWidth).Height;
				}

                // invoiceTotal adds up the amounts exactly as printed (subtotal plus each rounded
                // tax), so the printed Total matches the figures above it.
                decimal invoiceTotal = 0;
				// The total quantity line is controlled by the kitchen setting even on this
				// receipt.
				if (Store.KitchenPrintTotalQuantity == "1")
				{
					strData = "Total Item Quantity : " + TotalQty.ToString();
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 3;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(drawX, drawY, drawWidth, drawHeight), drawStringCenter);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height;
				}

				// Each totals row puts a label right-aligned in the box from 0 to 190 and its
				// amount right-aligned in the box from 170 to 280, which gives two aligned
				// columns.
				strData = "Subtotal :";
				drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
                e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
				// Subtotal is invoice.Amount with two decimals, formatted with the invariant
				// culture.
				line = invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture);
				drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
				e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
				// The "$" strip and parse read back the formatted text, so the total uses the
				// rounded value that was printed.
				invoiceTotal += Convert.ToDecimal(line.Replace("$", ""));
				drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;

				// A tax row is printed and added only when that tax is positive. A zero or
				// negative tax adds neither a line nor an amount.
				if (invoice.Tax1 > 0)
				{
					strData = Store.Tax1Name + " :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					// Rounds half away from zero to 2 places, e.g. 0.825 prints as 0.83 and adds
					// 0.83 to invoiceTotal. This value uses the current culture on both format and
					// parse.
					line = Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString();
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					invoiceTotal += Convert.ToDecimal(line.Replace("$", ""));
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

				if (invoice.Tax2 > 0)
				{
					strData = Store.Tax2Name + " :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					line = Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString();
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					invoiceTotal += Convert.ToDecimal(line.Replace("$", ""));
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

				if (invoice.Tax3 > 0)
				{
					strData = Store.Tax3Name + " :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					line = Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString();
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					invoiceTotal += Convert.ToDecimal(line.Replace("$", ""));
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

                // The benefit row needs both a positive company-paid amount and card type 2. It
                // shows PaidOther1 and does not change invoiceTotal.
                if (invoice.CompanyPaid > 0 && Store.NFCCardType == 2)
                {
                    strData = "Benefit Deduction :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					line = invoice.PaidOther1.ToString("0.00", CultureInfo.InvariantCulture);
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

				strData = "Total :";
				drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
				e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
				// Total is the summed printed amounts minus CompanyPaid, e.g. 10.00 + 0.83 − 5.00
				// = 5.83. This subtraction happens whether or not the benefit row above was
				// printed.
				line = (invoiceTotal - invoice.CompanyPaid).ToString("0.00", CultureInfo.InvariantCulture);
				drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
				e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
				drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;

				// The card row shows card payment and card tip combined, e.g. 5.83 + 1.00 = 6.83.
				if ((invoice.PaidCard + invoice.PaidCardTip) > 0)
				{
					strData = "Credit Card :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					line = (invoice.PaidCard + invoice.PaidCardTip).ToString("0.00", CultureInfo.InvariantCulture);
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

				// An RF card row is printed only when PaidOther2 is positive.
				if (invoice.PaidOther2 > 0)
				{
					strData = "RF Card :";
					drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial12Bold, (int)drawWidth).Height + 5;
					e.Graphics.DrawString(strData, Printing.drawFontArial12Bold, printBrush, new RectangleF(0, drawY, 190, drawHeight), drawStringRight);
					line = invoice.PaidOther2.ToString("0.00", CultureInfo.InvariantCulture);
					drawHeight = e.Graphics.MeasureString(line, Printing.drawFontArial12Bold, (int)drawWidth1).Height + 5;
					e.Graphics.DrawString(line, Printing.drawFontArial12Bold, printBrush, new RectangleF(170, drawY, 110, drawHeight), drawStringRight);
					drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				}

				// Adds a blank gap sized by whichever label was drawn last before the closing
				// message.
				drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height + 5;
				strData = "Thank you very much.";
				drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height;
				e.Graphics.DrawString(strData, Printing.drawFontArial9Regular, printBrush, new RectangleF(drawX, drawY+8, drawWidth, drawHeight), drawStringCenter);
				drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial9Regular, (int)drawWidth).Height+2;
				// A near-empty line drawn 20 units further down pushes the printed length past the
				// thank-you message.
				strData = ".   ";
				drawHeight = e.Graphics.MeasureString(strData, Printing.drawFontArial10Regular).Height + 20;
				e.Graphics.DrawString(strData, Printing.drawFontArial10Regular, printBrush, new RectangleF(drawX, drawY+20, drawWidth, drawHeight), drawStringLeft);
				drawY = drawY + e.Graphics.MeasureString(strData, Printing.drawFontArial10Regular, (int)drawWidth).Height + 20;

				// The flag is set on the shared invoice only after the whole page was drawn
				// without an exception.
				invoice.BOption5 = true;
            }
            catch (Exception ex )
            {
                // Rethrows with the original stack, so any drawing or conversion failure reaches
                // the print call in printReceiptPDF and, from there, its caller.
                throw ;
            }
        }

        /// <summary>
        /// Sends the receipt drawn by PrintReceiptPDF to the system PDF printer queue and then
        /// optionally cuts the order-sheet printer.
        /// </summary>
        private void printReceiptPDF()
        {
            try
            {

                // The document name is the name the print job takes in the queue.
                System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();
                pdoc.DocumentName = "OrderSheet";
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                ps.PrinterName = "Microsoft Print to PDF";
                // Sets the print controller used by Print below.
                pdoc.PrintController = new System.Drawing.Printing.StandardPrintController();
                // The handler never sets HasMorePages, so each Print call produces exactly one
                // page.
                pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender, e) => PrintReceiptPDF(sender, e));
                pdoc.PrinterSettings = ps;
                // Print returns after the page handler has run, so the cut below follows the
                // finished drawing.
                pdoc.Print();
                // The cut goes to the station's OrderSheet1 printer, which is a different device
                // from the PDF queue used above.
                if (StationSetting.ForceCutOrderSheet1)
                {
                    ESCph.PartialCut(StationSetting.OrderSheet1, 50);
                }
                // Disposal is skipped if Print throws, because the exception leaves this block
                // first.
                pdoc.Dispose();

            }
            catch (Exception ex)
            {
                throw ;
            }

        }

        /// <summary>
        /// Chooses a reprint path in order: station IDs at or above 9999981 first, then invoiced
        /// orders, then open orders, and printReceiptOH for anything else. An invoice with Status 0
        /// prints nothing.
        /// </summary>
        private void btnReprintReceiptOH_Click(object sender, EventArgs e)
        {
            if (invoice.Status == 0) return;

            if (invoice.StationID >= 9999981)
            {
                // The online-order fields receive DeepClone output of the current invoice and
                // items before printing.
                invoice_OnlineOrder = Util.DeepClone(invoice);
                invoiceItemList_OnlineOrder = Util.DeepClone(invoiceItemList);
                // These three station IDs use the "Orders.DalmeRia" layout, and other IDs in the
                // range use the default layout.
                if (invoice.StationID == 9999991 || invoice.StationID == 9999992 || invoice.StationID == 9999993)
                {
                    printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder, "Orders.DalmeRia");
                }
                else
                {
                    printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                }
            }
            else if (invoice.Status == (short)Invoice.enumInvoiceType.Invoiced)
            {
				// For invoiced orders, card type 2 on a server station gives the PDF receipt, and
				// every other invoiced order goes to the regular receipt.
				if (Convert.ToString(Store.NFCCardType) == "2" && StationSetting.ServerFlag)
				{
                    printReceiptPDF();
				}
				else
				{
                    printReceiptOH();
				}
            }
            else if (invoice.Status == (short)Invoice.enumInvoiceType.Opened && invoice.StationID < 9999981)
            {
				// Open orders from the lower station range get a check instead of a receipt.
				printCheckOH();
			}
            else
            {
				printReceiptOH();
            }
		}

		/// <summary>
		/// Reloads the selected order from its items and from today's orders, refreshes the form,
		/// and prints a check. Any exception is shown in a message box instead of reaching the
		/// button handler.
		/// </summary>
		private void printCheckOH()
		{
			try
			{
				// Items are fetched by PageSelectedOrderID and replace invoiceItemList, so the
				// check reflects the stored order and not the form's edit state.
				List<InvoiceItem> modelinvoiceItemList1 = new List<InvoiceItem>();
				InvoiceItem invoiceItem = new InvoiceItem();
				invoiceItem.GetEditInvoiceItemsInfo(modelinvoiceItemList1, PageSelectedOrderID.ToString(), null);
				invoiceItemList = new BindingList<InvoiceItem>(modelinvoiceItemList1);

                // FindLast picks the latest entry when several share the OrderID. If none matches,
                // invoice becomes null and later calls can throw, which lands in the catch below.
                invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                // The display refresh and total calculation run after invoice and invoiceItemList
                // are replaced, so they work on the reloaded order.
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");

				// The merge-modifier-price setting picks the check layout. The language flag calls
				// the same method on both of its branches.
				if (Store.AllowMergeModifierPrice == "1")
				{
					if (Store.PrintMultiLanguage == "1")
					{
						printCheck_MultiLang();
					}
					else
					{
						printCheck_MultiLang();
					}
				}
				else
				{
					if (Store.PrintMultiLanguage == "1")
					{
						printCheck_Seperate_MultiLang();
					}
					else
					{
						printCheck_Seperate_MultiLang();
					}
				}
			}
			catch (Exception ex)
			{
				// Shows only the message text, and the handler then returns without printing.
				MessageBox.Show(ex.Message);
			}

		}

		/// <summary>
		/// Reprints a receipt for the current invoice, offering a text receipt first. Online-range
		/// orders use the plain receipt helpers, card-paid orders with integration offer a card
		/// receipt, and all other orders use the plain receipt with PageRefundTotal.
		/// </summary>
		private void printReceiptOH()
		{
			// The text offer appears only when SOption2 holds exactly 10 characters. Answering Yes
			// sends the text and skips printing entirely.
			if (Store.SMS_SendTextReceipt == "1" && invoice.SOption2.Length == 10)
			{
				frmMessageYesNoSmall frmNote = new frmMessageYesNoSmall();
				frmNote.Message = "Do you want to text a receipt ?";
				frmNote.Title = "Send Text Receipt";
				if (frmNote.ShowDialog() == DialogResult.Yes)
				{
					Util.sendTextReceipt(invoice, invoice.SOption2);
					return;
				}
			}

			// A station with no receipt printer stops here, after the text option has already been
			// offered.
			if (StationSetting.ReceiptPrinter == "None" ) return;

			// Online-range orders print with a zero refund amount and do not use the card-receipt
			// path.
			if (invoice.StationID >= 9999981)
			{
				if (Convert.ToString(Store.AllowMergeModifierPrice) == "1")
				{
					Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0.00m);
				}
				else
				{
					Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList.ToList(), invoice, 0.00m);
				}
			}
			else
			{
				
				// The card path runs only with card integration on and a positive card payment.
				// Tips alone do not trigger it.
				if (StationSetting.CreditCardIntegration && invoice.PaidCard > 0)
				{
					List<InvoiceItem> modelinvoiceItemList = new List<InvoiceItem>();
					InvoiceItem invoiceItem = new InvoiceItem();
					// Items are loaded fresh for invoice.OrderID, while the plain receipt below
					// uses the form's invoiceItemList.
					invoiceItem.GetEditInvoiceItemsInfo(modelinvoiceItemList, invoice.OrderID.ToString(), null);

					List<CCTransaction> modelCCTransactionList = new List<CCTransaction>();
					CCTransaction modelCCTransaction = new CCTransaction();
					// Station 8888888 looks transactions up by IOption5, and all other stations
					// look them up by PageSelectedOrderID.
					if (invoice.StationID == 8888888)
					{
						modelCCTransaction.getSelfCCTransactionsInfo(modelCCTransactionList, invoice.IOption5);
					}
					else
					{
						modelCCTransaction.getCCTransactionsInfo(modelCCTransactionList, "", "", "", "", PageSelectedOrderID.ToString());
					}
					// With no transaction found, nothing is printed and no message is shown.
					if (modelCCTransactionList.Count == 0) return;
					// The last transaction in the returned list is the one used for
					// single-transaction receipts.
					modelCCTransaction = modelCCTransactionList[modelCCTransactionList.Count-1];
					frmCreditcardReprintQuestion frmReprint = new frmCreditcardReprintQuestion();
					frmReprint.ShowDialog();
					string Cardkinds = frmReprint.Kinds;
					// Kinds carries the choice from the question form, and "Cancel" stops the
					// reprint.
					if (Cardkinds == "Cancel")
						return;

					// With items-on-card-receipt on, one combined receipt is printed. Otherwise a
					// card slip and a separate item receipt are printed.
					if (Store.PrintingCreditcardWItems == "1")
					{
						if (Convert.ToString(Store.AllowMergeModifierPrice) == "1")
						{
                            if (Store.PrintMultiLanguage == "1")
                            {
                                Util.printCCReceiptWithItems_MultiLang(modelCCTransaction, invoice, modelinvoiceItemList, Cardkinds);
                            }
                            else
                            {
                                Util.printCCReceiptWithItems_MultiLang(modelCCTransaction, invoice, modelinvoiceItemList, Cardkinds);
                            }
						}
						else
						{
                            if (Store.PrintMultiLanguage == "1")
                            {
                                Util.printCCReceiptWithItems_Seperate_MultiLang(modelCCTransaction, invoice, modelinvoiceItemList, Cardkinds);
                            }
                            else
                            {
                                // This branch passes the whole transaction list rather than the
                                // last transaction.
                                Util.printCCReceiptWithItems_Seperate_MultiLang_New(modelCCTransactionList, invoice, modelinvoiceItemList, Cardkinds);
                            }
						}
					}
					else
					{
                        // The card slip prints before the item receipt, which uses the form's
                        // invoiceItemList and PageRefundTotal.
                        Util.printCCReceipt_New(modelCCTransaction, invoice, Cardkinds);
						Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, PageRefundTotal);
					}
				}
				else
				{
					// Without card integration or card payment, the merge-modifier-price setting
					// picks the receipt layout. Both language branches call the same helper.
					if (Store.AllowMergeModifierPrice == "1")
					{
						if (Store.PrintMultiLanguage == "1")
						{
							Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, PageRefundTotal);
						}
						else
						{
							Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, PageRefundTotal);
						}
					}
					else
					{
						if (Store.PrintMultiLanguage == "1")
						{
							Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList.ToList(), invoice, PageRefundTotal);
						}
						else
						{
							Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList.ToList(), invoice, PageRefundTotal);
						}
					}
				}
			}
		}

	}
}
