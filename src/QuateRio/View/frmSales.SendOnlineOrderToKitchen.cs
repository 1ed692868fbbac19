/*
 * Sends an online order's items to up to ten kitchen printers. A first pass looks up each invoice
 * item's menu entry in serviceItemList, copies that entry's ten printer flags onto the item, and
 * ORs them into ten local flags that record whether any item needs each printer. A second pass
 * repeats Store.NoOfKitchenTicket times; in each round, every flagged printer whose station
 * setting is not "None" is checked, then printed through a PrintDocument whose PrintPage handler
 * calls PrintKitchenPrinterAll_OnlineOrder with the invoice, the item list and the printer number.
 * The form fields boRunPrintKitchen, PagePrinterNo_OnlineOrder and boResendKitchenOnline carry
 * state around each print. The method returns false only when an exception reaches its catch
 * block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using System.Net.Mail;
using QuateRio.Model;
using System.Media;
using System.Net.Sockets;
using MimeKit;
using MailKit.Net.Smtp;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns true for a negative-total order without printing anything, and true after normal
        /// printing even if some printers were unavailable. It returns false only when an exception
        /// is caught. It writes printer flags onto the passed items, so callers see those items
        /// changed.
        /// </summary>
        private bool printItemsToKitchenPrinters_OnlineOrder(Invoice par_Invoice_OnlineOrder, BindingList<InvoiceItem> parInvoiceItemList_OnlineOrder)
        {
            //if the transaction is void,no printing is needed
            if (par_Invoice_OnlineOrder.Total < (decimal)0.00)
            {
                // The resend flag is cleared on this early exit too, so a negative total does not
                // leave a resend pending. A total of exactly 0.00 does not take this branch and is
                // printed like any other order.
                boResendKitchenOnline = false;
                // Skipping the print is reported as success, the same result a normal print gives.
                return true;
            }
            // Holds the result. It is reassigned only at the end of the try block (true) and in
            // the catch block (false).
            bool boQty = true;

            // One flag per kitchen printer. Each starts false and turns true as soon as any item's
            // menu entry asks for that printer. Printers whose flag is still false are skipped
            // entirely in the printing loop.
            bool bPrintKitchenPrinter1_OnlineOrder = false;
            bool bPrintKitchenPrinter2_OnlineOrder = false;
            bool bPrintKitchenPrinter3_OnlineOrder = false;
            bool bPrintKitchenPrinter4_OnlineOrder = false;
            bool bPrintKitchenPrinter5_OnlineOrder = false;
            bool bPrintKitchenPrinter6_OnlineOrder = false;
            bool bPrintKitchenPrinter7_OnlineOrder = false;
            bool bPrintKitchenPrinter8_OnlineOrder = false;
            bool bPrintKitchenPrinter9_OnlineOrder = false;
            bool bPrintKitchenPrinter10_OnlineOrder = false;
            // The try block covers both the lookup pass and the printing loop. Any exception stops
            // all remaining printers and copies, but tickets already sent before the failure stay
            // printed.
            try 
            {

                // The first pass must finish before any printing starts, because the ten flags
                // need to know about every item before deciding which printers to use.
                foreach (var ii in parInvoiceItemList_OnlineOrder)
                {
                    // SingleOrDefault returns null when no menu entry has this ID. It throws when
                    // two or more entries share the ID, which jumps to the catch block before
                    // anything is printed.
                    ServiceItem si = serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                    // An item with no matching menu entry turns on no printer, and its own
                    // PrinterNo fields keep whatever values they already had.
                    if (si != null)
                    {
                        // This acts as a sticky OR: once a flag is true, a later item with that
                        // printer off cannot reset it. Example: item A has PrinterNo1 true and
                        // item B has it false, so the flag stays true after B.
                        if (!bPrintKitchenPrinter1_OnlineOrder)
                        {
                            bPrintKitchenPrinter1_OnlineOrder = si.PrinterNo1;
                        }
                        if (!bPrintKitchenPrinter2_OnlineOrder)
                        {
                            bPrintKitchenPrinter2_OnlineOrder = si.PrinterNo2;
                        }
                        if (!bPrintKitchenPrinter3_OnlineOrder)
                        {
                            bPrintKitchenPrinter3_OnlineOrder = si.PrinterNo3;
                        }
                        if (!bPrintKitchenPrinter4_OnlineOrder)
                        {
                            bPrintKitchenPrinter4_OnlineOrder = si.PrinterNo4;
                        }
                        if (!bPrintKitchenPrinter5_OnlineOrder)
                        {
                            bPrintKitchenPrinter5_OnlineOrder = si.PrinterNo5;
                        }
                        if (!bPrintKitchenPrinter6_OnlineOrder)
                        {
                            bPrintKitchenPrinter6_OnlineOrder = si.PrinterNo6;
                        }
                        if (!bPrintKitchenPrinter7_OnlineOrder)
                        {
                            bPrintKitchenPrinter7_OnlineOrder = si.PrinterNo7;
                        }
                        if (!bPrintKitchenPrinter8_OnlineOrder)
                        {
                            bPrintKitchenPrinter8_OnlineOrder = si.PrinterNo8;
                        }
                        if (!bPrintKitchenPrinter9_OnlineOrder)
                        {
                            bPrintKitchenPrinter9_OnlineOrder = si.PrinterNo9;
                        }
                        if (!bPrintKitchenPrinter10_OnlineOrder)
                        {
                            bPrintKitchenPrinter10_OnlineOrder = si.PrinterNo10;
                        }
                        // The item's own flags are overwritten from its menu entry on every call.
                        // The same list object is passed to PrintKitchenPrinterAll_OnlineOrder
                        // below, so these copied values are what the page handler sees for each
                        // item.
                        ii.PrinterNo1 = si.PrinterNo1;
                        ii.PrinterNo2 = si.PrinterNo2;
                        ii.PrinterNo3 = si.PrinterNo3;
                        ii.PrinterNo4 = si.PrinterNo4;
                        ii.PrinterNo5 = si.PrinterNo5;
                        ii.PrinterNo6 = si.PrinterNo6;
                        ii.PrinterNo7 = si.PrinterNo7;
                        ii.PrinterNo8 = si.PrinterNo8;
                        ii.PrinterNo9 = si.PrinterNo9;
                        ii.PrinterNo10 = si.PrinterNo10;
                    }
                }
                // Each round prints one ticket on every flagged printer, so copies are
                // interleaved. Example: a value of 2 with printers 1 and 2 flagged prints 1, 2, 1,
                // 2. A value of zero or below prints nothing but still returns true. A value
                // Convert cannot turn into a 16-bit integer throws, which ends in the catch block.
                for (int i = 0; i < Convert.ToInt16(Store.NoOfKitchenTicket); i++)
                {
                    /* Kitchen #1 */
                    if (bPrintKitchenPrinter1_OnlineOrder && StationSetting.Kitchen1 != "None")
                    {
                        // The cut below depends on this field being true after Print returns, so
                        // it is cleared first. Without that, a value left from an earlier printer
                        // or round could trigger a cut here.
                        boRunPrintKitchen = false;
                        // When the printer check fails, a warning dialog is shown and the loop
                        // moves on to the next printer. The dialog appears once per round, and the
                        // method still returns true.
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen1);
                        if (bPrinterAvailable)
                        {
                            // The name joins month, day and year without zero padding. Month 1
                            // with day 12 and month 11 with day 2 both start with "112", so those
                            // two days write to the same file.
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            // Only the kitchen #1 branch logs the invoice's SOption5 value. It
                            // also logs a matching end line after printing; the other printers log
                            // only a start line.
                            Util.writeLogToFile(" 5. Printer is OK. & start kitchen print online order : " + par_Invoice_OnlineOrder.SOption5, fileLogName);
                            // The field is set and then boxed into the argument list. Boxing an
                            // int copies its value, so the handler receives 1 even if the field
                            // changes later.
                            PagePrinterNo_OnlineOrder = 1;

                            // The handler receives one untyped list: the invoice at index 0, the
                            // item list at index 1 and the printer number at index 2. Changing
                            // this order would break the handler's positional reads.
                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            // StandardPrintController prints without the progress dialog that
                            // PrintDocument shows by default.
                            pd.PrintController = new StandardPrintController();
                            // The anonymous delegate captures this block's own argument list, so
                            // each printer's document prints with its own printer number. The
                            // handler runs once per page, and further pages follow only if it sets
                            // args.HasMorePages.
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            // A new PrinterSettings object aimed at the configured kitchen #1
                            // printer name replaces the document's default printer.
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen1;
                            pd.PrinterSettings = ps;
                            // Print runs its PrintPage events before it returns, so
                            // boRunPrintKitchen can be read right after it.
                            pd.Print();

                            // The paper cut is sent only when the print set boRunPrintKitchen and
                            // this station enables forced cutting for kitchen #1.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen1) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen1, 50);

                            // The file name is rebuilt from the current time, so a print that runs
                            // past midnight logs its end line in the next day's file.
                            fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 8. end kitchen print online order", fileLogName);
                          
                            // The document is released only on this path. A failed printer check
                            // creates no document.
                            pd.Dispose();
                        }
                        else
                        {
                            // The dialog blocks this method until it is dismissed, so later
                            // printers and rounds wait for the user.
                            MyMessageBox.ShowMessage("Please check the kitchen #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #2
                    if (bPrintKitchenPrinter2_OnlineOrder && StationSetting.Kitchen2 != "None")
                    {
                        // Kitchen #2 through #10 repeat the kitchen #1 steps with their own
                        // printer name, printer number and cut setting.
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen2);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            // Unlike kitchen #1, this log line does not include SOption5.
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 2 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 2;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen2;
                            pd.PrinterSettings = ps;
                            // Print returns after its PrintPage events, so the cut check below
                            // reads a value set during this print.
                            pd.Print();

                            // The cut follows the kitchen #2 forced-cut setting, not the kitchen
                            // #1 setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen2) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen2, 50);

                            // No end line is logged for kitchen #2.
                            pd.Dispose();
                        }
                        else
                        {
                            // The warning names printer #2, so the user can tell which station
                            // failed.
                            MyMessageBox.ShowMessage("Please check the kitchen #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #3
                    if (bPrintKitchenPrinter3_OnlineOrder && StationSetting.Kitchen3 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen3);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 3 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 3;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen3;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #3 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen3) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen3, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            // The warning names printer #3, so the user can tell which station
                            // failed.
                            MyMessageBox.ShowMessage("Please check the kitchen #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #4
                    if (bPrintKitchenPrinter4_OnlineOrder && StationSetting.Kitchen4 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen4);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 4 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 4;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen4;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #4 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen4) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen4, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #4 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #5
                    if (bPrintKitchenPrinter5_OnlineOrder && StationSetting.Kitchen5 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen5);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 5 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 5;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen5;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #5 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen5) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen5, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #5 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                    //Kitchen #6
                    if (bPrintKitchenPrinter6_OnlineOrder && StationSetting.Kitchen6 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen6);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 6 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 6;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen6;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #6 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen6) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen6, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #6 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #7
                    if (bPrintKitchenPrinter7_OnlineOrder && StationSetting.Kitchen7 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen7);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 7 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 7;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen7;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #7 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen7) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen7, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #7 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #8
                    if (bPrintKitchenPrinter8_OnlineOrder && StationSetting.Kitchen8 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen8);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 8 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 8;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen8;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #8 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen8) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen8, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #8 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #9
                    if (bPrintKitchenPrinter9_OnlineOrder && StationSetting.Kitchen9 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen9);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 9 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 9;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen9;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #9 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen9) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen9, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #9 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    //Kitchen #10
                    if (bPrintKitchenPrinter10_OnlineOrder && StationSetting.Kitchen10 != "None")
                    {
                        boRunPrintKitchen = false;
                        bool bPrinterAvailable = Util.checkIfPrinter(StationSetting.Kitchen10);
                        if (bPrinterAvailable)
                        {
                            string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 5. start kitchen print online order", fileLogName);
                            // The number 10 is stored in the field and boxed into this printer's
                            // argument list.
                            PagePrinterNo_OnlineOrder = 10;

                            List<object> arguments = new List<object>();
                            arguments.Add(par_Invoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(PagePrinterNo_OnlineOrder);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += delegate (object sender, PrintPageEventArgs args)
                            {
                                PrintKitchenPrinterAll_OnlineOrder(arguments, args);
                            };

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen10;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            // The cut follows the kitchen #10 forced-cut setting.
                            if (boRunPrintKitchen && StationSetting.ForceCutKitchen10) //For Kitchen
                                ESCph.PartialCut(StationSetting.Kitchen10, 50);

                            pd.Dispose();
                        }
                        else
                        {
                            // This is the last printer checked in a round; the next round, if any,
                            // starts again at kitchen #1.
                            MyMessageBox.ShowMessage("Please check the kitchen #10 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    
                }

                // This point is reached only after every round, even if some printers were
                // reported unavailable along the way. That is why success here means "no
                // exception", not "every ticket printed".
                boResendKitchenOnline = false;
                boQty = true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged to a separate per-day "-onlineOrderLog.txt" file rather
                // than the CardLog file used for print progress. The date part is built the same
                // way, so the same merging of days applies.
                string fileLogName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                Util.writeLogToFile(ex.ToString(), fileLogName);
                // Two dialogs appear in sequence: first the raw exception message, then the
                // generic printer warning.
                MessageBox.Show(ex.Message);
                MyMessageBox.ShowMessage("Please check the kitchen Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                // Printers handled before the exception have already printed, so a false result
                // can follow partial kitchen output. The resend flag is still cleared.
                boQty = false;
                boResendKitchenOnline = false;
            }
            // Returns true on normal completion and false only after a caught exception.
            return boQty;
        }
    }
}
