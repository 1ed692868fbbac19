/*
 * Prints an online order's order sheet to up to three order-sheet printers set for the station,
 * then flags the order row in the Orders table. Both overloads of printOrderSheet_OnlineOrder get
 * a copy count from the order type. For each copy they send one PrintDocument to each order-sheet
 * slot that is set and passes the printer check. A captured argument list carries the invoice, the
 * items and the slot number to a page renderer. The form field PagePrinterNo is overwritten with
 * the slot number before each job. checkBarTap_Table separately reports whether the form's current
 * invoice sits on a table whose BarTap flag is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        /// <summary>
        /// Two-argument overload that always renders with PrintOrderSheetAll_OnlineOrder. A call
        /// with only two arguments binds here, not to the overload below, because C# prefers the
        /// candidate that needs no default-filled optional parameter. It returns true once the copy
        /// loop ends and the flag update runs, and false on a negative total or any caught
        /// exception.
        /// </summary>
        private bool printOrderSheet_OnlineOrder(Model.Invoice parInvoice_OnlineOrder, BindingList<InvoiceItem> parInvoiceItemList_OnlineOrder)
        {
            bool isSuccess = false;
            // A negative total returns before any printing or database update; a zero total goes
            // on as normal.
            if (parInvoice_OnlineOrder.Total < decimal.Zero) return false;

            // Only the two online order types below set the copy count. Any other order type
            // leaves it at 0, so the loop never runs, yet the order is still flagged and true is
            // returned.
            int printNumber = 0;
            switch (parInvoice_OnlineOrder.OrderType)
            {
                case (int)Common.Global.OrderType.BarTapOnline:
                case (int)Common.Global.OrderType.FlatOnline:
                    // This conversion sits outside the try block, so a setting it cannot convert
                    // throws out of the method instead of reaching the catch below. For example, a
                    // setting of 2 with all three slots set gives six jobs, in slot order 1, 2, 3,
                    // 1, 2, 3.
                    printNumber = Convert.ToInt16(Common.Store.NoOfOrderReceiptOnline);
                    break;
            }

            try
            {
                // Each pass prints one copy to every configured slot in turn, so copies are spread
                // across the printers instead of one printer finishing all of its copies first.
                for (int i = 0; i < printNumber; i++)
                {
                    // The literal "None" marks an unused slot, which is skipped with no message.
                    if (StationSetting.OrderSheet1 != "None")
                    {
                        // A slot that is set but fails this check only shows a warning. The loop
                        // goes on to the other slots and later copies, and the order is still
                        // flagged below.
                        if (Util.checkIfPrinter(StationSetting.OrderSheet1))
                        {
                            // The log file name joins month, day and year with no padding, so
                            // month 3 and day 5 give "35", then the four-digit year, then
                            // "-CardLog.txt".
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                            DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            // PagePrinterNo is set before the list is built, so the boxed slot
                            // number added below matches this job. After the method ends, the
                            // field keeps the last slot that printed.
                            this.PagePrinterNo = 1;
                            // The renderer gets the invoice, the item list and the slot number by
                            // position in this list, so these three Add calls must stay in the
                            // order it reads them.
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";
                            // The lambda captures this job's own list, so every PrintPage event
                            // raised for this document sees the same three arguments.
                            pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            // StandardPrintController sends the job without the print-progress
                            // dialog that PrintDocument shows by default.
                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();

                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet1;
                            pd.PrinterSettings = printerSetting;
                            // Print runs synchronously and raises PrintPage for each page, so the
                            // cut below is sent only after Print returns.
                            pd.Print();
                            
                            
                            if (StationSetting.ForceCutOrderSheet1)
                            {
                                // The cut is a separate send to the same printer name through
                                // ESCph after the page job, with the fixed byte argument 50.
                                ESCph.PartialCut(StationSetting.OrderSheet1, (byte)50);
                            }

                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }


                    // Slot 2 repeats the slot 1 steps with its own printer name, cut flag, slot
                    // number and warning text.
                    if (StationSetting.OrderSheet2 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet2))
                        {
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            this.PagePrinterNo = 2;
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";
                            pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();

                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet2;
                            pd.PrinterSettings = printerSetting;
                            pd.Print();

                            if (StationSetting.ForceCutOrderSheet2)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet2, (byte)50);
                            }


                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }


                    // Slot 3 follows the same steps with PagePrinterNo 3 and its own cut flag.
                    if (StationSetting.OrderSheet3 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet3))
                        {
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            this.PagePrinterNo = 3;
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";
                            pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                            
                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet3;
                            pd.PrinterSettings = printerSetting;
                            pd.Print();

                            if (StationSetting.ForceCutOrderSheet3)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet3, (byte)50);
                            }


                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                }

                // Flags the order row matched by OrderID with BOption5 = 'true'. Appending ""
                // turns a null OrderID into an empty string, and Replace doubles each single quote
                // so the value stays inside the quoted literal.
                string strQuery = "update Orders Set BOption5 = 'true' where OrderID = '" + (parInvoice_OnlineOrder.OrderID + "").Replace("'", "''") + "'";
                // In this overload the update runs through the invoice that was passed in.
                parInvoice_OnlineOrder.updateInvoiceToDBwithQuery(strQuery);
                // Reached once the copy loop completes, even if some slots were skipped or only
                // warned about.
                isSuccess = true;
            }
            catch (Exception ex)
            {
                // An exception from printing, cutting, logging or the update lands here. It shows
                // one generic printer warning, skips the update if it has not yet run, and returns
                // false.
                Common.MyMessageBox.ShowMessage("Please check the Order Sheet Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                isSuccess = false;
            }

            return isSuccess;

        }

        /// <summary>
        /// Three-argument overload in which parType picks the page renderer, and the empty default
        /// picks the same online renderer as the overload above. Its copy count, slot order, cut
        /// steps, flag update and return values follow the two-argument version.
        /// </summary>
        private bool printOrderSheet_OnlineOrder(Model.Invoice parInvoice_OnlineOrder, BindingList<InvoiceItem> parInvoiceItemList_OnlineOrder, string parType="")
        {
            bool isSuccess = false;
            if (parInvoice_OnlineOrder.Total < decimal.Zero) return false;

            int printNumber = 0;
            switch (parInvoice_OnlineOrder.OrderType)
            {
                case (int)Common.Global.OrderType.BarTapOnline:
                case (int)Common.Global.OrderType.FlatOnline:
                    printNumber = Convert.ToInt16(Common.Store.NoOfOrderReceiptOnline);
                    break;
            }

            try
            {
                // Same interleaved loop as above: each pass visits slots 1, 2 and 3 once.
                for (int i = 0; i < printNumber; i++)
                {
                    if (StationSetting.OrderSheet1 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet1))
                        {
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                            DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            this.PagePrinterNo = 1;
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";
                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();

                            // An empty parType uses the online-order renderer and "Orders.DalmeRia"
                            // uses the DalmeRia renderer. Any other value attaches no PrintPage
                            // handler.
                            if (parType == "")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            else if (parType== "Orders.DalmeRia")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_Orders_DalmeRia(arguments, args);

                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet1;
                            pd.PrinterSettings = printerSetting;
                            pd.Print();
                            
                            
                            if (StationSetting.ForceCutOrderSheet1)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet1, (byte)50);
                            }

                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }


                    if (StationSetting.OrderSheet2 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet2))
                        {
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            this.PagePrinterNo = 2;
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";

                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();

                            // Slot 2 makes the same renderer choice as slot 1, so the output
                            // depends on parType and not on the slot.
                            if (parType == "")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            else if (parType == "Orders.DalmeRia")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_Orders_DalmeRia(arguments, args);

                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet2;
                            pd.PrinterSettings = printerSetting;
                            pd.Print();

                            if (StationSetting.ForceCutOrderSheet2)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet2, (byte)50);
                            }


                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }


                    if (StationSetting.OrderSheet3 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet3))
                        {
                            Util.writeLogToFile(" 5. start ordersheet print online order", DateTime.Now.Month.ToString() +
                                DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            this.PagePrinterNo = 3;
                            List<Object> arguments = new List<Object>();
                            arguments.Add(parInvoice_OnlineOrder);
                            arguments.Add(parInvoiceItemList_OnlineOrder);
                            arguments.Add(this.PagePrinterNo);

                            PrintDocument pd = new PrintDocument();
                            pd.DocumentName = "OrderSheet";
                            
                            pd.PrintController = new System.Drawing.Printing.StandardPrintController();

                            // Slot 3 uses the same parType test, so all three slots get the same
                            // renderer for a given call.
                            if (parType == "")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_OnlineOrder(arguments, args);
                            else if (parType == "Orders.DalmeRia")
                                pd.PrintPage += (sender, args) => this.PrintOrderSheetAll_Orders_DalmeRia(arguments, args);

                            PrinterSettings printerSetting = new PrinterSettings();
                            printerSetting.PrinterName = StationSetting.OrderSheet3;
                            pd.PrinterSettings = printerSetting;
                            pd.Print();

                            if (StationSetting.ForceCutOrderSheet3)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet3, (byte)50);
                            }


                            pd.Dispose();
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage("Please check the Order Sheet #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                }

                // Builds the same flag query as above, quoting OrderID from the parameter invoice.
                string strQuery = "update Orders Set BOption5 = 'true' where OrderID = '" + (parInvoice_OnlineOrder.OrderID + "").Replace("'", "''") + "'";
                // Unlike the overload above, the update runs through the form's own invoice field,
                // while the OrderID in the query comes from the parameter.
                this.invoice.updateInvoiceToDBwithQuery(strQuery);
                isSuccess = true;
            }
            catch (Exception ex)
            {
                // Same catch path as the overload above (warning, no further steps, false), but
                // the message names the kitchen printer.
                Common.MyMessageBox.ShowMessage("Please check the kitchen Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                isSuccess = false;
            }
            return isSuccess;

        }
        

        /// <summary>
        /// Returns true when the global table list has a table whose ID equals the current
        /// invoice's TableID and whose BarTap flag is set. An empty list or no match gives false.
        /// </summary>
        private bool checkBarTap_Table()
        {
            bool IsBarTap = false;
            try
            {
                // Any stops at the first match, so several tables sharing the ID still give true
                // as long as one of them has BarTap set.
                IsBarTap = Global.pos.tableList.Any(x => x.ID == invoice.TableID && x.BarTap);

            }
            catch (Exception ex)
            {
                // On any exception the full exception text is shown in a message box, and the
                // method still returns false.
                MessageBox.Show(ex.ToString());
            }
            return IsBarTap;

        }


    }
}
