/*
 * Draws a "RESEND" ticket for kitchen printer 5 as a PrintPage handler, working directly on the
 * page Graphics. PageResendAllorItem picks the scope: 1 resends only the item in the focused grid
 * row, and 2 resends every invoice item flagged PrinterNo5. The header comes from the shared
 * invoice and Store settings. Item lines use serviceItemList, modifierList and the kitchen-name
 * helpers. A single yPos cursor moves down after each drawn line by its measured height plus 3.
 * HasMorePages is never set, so all output goes on this one page.
 */
#define Shop1
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Xml.Serialization;




using System.Net.Sockets;
using System.Drawing.Printing;

using DPUruNet;
using POSLink;
using Zen.Barcode;
using System.Drawing.Drawing2D;

using System.Windows.Forms.VisualStyles;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private void ResendKitchenPrinter5(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Mode 1 checks that the focused row's item, matched by ID, is still in
            // invoiceItemList with PrinterNo5 set. If it is not, the page is left blank.
            if (this.PageResendAllorItem == 1)
            {
                // This cast reads the focused row before any handle check and may be null when no
                // row is focused; then nothing is printed.
                var selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (selectedItem == null || this.invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo5== true).Count() == 0)
                {
                    return;
                }
            }
            else
            {
                // Any mode other than 1 lands here and needs at least one PrinterNo5 item.
                // However, the item sections below run only for mode 1 or 2, so any other value
                // prints just the header and trailer.
                if (this.invoiceItemList.Where(a => a.PrinterNo5 == true).Count() == 0)
                {
                    return;
                }
            }

            string strPrint = "";
            // Set before any drawing begins and not reset anywhere in this method.
            boRunPrintKitchen = true;
            // The top offset grows in steps of 5 with the store setting. For example, a
            // KitchenTopMargin of 2 gives 5 + 5 × 2 = 15.
            float yPos = 5f + 5f * System.Convert.ToInt16(Store.KitchenTopMargin);
            float xPosLeftMargin = 10f;

            // This is passed as the width of every layout rectangle, not as an x coordinate. Text
            // therefore spans x = 10 to 280. Cast to int, it is also the wrap width for the
            // wrapped measurements further down.
            float xPosRightMargin = 270f;
            float lineHeight = 0;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            System.Drawing.StringFormat formatCenter = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            formatCenter.Alignment = System.Drawing.StringAlignment.Center;

            System.Drawing.StringFormat formatLeft = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            formatLeft.Alignment = System.Drawing.StringAlignment.Near;

            System.Drawing.StringFormat formatRight = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            formatRight.Alignment = System.Drawing.StringAlignment.Far;

            strPrint = "***** RESEND *****";
            // Each header line uses the same pattern: measure the text, draw it in a rectangle
            // that tall, then move yPos down by the same measured height plus 3 points of spacing.
            lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  QuateRio.Common.Printing.drawFontArial14Bold,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatCenter);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial14Bold).Height + 3);

            strPrint = "Kitchen #5";
            lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  QuateRio.Common.Printing.drawFontArial14Bold,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatCenter);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial14Bold).Height + 3);

            // The order type text heads the ticket. A table-type order (OrderType 1) gets its
            // table number appended; for example, TableNo 12 adds " (Table #12)".
            strPrint = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                strPrint = strPrint + " (Table #" + invoice.TableNo + ")";
            }
            // orderTypeFont is used for the order type heading and itemFont for item, modifier, memo
            // and kitchen name lines. The checks below run in order, and later assignments
            // overwrite earlier ones.
            Font itemFont = QuateRio.Common.Printing.drawFontArial14Regular;
            // KitchenFontBoldTopOrder is compared with both "M" and "1", and KitchenFontSize with
            // "M" and "L". Example: BoldTopOrder "1" with size "L" gives a 17 regular heading and
            // 19 bold items. BoldTopOrder "M" with size "S" gives a 17 regular heading and 14
            // regular items.
            Font orderTypeFont = QuateRio.Common.Printing.drawFontArial14Bold;
            // The heading becomes Arial 17 regular when either setting asks for it. Otherwise it
            // stays Arial 14 bold.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                orderTypeFont = QuateRio.Common.Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                orderTypeFont = QuateRio.Common.Printing.drawFontArial17Regular;
            }
            // Only "1" makes item lines bold. The size checks that follow keep that bold choice
            // while enlarging the font.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                itemFont = QuateRio.Common.Printing.drawFontArial14Bold;
            }
            else
            {
                itemFont = QuateRio.Common.Printing.drawFontArial14Regular;
            }

            // Size "M" moves items to 17 point and "L" to 19 point. Any other size value keeps the
            // 14-point font chosen above.
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    itemFont = QuateRio.Common.Printing.drawFontArial17Bold;
                }
                else
                {
                    itemFont = QuateRio.Common.Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    itemFont = QuateRio.Common.Printing.drawFontArial19Bold;
                }
                else
                {
                    itemFont = QuateRio.Common.Printing.drawFontArial19Regular;
                }
            }

            // The heading is measured and drawn in the font chosen above, not the fixed header
            // font.
            lineHeight = e.Graphics.MeasureString(strPrint, orderTypeFont).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  orderTypeFont,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatLeft);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, orderTypeFont).Height + 3);


            // The order number and timestamp are always drawn in Arial 12 regular, whatever the
            // kitchen font settings are.
            strPrint = "Order #" + invoice.OrderNo.ToString();
            lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  QuateRio.Common.Printing.drawFontArial12Regular,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatLeft);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3);

            // The weekday comes from DateTime.Today and the date and time from DateTime.Now. All
            // three use the current culture's formats, so the output varies with machine locale.
            strPrint = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  QuateRio.Common.Printing.drawFontArial12Regular,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatLeft);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3);

            // A customer line is printed only for order type 2 with a non-empty name.
            if (invoice.OrderType == 2 && invoice.CustomerName.Length > 0)
            {
                strPrint = "Customer : " + invoice.CustomerName.ToString();
                lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3;
                e.Graphics.DrawString(strPrint,
                                      QuateRio.Common.Printing.drawFontArial12Regular,
                                      drawBrush,
                                      new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                      formatLeft);
                yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3);
            }
            // This extra advance reuses whatever strPrint holds last: the customer line if one was
            // printed, otherwise the date line. It leaves a gap of that height between the header
            // and the items.
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial12Regular).Height + 3);

            string strCombine;

            strCombine = "";

            string[] nameParts;
            string memoLine;
            // Mode 2 walks the whole invoice and prints a block for each PrinterNo5 item. Each
            // block holds the item line, its modifiers, its memo, optional kitchen names and a
            // separator. strCombine is cleared per item so kitchen names never carry over.
            if (PageResendAllorItem == 2)
            {
                foreach (var ii in this.invoiceItemList)
                {
                    strCombine = "";
                    if (ii.PrinterNo5 == true)
                    { 
                        // On a voided invoice (Status 99), every printed item gets its own banner
                        // above it. The advance here adds no 3-point spacing.
                        if (invoice.Status == 99)
                        {
                            strPrint = "** VOIDED ************";
                            lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                            e.Graphics.DrawString(strPrint,
                                itemFont,
                                drawBrush,
                                new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                formatLeft);
                            yPos = yPos + e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height;
                        }


                        // Discount markers are stripped from the name: first any "\n # Discount
                        // …#" part, then any remaining "# Discount …#". The greedy (.*) runs to
                        // the last "#" on that line. Only the split result is used afterward,
                        // since the printed name comes from the menu item.
                        String sFixName = Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", "");
                        // Text after the first "** " is taken as a cook note and printed as its
                        // own line above the quantity. Only nameParts[1] is kept, so any later "** "
                        // pieces are dropped.
                        nameParts = Regex.Split(sFixName, @"\*\* ");

                        memoLine = "";
                        if (nameParts.Length > 1)
                        {
                            // Example: "Steak** no salt" splits into "Steak" and "no salt", so
                            // memoLine becomes "** no salt\n". That note is printed on the line
                            // above the quantity.
                            memoLine = "** " + nameParts[1] + "\n";
                        }

                       

                        // The printed name comes from getItemNameToKitchen on the matching menu
                        // item, found by MenuID, not from the invoice item's own Name.
                        var serviceItem = serviceItemList.Find(a => a.ID == ii.MenuID);
                        {
                            if (Store.OrderByGuest== "1")
                            {
                                // With guest ordering on, the guest tag follows the quantity. For
                                // example, quantity 2 for guest 1 gives "2 G1 " followed by the
                                // kitchen name.
                                strPrint = memoLine + ii.Quantity + " G" + ii.GuestNoS+" "+ getItemNameToKitchen(serviceItem);
                            }
                            else {
                                strPrint = memoLine + ii.Quantity + " " + getItemNameToKitchen(serviceItem);
                            }
                            
                            // Under option "2", the item's kitchen name is collected into
                            // strCombine when it is non-blank. The collected text is printed later
                            // in one bracketed block after the memo.
                            if (Store.PrintKitchenNameOption == "2" && serviceItem.NameKitchen.Trim().Length > 0)
                            {
                                strCombine = strCombine + ii.Quantity + " " + serviceItem.NameKitchen;
                            }
                        }

                        // Item text is measured with the wrap width, so a long name wraps inside
                        // the 270-wide rectangle. The advance then covers all wrapped lines.
                        lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                        e.Graphics.DrawString(strPrint,
                            itemFont,
                            drawBrush,
                            new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                            formatLeft);
                        yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);

                        // Modifiers are indented three spaces and looked up by MenuModifierID.
                        // getModifierNameToKitchen is passed the lookup result even when no
                        // modifier matched. The kitchen-name part checks for that null first.
                        if (ii.Modifiers != null)
                        {
                            foreach (var iim in ii.Modifiers)
                            {
                                var modifier = modifierList.Find(b => b.ID == iim.MenuModifierID);               
                                strPrint = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier);
                                if (Store.PrintKitchenNameOption == "2" && modifier != null && modifier.NameKitchen.Trim().Length > 0)
                                {
                                    // Each modifier's kitchen name starts a new indented line
                                    // inside the same bracketed block as the item's kitchen name.
                                    strCombine = strCombine + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
                                }

                                lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                                e.Graphics.DrawString(strPrint,
                                    itemFont,
                                    drawBrush,
                                    new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                    formatLeft);
                                yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);
                            }
                        }


                        // Item Memo
                        if (ii.Memo1 != null)
                        {
                            // Any non-null memo prints, including an empty one, which shows as a
                            // bare "   *".
                            strPrint = "   *" + ii.Memo1;
                            lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                            e.Graphics.DrawString(strPrint,
                                      itemFont,
                                      drawBrush,
                                      new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                      formatLeft);
                            yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);
                        }
                        // Item Memo

                        if (Store.PrintKitchenNameOption == "2" && strCombine.Length > 0)
                        {
                            // The bracketed kitchen names print only under option "2" and only
                            // when at least one kitchen name was collected for this item.
                            lineHeight = e.Graphics.MeasureString(strCombine, itemFont, (int)xPosRightMargin).Height + 3;
                            e.Graphics.DrawString("(" + strCombine + ")",
                                                  itemFont,
                                                  drawBrush,
                                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                                  formatLeft);
                            yPos = yPos + (e.Graphics.MeasureString("(" + strCombine + ")", itemFont, (int)xPosRightMargin).Height + 3);
                        }

                        // A dashed rule in Arial 10 closes each item block.
                        strPrint = "------------------------------------------";
                        lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial10Regular).Height + 3;
                        e.Graphics.DrawString(strPrint,
                                              QuateRio.Common.Printing.drawFontArial10Regular,
                                              drawBrush,
                                              new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                              formatLeft);
                        yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial10Regular).Height + 3);
                    }
                }
            }
            else if (PageResendAllorItem == 1)
            {
                // The handle is read from gcSales.MainView. A negative handle, which means no data
                // row is focused, ends the page after the header with no item lines.
                var rowHandle = (gcSales.MainView as GridView).FocusedRowHandle;
                var ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (rowHandle < 0)
                {
                    return;
                }

                strCombine = "";
                if (ii.PrinterNo5 == true)
                {

                    String sFixName = Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", "");
                    nameParts = Regex.Split(sFixName, @"\*\* ");

                    memoLine = "";
                    if (nameParts.Length > 1)
                    {
                        // In this mode the cook note also starts with a line break, so it sits one
                        // line lower than in the all-items mode.
                        memoLine = "\n** " + nameParts[1] + "\n";
                    }
                 
                    var serviceItem = serviceItemList.Find(a => a.ID == ii.MenuID);
                    {
                        if (Store.OrderByGuest == "1")
                        {
                            strPrint = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(serviceItem);
                        }
                        else
                        {
                            strPrint = memoLine + ii.Quantity + " " + getItemNameToKitchen(serviceItem);
                        }
                        
                        // Unlike the all-items mode, the collected kitchen text here also starts
                        // with memoLine, so the cook note is repeated inside the brackets.
                        if (Store.PrintKitchenNameOption == "2" && serviceItem.NameKitchen.Trim().Length > 0)
                        {
                            strCombine = strCombine + memoLine + ii.Quantity + " " + serviceItem.NameKitchen;
                        }
                    }

                    // Drawing from this point follows the same steps as one iteration of the
                    // mode-2 loop, applied to the single focused item.
                    lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                    e.Graphics.DrawString(strPrint,
                        itemFont,
                        drawBrush,
                        new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                        formatLeft);
                    yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);

                    if (ii.Modifiers != null)
                    {
                        foreach (var iim in ii.Modifiers)
                        {
                            // Modifier handling matches the all-items mode: indented lines, with
                            // kitchen names appended to strCombine under option "2".
                            var modifier = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            strPrint = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier); 
                            if (Store.PrintKitchenNameOption == "2" && modifier != null && modifier.NameKitchen.Trim().Length > 0)
                            {
                                strCombine = strCombine + "\n   " + iim.Quantity + " " + modifier.NameKitchen.Trim();
                            }
                            lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                            e.Graphics.DrawString(strPrint,
                                itemFont,
                                drawBrush,
                                new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                formatLeft);
                            yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);
                        }
                    }


                    if (ii.Memo1 != null)
                    {
                        // Any non-null memo prints, including an empty one, which shows as a bare
                        // "   *".
                        strPrint = "   *" + ii.Memo1;
                        lineHeight = e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3;
                        e.Graphics.DrawString(strPrint,
                                  itemFont,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatLeft);
                        yPos = yPos + (e.Graphics.MeasureString(strPrint, itemFont, (int)xPosRightMargin).Height + 3);
                    }

                    if (Store.PrintKitchenNameOption == "2" && strCombine.Length > 0)
                    {
                        // This height is measured on the bracketed kitchen names being drawn, the
                        // same text the advance below uses.
                        lineHeight = e.Graphics.MeasureString("(" + strCombine + ")", itemFont, (int)xPosRightMargin).Height + 3;
                        // The bracketed text drawn here is the same string the height above was
                        // measured on.
                        e.Graphics.DrawString("(" + strCombine + ")",
                                              itemFont,
                                              drawBrush,
                                              new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                              formatLeft);
                        yPos = yPos + (e.Graphics.MeasureString("(" + strCombine + ")", itemFont, (int)xPosRightMargin).Height + 3);
                    }

                    // Dashed rule closing the single item's block.
                    strPrint = "------------------------------------------";
                    lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial10Regular).Height + 3;
                    e.Graphics.DrawString(strPrint,
                                          QuateRio.Common.Printing.drawFontArial10Regular,
                                          drawBrush,
                                          new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                          formatLeft);
                    yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial10Regular).Height + 3);
                }
            }

            // A blank line in Arial 19 bold leaves extra space below the last drawn line at the
            // bottom of the page.
            strPrint = " ";
            lineHeight = e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial19Bold).Height + 3;
            e.Graphics.DrawString(strPrint,
                                  QuateRio.Common.Printing.drawFontArial19Bold,
                                  drawBrush,
                                  new System.Drawing.RectangleF(xPosLeftMargin, yPos, xPosRightMargin, lineHeight),
                                  formatLeft);
            yPos = yPos + (e.Graphics.MeasureString(strPrint, QuateRio.Common.Printing.drawFontArial19Bold).Height + 3);
        }
    }
}
