/*
 * Works out which of three label printers an order needs and hands the invoice and its items to
 * that printer's background worker. Both methods look up each invoice item in the inventory list
 * (Kind 11) or the service list by MenuID. They copy that entry's three label-printer flags onto
 * the item and OR them into three order-wide flags. For each flagged printer whose station setting
 * is not "None", the matching worker is started if idle, and qualifying items are marked printed
 * for that printer. The first method uses the form's current invoice and items; the second takes
 * an online order's invoice and items and first checks that the printer exists.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QuateRio.View
{
    public partial class frmSales : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Prints labels for the form's current invoice and invoiceItemList. It returns false only
        /// when an exception is thrown while starting the workers. A negative total, or an order
        /// that needs no label printer, returns true.
        /// </summary>
        private bool printItemsToLabelPrinters()
        {
            // Negative totals skip labels entirely and count as success, so callers carry on as if
            // printing had worked.
            if (invoice.Total < 0)
                return true;

            bool boResult = true;

            // Each flag turns true once any item needs that printer and then stays true, because
            // it is only assigned while still false. For example, items routed to printers (1,0,0)
            // and (0,0,1) leave the flags at true, false, true.
            bool labelPrinting1 = false;
            bool labelPrinting2 = false;
            bool labelPrinting3 = false;
            foreach (var ii in invoiceItemList)
            {
                // Seeds all three per-printer printed counts from the single PrintedLabel value,
                // so the "== 0" checks below reflect the item's overall printed state.
                ii.PrintedLabel1 = ii.PrintedLabel2 = ii.PrintedLabel3 = ii.PrintedLabel;
                ServiceItem item;

                // SingleOrDefault throws if two entries share the MenuID, and this loop sits
                // outside the try, so such an exception reaches the caller.
                if (ii.Kind == 11)
                {
                    item = inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                else
                {
                    item = serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                }
                // Items with no matching entry are skipped, leaving the order flags and their own
                // LabelNo values untouched.
                if (item == null)
                    continue;


                if (!labelPrinting1)
                    labelPrinting1 = item.LabelPrinter1;
                if (!labelPrinting2)
                    labelPrinting2 = item.LabelPrinter2;
                if (!labelPrinting3)
                    labelPrinting3 = item.LabelPrinter3;

                // The per-item LabelNo flags are what the printed-flag updates below filter on.
                ii.LabelNo1 = item.LabelPrinter1;
                ii.LabelNo2 = item.LabelPrinter2;
                ii.LabelNo3 = item.LabelPrinter3;
            }
            try
            {
                // The loop body runs exactly once.
                for (int i = 0; i < 1; i++)
                {
                    if (labelPrinting1 && Common.StationSetting.Label1 != "None")
                    {
                        // Cleared whenever a configured label printer is needed, even if its
                        // worker turns out to be busy and nothing is started.
                        boRunPrintKitchen = false;
                        {
                            // A busy worker means this printer is skipped for this call, because
                            // RunWorkerAsync on a busy BackgroundWorker throws
                            // InvalidOperationException.
                            if (!_bgWorkerLabelPtr1.IsBusy)
                            {
                                // Worker argument layout is the invoice at index 0 and the item
                                // list at index 1. The same objects are passed, so the worker sees
                                // any later changes to them.
                                List<Object> list = new List<Object>();
                                list.Add(invoice);
                                list.Add(invoiceItemList);

                                // The log file name joins month, day and year without padding. For
                                // example, month 3 and day 7 give "37" followed by the year, then
                                // "-CardLog.txt".
                                Common.Util.writeLogToFile(" L1. start Label#1 print #" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                                // RunWorkerAsync returns at once, so the following "end" log line
                                // marks the hand-off, not the finished print.
                                _bgWorkerLabelPtr1.RunWorkerAsync(list);
                                Common.Util.writeLogToFile(" L4. end Label#1 print #" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                            }
                        }
                    }

                    if (labelPrinting2 && Common.StationSetting.Label2 != "None")
                    {
                        boRunPrintKitchen = false;
                        {
                            if (!_bgWorkerLabelPtr2.IsBusy)
                            {
                                List<Object> list = new List<Object>();
                                list.Add(invoice);
                                list.Add(invoiceItemList);


                                Common.Util.writeLogToFile(" L1. start Label#2 print #" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                                _bgWorkerLabelPtr2.RunWorkerAsync(list);
                                // Marks items printed on printer 2 right after the hand-off,
                                // without waiting for the worker. This applies only to items
                                // routed to printer 2 that have a zero count there and BOption2
                                // set.
                                foreach (var ii in invoiceItemList)
                                {
                                    if (ii.LabelNo2 && ii.PrintedLabel2 == 0 && ii.BOption2)
                                        updatePrintedLabelFlagPerPrinter(ii.DetailsID, 2);
                                }

                                Common.Util.writeLogToFile(" L4. end Label#2 print\n" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                            }
                        }
                    }

                    if (labelPrinting3 && Common.StationSetting.Label3 != "None")
                    {
                        boRunPrintKitchen = false;
                        {
                            if (!_bgWorkerLabelPtr3.IsBusy)
                            {
                                List<Object> list = new List<Object>();
                                list.Add(invoice);
                                list.Add(invoiceItemList);

                                Common.Util.writeLogToFile(" L1. start Label#3 print #" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                                _bgWorkerLabelPtr3.RunWorkerAsync(list);
                                // Same marking rule as for printer 2, applied to printer 3.
                                foreach (var ii in invoiceItemList)
                                {
                                    if (ii.LabelNo3 && ii.PrintedLabel3 == 0 && ii.BOption2)
                                        updatePrintedLabelFlagPerPrinter(ii.DetailsID, 3);
                                }

                                Common.Util.writeLogToFile(" L4. end Label#4 print\n" + invoice.OrderNo.ToString(), System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt");
                            }
                        }
                    }
                }
                // Reached whenever nothing threw, including when every printer was skipped.
                boResult = true;
            }
            catch (Exception)
            {
                // Any exception from logging, starting a worker or updating flags lands here.
                // Workers already started keep running, and the method returns false.
                QuateRio.Common.MyMessageBox.ShowMessage("Please check the Label Printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                boResult = false;
            }

            return boResult;
        }

        /// <summary>
        /// The caller passes in the invoice and items to print. The negative-total guard below
        /// reads the passed-in invoice.
        /// </summary>
        private bool printItemsToLabelPrinters_OnlineOrder(Invoice parInvoice_OnlineOrder, BindingList<InvoiceItem> parInvoiceItemList_OnlineOrder)
        {
            if (parInvoice_OnlineOrder.Total < 0)
                return true;

            bool boResult = true;

            bool labelPrinting1 = false;
            bool labelPrinting2 = false;
            bool labelPrinting3 = false;

            try
            {
                // Per-printer printed counts are not seeded from PrintedLabel here, so
                // PrintedLabel1..3 keep whatever values the caller's items already hold.
                foreach (var ii in parInvoiceItemList_OnlineOrder)
                {
                    ServiceItem item;

                    if (ii.Kind == 11)
                    {
                        // FirstOrDefault takes the first match when IDs repeat, rather than
                        // throwing.
                        item = inventoryItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    }
                    else
                    {
                        item = serviceItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    }

                    if (item != null)
                    {
                        if (!labelPrinting1)
                            labelPrinting1 = item.LabelPrinter1;
                        if (!labelPrinting2)
                            labelPrinting2 = item.LabelPrinter2;
                        if (!labelPrinting3)
                            labelPrinting3 = item.LabelPrinter3;

                        ii.LabelNo1 = item.LabelPrinter1;
                        ii.LabelNo2 = item.LabelPrinter2;
                        ii.LabelNo3 = item.LabelPrinter3;
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup errors only show the exception text. Printing then continues with
                // whatever flags were gathered before the failure.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            // A single pass over the printer checks.
            int iLength = 1;

            try
            {
                for (int i = 0; i < iLength; i++)
                {
                    if (labelPrinting1 && Common.StationSetting.Label1 != "None")
                    {
                        boRunPrintKitchen = false;
                        // The configured name must pass checkIfPrinter before the worker starts.
                        // On failure the user is warned, the remaining printers are still tried,
                        // and the method still returns true.
                        if (Common.Util.checkIfPrinter(Common.StationSetting.Label1) == true)
                        {
                            {
                                // As in the first method, a busy worker silently skips this
                                // printer for this order.
                                if (!_bgWorkerLabelPtr1.IsBusy)
                                {
                                    List<Object> list = new List<Object>();
                                    list.Add(parInvoice_OnlineOrder);
                                    list.Add(parInvoiceItemList_OnlineOrder);
                                    _bgWorkerLabelPtr1.RunWorkerAsync(list);

                                    foreach (var ii in parInvoiceItemList_OnlineOrder)
                                    {
                                        // Items are marked printed on printer 1 when they are
                                        // routed there, have a zero count and have BOption2 set.
                                        // The worker may not have finished by then.
                                        if (ii.LabelNo1 && ii.PrintedLabel1 == 0 && ii.BOption2)
                                            updatePrintedLabelFlagPerPrinter(ii.DetailsID, 1);
                                    }
                                }
                            }
                        }
                        else
                        {
                            QuateRio.Common.MyMessageBox.ShowMessage("Please check the Label #1 Printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                    if (labelPrinting2 && Common.StationSetting.Label2 != "None")
                    {
                        boRunPrintKitchen = false;
                        // Same existence check and warning as printer 1, applied to the Label2
                        // setting.
                        if (Common.Util.checkIfPrinter(Common.StationSetting.Label2) == true)
                        {
                            {
                                if (!_bgWorkerLabelPtr2.IsBusy)
                                {
                                    List<Object> list = new List<Object>();
                                    list.Add(parInvoice_OnlineOrder);
                                    list.Add(parInvoiceItemList_OnlineOrder);
                                    _bgWorkerLabelPtr2.RunWorkerAsync(list);

                                    // Marks printer-2 items by the same rule used for printer 1.
                                    foreach (var ii in parInvoiceItemList_OnlineOrder)
                                    {
                                        if (ii.LabelNo2 && ii.PrintedLabel2 == 0 && ii.BOption2)
                                            updatePrintedLabelFlagPerPrinter(ii.DetailsID, 2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            QuateRio.Common.MyMessageBox.ShowMessage("Please check the Label #2 Printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                    if (labelPrinting3 && Common.StationSetting.Label3 != "None")
                    {
                        boRunPrintKitchen = false;
                        // Same existence check and warning, applied to the Label3 setting.
                        if (Common.Util.checkIfPrinter(Common.StationSetting.Label3) == true)
                        {
                            {
                                if (!_bgWorkerLabelPtr3.IsBusy)
                                {
                                    List<Object> list = new List<Object>();
                                    list.Add(parInvoice_OnlineOrder);
                                    list.Add(parInvoiceItemList_OnlineOrder);
                                    _bgWorkerLabelPtr3.RunWorkerAsync(list);

                                    foreach (var ii in parInvoiceItemList_OnlineOrder)
                                    {
                                        // Marks printer-3 items by the same rule.
                                        if (ii.LabelNo3 && ii.PrintedLabel3 == 0 && ii.BOption2)
                                            updatePrintedLabelFlagPerPrinter(ii.DetailsID, 3);
                                    }
                                }
                            }
                        }
                        else
                        {
                            QuateRio.Common.MyMessageBox.ShowMessage("Please check the Label #3 Printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                }
                // True whenever nothing threw, even if printers were missing or busy and no label
                // was sent.
                boResult = true;
            }
            catch (Exception)
            {
                // Exceptions raised while starting workers or updating flags make the method
                // return false after a generic warning.
                QuateRio.Common.MyMessageBox.ShowMessage("Please check the Label Printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                boResult = false;
            }

            return boResult;
        }

        #endregion

    }
}
