/*
 * Draws a resend ticket for kitchen printer 6 as one page of a print job. It is a PrintPage
 * handler on the sales form that lays out text from top to bottom, advancing a running y
 * coordinate after each measured string. PageResendAllorItem picks the scope: 1 resends only the
 * item on the focused grid row, and 2 resends every invoice item flagged PrinterNo6. The header
 * comes from the current invoice and the Store settings, which also choose the fonts, while item
 * lines use the serviceItemList and modifierList lookups and the getItemNameToKitchen and
 * getModifierNameToKitchen helpers. The handler never sets e.HasMorePages, so the whole ticket
 * goes on a single page however many items there are.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Kitchen Section
        private void ResendKitchenPrinter6(object sender, PrintPageEventArgs e)
        {
            #region If no one to print, return none
            int myCount;
            // Mode 1 counts the focused row's item only if an entry with the same ID in
            // invoiceItemList is flagged for printer 6, so a focused item whose ID is not in that
            // list counts as zero. Any other value, including 2, counts every flagged item.
            if (PageResendAllorItem == 1)
            {
                InvoiceItem selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                myCount = selectedItem == null ? 0 : invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo6 == true).Count();
            }
            else
            {
                myCount = invoiceItemList.Where(a => a.PrinterNo6 == true).Count();
            }
            if (myCount == 0)
            {
                // When no item qualifies, nothing is drawn on the page and boRunPrintKitchen is
                // left unchanged.
                return;
            }
            #endregion

            // This flag is set only once there is something to print for this printer.
            boRunPrintKitchen = true;

            float x, y, w, h;
            x = 10;
            // Example: a top margin of 2 puts the first line at y = 5 + 10 = 15.
            y = 5 + (Convert.ToInt16(Store.KitchenTopMargin) * 5);                // You don't have to set this value as 5. You can set whatever the value you want.
            // Every line is drawn in a box 270 units wide, starting 10 units from the left. h is
            // recomputed for each line as its measured height plus 3, and y advances by the same
            // amount, which leaves a 3-unit gap between lines.
            w = 270;
            h = 0;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            StringFormat drawFormatCenter = new StringFormat(StringFormatFlags.NoClip);
            drawFormatCenter.Alignment = StringAlignment.Center;
            StringFormat drawFormatLeft = new StringFormat(StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = StringAlignment.Near;
            StringFormat drawFormatRight = new StringFormat(StringFormatFlags.NoClip);
            drawFormatRight.Alignment = StringAlignment.Far;
            string line = "***** RESEND *****";
            SizeF size = e.Graphics.MeasureString(line, Printing.drawFontArial14Bold);
            h = size.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, w, h), drawFormatCenter);
            y = y + (size.Height + 3);
            line = "Kitchen #6";
            size = e.Graphics.MeasureString(line, Printing.drawFontArial14Bold);
            h = size.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, w, h), drawFormatCenter);
            y = y + (size.Height + 3);

            line = invoice.OrderTypeH;
            // OrderType 1 appends the table number to the order type text.
            if (invoice.OrderType == 1)
            {
                line = line + " (Table #" + invoice.TableNo + ")";
            }
            // orderTypeFont is the font for the order type line: 14 bold by default, 17 regular
            // for size M or L. itemFont is the font for item lines.
            Font itemFont, orderTypeFont;
            itemFont = Printing.drawFontArial14Regular;
            orderTypeFont = Printing.drawFontArial14Bold;
            if (Store.KitchenFontSize == "M")
            {
                orderTypeFont = Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                orderTypeFont = Printing.drawFontArial17Regular;
            }


            // The item font size follows KitchenFontSize: 14 for M or L's absence, 17 for M and 19
            // for L. KitchenFontBoldTopOrder "1" makes it bold at any size. Example: L with the
            // bold flag gives Arial 19 bold, while the order type line stays at 17 regular.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                itemFont = Printing.drawFontArial14Bold;
            }
            else
            {
                itemFont = Printing.drawFontArial14Regular;
            }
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
            // The order type line is measured without a width, so its height is that of a single
            // unwrapped line.
            size = e.Graphics.MeasureString(line, orderTypeFont);
            h = size.Height + 3;
            e.Graphics.DrawString(line, orderTypeFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
            y = y + (size.Height + 3);

            line = "Order #" + invoice.OrderNo;
            size = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            h = size.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
            y = y + (size.Height + 3);

            // The date and time are taken when the page is rendered, not from the invoice.
            line = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            size = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            h = size.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
            y = y + (size.Height + 3);

            // The customer line prints only for OrderType 2 with a non-empty name.
            if (invoice.OrderType == 2 && invoice.CustomerName.Length > 0)
            {
                line = "Customer : " + invoice.CustomerName;
                size = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
                h = size.Height + 3;
                e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                y = y + (size.Height + 3);
            }
            // This adds an extra gap before the items, sized from the last measured header line in
            // Arial 12.
            y = y + (size.Height + 3);
            string line2 = "";

            // Mode 2 prints every flagged item in list order. A PageResendAllorItem value other
            // than 1 or 2 draws only the header and the trailing blank line.
            if (PageResendAllorItem == 2)
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    line2 = "";
                    if (ii.PrinterNo6)
                    {
                        // For a voided invoice (status 99), a VOIDED marker comes before each
                        // item, and y advances by its height without the 3-unit gap. Mode 1 prints
                        // no such marker.
                        if (invoice.Status == 99)
                        {
                            line = "** VOIDED ************";
                            size = e.Graphics.MeasureString(line, itemFont, (int)w);
                            h = size.Height + 3;
                            e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                            y = y + size.Height;
                        }

                        string name2 = ii.Name;
                        // Discount markers are removed first: the newline-prefixed form, then any
                        // remaining "# Discount ...#". The greedy pattern runs to the last '#' on
                        // that line. The name is then split at "** ". Only the text between the
                        // first and second "** " becomes the memo. Example: "Burger** no onion"
                        // gives memoLine "** no onion" plus a newline, printed above the quantity
                        // line.
                        string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                        string memoLine = "";
                        if (nameParts.Length > 1)
                        {
                            memoLine = "** " + nameParts[1] + "\n";
                        }
                        ServiceItem myItem = this.serviceItemList.Find(a => a.ID == ii.MenuID);
                        // This builds the quantity line, e.g. "2 G1 ..." with guest ordering and
                        // "2 ..." without it. The item name comes from the menu item found by
                        // MenuID, not from ii.Name.
                        if (Store.OrderByGuest == "1")
                            line = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(myItem);
                        else
                            line = memoLine + ii.Quantity + " " + getItemNameToKitchen(myItem);

                        // With name option 2, line2 collects the alternate kitchen names of the
                        // item and its modifiers for a bracketed line printed after the memo.
                        if (Store.PrintKitchenNameOption == "2" && myItem.NameKitchen.Trim().Length > 0)
                        {
                            line2 = line2 + ii.Quantity + " " + myItem.NameKitchen;
                        }
                        // Item, modifier and memo lines are measured against the 270 width, so
                        // wrapped text advances y by its full wrapped height.
                        SizeF size2 = e.Graphics.MeasureString(line, itemFont, (int)w);
                        h = size2.Height + 3;
                        e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                        y = y + size2.Height + 3;
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                // Modifiers are matched by MenuModifierID and indented three
                                // spaces. The name helper receives null when no modifier matches.
                                Modifier myMod = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                line = "   " + iim.Quantity + " " + getModifierNameToKitchen(myMod);
                                if (Store.PrintKitchenNameOption == "2" && myMod != null && myMod.NameKitchen.Trim().Length > 0)
                                {
                                    line2 = line2 + "\n   " + iim.Quantity + " " + myMod.NameKitchen.Trim();
                                }
                                size2 = e.Graphics.MeasureString(line, itemFont, (int)w);
                                h = size2.Height + 3;
                                e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);

                                y = y + size2.Height + 3;
                            }
                        }
                        // Memo1 prints whenever it is not null, so an empty memo still prints a
                        // bare "   *" line.
                        if (ii.Memo1 != null)
                        {
                            line = "   *" + ii.Memo1;
                            size = e.Graphics.MeasureString(line, itemFont, (int)w);
                            h = size.Height + 3;
                            e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                            y = y + (size.Height + 3);
                        }
                        if (Store.PrintKitchenNameOption == "2" && line2.Length > 0)
                        {
                            size = e.Graphics.MeasureString(line2, itemFont, (int)w);
                            h = size.Height + 3;
                            // The box height comes from line2 without brackets, while y advances
                            // by the bracketed measurement. That measurement counts any extra
                            // wrapping caused by the two added characters.
                            e.Graphics.DrawString("(" + line2 + ")", itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                            size = e.Graphics.MeasureString("(" + line2 + ")", itemFont, (int)w);

                            y = y + (size.Height + 3);
                        }
                        // A dashed rule in Arial 10 follows each printed item.
                        line = "------------------------------------------";
                        size = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular);
                        h = size.Height + 3;
                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);

                        y = y + (size.Height + 3);
                    }
                }
            }
            else if (PageResendAllorItem == 1)
            {
                // The negative-handle check reads the focused handle of gcSales' main view, while
                // the row object comes from gridView1. A negative handle ends the page after the
                // header.
                int myindex = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (myindex < 0)
                    return;
                line2 = "";
                if (ii.PrinterNo6)
                {
                    string name2 = ii.Name;
                    string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    string memoLine = "";
                    if (nameParts.Length > 1)
                    {
                        // Unlike mode 2, this memo starts with a newline, which leaves a blank
                        // line above it. It is also copied into line2, so the bracketed
                        // kitchen-name block repeats the memo whenever that block prints.
                        memoLine = "\n** " + nameParts[1] + "\n";
                    }
                    ServiceItem myItem = this.serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                        line = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(myItem);
                    else
                        line = memoLine + ii.Quantity + " " + getItemNameToKitchen(myItem);

                    if (Store.PrintKitchenNameOption == "2" && myItem.NameKitchen.Trim().Length > 0)
                    {
                        line2 = line2 + memoLine + ii.Quantity + " " + myItem.NameKitchen;
                    }
                    SizeF size2 = e.Graphics.MeasureString(line, itemFont, (int)w);
                    h = size2.Height + 3;
                    e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                    y = y + size2.Height + 3;
                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier myMod = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            line = "   " + iim.Quantity + " " + getModifierNameToKitchen(myMod);
                            if (Store.PrintKitchenNameOption == "2" && myMod != null && myMod.NameKitchen.Trim().Length > 0)
                            {
                                line2 = line2 + "\n   " + iim.Quantity + " " + myMod.NameKitchen.Trim();
                            }
                            size2 = e.Graphics.MeasureString(line, itemFont, (int)w);
                            h = size2.Height + 3;
                            e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);

                            y = y + size2.Height + 3;
                        }
                    }
                    if (ii.Memo1 != null)
                    {
                        line = "   *" + ii.Memo1;
                        size = e.Graphics.MeasureString(line, itemFont, (int)w);
                        h = size.Height + 3;
                        e.Graphics.DrawString(line, itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                        y = y + (size.Height + 3);
                    }
                    if (Store.PrintKitchenNameOption == "2" && line2.Length > 0)
                    {
                        size = e.Graphics.MeasureString(line2, itemFont, (int)w);
                        h = size.Height + 3;
                        e.Graphics.DrawString("(" + line2 + ")", itemFont, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
                        size = e.Graphics.MeasureString("(" + line2 + ")", itemFont, (int)w);

                        y = y + (size.Height + 3);
                    }
                    line = "------------------------------------------";
                    size = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular);
                    h = size.Height + 3;
                    e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);

                    y = y + (size.Height + 3);
                }
            }
            line = " "; // Add blank line to last we add blank line for nice view.
            // The blank space at the bottom is one Arial 19 bold line high. The final y advance is
            // not read afterwards.
            size = e.Graphics.MeasureString(line, Printing.drawFontArial19Bold);
            h = size.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial19Bold, drawBrush, new RectangleF(x, y, w, h), drawFormatLeft);
            y = y + (size.Height + 3);
        }
        #endregion
    }
}
