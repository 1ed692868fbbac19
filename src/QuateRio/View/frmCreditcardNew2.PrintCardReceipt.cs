/*
 * Builds credit card receipts for an approved payment as strings of ESCph control codes and text,
 * and sends them to the station's receipt printer. The method reads form state such as invoice,
 * Total, tipPrompt and EntryKind, and takes the card details from the payment response. It can
 * print a customer copy, a merchant copy or both, depending on Common.Store.NoOfCreditReceipt and
 * b2ndNoPrint. When a signature image is expected, the text goes out first and a PrintDocument
 * then draws the image through one of four PrintPage handlers. The merchant copy rebuilds the
 * receipt string from scratch but reuses the store name, phone, entry mode and tip figures
 * computed for the customer copy.
 */
using QuateRio.Common;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace QuateRio.View;

public partial class frmCreditcardNew2 : Form
{
	/// <summary>
	/// Returns nothing. Its effects are printer output or a warning box. Besides the parameter it
	/// reads CustomerName, CardType, EntryKind, PLEntryMode, emvAID, emvTC, invoice, Total,
	/// ZeropayAmount, ApprovedAmount, tipPrompt, TipLater and nameOnCard from the form.
	/// </summary>
	private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
	{
		// NoReceipt skips both copies and the printer check, so nothing from the payment response
		// is printed.
		if (NoReceipt)
		{
			return;
		}
		// If the check fails, no copy is printed and the user sees only the warning box; nothing
		// else reports the failure.
		if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
		{
			this.Cursor = new Cursor(Cursor.Current.Handle);
			Cursor.Position = new Point(0, 0);
			MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
			return;
		}
		// indent starts the left-aligned detail lines and the right-aligned amount lines. rightPad
		// is appended after right-aligned text so that it ends five spaces short of the aligned
		// edge.
		string indent = "     ";
		string rightPad = "     ";
		string receipt = "";
		string entryMode = "";
		// Maps EntryKind to a label: "1" is Chip, "21" is Swipped and "3" is Key In, and any other
		// value leaves it empty. The label is printed only for these three codes, and the merchant
		// copy compares it to "Swipped" to decide whether to print nameOnCard.
		if (EntryKind == "1")
		{
			entryMode = "Chip";
		}
		else if (EntryKind == "21")
		{
			entryMode = "Swipped";
		}
		if (EntryKind == "3")
		{
			entryMode = "Key In";
		}
		string storeName = "";
		// Names over 40 characters are split at spaces onto two lines. Two words give one word per
		// line, three words give the first word and then the other two, and four words give two
		// per line. Any other word count is printed unchanged; for example, "AAA BBB CCC" over the
		// limit becomes "AAA\nBBB CCC".
		if (Common.Store.Name.Length > 40)
		{
			string[] nameParts = Common.Store.Name.Split(' ');
			if (nameParts.Length == 2)
			{
				storeName = nameParts[0].Trim() + "\n" + nameParts[1].Trim();
			}
			else if (nameParts.Length == 3)
			{
				storeName = nameParts[0].Trim() + "\n" + nameParts[1].Trim() + " " + nameParts[2].Trim();
			}
			else if (nameParts.Length == 4)
			{
				storeName = nameParts[0].Trim() + " " + nameParts[1].Trim() + "\n" + nameParts[2].Trim() + " " + nameParts[3].Trim();
				storeName = storeName.Replace("\n\n", "\n");
			}
			else
			{
				storeName = Common.Store.Name;
			}
		}
		else
		{
			storeName = Common.Store.Name;
		}
		string phone = "";
		// Length is the only test, so any 10-character value is split 3-3-4: "5551234567" becomes
		// "555-123-4567". Other lengths print as stored.
		if (Common.Store.PhoneNo.Length == 10)
		{
			phone = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
		}
		else
		{
			phone = Common.Store.PhoneNo;
		}
		// The header opens with escClear and centers the store name with emphasis on.
		// escBigCharOff then applies to the phone and address lines.
		receipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
		receipt = receipt + ESCph.escBigCharOff + phone + "\n";
		receipt = receipt + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
		receipt += "\n";
		// The date ("d") and long time ("T") use the current culture at print time, not a time
		// from the payment response. The merchant copy reads the clock again, so the two copies
		// can differ.
		receipt = receipt + ESCph.escClear + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + rightPad + "\n";
		if (!string.IsNullOrEmpty(CustomerName))
		{
			receipt = receipt + ESCph.escLeft + indent + "Name      : " + CustomerName.ToUpper() + "\n";
		}
		receipt = receipt + ESCph.escLeft + indent + "Card Type : " + CardType + "\n";
		// The card number is printed as twelve asterisks followed by BogusAccountNum exactly as
		// the response returns it.
		receipt = receipt + ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
		// The AID and TC lines depend on PLEntryMode, not EntryKind, and appear only when it is
		// "4".
		if (PLEntryMode == "4")
		{
			receipt = receipt + ESCph.escLeft + indent + "AID       : " + emvAID + "\n";
			receipt = receipt + ESCph.escLeft + indent + "TC        : " + emvTC + "\n";
		}
		receipt = receipt + ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
		receipt = receipt + ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
		if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
		{
			receipt = receipt + ESCph.escLeft + indent + "Entry Mode: " + entryMode + "\n";
		}
		receipt += "\n";
		// PadLeft(5) right-aligns short order numbers: OrderNoH 12 gives "  #12". Longer values
		// are not cut.
		receipt = receipt + ESCph.escLeft + indent + ESCph.escDoubleHeight + "Receipt No:" + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n\n";
		// The AMOUNT line leaves out a card tip that is already paid. For example, a Total of
		// 25.00 with PaidCardTip 3.00 prints 22.00.
		decimal amount = Convert.ToDecimal(Total) - invoice.PaidCardTip;
		receipt = receipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + indent + "AMOUNT    " + amount.ToString("C").PadLeft(10) + "\n\n";
		// The extra charge line appears only for a positive ZeropayAmount, and it is labeled with
		// the store's ZeropayDescription.
		if (ZeropayAmount > 0m)
		{
			receipt = receipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + indent + Common.Store.ZeropayDescription + " " + ZeropayAmount.ToString("C").PadLeft(10) + "\n";
		}
		// Each suggested tip is a percentage of the amount after discount. With Amount 50,
		// DiscAmount 10 and Tip1 15, tip1Amount is 40 * 15 * 0.01 = 6.00. The totals printed next
		// to the suggestions add these to ApprovedAmount instead.
		decimal tip1Amount = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip1 * 0.01m;
		decimal tip2Amount = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip2 * 0.01m;
		decimal tip3Amount = (invoice.Amount - invoice.DiscAmount) * Common.Store.Tip3 * 0.01m;
		// There are three tip layouts: printed Tip and Total when a card tip was paid; a tip
		// section when no card tip was paid, unless SecondDisplay and ScreenTipPrompt are both
		// "1", in which case the section is skipped; and no section at all in that second-display
		// case.
		if (invoice.PaidCardTip > 0m)
		{
			receipt = receipt + ESCph.escRight + indent + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
			// Example: amount 22.00, tip 3.00 and ZeropayAmount 1.00 print a Total of 26.00.
			receipt = receipt + ESCph.escRight + indent + "Total     " + (amount + invoice.PaidCardTip + ZeropayAmount).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
		}
		else if (StationSetting.SecondDisplay != "1" || StationSetting.ScreenTipPrompt != "1" || invoice.PaidCardTip != 0m)
		{
			// The enclosing branch is reached only when PaidCardTip is not positive. This inner
			// test sends zero here, so the two branches that follow run only for a negative
			// PaidCardTip.
			if (invoice.PaidCardTip == 0m)
			{
				// TipGuideOption 2 prints a boxed list of three suggested tips with check boxes
				// and a custom tip line. Any other value prints blank TIP and TOTAL lines to be
				// filled in by hand.
				if (Common.Store.TipGuideOption == 2)
				{
					receipt = receipt + ESCph.escLeft + " ======================================== \n";
					receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
					// Example: with Tip1 15 and a discounted base of 40, the line shows a tip of
					// $6.00 and a total of ApprovedAmount plus 6.00.
					receipt = receipt + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + tip1Amount.ToString("C") + " Total" + (ApprovedAmount + tip1Amount).ToString("C") + ")\n";
					receipt = receipt + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + tip2Amount.ToString("C") + " Total" + (ApprovedAmount + tip2Amount).ToString("C") + ")\n";
					receipt = receipt + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + tip3Amount.ToString("C") + " Total" + (ApprovedAmount + tip3Amount).ToString("C") + ")\n\n";
					receipt += "     ( )  ____________  _____________\n";
					receipt += "           Custom Tips     Total \n";
					receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
				}
				else
				{
					receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
					receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
				}
			}
			else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0m)
			{
				if (Common.Store.TipGuideOption == 2)
				{
					receipt = receipt + ESCph.escLeft + " ======================================== \n";
					receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
					receipt = receipt + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + tip1Amount.ToString("C") + " Total" + (ApprovedAmount + tip1Amount).ToString("C") + ")\n";
					receipt = receipt + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + tip2Amount.ToString("C") + " Total" + (ApprovedAmount + tip2Amount).ToString("C") + ")\n";
					receipt = receipt + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + tip3Amount.ToString("C") + " Total" + (ApprovedAmount + tip3Amount).ToString("C") + ")\n\n";
					receipt += "     ( )  ____________  _____________\n";
					receipt += "           Custom Tips     Total \n";
					receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
				}
				else
				{
					receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
					receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
				}
			}
			else
			{
				// Prints the prompted tip and invoice.Total plus that tip, each right-aligned in
				// an 18-character field after its label.
				receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   " + tipPrompt.ToString("C").PadLeft(18) + rightPad + "\n\n";
				receipt = receipt + ESCph.escRight + "TOTAL " + (invoice.Total + tipPrompt).ToString("C").PadLeft(18) + rightPad + "\n\n";
			}
		}
		receipt = receipt + ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
		receipt += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
		// Customer copy: skipped when NoOfCreditReceipt is "2" or b2ndNoPrint is set. Together
		// with the merchant test below, "1" prints only the customer copy, "2" only the merchant
		// copy, and other values print both.
		if (Common.Store.NoOfCreditReceipt != "2" && !b2ndNoPrint)
		{
			// This screen-signature path needs SecondDisplay, ScreenTipPrompt and
			// PrintSignCustomerCopy all set to "1".
			if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Common.Store.PrintSignCustomerCopy == "1")
			{
				// The signature bitmap is looked up under Sign in the process's current directory,
				// named by invoice.OrderID. If it exists, the text goes out unchanged and
				// PrintImage_Customer draws the image; no APPROVED or CUSTOMER COPY lines or cut
				// are added here.
				if (File.Exists(Directory.GetCurrentDirectory() + "\\Sign\\" + invoice.OrderID + ".bmp"))
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					PrintDocument printDocument = new PrintDocument();
					printDocument.DocumentName = "Image";
					// StandardPrintController prints without the status dialog that the default
					// controller shows.
					printDocument.PrintController = new StandardPrintController();
					printDocument.PrintPage += PrintImage_Customer;
					PrinterSettings printerSettings = new PrinterSettings();
					printerSettings.PrinterName = StationSetting.ReceiptPrinter;
					printDocument.PrinterSettings = printerSettings;
					printDocument.Print();
					printDocument.Dispose();
				}
				else
				{
					// With no signature bitmap, the copy closes with APPROVED and CUSTOMER COPY,
					// an optional suggested-tip line and a cut.
					receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
					receipt = receipt + ESCph.escCenter + "CUSTOMER COPY\n\n";
					// The one-line suggestion tests PaidTip, not PaidCardTip, and needs
					// ShowSugTipCCReceipt "1" and TipGuideOption 1.
					if (invoice.PaidTip == 0m && Common.Store.ShowSugTipCCReceipt == "1")
					{
						if (Common.Store.TipGuideOption == 1)
						{
							receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
							// With percentages 15, 18 and 20 and a base of 40, this prints
							// "15%:$6.00  18%:$7.20  20%:$8.00" on one line.
							receipt = receipt + Common.Store.Tip1 + "%:" + tip1Amount.ToString("C") + "  ";
							receipt = receipt + Common.Store.Tip2 + "%:" + tip2Amount.ToString("C") + "  ";
							receipt = receipt + Common.Store.Tip3 + "%:" + tip3Amount.ToString("C") + "\n\n";
						}
						else
						{
							_ = Common.Store.TipGuideOption;
						}
					}
					// With ForceCutPrinter, the cut command is added to the same string as three
					// trailing newlines and sent in one call. Otherwise the text is sent first and
					// PartialCut follows as a separate call.
					if (StationSetting.ForceCutPrinter)
					{
						receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
						receipt += "\n\n\n";
						ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					}
					else
					{
						ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
						ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
					}
				}
			}
			else
			{
				// With CreditCardSign, this prints the text and then the terminal signature image.
				// The merchant copy further down follows.
				if (StationSetting.CreditCardSign)
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					PrintDocument printDocument = new PrintDocument();
					printDocument.DocumentName = "Image";
					printDocument.PrintController = new StandardPrintController();
					// PrintImageTerminalCustomer draws the image for this path. As on the screen
					// path, no APPROVED line or cut is added here.
					printDocument.PrintPage += PrintImageTerminalCustomer;
					PrinterSettings printerSettings = new PrinterSettings();
					printerSettings.PrinterName = StationSetting.ReceiptPrinter;
					printDocument.PrinterSettings = printerSettings;
					printDocument.Print();
					printDocument.Dispose();
				}
				else
				{
				// Without CreditCardSign, the customer copy gets the same closing lines,
				// suggestion and cut as the branch without a bitmap above.
				receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
				receipt = receipt + ESCph.escCenter + "CUSTOMER COPY\n\n";
				if (invoice.PaidTip == 0m && Common.Store.ShowSugTipCCReceipt == "1")
				{
					if (Common.Store.TipGuideOption == 1)
					{
						receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
						receipt = receipt + Common.Store.Tip1 + "%:" + tip1Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip2 + "%:" + tip2Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip3 + "%:" + tip3Amount.ToString("C") + "\n\n";
					}
					else
					{
						_ = Common.Store.TipGuideOption;
					}
				}
				if (StationSetting.ForceCutPrinter)
				{
					receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
					receipt += "\n\n\n";
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
				}
				else
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
				}
				}
			}
		}
		// Merchant copy: skipped only when NoOfCreditReceipt is "1". b2ndNoPrint does not affect
		// it.
		if (Common.Store.NoOfCreditReceipt != "1")
		{
			// The string is cleared so that none of the customer copy's text or cut commands is
			// sent again.
			receipt = "";
			receipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
			receipt = receipt + ESCph.escBigCharOff + phone + "\n";
			receipt = receipt + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
			receipt += "\n";
			// Unlike the customer copy, this date line has no escClear before escRight.
			receipt = receipt + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + rightPad + "\n";
			if (!string.IsNullOrEmpty(CustomerName))
			{
				receipt = receipt + ESCph.escLeft + indent + "Name      : " + CustomerName.ToUpper() + "\n";
			}
			receipt = receipt + ESCph.escLeft + indent + "Card Type : " + CardType + "\n";
			receipt = receipt + ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
			if (PLEntryMode == "4")
			{
				receipt = receipt + ESCph.escLeft + indent + "AID       : " + emvAID + "\n";
				receipt = receipt + ESCph.escLeft + indent + "TC        : " + emvTC + "\n";
			}
			receipt = receipt + ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
			receipt = receipt + ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
			if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
			{
				receipt = receipt + ESCph.escLeft + indent + "Entry Mode: " + entryMode + "\n";
			}
			receipt += "\n";
			receipt = receipt + ESCph.escLeft + indent + ESCph.escDoubleHeight + "Receipt No:" + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n\n";
			// The same formula as the customer copy, recomputed from unchanged inputs, so both
			// copies show the same AMOUNT.
			amount = Convert.ToDecimal(Total) - invoice.PaidCardTip;
			receipt = receipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + indent + "AMOUNT    " + amount.ToString("C").PadLeft(10) + "\n\n";
			if (ZeropayAmount > 0m)
			{
				receipt = receipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + indent + Common.Store.ZeropayDescription + " " + ZeropayAmount.ToString("C").PadLeft(10) + "\n";
			}
			if (invoice.PaidCardTip > 0m)
			{
				receipt = receipt + ESCph.escRight + indent + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
				// On this copy, Total is the amount plus the card tip and ZeropayAmount.
				receipt = receipt + ESCph.escRight + indent + "Total     " + (amount + invoice.PaidCardTip + ZeropayAmount).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
			}
			else if (StationSetting.SecondDisplay != "1" || StationSetting.ScreenTipPrompt != "1" || invoice.PaidCardTip != 0m)
			{
				// As on the customer copy, the two branches after this zero test run only when
				// PaidCardTip is negative.
				if (invoice.PaidCardTip == 0m)
				{
					if (Common.Store.TipGuideOption == 2)
					{
						receipt = receipt + ESCph.escLeft + " ======================================== \n";
						receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + tip1Amount.ToString("C") + " Total" + (ApprovedAmount + tip1Amount).ToString("C") + ")\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + tip2Amount.ToString("C") + " Total" + (ApprovedAmount + tip2Amount).ToString("C") + ")\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + tip3Amount.ToString("C") + " Total" + (ApprovedAmount + tip3Amount).ToString("C") + ")\n\n";
						receipt += "     ( )  ____________  _____________\n";
						receipt += "           Custom Tips     Total \n";
						receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
					}
					else
					{
						receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
						receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
					}
				}
				else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0m)
				{
					if (Common.Store.TipGuideOption == 2)
					{
						receipt = receipt + ESCph.escLeft + " ======================================== \n";
						receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip1.ToString() + "% (Tips" + tip1Amount.ToString("C") + " Total" + (ApprovedAmount + tip1Amount).ToString("C") + ")\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip2.ToString() + "% (Tips" + tip2Amount.ToString("C") + " Total" + (ApprovedAmount + tip2Amount).ToString("C") + ")\n";
						receipt = receipt + "     ( ) " + Common.Store.Tip3.ToString() + "% (Tips" + tip3Amount.ToString("C") + " Total" + (ApprovedAmount + tip3Amount).ToString("C") + ")\n\n";
						receipt += "     ( )  ____________  _____________\n";
						receipt += "           Custom Tips     Total \n";
						receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
					}
					else
					{
						receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
						receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
					}
				}
				else
				{
					receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   " + tipPrompt.ToString("C").PadLeft(18) + rightPad + "\n\n";
					receipt = receipt + ESCph.escRight + "TOTAL " + (invoice.Total + tipPrompt).ToString("C").PadLeft(18) + rightPad + "\n\n";
				}
			}
			receipt = receipt + ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
			receipt += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
			// The merchant's screen-signature path checks only SecondDisplay and ScreenTipPrompt;
			// PrintSignCustomerCopy is not tested.
			if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
			{
				// If the bitmap exists, the text and then the image from PrintImage are printed
				// and the method returns. This copy then gets no signature line, APPROVED or
				// MERCHANT COPY lines, and no cut from this method.
				if (File.Exists(Directory.GetCurrentDirectory() + "\\Sign\\" + invoice.OrderID + ".bmp"))
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					PrintDocument printDocument = new PrintDocument();
					printDocument.DocumentName = "Image";
					printDocument.PrintController = new StandardPrintController();
					printDocument.PrintPage += PrintImage;
					PrinterSettings printerSettings = new PrinterSettings();
					printerSettings.PrinterName = StationSetting.ReceiptPrinter;
					printDocument.PrinterSettings = printerSettings;
					printDocument.Print();
					printDocument.Dispose();
					return;
				}
				// With no bitmap, a blank signature line is printed for signing by hand. The
				// cardholder's name goes under it unless entryMode is "Swipped".
				receipt += "\n";
				receipt = receipt + indent + "Signature : _________________________\n";
				if (entryMode != "Swipped")
				{
					receipt = receipt + indent + "            " + nameOnCard + "\n\n";
				}
				receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
				receipt = receipt + ESCph.escCenter + "MERCHANT COPY\n\n";
				// The suggested-tip line uses the same conditions and figures as on the customer
				// copy.
				if (invoice.PaidTip == 0m && Common.Store.ShowSugTipCCReceipt == "1")
				{
					if (Common.Store.TipGuideOption == 1)
					{
						receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
						receipt = receipt + Common.Store.Tip1 + "%:" + tip1Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip2 + "%:" + tip2Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip3 + "%:" + tip3Amount.ToString("C") + "\n\n";
					}
					else
					{
						_ = Common.Store.TipGuideOption;
					}
				}
				// The cut is done the same way as on the customer copy: one combined string with
				// ForceCutPrinter, otherwise a separate PartialCut.
				if (StationSetting.ForceCutPrinter)
				{
					receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
					receipt += "\n\n\n";
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
				}
				else
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
				}
			}
			else
			{
				// With CreditCardSign, the text and the PrintImageTerminal image are printed, then
				// the method returns and skips the signature line and closing text below.
				if (StationSetting.CreditCardSign)
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					PrintDocument printDocument = new PrintDocument();
					printDocument.DocumentName = "Image";
					printDocument.PrintController = new StandardPrintController();
					printDocument.PrintPage += PrintImageTerminal;
					PrinterSettings printerSettings = new PrinterSettings();
					printerSettings.PrinterName = StationSetting.ReceiptPrinter;
					printDocument.PrinterSettings = printerSettings;
					printDocument.Print();
					printDocument.Dispose();
					return;
				}
				// Without CreditCardSign, the merchant copy falls back to a hand signature line,
				// with the cardholder's name under it unless the card was swiped.
				receipt += "\n";
				receipt = receipt + indent + "Signature : _________________________\n";
				if (entryMode != "Swipped")
				{
					receipt = receipt + indent + "            " + nameOnCard + "\n\n";
				}
				receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
				receipt = receipt + ESCph.escCenter + "MERCHANT COPY\n\n";
				if (invoice.PaidTip == 0m && Common.Store.ShowSugTipCCReceipt == "1")
				{
					if (Common.Store.TipGuideOption == 1)
					{
						receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
						receipt = receipt + Common.Store.Tip1 + "%:" + tip1Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip2 + "%:" + tip2Amount.ToString("C") + "  ";
						receipt = receipt + Common.Store.Tip3 + "%:" + tip3Amount.ToString("C") + "\n\n";
					}
					else
					{
						_ = Common.Store.TipGuideOption;
					}
				}
				// This final send ends the method. Whichever branch runs, the merchant copy is the
				// last output.
				if (StationSetting.ForceCutPrinter)
				{
					receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
					receipt += "\n\n\n";
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
				}
				else
				{
					ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
					ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
				}
			}
		}
	}
}
