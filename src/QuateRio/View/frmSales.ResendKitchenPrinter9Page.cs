/*
 * Draws a kitchen "RESEND" ticket for printer 9 onto a print page. It is a PrintPage handler, so
 * the print document calls it and it draws on the Graphics it is given. PageResendAllorItem picks
 * the mode: 1 prints only the row focused in the sales grid, and 2 prints every invoice item
 * flagged PrinterNo9. It reads shared form state (invoice, invoiceItemList, serviceItemList,
 * modifierList, the grid focus) and Store settings. It sets boRunPrintKitchen once there is
 * something to print. Layout is one running y cursor: each line is measured, drawn in a 270-wide
 * box at x = 10, and then y moves down by the measured height plus 3.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DPUruNet;
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Zen.Barcode;

namespace QuateRio.View
{
    public partial class frmSales : System.Windows.Forms.Form
    {
        /// <summary>
        /// Everything is drawn on the single page this event hands in; no other page state is kept
        /// between calls.
        /// </summary>
        private void ResendKitchenPrinter9(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            int counterPrint = 0;
            // Counts the qualifying items first, so nothing is drawn when printer 9 has no work.
            // In mode 1 the flag is checked on the list entries that share the focused row's ID,
            // and the count is 0 when no row is focused.
            if (PageResendAllorItem == 1)
            {
                InvoiceItem iItemResend = (InvoiceItem)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);
                counterPrint = iItemResend == null ? 0 : invoiceItemList.Where(a => a.ID == iItemResend.ID && a.PrinterNo9).Count();
            }
            else
            {

                counterPrint = invoiceItemList.Where(a => (a.PrinterNo9)).Count();
            }
            // Returning here leaves the page empty and leaves boRunPrintKitchen unchanged.
            if (counterPrint == 0) return;
            boRunPrintKitchen = true;


            float x = 10;
            // The top margin steps by 5 units from a base of 5. For example, a KitchenTopMargin of
            // 2 starts the first line at y = 15.
            float y = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);
            float width = 270.0F;
            float height = 0F;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            System.Drawing.StringFormat drawFormatRight = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            drawFormatRight.Alignment = StringAlignment.Far;

            System.Drawing.StringFormat drawFormatCenter = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            drawFormatCenter.Alignment = StringAlignment.Center;

            System.Drawing.StringFormat drawFormatLeft = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = StringAlignment.Near;


            string s;

            s = "***** RESEND *****";
            // Every line repeats the same pattern: measure, use the height plus 3 as the box
            // height, draw, then advance y by that same amount so the next line starts below it.
            System.Drawing.SizeF stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial14Bold);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);
            y = y + (stringSizeA.Height + 3);

            s = "Kitchen #9";
            stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial14Bold);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);
            y = y + (stringSizeA.Height + 3);

            // Order type heading. Order type 1 also appends the table number, for example "Dine In
            // (Table #4)" if OrderTypeH were "Dine In".
            s = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                s = s + " (Table #" + invoice.TableNo + ")";
            }
            System.Drawing.Font myFont = Printing.drawFontArial14Regular;
            System.Drawing.Font orderTypeFont = Printing.drawFontArial14Bold;
            // Heading font: Arial 17 regular when KitchenFontBoldTopOrder is "M" or
            // KitchenFontSize is "L", and Arial 14 bold otherwise.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                orderTypeFont = Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                orderTypeFont = Printing.drawFontArial17Regular;
            }

            // Body font: bold only when KitchenFontBoldTopOrder is "1". KitchenFontSize then picks
            // the size: "M" gives 17, "L" gives 19, and any other value keeps 14. For example, "L"
            // with "1" gives Arial 19 bold.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                myFont = Printing.drawFontArial14Bold;
            }
            else
            {
                myFont = Printing.drawFontArial14Regular;
            }
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    myFont = Printing.drawFontArial17Bold;
                }
                else
                {
                    myFont = Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    myFont = Printing.drawFontArial19Bold;
                }
                else
                {
                    myFont = Printing.drawFontArial19Regular;
                }
            }

            stringSizeA = e.Graphics.MeasureString(s, orderTypeFont);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, orderTypeFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            y = y + (stringSizeA.Height + 3);

            s = "Order #" + invoice.OrderNo;
            stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            y = y + (stringSizeA.Height + 3);

            // The day name comes from Today and the date and time from Now, each in the current
            // culture's short format.
            s = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            y = y + (stringSizeA.Height + 3);
            // Order type 2 adds a customer line, but only when CustomerName is non-empty.
            if (invoice.OrderType == 2)
            {
                if (invoice.CustomerName.Length > 0)
                {
                    s = "Customer : " + invoice.CustomerName.ToString();
                    stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
                    height = stringSizeA.Height + 3;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                    y = y + (stringSizeA.Height + 3);
                }
            }
            // Leaves a blank gap before the items, equal to the last measured header line plus 3.
            // That last line is the customer line when it was printed, and the date line
            // otherwise.
            y = y + (stringSizeA.Height + 3);
            //Body items
            string z = "";

            // Mode 2 walks the whole invoice list in order and prints only the items flagged for
            // printer 9.
            if (PageResendAllorItem == 2)
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {

                    // z gathers this item's kitchen names. It is reset for each item so names
                    // never carry over to the next one.
                    z = "";
                    if (ii.PrinterNo9)
                    {
                        string[] nameParts = { "" };
                        // Strips discount markers ("# Discount ...#", with or without a leading
                        // newline; .* stays within one line), then splits on "** ". For example,
                        // "Burger** no onion" becomes ["Burger", "no onion"]. Only the part after
                        // the first marker is used.
                        nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");

                        string memoLine = "";
                        if (nameParts.Length > 1)
                        {
                            // The memo text is printed above the quantity line, inside the same
                            // drawn block.
                            memoLine = "** " + nameParts[1] + "\n";
                        }
                        // The menu entry is found by MenuID and passed straight to
                        // getItemNameToKitchen.
                        var serviceItem0 = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Store.OrderByGuest == "1")
                        {
                            // With ordering by guest, the guest number follows the quantity. For
                            // example, quantity 2 for guest 3 reads "2 G3 " plus the kitchen item
                            // name.
                            s = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(serviceItem0);
                        }
                        else
                        {

                            s = memoLine + ii.Quantity + " " + getItemNameToKitchen(serviceItem0);
                        }
                        // With name option "2", the item's NameKitchen is added to z. It is
                        // printed later in parentheses, after the modifiers and the memo.
                        if (Store.PrintKitchenNameOption == "2")
                        {
                            if (serviceItem0.NameKitchen.Trim().Length > 0)
                            {
                                z = z + ii.Quantity + " " + serviceItem0.NameKitchen;
                            }

                        }
                        // Measuring against the box width wraps long text, so the height covers
                        // every wrapped line. DrawString wraps the same way in a box of the same
                        // width.
                        stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                        height = stringSizeA.Height + 3;
                        e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        y = y + (stringSizeA.Height + 3);

                        if (ii.Modifiers != null)
                        {
                            foreach (var iim in ii.Modifiers)
                            {
                                // A modifier is found by MenuModifierID and indented three spaces.
                                // Its kitchen name is added to z on a new line only when the
                                // modifier exists and its NameKitchen is not blank.
                                Modifier modifier = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                s = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier);
                                if (Store.PrintKitchenNameOption == "2")
                                {
                                    if (modifier != null && modifier.NameKitchen.Trim().Length > 0)
                                    {
                                        z = z + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
                                    }
                                }
                                stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                                height = stringSizeA.Height + 3;
                                e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                y = y + (stringSizeA.Height + 3);
                            }
                        }

                        // Memo1 prints whenever it is not null, so an empty memo still prints a
                        // bare "   *".
                        if (ii.Memo1 != null)
                        {
                            s = "   *" + ii.Memo1;
                            stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                            height = stringSizeA.Height + 3;
                            e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            y = y + (stringSizeA.Height + 3);
                        }

                        if (Store.PrintKitchenNameOption == "2")
                        {
                            if (z.Length > 0)
                            {
                                // The draw box height comes from z alone, but y advances by the
                                // height of the parenthesized text that is actually drawn.
                                stringSizeA = e.Graphics.MeasureString(z, myFont, (int)width);
                                height = stringSizeA.Height + 3;
                                e.Graphics.DrawString("(" + z + ")", myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                stringSizeA = e.Graphics.MeasureString("(" + z + ")", myFont, (int)width);
                                y = y + (stringSizeA.Height + 3);
                            }
                        }

                        // A smaller Arial 10 dashed line separates one item from the next.
                        s = "------------------------------------------";
                        stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular);
                        height = stringSizeA.Height + 3;
                        e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        y = y + (stringSizeA.Height + 3);
                    }


                }
            }
            else if (PageResendAllorItem == 1)
            {
                // The focus check reads gcSales' main view, while the row object comes from
                // gridView1. A negative handle is not a data row, so the method returns, and the
                // header already drawn stays on the page.
                int rowHandle = (this.gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);
                if (rowHandle < 0) { return; }

                z = "";
                // The item is printed only when the focused row itself is flagged for printer 9.
                // The earlier count checked list entries by ID instead.
                if (ii.PrinterNo9)
                {
                    string[] nameParts = { "" };
                    nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");

                    string memoLine = "";
                    if (nameParts.Length > 1)
                    {
                        // This memo line starts with a literal backslash and "n" rather than a
                        // line break, so the printed text differs from mode 2.
                        memoLine = "\\n** " + nameParts[1] + "\n";
                    }
                    var serviceItem0 = serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                    {
                        s = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(serviceItem0);
                    }
                    else
                    {

                        s = memoLine + ii.Quantity + " " + getItemNameToKitchen(serviceItem0);
                    }
                    if (Store.PrintKitchenNameOption == "2")
                    {
                        if (serviceItem0.NameKitchen.Trim().Length > 0)
                        {
                            // In this mode z also begins with the memo line, so the memo is
                            // repeated inside the parentheses.
                            z = z + memoLine + ii.Quantity + " " + serviceItem0.NameKitchen;
                        }

                    }
                    stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                    height = stringSizeA.Height + 3;
                    e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                    y = y + (stringSizeA.Height + 3);

                    if (ii.Modifiers != null)
                    {
                        foreach (var iim in ii.Modifiers)
                        {
                            Modifier modifier = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            // Modifier lines follow the same rules as in mode 2: three-space
                            // indent, and a kitchen name only for a found, non-blank modifier.
                            s = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier);
                            if (Store.PrintKitchenNameOption == "2")
                            {
                                if (modifier != null && modifier.NameKitchen.Trim().Length > 0)
                                {
                                    z = z + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
                                }
                            }
                            stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                            height = stringSizeA.Height + 3;
                            e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            y = y + (stringSizeA.Height + 3);
                        }
                    }

                    // The memo rule matches mode 2: any non-null Memo1, even an empty one, prints
                    // a "   *" line.
                    if (ii.Memo1 != null)
                    {
                        s = "   *" + ii.Memo1;
                        stringSizeA = e.Graphics.MeasureString(s, myFont, (int)width);
                        height = stringSizeA.Height + 3;
                        e.Graphics.DrawString(s, myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        y = y + (stringSizeA.Height + 3);
                    }
                    if (Store.PrintKitchenNameOption == "2")
                    {
                        if (z.Length > 0)
                        {
                            // Here both the box height and the y advance use the parenthesized
                            // text.
                            stringSizeA = e.Graphics.MeasureString("(" + z + ")", myFont, (int)width);
                            height = stringSizeA.Height + 3;
                            e.Graphics.DrawString("(" + z + ")", myFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            stringSizeA = e.Graphics.MeasureString("(" + z + ")", myFont, (int)width);
                            y = y + (stringSizeA.Height + 3);
                        }
                    }
                    // The separator closes the single resent item, as it does after each item in
                    // mode 2.
                    s = "------------------------------------------";
                    stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular);
                    height = stringSizeA.Height + 3;
                    e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                    y = y + (stringSizeA.Height + 3);
                }
            }
            // A blank line in the largest font adds space below the last separator, so the ticket
            // ends with clear paper after the final item.
            s = " ";
            stringSizeA = e.Graphics.MeasureString(s, Printing.drawFontArial19Bold);
            height = stringSizeA.Height + 3;
            e.Graphics.DrawString(s, Printing.drawFontArial19Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            y = y + (stringSizeA.Height + 3);
        }

    }
}
