/*
 * Draws the resend ticket for kitchen printer 7 as one print page. The handler first checks that
 * something is routed to printer 7. It then stacks a header, the item lines and a trailing blank
 * line downward, and each drawn line advances a shared top position by its measured height plus 3
 * units. Which items print depends on the form's PageResendAllorItem field: 1 prints the row
 * focused in the sales grid, and 2 prints every invoice item flagged PrinterNo7. Fonts and spacing
 * come from Store kitchen settings.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using static QuateRio.Common.Printing;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Printer
        /// <summary>
        /// Print-page handler for the resend. When nothing qualifies it returns before drawing and
        /// before setting boRunPrintKitchen, so that flag is raised only when the ticket will carry
        /// at least one printer-7 item.
        /// </summary>
        private void ResendKitchenPrinter7(object sender, PrintPageEventArgs e)
        {
            // Mode 1 counts only invoice items that share the focused row's ID and are flagged
            // PrinterNo7. If no row is focused, GetRow yields null and the count is forced to 0.
            if (PageResendAllorItem == 1)
            {
                InvoiceItem selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);

                int x = selectedItem == null ? 0 : invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo7).Count();
                if (x == 0)
                {
                    return;
                }
            }
            else
            {
                // Any mode other than 1 counts every printer-7 item in the invoice.
                int x = invoiceItemList.Where(a => a.PrinterNo7).Count();
                if (x == 0)
                {
                    return;
                }
            }
            boRunPrintKitchen = true;

            float drawLeftMargin = 10f;
            // Each unit of the store's kitchen top margin pushes the ticket down 5 units, so a
            // setting of 3 starts drawing at 5 + 15 = 20.
            float drawTopMargin = 5f + 5 * Convert.ToInt16(Store.KitchenTopMargin);
            // All centred and left-aligned text is laid out in a 270-unit column starting 10 units
            // from the left.
            float drawWidth = 270;
            float drawHeight = 0;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            StringFormat strFormatC = new StringFormat(StringFormatFlags.NoClip);
            strFormatC.Alignment = StringAlignment.Center;
            StringFormat strFormatL = new StringFormat(StringFormatFlags.NoClip);
            strFormatL.Alignment = StringAlignment.Near;
            StringFormat strFormatR = new StringFormat(StringFormatFlags.NoClip);
            strFormatR.Alignment = StringAlignment.Far;
            string s = "";
            string z = "";

            #region Head
            // The two banner lines are centred in Arial 14 bold, and each moves the top position
            // down by its own height plus 3.
            s = "***** RESEND *****";
            SizeF drawSize = e.Graphics.MeasureString(s, drawFontArial14Bold);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, drawFontArial14Bold, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatC);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;

            s = "Kitchen #7";
            drawSize = e.Graphics.MeasureString(s, drawFontArial14Bold);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, drawFontArial14Bold, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatC);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;

            // The order-type caption gets the table number appended only for order type 1.
            s = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                s += " (Table #" + invoice.TableNo + ")";
            }
            Font FontM = drawFontArial14Regular;
            Font FontL = drawFontArial14Bold;
            // FontL is used for the order-type line. It becomes Arial 17 regular when
            // KitchenFontBoldTopOrder is "M" or KitchenFontSize is "L", and otherwise stays Arial
            // 14 bold.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                FontL = drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                FontL = drawFontArial17Regular;
            }

            // FontM is used for item, modifier and memo lines. The bold flag "1" picks bold, and
            // the size setting "M" or "L" lifts it to 17 or 19. For example, size "L" with flag
            // "1" gives Arial 19 bold for items and Arial 17 regular for the order type.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                FontM = drawFontArial14Bold;
            }
            else
            {
                FontM = drawFontArial14Regular;
            }

            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    FontM = drawFontArial17Bold;
                }
                else
                {
                    FontM = drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    FontM = drawFontArial19Bold;
                }
                else
                {
                    FontM = drawFontArial19Regular;
                }
            }

            drawSize = e.Graphics.MeasureString(s, FontL);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, FontL, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;

            s = "Order #" + invoice.OrderNo;
            drawSize = e.Graphics.MeasureString(s, drawFontArial12Regular);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, drawFontArial12Regular, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;

            // Prints the time of printing rather than the order time, as an abbreviated weekday
            // followed by the short date and short time in the current culture.
            s = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            drawSize = e.Graphics.MeasureString(s, drawFontArial12Regular);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, drawFontArial12Regular, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;

            // The customer line appears only for order type 2 with a non-empty name.
            if (invoice.OrderType == 2 && invoice.CustomerName.Length > 0)
            {
                s = "Customer : " + invoice.CustomerName.ToString();
                drawSize = e.Graphics.MeasureString(s, drawFontArial12Regular);
                drawHeight = drawSize.Height + 3;
                e.Graphics.DrawString(s, drawFontArial12Regular, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                drawTopMargin = drawTopMargin + drawSize.Height + 3;
            }

            // Adds one more gap equal to the last measured line plus 3, which separates the header
            // from the items.
            drawTopMargin = drawTopMargin + drawSize.Height + 3;
            #endregion

            z = "";
            string[] NameArray;
            string memoLine = ""; 
            // Mode 2 walks the whole invoice item list in order and skips items not routed to
            // printer 7.
            if (PageResendAllorItem == 2)
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    // z collects the kitchen-name echo for one item and its modifiers, so it is
                    // cleared for every item.
                    z = "";
                    if (ii.PrinterNo7 == false)
                    {
                        continue;
                    }

                    // Status 99 puts a VOIDED marker above every item. This line advances without
                    // the usual 3-unit gap, so the marker sits tight against the item.
                    if (invoice.Status == 99)
                    {
                        s = "** VOIDED ************";
                        // Measuring with the column width lets long text wrap, and the returned
                        // height covers every wrapped line, so the next line starts below all of
                        // them.
                        drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                        drawHeight = drawSize.Height + 3;
                        e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                        drawTopMargin = drawTopMargin + drawSize.Height;
                    }

                    // Removes "# Discount ...#" runs from the item name, including one that
                    // follows a newline and space. The pattern is greedy, so it removes up to the
                    // last "#" on that line. The rest is split at "** ". For example, "Burger** no
                    // onion" splits into "Burger" and "no onion", which gives the memo line "** no
                    // onion" above the quantity.
                    NameArray = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    memoLine = "";
                    if (NameArray.Length > 1)
                    {
                        memoLine = "** " + NameArray[1] + "\n";
                    }

                    ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                    // With order-by-guest on, the guest number goes between the quantity and the
                    // name, as in "2 G1 Burger".
                    if (Store.OrderByGuest == "1")
                    {
                        s = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                    }
                    else
                    {
                        s = memoLine + ii.Quantity + " " + getItemNameToKitchen(item);
                    }

                    // Kitchen-name option "2" echoes the item's kitchen name in z, as quantity
                    // plus name.
                    if (Store.PrintKitchenNameOption == "2" && item.NameKitchen.Trim().Length > 0)
                    {
                        z = z + ii.Quantity + " " + item.NameKitchen;
                    }
                    drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                    drawHeight = drawSize.Height + 3;
                    e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                    drawTopMargin = drawTopMargin + drawSize.Height + 3;

                    // Each modifier is indented three spaces under its item and looked up by
                    // MenuModifierID. A modifier's kitchen name joins z on a new indented line
                    // only when the lookup found it and the name is not blank.
                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier md = modifierList.Find(b => b.ID == iim.MenuModifierID);

                            s = "   " + iim.Quantity + " " + getModifierNameToKitchen(md);
                            if (Store.PrintKitchenNameOption == "2" && md != null && md.NameKitchen.Trim().Length > 0)
                            {
                                z = z + "\n   " + iim.Quantity + " " + md.NameKitchen.Trim();
                            }
                            drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                            drawHeight = drawSize.Height + 3;
                            e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                            drawTopMargin = drawTopMargin + drawSize.Height + 3;
                        }
                    }
                    // The item memo prints on its own indented line marked with an asterisk
                    // whenever Memo1 is non-null.
                    if (ii.Memo1 != null)
                    {
                        s = "   *" + ii.Memo1;
                        drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                        drawHeight = drawSize.Height + 3;
                        e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                        drawTopMargin = drawTopMargin + drawSize.Height + 3;
                    }

                    // The collected kitchen names print in parentheses after the memo. For
                    // example, an item "2 BRG" with modifier "1 CHZ" prints "(2 BRG" and then "
                    // 1 CHZ)" on the next line.
                    if (Store.PrintKitchenNameOption == "2" && z.Length > 0)
                    {
                        drawSize = e.Graphics.MeasureString(z, FontM, (int)drawWidth);
                        drawHeight = drawSize.Height + 3;
                        e.Graphics.DrawString("(" + z + ")", FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                        // Measures again with the parentheses added, so the advance matches the
                        // text as drawn.
                        drawSize = e.Graphics.MeasureString("(" + z + ")", FontM, (int)drawWidth);
                        drawTopMargin = drawTopMargin + drawSize.Height + 3;
                    }

                    // A dashed rule in Arial 10 closes each item block.
                    s = "------------------------------------------";
                    drawSize = e.Graphics.MeasureString(s, drawFontArial10Regular);
                    drawHeight = drawSize.Height + 3;
                    e.Graphics.DrawString(s, drawFontArial10Regular, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                    drawTopMargin = drawTopMargin + drawSize.Height + 3;
                }
            }
            else if (PageResendAllorItem == 1)
            {
                // A negative focused-row handle means no grid row is focused. In that case the
                // ticket ends after the header.
                int currentRow = ((GridView)gcSales.MainView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (currentRow < 0)
                {
                    return;
                }

                z = "";
                // Mode 1 draws the focused row only when it is routed to printer 7. The steps
                // follow the same order as the mode-2 loop, but this path has no VOIDED marker.
                if (ii.PrinterNo7 == true)
                {
                    NameArray = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    memoLine = "";
                    if (NameArray.Length > 1)
                    {
                        // In this mode the memo prefix is also carried into the kitchen-name echo
                        // below.
                        memoLine = "\\n" + "** " + NameArray[1] + "\n";
                    }

                    ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                    {
                        s = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                    }
                    else
                    {
                        s = memoLine + ii.Quantity + " " + getItemNameToKitchen(item);
                    }

                    if (Store.PrintKitchenNameOption == "2" && item.NameKitchen.Trim().Length > 0)
                    {
                        z = z + memoLine + ii.Quantity + " " + item.NameKitchen;
                    }
                    drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                    drawHeight = drawSize.Height + 3;
                    e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                    drawTopMargin = drawTopMargin + drawSize.Height + 3;

                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier md = modifierList.Find(b => b.ID == iim.MenuModifierID);

                            s = "   " + iim.Quantity + " " + getModifierNameToKitchen(md);
                            if (Store.PrintKitchenNameOption == "2" && md != null && md.NameKitchen.Trim().Length > 0)
                            {
                                z = z + "\n   " + iim.Quantity + " " + md.NameKitchen.Trim();
                            }
                            drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                            drawHeight = drawSize.Height + 3;
                            e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                            drawTopMargin = drawTopMargin + drawSize.Height + 3;
                        }
                    }
                    if (ii.Memo1 != null)
                    {
                        s = "   *" + ii.Memo1;
                        drawSize = e.Graphics.MeasureString(s, FontM, (int)drawWidth);
                        drawHeight = drawSize.Height + 3;
                        e.Graphics.DrawString(s, FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                        drawTopMargin = drawTopMargin + drawSize.Height + 3;
                    }

                    if (Store.PrintKitchenNameOption == "2" && z.Length > 0)
                    {
                        drawSize = e.Graphics.MeasureString(z, FontM, (int)drawWidth);
                        drawHeight = drawSize.Height + 3;
                        e.Graphics.DrawString("(" + z + ")", FontM, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                        drawSize = e.Graphics.MeasureString("(" + z + ")", FontM, (int)drawWidth);
                        drawTopMargin = drawTopMargin + drawSize.Height + 3;
                    }

                    s = "------------------------------------------";
                    drawSize = e.Graphics.MeasureString(s, drawFontArial10Regular);
                    drawHeight = drawSize.Height + 3;
                    e.Graphics.DrawString(s, drawFontArial10Regular, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
                    drawTopMargin = drawTopMargin + drawSize.Height + 3;
                }
            }

            // A blank line in Arial 19 bold leaves feed space below the last rule.
            s = " ";
            drawSize = e.Graphics.MeasureString(s, drawFontArial19Bold);
            drawHeight = drawSize.Height + 3;
            e.Graphics.DrawString(s, drawFontArial19Bold, drawBrush, new RectangleF(drawLeftMargin, drawTopMargin, drawWidth, drawHeight), strFormatL);
            drawTopMargin = drawTopMargin + drawSize.Height + 3;
        }
        #endregion

    }
}
