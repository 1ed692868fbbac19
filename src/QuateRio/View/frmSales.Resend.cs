using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Resend of an order to the kitchen and label printers. PageResendAllorItem is set by
    /// the caller: 2 resends the whole order, 1 only the focused item; the ResendKitchenPrinterN
    /// page handlers and the label workers read it and the item routing.
    /// </summary>
    public partial class frmSales
    {
        private void resendItemsToKitchenPrinters()
        {
            string[] printers = { StationSetting.Kitchen1, StationSetting.Kitchen2, StationSetting.Kitchen3, StationSetting.Kitchen4, StationSetting.Kitchen5,
                StationSetting.Kitchen6, StationSetting.Kitchen7, StationSetting.Kitchen8, StationSetting.Kitchen9, StationSetting.Kitchen10 };
            bool[] forceCut = { StationSetting.ForceCutKitchen1, StationSetting.ForceCutKitchen2, StationSetting.ForceCutKitchen3, StationSetting.ForceCutKitchen4, StationSetting.ForceCutKitchen5,
                StationSetting.ForceCutKitchen6, StationSetting.ForceCutKitchen7, StationSetting.ForceCutKitchen8, StationSetting.ForceCutKitchen9, StationSetting.ForceCutKitchen10 };
            // Kitchen #4 has no resend page handler in the program.
            PrintPageEventHandler[] pages = { ResendKitchenPrinter1, ResendKitchenPrinter2, ResendKitchenPrinter3, null, ResendKitchenPrinter5,
                ResendKitchenPrinter6, ResendKitchenPrinter7, ResendKitchenPrinter8, ResendKitchenPrinter9, ResendKitchenPrinter10 };
            string log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            // Lines of an order read back from Order_Details carry no routing: it comes from the
            // menu item, as printItemsToKitchenPrinters copies it for the first send.
            foreach (InvoiceItem ii in invoiceItemList)
            {
                ServiceItem si = ii.Kind == (int)ItemType.Inventory ? inventoryItemList.SingleOrDefault(x => x.ID == ii.MenuID) : serviceItemList.SingleOrDefault(x => x.ID == ii.MenuID);
                if (si == null) continue;
                ii.PrinterNo1 = si.PrinterNo1; ii.PrinterNo2 = si.PrinterNo2; ii.PrinterNo3 = si.PrinterNo3; ii.PrinterNo4 = si.PrinterNo4; ii.PrinterNo5 = si.PrinterNo5;
                ii.PrinterNo6 = si.PrinterNo6; ii.PrinterNo7 = si.PrinterNo7; ii.PrinterNo8 = si.PrinterNo8; ii.PrinterNo9 = si.PrinterNo9; ii.PrinterNo10 = si.PrinterNo10;
            }
            try
            {
                for (int n = 0; n < 10; n++)
                {
                    if (pages[n] == null || printers[n] == "None" || !Util.checkIfPrinter(printers[n])) continue;
                    Util.writeLogToFile(" Resend kitchen #" + (n + 1) + " order #" + invoice.OrderNo, log);
                    using (PrintDocument pd = new PrintDocument())
                    {
                        pd.DocumentName = "Kitchen";
                        pd.PrintController = new StandardPrintController();
                        pd.PrinterSettings.PrinterName = printers[n];
                        pd.PrintPage += pages[n];
                        boRunPrintKitchen = false;
                        pd.Print();
                        if (boRunPrintKitchen && forceCut[n]) ESCph.PartialCut(printers[n], 50);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.writeLogToFile(ex.ToString(), log);
            }
        }

        /// <summary>
        /// Sends copies of the order's lines (all, or the focused one) to the label workers with
        /// their label-printed flags cleared, so the labels print again; the order itself keeps its
        /// flags.
        /// </summary>
        private bool resendItemsToLabelPrinters()
        {
            BindingList<InvoiceItem> items = new BindingList<InvoiceItem>();
            InvoiceItem focused = PageResendAllorItem == 1 ? (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle) : null;
            foreach (InvoiceItem src in invoiceItemList)
            {
                if (focused != null && src.ID != focused.ID) continue;
                ServiceItem item = src.Kind == 11 ? inventoryItemList.SingleOrDefault(x => x.ID == src.MenuID) : serviceItemList.SingleOrDefault(x => x.ID == src.MenuID);
                if (item == null) continue;
                InvoiceItem ii = Util.DeepClone<InvoiceItem>(src);
                ii.PrintedLabel1 = ii.PrintedLabel2 = ii.PrintedLabel3 = 0;
                ii.LabelNo1 = item.LabelPrinter1;
                ii.LabelNo2 = item.LabelPrinter2;
                ii.LabelNo3 = item.LabelPrinter3;
                items.Add(ii);
            }
            if (items.Count == 0) return true;

            BackgroundWorker[] workers = { _bgWorkerLabelPtr1, _bgWorkerLabelPtr2, _bgWorkerLabelPtr3 };
            string[] printers = { StationSetting.Label1, StationSetting.Label2, StationSetting.Label3 };
            for (int n = 0; n < 3; n++)
            {
                bool routed = items.Any(x => n == 0 ? x.LabelNo1 : n == 1 ? x.LabelNo2 : x.LabelNo3);
                if (routed && printers[n] != "None" && !workers[n].IsBusy)
                    workers[n].RunWorkerAsync(new List<object> { invoice, items });
            }
            return true;
        }

        /// <summary>In "Order Status" operation the pay and check buttons stay hidden.</summary>
        private void setArrangeForOrderStatus()
        {
            if (StationSetting.OperationType == "Order Status")
                hidePay_CheckButton();
        }
    }
}
