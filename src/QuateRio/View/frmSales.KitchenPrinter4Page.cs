/*
 * Draws the kitchen #4 ticket for the current invoice as a PrintPage handler on the sales form. It
 * reads the form's shared invoice, invoiceItemList, voidInvoiceItemList, serviceItemList and
 * modifierList plus Common.Store settings, and besides the page it changes only boRunPrintKitchen.
 * The ticket is laid out top to bottom with one running yPos: a header with order type, order
 * number, date and customer, then a block for each voided printer-4 item already sent, then new or
 * reprinted items and items whose modifiers changed. Every line is measured, drawn at yPos, then
 * yPos moves down by its wrapped height, so all content lands on one page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Print Kitchen Printer 4
        /// <summary>
        /// PrintPage handler for printer 4; e.HasMorePages is never set here, so the ticket stays
        /// one page however long it gets.
        /// </summary>
        private void PrintKitchenPrinter4(object sender, PrintPageEventArgs e)
        {


            // Counts printer-4 items that are unprinted or have changed modifiers, plus all
            // printer-4 entries in the void list (printed or not); when the total is zero nothing
            // is drawn and the page stays blank.
            if ((invoiceItemList.Where(a => a.PrinterNo4 && (a.Printed == 0 || a.ModifierModified)).Count() + voidInvoiceItemList.FindAll(item => item.PrinterNo4).Count()) == 0) return;

            // Set only after the empty check passes, so a run with nothing for printer 4 leaves
            // the flag as it was.
            boRunPrintKitchen = true;
            
            bool send_kitchen = false;
            // Only when the store setting is "1" and the invoice status is 99 does the cashier get
            // a choice; in every other case the ticket is sent without asking.
            if (Common.Store.NoVoidKitchenTicket == "1" && invoice.Status == 99)
            {
                frmMessageYesNoSmall frmMessageKitchenSmall = new frmMessageYesNoSmall()
                {
                    Message = "Do you want to send a void ticket to kitchen #4?"
                };
                // Modal dialog: the print handler blocks here until the cashier answers.
                frmMessageKitchenSmall.ShowDialog();
                if (frmMessageKitchenSmall.DialogResult == DialogResult.Yes)
                {   
                    send_kitchen = true;
                }
                else
                {
                    send_kitchen = false;
                    // Declining returns before any drawing, so the page for this printer comes out
                    // blank.
                    return;
                }
          
            }
            else
            {
                send_kitchen = true;
            }

            float leftMargin = 10;
            // The top offset grows in steps of 5 from a base of 5; a KitchenTopMargin of "3" gives
            // 5 + 15 = 20. Convert.ToInt16 throws on a non-numeric setting.
            float yPos = 5 + 5 * Convert.ToInt16(Common.Store.KitchenTopMargin);
            // Width of the layout box every line is drawn and wrapped in, starting at leftMargin
            // 10.
            float printWidth = 270;
            float height = 0;

            // High-quality rendering settings apply to all text drawn below on this Graphics.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // One black brush shared by every DrawString on the ticket.
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;

            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;

            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;

            ////HEADER
            string line = "Kitchen #4";
            e.Graphics.DrawString(line, Printing.drawFontArial14Bold, drawBrush,
                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatCenter);
            float yPosX = yPos;
            // Measuring with the width limit gives the height after word wrap, so a title too wide
            // for 270 units pushes later lines down by all of its wrapped rows.
            SizeF sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial14Bold, (int)(printWidth));
            yPos = yPosX + sizeF.Height;


            // ORDER TYPE
            line = convertOrderType(invoice.OrderType);
            // Order type 1 gets the table number appended, e.g. " (Table #12)"; other types show
            // only the converted name.
            if (invoice.OrderType == 1)
                line = line + " (Table #" + invoice.TableNo + ")";

            Font fontCaption;
            Font fontPrimary;

            // fontCaption is the body font for items, modifiers and memos; fontPrimary is used
            // only for the order-type line.
            fontCaption = Printing.drawFontArial14Bold;

            fontPrimary = Printing.drawFontArial14Bold;
            // Both a top-order setting of "M" and a font size of "L" switch the order-type font to
            // Arial 17 regular; the switch below can still override this.
            if (Common.Store.KitchenFontBoldTopOrder == "M") fontPrimary = Printing.drawFontArial17Regular;
            else if (Common.Store.KitchenFontSize == "L") fontPrimary = Printing.drawFontArial17Regular;

            // A set order-type size wins over everything above: S, M and L map to Arial 17, 19 and
            // 21, bold only when KitchenFontBoldTopOrder is "1". For example "M" with bold "1"
            // gives Arial 19 bold; any other value keeps the earlier choice.
            switch (Common.Store.KitchenFontSizeOrderType)
            {
                case "S":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontPrimary = Printing.drawFontArial17Bold;
                    else fontPrimary = Printing.drawFontArial17Regular;
                    break;
                case "M":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontPrimary = Printing.drawFontArial19Bold;
                    else fontPrimary = Printing.drawFontArial19Regular;
                    break;
                case "L":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontPrimary = Printing.drawFontArial21Bold;
                    else fontPrimary = Printing.drawFontArial21Regular;
                    break;
                default:
                    break;
            }

            // Body font starts at Arial 14, bold when KitchenFontBoldTopOrder is "1".
            if (Common.Store.KitchenFontBoldTopOrder == "1")
                fontCaption = Printing.drawFontArial14Bold;
            else
                fontCaption = Printing.drawFontArial14Regular;

            // Body size steps up to 17 for "M" and 19 for "L"; any other value keeps 14. With "L"
            // and bold "1" the result is Arial 19 bold.
            if (Common.Store.KitchenFontSize == "M")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                    fontCaption = Printing.drawFontArial17Bold;
                else
                    fontCaption = Printing.drawFontArial17Regular;
            }
            else if (Common.Store.KitchenFontSize == "L")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                    fontCaption = Printing.drawFontArial19Bold;
                else
                    fontCaption = Printing.drawFontArial19Regular;
            }

            // Unwrapped measure only sets the draw box height (text height plus 3); yPos is
            // advanced from the wrapped measure that follows.
            sizeF = e.Graphics.MeasureString(line, fontPrimary);
            height = sizeF.Height + 3;

            e.Graphics.DrawString(line, fontPrimary, drawBrush,
                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
            
            yPosX = yPos;
            sizeF = e.Graphics.MeasureString(line, fontPrimary, (int)(printWidth));
            yPos = yPosX + sizeF.Height;

            //Invoice #
            line = "Order #" + invoice.OrderNo;
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            height = sizeF.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, 
                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
            yPosX = yPos;
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)(printWidth));
            yPos = yPosX + sizeF.Height;


            //Date Day
            line = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            height = sizeF.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, 
                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
            yPosX = yPos;
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)(printWidth));
            yPos = yPosX + sizeF.Height;

            //Customer
            if (invoice.OrderType == 2 && invoice.CustomerName.Length > 0)
            {
                line = "Customer : " + invoice.CustomerName;
                sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
                height = sizeF.Height + 3;
                e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, 
                    new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                yPosX = yPos;
                sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)(printWidth));
                yPos = yPosX + sizeF.Height;
            }
            // This advance runs whether or not the customer line was drawn and uses whatever text
            // is in line at this point, adding one more line height of space before the body.
            yPosX = yPos;
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)(printWidth));
            yPos = yPosX + sizeF.Height;

            ////BODY
            string sVarriationKitchen = "";
            if (send_kitchen)
            {


                // Voided items get their own blocks only if the cashier agreed to a void ticket or
                // was not asked.
                foreach (InvoiceItem ii in voidInvoiceItemList)
                {
                    sVarriationKitchen = "";
                    // Only voided printer-4 items already sent to the kitchen (Printed 1) get a
                    // void block; unsent voided items are skipped.
                    if (ii.PrinterNo4 && ii.Printed == 1)
                    {
                        line = "** VOIDED ************";
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)printWidth);
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, fontCaption, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;


                        // The menu entry is looked up by MenuID to get the kitchen display name
                        // and the NameKitchen text.
                        ServiceItem menu = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            // With ordering by guest on, the guest label follows the quantity,
                            // e.g. quantity 2 and GuestNoS "3" give "2 G3 " before the item name.
                            line = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(menu);
                        }
                        else
                        {
                            line = ii.Quantity + " " + getItemNameToKitchen(menu);
                        }
                        // Starts the name block with quantity and the menu's own kitchen name,
                        // only when that name is not blank after trimming.
                        if (Common.Store.PrintKitchenNameOption == "2" && menu.NameKitchen.Trim().Length > 0)
                        {   
                            sVarriationKitchen = ii.Quantity + " " + menu.NameKitchen;
                        }

                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, fontCaption, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;

                        // modifiers
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier menuModifier = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                // Modifier lines are indented three spaces under their item and
                                // show the modifier's own quantity.
                                line = "   " + iim.Quantity + " " + getModifierNameToKitchen(menuModifier);
                                if (Common.Store.PrintKitchenNameOption == "2" &&
                                    menuModifier.NameKitchen.Trim().Length > 0)
                                {
                                    // Each modifier with a non-blank kitchen name adds a new
                                    // indented row to the name block, so the block mirrors the
                                    // printed item and modifier lines.
                                    sVarriationKitchen = sVarriationKitchen + "\n" + "   " + iim.Quantity + " " +
                                                         menuModifier.NameKitchen.Trim();
                                }
                                sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                                height = sizeF.Height + 3;
                                e.Graphics.DrawString(line, fontCaption, drawBrush,
                                    new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                                yPosX = yPos;
                                sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                                yPos = yPosX + sizeF.Height;
                            }
                        }

                        // Memo
                        if (ii.Memo1 != null)
                        {
                            // Memo is printed whenever it is not null, even if empty, as an
                            // indented line starting with "*".
                            line = "   *" + ii.Memo1;
                            sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString(line, fontCaption, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }

                        // Name block goes last in the item's section, wrapped in parentheses, and
                        // only if something was collected.
                        if (Common.Store.PrintKitchenNameOption == "2" && sVarriationKitchen.Length > 0)
                        {
                            sizeF = e.Graphics.MeasureString(sVarriationKitchen, fontCaption, (int)(printWidth));
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString("(" + sVarriationKitchen + ")", fontCaption, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString(sVarriationKitchen, fontCaption,
                                (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }
                        // Dash line closes each item block so the kitchen can tell items apart.
                        line = "-----------------------------------------------";
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular);
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, 
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;

                    }
                }
            }

            // Counts drawn new-or-reprinted items so the marker row appears only before the first
            // of them.
            int count = 0;
            foreach (InvoiceItem ii in invoiceItemList)
            {
                sVarriationKitchen = "";
                if (ii.PrinterNo4)
                {
                    // Number of printer-4 entries in the void list; a nonzero value combined with
                    // the void-plus-items setting of "1" reprints every printer-4 item, already
                    // printed or not.
                    int vCount = (voidInvoiceItemList.FindAll(item => item.PrinterNo4)).Count();
                    if (ii.Printed == 0 || (vCount > 0 && Common.Store.KitchenPrintVoidPlusItems == "1"))
                    {
                        // Marker row before the first item in this group, shown when the void list
                        // has any entry, for any printer, to separate new items from void blocks.
                        if (count++ == 0 && voidInvoiceItemList.Count > 0)
                        {
                            line = "@@@@@@@@@@@@@@@@";

                            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular);
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }

                        // Removes "# Discount …#" markers, first with a preceding newline and
                        // space, then bare, and splits what is left on "** ". For "Burger\n #
                        // Discount 10%#** no onion" this yields "Burger" and "no onion". The
                        // greedy (.*) runs to the last "#" on the same line.
                        string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), "\\*\\* ");

                        string memoLine="";
                        // Only the text after the first "** " is kept as a memo line; any further
                        // parts are dropped.
                        if (nameParts.Length > 1)
                        {
                            memoLine = "** " + nameParts[1] + "\n";
                        }

                        ServiceItem menu = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            // The memo line comes first and ends in a newline, so it prints above
                            // the quantity and item name.
                            line = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(menu);
                        }
                        else
                        {
                            line = memoLine + ii.Quantity + " " + getItemNameToKitchen(menu);
                        }
                        if (Common.Store.PrintKitchenNameOption == "2" && menu.NameKitchen.Trim().Length > 0)
                        {
                            // Name block here also starts with the memo line so the parenthesized
                            // block matches the item text above it.
                            sVarriationKitchen = memoLine + ii.Quantity + " " + menu.NameKitchen;
                        }
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, fontCaption, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;

                        // modifiers
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier menuModifier = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                line = "   " + iim.Quantity + " " + getModifierNameToKitchen(menuModifier);
                                if (Common.Store.PrintKitchenNameOption == "2" &&
                                    menuModifier.NameKitchen.Trim().Length > 0)
                                {
                                    sVarriationKitchen = sVarriationKitchen + "\n" + "   " + iim.Quantity + " " +
                                                         menuModifier.NameKitchen.Trim();
                                }
                                sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                                height = sizeF.Height + 3;
                                e.Graphics.DrawString(line, fontCaption, drawBrush,
                                    new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                                yPosX = yPos;
                                sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                                yPos = yPosX + sizeF.Height;
                            }
                        }

                        // Memo
                        if (ii.Memo1 != null)
                        {
                            line = "   *" + ii.Memo1;
                            sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                            height = sizeF.Height + 3;
                            // Memo for new items is drawn in Arial 13 bold regardless of the
                            // configured body font.
                            e.Graphics.DrawString(line, Printing.drawFontArial13Bold, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial13Bold, (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }

                        if (Common.Store.PrintKitchenNameOption == "2" && sVarriationKitchen.Length > 0)
                        {
                            // Name block for new items is drawn in Arial 14 bold, measured with
                            // the same font and parentheses so the advance matches the drawn
                            // height.
                            sizeF = e.Graphics.MeasureString("(" + sVarriationKitchen + ")", Printing.drawFontArial14Bold, (int)(printWidth));
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString("(" + sVarriationKitchen + ")", Printing.drawFontArial14Bold,
                                drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString("(" + sVarriationKitchen + ")",
                                Printing.drawFontArial14Bold, (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }

                        line = "-----------------------------------------------";
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush,
                            new RectangleF(leftMargin, (yPos), printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;
                    }
                    else if (ii.ModifierModified)
                    {
                        ServiceItem menu = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            line = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(menu);
                        }
                        else
                        {
                            line = ii.Quantity + " " + getItemNameToKitchen(menu);
                        }
                        if (Common.Store.PrintKitchenNameOption == "2" && menu.NameKitchen.Trim().Length > 0)
                        {
                            // sVarriationKitchen was just reset for this item, so the block starts
                            // with quantity and kitchen name like the other branches.
                            sVarriationKitchen = sVarriationKitchen + ii.Quantity + " " + menu.NameKitchen;
                        }
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, fontCaption, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;

                        // Marker sits between the item line and its modifiers so the kitchen sees
                        // which modifiers are new.
                        line = "*Modified*  ";
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, fontCaption, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;

                        // modifiers
                        if (ii.Modifiers != null)
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier menuModifier = modifierList.Find(b => b.ID == iim.MenuModifierID);

                            line = "   " + iim.Quantity + " " + getModifierNameToKitchen(menuModifier);
                            if (Common.Store.PrintKitchenNameOption == "2" && menuModifier.NameKitchen.Trim().Length > 0)
                            {
                                sVarriationKitchen = sVarriationKitchen + "\n" + "   " + iim.Quantity + " " +
                                                     menuModifier.NameKitchen.Trim();
                            }
                            sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString(line, fontCaption, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString(line, fontCaption, (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }

                        if (Common.Store.PrintKitchenNameOption == "2" && sVarriationKitchen.Length > 0)
                        {
                            sizeF = e.Graphics.MeasureString("(" + sVarriationKitchen + ")", fontCaption, (int)(printWidth));
                            height = sizeF.Height + 3;
                            e.Graphics.DrawString("(" + sVarriationKitchen + ")", fontCaption, drawBrush,
                                new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                            yPosX = yPos;
                            sizeF = e.Graphics.MeasureString("(" + sVarriationKitchen + ")", fontCaption,
                                (int)(printWidth));
                            yPos = yPosX + sizeF.Height;
                        }
                        line = "-----------------------------------------------";
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                        height = sizeF.Height + 3;
                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush,
                            new RectangleF(leftMargin, yPos, printWidth, height), drawFormatLeft);
                        yPosX = yPos;
                        sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
                        yPos = yPosX + sizeF.Height;
                    }
                }
            }

            // A single dot drawn 20 units below the last line leaves blank paper under the final
            // separator, so the ticket ends past the last item.
            line = ".";
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
            height = sizeF.Height + 3;
            e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush,
                new RectangleF(leftMargin, (yPos + 20), printWidth, height), drawFormatLeft);

            yPosX = yPos;
            sizeF = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)(printWidth));
            yPos = yPosX + sizeF.Height;
        }
        #endregion
    }
}
