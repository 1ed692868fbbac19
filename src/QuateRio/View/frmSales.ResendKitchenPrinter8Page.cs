/*
 * Draws, as a PrintPage handler, a "RESEND" ticket for kitchen printer 8 from the form's current
 * invoice. Depending on PageResendAllorItem it prints either every item flagged PrinterNo8 (value
 * 2) or only the item in the focused grid row (value 1). A fixed header (banner, order type, order
 * number, print time, optional customer) comes first, then one block per item with modifiers,
 * memo, an optional kitchen-name echo and a dashed separator. A running y coordinate is advanced
 * after each drawn line, and everything is laid on the one page this handler receives.
 */
namespace QuateRio.View
{
    using QuateRio.Common;
    using QuateRio.Model;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmSales : Form
    {
        private void ResendKitchenPrinter8(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int itemCount;
            // Counts the printer-8 items that would be printed, so a resend with nothing for this
            // station draws nothing and leaves boRunPrintKitchen untouched.
            if (PageResendAllorItem == 1)
            {
                InvoiceItem selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                // With no focused row there is nothing to resend, so the page stays blank.
                if (selectedItem == null) return;
                itemCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo8 == true).Count();
            }
            else
            {
                itemCount = invoiceItemList.Where(a => a.PrinterNo8 == true).Count();
            }
            if (itemCount == 0) return;
            // Set only after the count check, so it marks that a printer-8 ticket was actually
            // drawn.
            boRunPrintKitchen = true;
            float x = 10;
            // Each unit of KitchenTopMargin pushes the first line down by 5; for example, a margin
            // of 3 starts drawing at y = 5 + 15 = 20.
            float y = 5 + (5 * Convert.ToInt16(QuateRio.Common.Store.KitchenTopMargin));
            // A printer Graphics measures in hundredths of an inch by default, so every line is
            // laid in a column about 2.7 inches wide starting 0.1 inch from the left.
            float width = 270;
            float height = 0;

            // Anti-aliasing and high-quality offsets make the text render smoothly on the ticket.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            StringFormat drawFormatCenter = new StringFormat(StringFormatFlags.NoClip);
            drawFormatCenter.Alignment = StringAlignment.Center;

            StringFormat drawFormatLeft = new StringFormat(StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = StringAlignment.Near;

            StringFormat drawFormatRight = new StringFormat(StringFormatFlags.NoClip);
            drawFormatRight.Alignment = StringAlignment.Far;

            string text = "***** RESEND *****";
            // Header lines are measured without a width limit, so each is treated as one unwrapped
            // line, and the 3-unit pad is added both to the box and to the y advance.
            SizeF size = e.Graphics.MeasureString(text, Printing.drawFontArial14Bold);
            height = size.Height + 3;
            e.Graphics.DrawString(text, Printing.drawFontArial14Bold, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatCenter);
            y += (size.Height + 3);

            text = "Kitchen #8";
            size = e.Graphics.MeasureString(text, Printing.drawFontArial14Bold);
            height = size.Height + 3;
            e.Graphics.DrawString(text, Printing.drawFontArial14Bold, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatCenter);
            y += (size.Height + 3);

            // Dine-in orders (OrderType 1) also show the table number next to the order type.
            text = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                text += " (Table #" + invoice.TableNo + ")";
            }

            var drawFontArial = Printing.drawFontArial14Regular;
            var orderTypeFont = Printing.drawFontArial14Bold;

            // The order-type line switches to 17-point regular when KitchenFontBoldTopOrder is "M"
            // or, failing that, when KitchenFontSize is "L"; otherwise it keeps 14-point bold.
            if (QuateRio.Common.Store.KitchenFontBoldTopOrder == "M")
            {
                orderTypeFont = Printing.drawFontArial17Regular;
            }
            else if (QuateRio.Common.Store.KitchenFontSize == "L")
            {
                orderTypeFont = Printing.drawFontArial17Regular;

            }

            // Item text starts as 14-point, bold only when KitchenFontBoldTopOrder is "1"; the
            // size checks below may replace it.
            if (QuateRio.Common.Store.KitchenFontBoldTopOrder == "1")
            {
                drawFontArial = Printing.drawFontArial14Bold;
            }
            else
            {
                drawFontArial = Printing.drawFontArial14Regular;
            }

            // KitchenFontSize "M" raises item text to 17 points and "L" to 19, keeping the bold
            // choice made above; any other value leaves 14 points.
            if (QuateRio.Common.Store.KitchenFontSize == "M")
            {
                if (QuateRio.Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial = Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFontArial = Printing.drawFontArial17Regular;
                }
            }
            else if (QuateRio.Common.Store.KitchenFontSize == "L")
            {
                if (QuateRio.Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial = Printing.drawFontArial19Bold;
                }
                else
                {
                    drawFontArial = Printing.drawFontArial19Regular;
                }
            }

            size = e.Graphics.MeasureString(text, orderTypeFont);
            height = size.Height + 3;
            e.Graphics.DrawString(text, orderTypeFont, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
            y += (size.Height + 3);

            text = "Order #" + invoice.OrderNo;
            size = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
            height = size.Height + 3;
            e.Graphics.DrawString(text, Printing.drawFontArial12Regular, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
            y += (size.Height + 3);

            // The time shown is the moment of this resend, as abbreviated day name plus short date
            // and time in the current culture, not the original order time.
            text = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            size = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
            height = size.Height + 3;
            e.Graphics.DrawString(text, Printing.drawFontArial12Regular, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
            y += (size.Height + 3);

            // A customer line appears only for OrderType 2 with a non-empty name.
            if ((invoice.OrderType == 2) && (invoice.CustomerName.Length > 0))
            {
                text = "Customer : " + invoice.CustomerName.ToString();
                size = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
                height = size.Height + 3;
                e.Graphics.DrawString(text, Printing.drawFontArial12Regular, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                y += (size.Height + 3);
            }
            // Leaves a blank gap equal to the height of the last header line drawn (the time line
            // or, when present, the customer line) before the items begin.
            y += (size.Height + 3);
            string z = "";
            // z collects the kitchen-name echo for one item and its modifiers, so it is cleared
            // before each item.
            if (PageResendAllorItem == 2) // Re-send All
            {
                foreach (var ii in invoiceItemList)
                {
                    z = "";
                    if (ii.PrinterNo8)
                    {
                        // On an invoice with Status 99 every printed item is preceded by a VOIDED
                        // marker; y advances here without the usual 3-unit pad.
                        if (invoice.Status == 99)
                        {
                            text = "** VOIDED ************";
                            size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                            height = size.Height + 3;
                            e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                            y += (size.Height);
                        }
                        // Removes discount tags from the stored name, first the form that follows
                        // a newline and then any left over, then splits on "** ". Because "." does
                        // not match a newline, each removal stays within one line. For example,
                        // "Burger** no onion" splits into "Burger" and "no onion".
                        var nameParts = System.Text.RegularExpressions.Regex.Split(
                            System.Text.RegularExpressions.Regex.Replace(
                                            System.Text.RegularExpressions.Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""),
                                                                         "# Discount (.*)#", ""), "\\*\\* ");
                        String memoLine = "";
                        // Only the text after the first "** " is kept, as a memo line printed
                        // above the item; the item's own name comes from the menu entry instead.
                        if (nameParts.Length > 1)
                        {
                            memoLine = "** " + nameParts[1] + "\n";
                        }
                        // Looks up the menu entry by MenuID; when none matches the result is null,
                        // and the kitchen-name echo below checks for that.
                        var itemf = serviceItemList.Find(delegate (ServiceItem a) { return a.ID == ii.MenuID; });

                        // With OrderByGuest set to "1" each item line also shows the guest number
                        // after a "G", for example "2 G1 Burger".
                        if (QuateRio.Common.Store.OrderByGuest == "1")
                        {
                            text = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(itemf);
                        }
                        else
                        {
                                text = memoLine + ii.Quantity + " " + getItemNameToKitchen(itemf);
                        }
                        // With PrintKitchenNameOption "2" and a non-blank kitchen name, the echo
                        // starts with the quantity and that kitchen name.
                        if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (itemf != null) && (itemf.NameKitchen.Trim().Length > 0))
                            z += ii.Quantity + " " + itemf.NameKitchen;
                        // Measured against the column width, so a name that wraps moves y by its
                        // full wrapped height and the next line does not overlap it.
                        size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                        height = size.Height + 3;
                        e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                        y += (size.Height + 3);

                        if (ii.Modifiers != null)
                        {
                            foreach (var iim in ii.Modifiers)
                            {
                                // Each modifier is matched to its master record by MenuModifierID
                                // and printed indented three spaces under the item.
                                var dm = modifierList.Find(delegate (Modifier b) { return b.ID == iim.MenuModifierID; });

                                text = "   " + iim.Quantity + " " + getModifierNameToKitchen(dm);
                                // Modifier kitchen names are appended on their own indented lines,
                                // so the echo mirrors the item block.
                                if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (dm != null) && (dm.NameKitchen.Trim().Length > 0))
                                    z += "\n   " + iim.Quantity + " " + dm.NameKitchen.Trim();

                                size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                                height = size.Height + 3;
                                e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                                y += (size.Height + 3);
                            }
                        }
                        // Any non-null memo is printed, including an empty one, which shows as a
                        // bare "   *".
                        if (ii.Memo1 != null)
                        {
                            text = "   *" + ii.Memo1;
                            size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                            height = size.Height + 3;
                            e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                            y += (size.Height + 3);
                        }

                        // The echo is drawn in parentheses after the memo, and y advances by the
                        // height of the parenthesized text.
                        if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (z.Length > 0))
                        {
                            size = e.Graphics.MeasureString(z, drawFontArial, (int)width);
                            height = size.Height + 3;
                            e.Graphics.DrawString("(" + z + ")", drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                            size = e.Graphics.MeasureString("(" + z + ")", drawFontArial, (int)width);
                            y += (size.Height + 3);
                        }

                        // A dashed rule in 10-point type closes each item block.
                        text = "------------------------------------------";
                        size = e.Graphics.MeasureString(text, Printing.drawFontArial10Regular);
                        height = size.Height + 3;
                        e.Graphics.DrawString(text, Printing.drawFontArial10Regular, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                        y += (size.Height + 3);
                    }
                }
            }
            else if (PageResendAllorItem == 1)
            {
                // Uses the grid's focused row handle; a negative handle, meaning no valid row,
                // stops the page after the header.
                var index = ((DevExpress.XtraGrid.Views.Grid.GridView)gcSales.MainView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (index < 0) return;
                z = "";
                // The focused item prints only if it is routed to printer 8, so another station's
                // item leaves the page with just the header.
                if (ii.PrinterNo8)
                {
                    string[] nameParts = System.Text.RegularExpressions.Regex.Split(
                        System.Text.RegularExpressions.Regex.Replace(
                                        System.Text.RegularExpressions.Regex.Replace( ii.Name, "\\n # Discount (.*)#", ""), 
                                                                      "# Discount (.*)#", ""), "\\*\\* ");
                    String memoLine = "";
                    if (nameParts.Length > 1)
                    {
                        memoLine = "** " + nameParts[1] + "\n";
                    }


                    var item = serviceItemList.Find(delegate (ServiceItem a) { return a.ID == ii.MenuID; });
                    if (QuateRio.Common.Store.OrderByGuest == "1")
                    {
                        text = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                    }
                    else
                    {
                        text = memoLine + ii.Quantity + " " + getItemNameToKitchen(item);
                    }
                    // In single-item mode the echo also begins with the memo line, unlike the
                    // resend-all branch.
                    if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (item != null) && (item.NameKitchen.Trim().Length > 0)) 
                        z += memoLine + ii.Quantity + " " + item.NameKitchen;
                    size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                    height = size.Height + 3;
                    e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                    y += (size.Height + 3);

                    // Modifiers, memo, echo and separator follow the same layout as in the
                    // resend-all branch.
                    if (ii.Modifiers != null)
                    {
                        foreach (var iim in ii.Modifiers)
                        {
                            var dm = modifierList.Find(delegate (Modifier b) { return b.ID == iim.MenuModifierID; });

                            text = "   " + iim.Quantity + " " + getModifierNameToKitchen(dm);
                            if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (dm != null) && (dm.NameKitchen.Trim().Length > 0))
                                z += "\n   " + iim.Quantity + " " + dm.NameKitchen.Trim();
                            size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                            height = size.Height + 3;
                            e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                            y += (size.Height + 3);
                        }
                    }
                    if (ii.Memo1 != null)
                    {
                        text = "   *" + ii.Memo1;
                        size = e.Graphics.MeasureString(text, drawFontArial, (int)width);
                        height = size.Height + 3;
                        e.Graphics.DrawString(text, drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                        y += (size.Height + 3);
                    }
                    if ((QuateRio.Common.Store.PrintKitchenNameOption == "2") && (z.Length > 0))
                    {
                        size = e.Graphics.MeasureString(z, drawFontArial, (int)width);
                        height = size.Height + 3;
                        e.Graphics.DrawString("(" + z + ")", drawFontArial, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                        size = e.Graphics.MeasureString("(" + z + ")", drawFontArial, (int)width);
                        y += (size.Height + 3);
                    }

                    text = "------------------------------------------";
                    size = e.Graphics.MeasureString(text, Printing.drawFontArial10Regular);
                    height = size.Height + 3;
                    e.Graphics.DrawString(text, Printing.drawFontArial10Regular, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
                    y += (size.Height + 3);
                }
            }
            // Draws a single space in 19-point bold, leaving one tall blank line below the last
            // separator.
            text = " ";
            size = e.Graphics.MeasureString(text, Printing.drawFontArial19Bold);
            height = size.Height + 3;
            e.Graphics.DrawString(text, Printing.drawFontArial19Bold, drawBrush, new RectangleF((float)x, (float)y, (float)width, (float)height), drawFormatLeft);
            y += (size.Height + 3);
        }
    }
}
