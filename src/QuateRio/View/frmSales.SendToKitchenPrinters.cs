/*
 * Sends the current order's kitchen tickets to up to ten kitchen printers configured for the
 * station. It first looks up each invoice item and each voided item in the menu lists. That lookup
 * decides which printer numbers are needed and copies each item's printer routing onto the item.
 * It then prints to each needed printer in order 1 to 10, repeating the whole pass once per ticket
 * copy. Before each print it sets the form fields PagePrinterNo and boRunPrintKitchen, which the
 * shared PrintPage handler and the cut logic work with.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Dapper;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraGrid;
using System.Media;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using MimeKit;
using Newtonsoft.Json;
using System.Xml.Serialization;
using PrinterUtility;
using System.Net.Http;
using DevExpress.XtraCharts;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns true when printing finishes, is declined at the prompt, or is skipped for a
        /// negative total, and false only when an exception reaches the catch block. Callers
        /// therefore cannot tell "printed" from "skipped" by the result. An unreachable or missing
        /// printer only shows a message and does not make the result false. The item's Printed flag
        /// is never changed here, so marking items as sent is left to the caller.
        /// </summary>
        private Boolean printItemsToKitchenPrinters()
        {
            // The send-or-not prompt applies only to order type 1, and only when
            // checkBarTap_Table() is true and the store setting AskPrintKitchenBarTapOrders is
            // exactly the string "1".
            if (invoice.OrderType == 1)
            {
                if (checkBarTap_Table() && Common.Store.AskPrintKitchenBarTapOrders == "1")
                {
                    frmMessageYesNoSmall ask = new frmMessageYesNoSmall();
                    ask.Message = "Do you want to send orders to kitchen ?";
                    // Any answer other than Yes, including closing the dialog, returns true before
                    // routing is computed. The items' PrinterNo flags and kitchen instructions are
                    // then left as they were.
                    if (ask.ShowDialog() != DialogResult.Yes)
                    {
                        return true;
                    }
                }
            }

            // A negative total exits with true before any routing is copied or printed. A total of
            // exactly zero still prints.
            if (invoice.Total < 0)
            {
                return true;
            }

            // Stays true unless the catch block runs; the later assignment of true after a
            // successful pass does not change it.
            bool go = true;

            // One flag per kitchen printer slot, true when at least one routed item needs that
            // printer. Each starts false, so an order whose items are all already printed, or
            // unmatched, prints nothing.
            bool p1 = false;
            bool p2 = false;
            bool p3 = false;
            bool p4 = false;
            bool p5 = false;
            bool p6 = false;
            bool p7 = false;
            bool p8 = false;
            bool p9 = false;
            bool p10 = false;
            // One pass over the live items does two jobs: it accumulates which printers are needed
            // and stamps each item with its menu entry's routing. An item with no matching menu
            // entry is skipped and keeps whatever routing it already had.
            foreach (InvoiceItem ii in invoiceItemList)
            {
                ServiceItem serviceItem;
                // Kind 11 items are looked up in the inventory list and all other kinds in the
                // service list. SingleOrDefault throws if the ID matches more than one entry. An
                // item with no match is skipped.
                if (ii.Kind == 11)
                {
                     serviceItem = inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                else
                {
                    serviceItem = serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                if (serviceItem == null) continue;
                
                // Only unsent items (Printed == 0) can turn a printer on. For example, item A was
                // printed earlier and routes to printer 2, and new item B routes to printer 1.
                // Only p1 becomes true, so printer 2 is not sent a ticket for A again.
                if (ii.Printed == 0)
                {
                    // Each flag is sticky: once any item sets it to true, a later item whose menu
                    // entry has false cannot clear it. After the loop, pN is the logical OR over
                    // all unsent items.
                    if (!p1) p1 = serviceItem.PrinterNo1;
                    if (!p2) p2 = serviceItem.PrinterNo2;
                    if (!p3) p3 = serviceItem.PrinterNo3;
                    if (!p4) p4 = serviceItem.PrinterNo4;
                    if (!p5) p5 = serviceItem.PrinterNo5;
                    if (!p6) p6 = serviceItem.PrinterNo6;
                    if (!p7) p7 = serviceItem.PrinterNo7;
                    if (!p8) p8 = serviceItem.PrinterNo8;
                    if (!p9) p9 = serviceItem.PrinterNo9;
                    if (!p10) p10 = serviceItem.PrinterNo10;
                }
                // The routing is copied onto every matched item, sent or not. The item's flags
                // therefore always mirror the current menu setting, even when this item did not
                // cause any printer to be chosen.
                ii.PrinterNo1 = serviceItem.PrinterNo1;
                ii.PrinterNo2 = serviceItem.PrinterNo2;
                ii.PrinterNo3 = serviceItem.PrinterNo3;
                ii.PrinterNo4 = serviceItem.PrinterNo4;
                ii.PrinterNo5 = serviceItem.PrinterNo5;
                ii.PrinterNo6 = serviceItem.PrinterNo6;
                ii.PrinterNo7 = serviceItem.PrinterNo7;
                ii.PrinterNo8 = serviceItem.PrinterNo8;
                ii.PrinterNo9 = serviceItem.PrinterNo9;
                ii.PrinterNo10 = serviceItem.PrinterNo10;
            }

            // Voided items take part in routing unless the store setting NoKitchenOnDeleteItem is
            // exactly "1". With that setting, deleting an item never wakes a kitchen printer on
            // its own.
            if (Common.Store.NoKitchenOnDeleteItem != "1")
            {
                // Same lookup as the live-item loop: kind 11 goes to the inventory list and other
                // kinds to the service list. SingleOrDefault throws on duplicate IDs, and that
                // happens before the try block.
                foreach (InvoiceItem ii in voidInvoiceItemList)
                {
                    ServiceItem serviceItem;
                    if (ii.Kind == 11)
                    {
                        serviceItem = inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                    }
                    else
                    {
                        serviceItem = serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                    }
                    // Unlike the live loop there is no Printed check here. A voided item turns on
                    // its printers whether or not it was sent before.
                    if (serviceItem == null) continue;
                    if (!p1) p1 = serviceItem.PrinterNo1;
                    if (!p2) p2 = serviceItem.PrinterNo2;
                    if (!p3) p3 = serviceItem.PrinterNo3;
                    if (!p4) p4 = serviceItem.PrinterNo4;
                    if (!p5) p5 = serviceItem.PrinterNo5;
                    if (!p6) p6 = serviceItem.PrinterNo6;
                    if (!p7) p7 = serviceItem.PrinterNo7;
                    if (!p8) p8 = serviceItem.PrinterNo8;
                    if (!p9) p9 = serviceItem.PrinterNo9;
                    if (!p10) p10 = serviceItem.PrinterNo10;
                    // Voided items also get their routing copied, so whatever prints per printer
                    // can match voided entries the same way as live ones.
                    ii.PrinterNo1 = serviceItem.PrinterNo1;
                    ii.PrinterNo2 = serviceItem.PrinterNo2;
                    ii.PrinterNo3 = serviceItem.PrinterNo3;
                    ii.PrinterNo4 = serviceItem.PrinterNo4;
                    ii.PrinterNo5 = serviceItem.PrinterNo5;
                    ii.PrinterNo6 = serviceItem.PrinterNo6;
                    ii.PrinterNo7 = serviceItem.PrinterNo7;
                    ii.PrinterNo8 = serviceItem.PrinterNo8;
                    ii.PrinterNo9 = serviceItem.PrinterNo9;
                    ii.PrinterNo10 = serviceItem.PrinterNo10;
                }

            }

            // Everything from here on, including reading the ticket count, printer checks and each
            // Print call, is covered by the single catch. The first failure abandons the remaining
            // printers and copies and returns false.
            try
            {
                // Holds the log file name for the printer 1 to 3 blocks; printers 4 to 10 write no
                // log entries.
                string log = "";
                // The outer loop repeats the whole printer sequence, so copies are interleaved by
                // printer. With a ticket count of 2, the order is 1..10 then 1..10 again, not all
                // copies of printer 1 first. Convert.ToInt16 runs on every iteration. A value it
                // cannot convert, or one outside the Int16 range, throws into the catch and
                // returns false. A count of zero or less prints nothing but still clears the
                // kitchen instructions and returns true.
                for (int x = 0; x < Convert.ToInt16(Common.Store.NoOfKitchenTicket); x++)
                {
                    // A printer slot is used only when an item needs it and the station's name for
                    // that slot is not the literal "None".
                    if (p1 && Common.StationSetting.Kitchen1 != "None")
                    {
                        // Reset before each printer so that a true value read after Print reflects
                        // a job on this printer and not an earlier one. This method only ever sets
                        // it to false, so any true value comes from code that runs during Print.
                        boRunPrintKitchen = false;
                        // If the named printer fails this check, only a message is shown. The loop
                        // moves on to the next slot and the method can still return true.
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen1))
                        {
                            // The name is the month, day and year concatenated without zero
                            // padding, then "-CardLog.txt". For example, month 3 and day 7 give
                            // "37" followed by the four-digit year.
                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile(" R1(#1). start kitchen print #" + invoice.OrderNo.ToString(), log);
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            // StandardPrintController prints without the progress dialog that a
                            // PrintDocument would otherwise show.
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            // Set before the handler is attached and before Print, because the one
                            // handler PrintKitchenPrinterAll serves every slot and can only tell
                            // which printer it is rendering for from this form field.
                            PagePrinterNo = 1;
                            pdKitchen.PrinterSettings.PrinterName = Common.StationSetting.Kitchen1;
                            // A fresh PrintDocument is created per slot and per ticket round, so
                            // the handler is attached exactly once to each document and never
                            // accumulates across prints.
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            // Per-printer copy count: total copies on printer 1 are
                            // NoOfKitchenTicket times NoOfKitchen01. For example, 2 and 3 give six
                            // prints, and a zero count for either gives none.
                            for (int i = 0; i < Common.Store.NoOfKitchen01; i++)
                            {
                                pdKitchen.Print();
                                // The cut is sent only when the print run flagged success and the
                                // station asks for a forced cut on this printer. PartialCut goes
                                // straight to the printer by name, separately from the
                                // PrintDocument job.
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen1)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen1, 50);
                                    }
                                }

                            }

                            // Only the printer 1 block has this optional file copy, and it runs
                            // after the physical copies of each ticket round, not once per
                            // physical copy.
                            string xps = "Microsoft XPS Document Writer";                            
                            // The single & evaluates both settings, which gives the same result as
                            // && for these boolean operands. The store setting must be exactly
                            // "1".
                            if (Common.Store.KitchenAlsoToFile == "1" & Common.StationSetting.XPSFileExist)
                            {
                                PrinterSettings ps = new PrinterSettings();
                                ps.PrintToFile = true;
                                ps.PrinterName = xps;
                                // The file goes to a print folder under the current working
                                // directory and is named year.month.day-orderNo.xps without zero
                                // padding. Each ticket round targets the same file name.
                                ps.PrintFileName = Directory.GetCurrentDirectory() + @"\print\" + DateTime.Now.Year.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Day.ToString() + "-" + invoice.OrderNo.ToString() + ".xps";
                                // Replacing the settings redirects this same document, with the
                                // same handler and PagePrinterNo, to the XPS writer, so the file
                                // receives another rendering of the printer 1 ticket. No cut is
                                // attempted for this print.
                                pdKitchen.PrinterSettings = ps;
                                pdKitchen.Print();
                            }

                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile(" R4(#1). end kitchen print" + "\n", log);
                            // Disposed only on the normal path. If Print throws, control jumps to
                            // the catch without reaching this line.
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            // The message repeats once per ticket round, so with a count of 3 an
                            // unreachable printer 1 shows three times.
                            MyMessageBox.ShowMessage("Please check the kitchen #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 2 follows the printer 1 pattern without the file copy. A failure on
                    // printer 1 that only showed a message does not stop it.
                    if (p2 && Common.StationSetting.Kitchen2 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen2))
                        {
                            // Log entries are written only when the printer check passes, so a
                            // skipped printer leaves no start or end line in the log.
                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile(" R1(#2). start kitchen print #" + invoice.OrderNo.ToString(), log);
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 2;
                            pdKitchen.PrinterSettings.PrinterName = Common.StationSetting.Kitchen2;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            for (int i = 0; i < Common.Store.NoOfKitchen02; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen2)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen2, 50);
                                    }
                                }

                            }

                            // The start and end log lines bracket every copy made on this printer
                            // in one ticket round. Each call rebuilds the file name from the
                            // clock, so a run that crosses midnight can split across two files.
                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile("R4(#2). end kitchen print" + "\n", log);
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }

                    }
                    // Printer 3 is the last slot that writes log entries; its structure matches
                    // printer 2.
                    if (p3 && Common.StationSetting.Kitchen3 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen3))
                        {
                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile(" R1(#3). start kitchen print #" + invoice.OrderNo.ToString(), log);
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 3;
                            pdKitchen.PrinterSettings.PrinterName = Common.StationSetting.Kitchen3;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            for (int i = 0; i < Common.Store.NoOfKitchen03; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen3)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen3, 50);
                                    }
                                }
                            }
                            log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog" + ".txt";
                            Util.writeLogToFile(" R4(#3). end kitchen print" + "\n", log);
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }

                    }
                    // From printer 4 on there is no logging. The printer is chosen by assigning a
                    // new PrinterSettings object instead of renaming the document's default one,
                    // which only sets the printer name here.
                    if (p4 && Common.StationSetting.Kitchen4 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen4))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 4;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            // A name that does not match an installed printer makes the settings
                            // invalid, and Print then throws an InvalidPrinterException that lands
                            // in the catch.
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = Common.StationSetting.Kitchen4;

                            pdKitchen.PrinterSettings = ps;
                            // The copy count for printer 4 comes from NoOfKitchen04, and so on
                            // through NoOfKitchen10 for the later slots.
                            for (int i = 0; i < Common.Store.NoOfKitchen04; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen4)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen4, 50);
                                    }
                                }
                            }
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #4 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printers 5 to 10 repeat the printer 4 pattern, differing only in the slot
                    // number, station name, copy count and cut setting.
                    if (p5 && Common.StationSetting.Kitchen5 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen5))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 5;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();

                            ps.PrinterName = Common.StationSetting.Kitchen5;
                            pdKitchen.PrinterSettings = ps;
                            for (int i = 0; i < Common.Store.NoOfKitchen05; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen5)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen5, 50);
                                    }
                                }
                            }

                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #5 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 6 block; PagePrinterNo 6 lets the shared handler select this slot's
                    // items.
                    if (p6 && Common.StationSetting.Kitchen6 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen6))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 6;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();

                            ps.PrinterName = Common.StationSetting.Kitchen6;
                            pdKitchen.PrinterSettings = ps;
                            for (int i = 0; i < Common.Store.NoOfKitchen06; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen6)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen6, 50);
                                    }
                                }
                            }

                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #6 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 7 block, same pattern as printer 4.
                    if (p7 && Common.StationSetting.Kitchen7 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen7))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 7;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = Common.StationSetting.Kitchen7;
                            pdKitchen.PrinterSettings = ps;
                            for (int i = 0; i < Common.Store.NoOfKitchen07; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen7)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen7, 50);
                                    }
                                }
                            }
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #7 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 8 block, same pattern as printer 4.
                    if (p8 && Common.StationSetting.Kitchen8 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen8))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 8;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = Common.StationSetting.Kitchen8;
                            pdKitchen.PrinterSettings = ps;
                            for (int i = 0; i < Common.Store.NoOfKitchen08; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen8)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen8, 50);
                                    }
                                }
                            }
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #8 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 9 block, same pattern as printer 4.
                    if (p9 && Common.StationSetting.Kitchen9 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen9))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 9;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = Common.StationSetting.Kitchen9;
                            pdKitchen.PrinterSettings = ps;
                            for (int i = 0; i < Common.Store.NoOfKitchen09; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen9)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen9, 50);
                                    }
                                }
                            }
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #9 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Printer 10 is the last slot in each ticket round; after it, the outer loop
                    // starts again at printer 1 if more ticket copies remain.
                    if (p10 && Common.StationSetting.Kitchen10 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(Common.StationSetting.Kitchen10))
                        {
                            System.Drawing.Printing.PrintDocument pdKitchen = new System.Drawing.Printing.PrintDocument();
                            pdKitchen.DocumentName = "Kitchen";
                            pdKitchen.PrintController = new System.Drawing.Printing.StandardPrintController();
                            PagePrinterNo = 10;
                            pdKitchen.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = Common.StationSetting.Kitchen10;
                            pdKitchen.PrinterSettings = ps;
                            // Int32 is the same type as int used in the other copy loops, so the
                            // counting is identical.
                            for (Int32 i = 0; i < Common.Store.NoOfKitchen10; i++)
                            {
                                pdKitchen.Print();
                                if (boRunPrintKitchen)
                                {
                                    if (Common.StationSetting.ForceCutKitchen10)
                                    {
                                        ESCph.PartialCut(Common.StationSetting.Kitchen10, 50);
                                    }
                                }
                            }
                            pdKitchen.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #10 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                }
                // Reached only when every ticket round finishes without an exception, including
                // rounds where some printers only showed a "check printer" message.
                go = true;
                // Kitchen instructions are cleared on live items only after all printing, so they
                // appear on every copy and every printer in this call but not on later sends.
                // Voided items keep theirs. On failure the instructions are kept, so a retry
                // prints them again.
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    ii.KitchenInstruction = "";
                }

            }
            catch (Exception)
            {
                // Any exception, whether a bad ticket count, an invalid printer or a failed cut,
                // shows this one generic message. The printers already handled keep their output,
                // and the remaining slots are skipped.
                MyMessageBox.ShowMessage("Please check the kitchen Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                go = false;
            }

            // True covers success as well as every early skip; false means only that an exception
            // was caught.
            return go;
        }

    }
}
