/*
 * Sends cancellation tickets for the sale to this station's kitchen printers.
 * printItemsToKitchenPrinters_Cancel first looks up the menu record of every item in
 * invoiceItemList and voidInvoiceItemList. It copies that record's ten printer-routing flags onto
 * the item and ORs them into ten local flags that say which stations need a ticket. It then prints
 * one document to each flagged station whose configured printer name is not "None", repeated for
 * the copy count in Store.NoOfKitchenTicket. Page drawing is handed to
 * PrintKitchenPrinterAll_Cancel, and the station number is passed through the PagePrinterNo field.
 * A partial cut follows a print when boRunPrintKitchen is true after Print returns and the
 * station's force-cut setting is on.
 */
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns false only when an exception is thrown inside the printing loop. A printer that
        /// fails the check only shows a message, and the method still returns true. It writes
        /// routing flags onto the invoice items before any printing starts.
        /// </summary>
        private bool printItemsToKitchenPrinters_Cancel()
        {
            // A negative invoice total skips all routing and printing and reports success, leaving
            // the items' routing flags untouched. A total of exactly zero does not take this exit.
            if (this.invoice.Total < 0m)
            {
                return true;
            }

            // Starts true and is set false only in the catch block, so printer-check failures
            // below don't affect the result.
            bool isPrint = true;
            // One accumulator per kitchen station. Each turns true as soon as any matched item,
            // current or voided, routes to that station, and never turns back to false.
            bool isPrintPrinterNo1 = false;
            bool isPrintPrinterNo2 = false;
            bool isPrintPrinterNo3 = false;
            bool isPrintPrinterNo4 = false;
            bool isPrintPrinterNo5 = false;
            bool isPrintPrinterNo6 = false;
            bool isPrintPrinterNo7 = false;
            bool isPrintPrinterNo8 = false;
            bool isPrintPrinterNo9 = false;
            bool isPrintPrinterNo10 = false;

            // Items currently on the invoice. This loop and the voided-item loop below feed the
            // same accumulators, so a station prints if either list needs it.
            foreach (InvoiceItem ii in invoiceItemList)
            {
                ServiceItem serviceItem;

                // Inventory items are matched against inventoryItemList and every other kind
                // against serviceItemList. Both lists hold ServiceItem records matched by ID
                // against ii.MenuID.
                if (ii.Kind == (int)ItemType.Inventory)
                {
                    // SingleOrDefault throws if two records share the ID. These lookups run before
                    // the try block, so such an exception reaches the caller instead of the
                    // kitchen-printer message.
                    serviceItem = this.inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                else
                {
                    serviceItem = this.serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }

                // An item with no matching record adds nothing to the accumulators and keeps
                // whatever PrinterNo values it already had.
                if (serviceItem == null) continue;

                // Works the same as OR-ing. For item A routed to stations 1 and 3 and item B
                // routed to 2, stations 1, 2 and 3 end up flagged and 4 to 10 stay false.
                if (!isPrintPrinterNo1) isPrintPrinterNo1 = serviceItem.PrinterNo1;
                if (!isPrintPrinterNo2) isPrintPrinterNo2 = serviceItem.PrinterNo2;
                if (!isPrintPrinterNo3) isPrintPrinterNo3 = serviceItem.PrinterNo3;
                if (!isPrintPrinterNo4) isPrintPrinterNo4 = serviceItem.PrinterNo4;
                if (!isPrintPrinterNo5) isPrintPrinterNo5 = serviceItem.PrinterNo5;
                if (!isPrintPrinterNo6) isPrintPrinterNo6 = serviceItem.PrinterNo6;
                if (!isPrintPrinterNo7) isPrintPrinterNo7 = serviceItem.PrinterNo7;
                if (!isPrintPrinterNo8) isPrintPrinterNo8 = serviceItem.PrinterNo8;
                if (!isPrintPrinterNo9) isPrintPrinterNo9 = serviceItem.PrinterNo9;
                if (!isPrintPrinterNo10) isPrintPrinterNo10 = serviceItem.PrinterNo10;

                // Stamps the item with its menu record's routing, replacing the item's earlier
                // values rather than merging with them.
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

            // Voided items go through the same lookup, accumulation and stamping, so a voided dish
            // still sends a ticket to its station.
            foreach (InvoiceItem ii in voidInvoiceItemList)
            {
                ServiceItem serviceItem;

                if (ii.Kind == (int)ItemType.Inventory)
                {
                    serviceItem = this.inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                else
                {
                    serviceItem = this.serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }

                if (serviceItem == null) continue;

                if (!isPrintPrinterNo1) isPrintPrinterNo1 = serviceItem.PrinterNo1;
                if (!isPrintPrinterNo2) isPrintPrinterNo2 = serviceItem.PrinterNo2;
                if (!isPrintPrinterNo3) isPrintPrinterNo3 = serviceItem.PrinterNo3;
                if (!isPrintPrinterNo4) isPrintPrinterNo4 = serviceItem.PrinterNo4;
                if (!isPrintPrinterNo5) isPrintPrinterNo5 = serviceItem.PrinterNo5;
                if (!isPrintPrinterNo6) isPrintPrinterNo6 = serviceItem.PrinterNo6;
                if (!isPrintPrinterNo7) isPrintPrinterNo7 = serviceItem.PrinterNo7;
                if (!isPrintPrinterNo8) isPrintPrinterNo8 = serviceItem.PrinterNo8;
                if (!isPrintPrinterNo9) isPrintPrinterNo9 = serviceItem.PrinterNo9;
                if (!isPrintPrinterNo10) isPrintPrinterNo10 = serviceItem.PrinterNo10;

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

            // Any exception from here on stops all remaining stations and copies at once. It turns
            // into a single generic message and a false result.
            try
            {
                // The outer loop counts copies and the inner sequence walks the stations. With 2
                // tickets and stations 1 and 3 flagged, the print order is 1, 3, 1, 3. The setting
                // is converted to Int16 on every pass. Zero or a negative value prints nothing and
                // returns true, and a value that can't be converted throws into the catch.
                for (int kitchenTicket = 0; kitchenTicket < System.Convert.ToInt16(Store.NoOfKitchenTicket); kitchenTicket++)
                {
                    // A station prints only when some item routes to it and its configured printer
                    // name isn't the literal "None". A station that is flagged but set to "None"
                    // is skipped without a message.
                    if (isPrintPrinterNo1 && StationSetting.Kitchen1 != "None")
                    {
                        // Reset before every station so that a true value left over from an
                        // earlier station or copy can't trigger this station's cut. This method
                        // never sets it true itself, so the cut below depends on it becoming true
                        // during Print.
                        boRunPrintKitchen = false;
                        // If the named printer fails Util.checkIfPrinter, the station gets a
                        // warning instead of a ticket and the loop moves on to the next station.
                        if (Util.checkIfPrinter(StationSetting.Kitchen1))
                        {
                            // A new document is created per station and per copy, so the handler
                            // attached below fires only for this one print.
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            // StandardPrintController prints without the status dialog that
                            // Windows Forms shows by default.
                            pd.PrintController = new StandardPrintController();
                            // The same handler serves all ten stations, so it can tell which
                            // station it is drawing for only through form state such as this
                            // field. The field must therefore be set before Print.
                            PagePrinterNo = 1;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen1;
                            pd.PrinterSettings = ps;
                            // Print runs synchronously and raises PrintPage before it returns, so
                            // boRunPrintKitchen has its final value when the next line reads it.
                            pd.Print();
                            // The cut is sent separately through ESCph to the same printer name.
                            // It happens only when boRunPrintKitchen was set during printing and
                            // the station's ForceCutKitchen1 setting is on.
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen1)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen1, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            // Warns about this station only and leaves isPrint true, so the caller
                            // still sees success. With several copies, the same warning appears
                            // once per copy.
                            MyMessageBox.ShowMessage("Please check the kitchen #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Station 2 repeats station 1's steps with the Kitchen2 name, ForceCutKitchen2
                    // and PagePrinterNo 2. Each of stations 2 to 10 differs only in those three
                    // values and its message text.
                    if (isPrintPrinterNo2 && StationSetting.Kitchen2 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen2))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 2;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen2;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen2)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen2, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo3 && StationSetting.Kitchen3 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen3))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 3;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen3;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen3)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen3, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo4 && StationSetting.Kitchen4 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen4))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 4;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen4;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen4)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen4, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #4 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo5 && StationSetting.Kitchen5 != "None")
                    {
                        // The reset comes before the printer check here as at every station, so a
                        // station that fails the check still leaves the flag false for the next
                        // one.
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen5))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 5;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen5;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen5)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen5, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #5 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo6 && StationSetting.Kitchen6 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen6))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 6;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen6;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen6)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen6, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #6 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo7 && StationSetting.Kitchen7 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen7))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 7;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen7;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen7)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen7, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #7 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo8 && StationSetting.Kitchen8 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen8))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 8;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen8;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen8)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen8, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #8 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo9 && StationSetting.Kitchen9 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen9))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            PagePrinterNo = 9;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen9;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen9)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen9, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #9 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    if (isPrintPrinterNo10 && StationSetting.Kitchen10 != "None")
                    {
                        boRunPrintKitchen = false;
                        if (Util.checkIfPrinter(StationSetting.Kitchen10))
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "Kitchen";
                            pd.PrintController = new StandardPrintController();
                            // This station sets PagePrinterNo to 10, while stations
                            // 1 to 9 set their own number.
                            PagePrinterNo = 10;
                            pd.PrintPage += new PrintPageEventHandler(PrintKitchenPrinterAll_Cancel);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.Kitchen10;
                            pd.PrinterSettings = ps;
                            // Station 10 is the last in each pass. After it, the outer loop starts
                            // the next copy at station 1.
                            pd.Print();
                            if (this.boRunPrintKitchen && StationSetting.ForceCutKitchen10)
                            {
                                ESCph.PartialCut(StationSetting.Kitchen10, 50);
                            }
                            pd.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the kitchen #10 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                }
                // Reached only after all copies finish; the value is already true from its start.
                // An exception jumps past this line straight to the catch.
                isPrint = true;
            }
            catch (Exception)
            {
                // Shows one message for any failure in the loop, with no station number, because
                // the exception is not inspected.
                MyMessageBox.ShowMessage("Please check the kitchen Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                isPrint = false;
            }
            // True after a negative total, a normal run, or a run where printers only failed the
            // check. False only after an exception in the printing loop.
            return isPrint;
        }
    }
}
