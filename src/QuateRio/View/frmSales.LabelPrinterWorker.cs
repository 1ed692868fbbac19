/*
 * Prints per-item labels for an invoice on a background worker, then records which items were
 * printed. Label1Worker_DoWork receives the invoice and its item list and counts the label units
 * still pending across all three label kinds. For each pending label-1 item it builds the order
 * number, customer, phone, modifier and here-or-to-go text. It passes that text to a Brother bpac
 * template printer or to an ESC-command thermal printer, chosen by
 * StationSetting.LabelPrinter1Kind. The worker returns its arguments unchanged, and
 * Label1Worker_RunWorkerComplete then sets the printed flags in storage and on each item, so flags
 * change only after a run that ends without an exception. The label-2 and label-3 print methods
 * repeat the label-1 layouts for the Label2 and Label3 printers, and all of them use form fields
 * such as serviceItemList, modifierList and LABEL_TEMPLATE_DIRECTORY.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using global::Dapper;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using System.Net.Http;
using MailKit.Net.Smtp;
using MailKit;
using MimeKit;
using System.Drawing.Drawing2D;
using System.Speech.Synthesis;
using System.Security.Policy;
using System.Security.Principal;
using System.Drawing.Text;
using System.Collections.Concurrent;
using System.Runtime.Remoting.Activation;
using Microsoft.SqlServer.Server;
using System.Management.Instrumentation;

#endregion

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Counts the label units still to print across all three label kinds, and parKind is not
        /// read. An item's Quantity is added once if any of its three label flags is set while the
        /// matching printed count is zero. For example, an item of quantity 2 pending on label 1
        /// and one of quantity 3 pending on label 2 give 5, while an item whose only label is
        /// already printed adds nothing. The result becomes the "of N" total on every label.
        /// </summary>
        private int getLabelItemCount( BindingList<InvoiceItem> parInvoiceItemList, int parKind )
        {
            int labelItem = 0;
            try
            {
                foreach (InvoiceItem ii in parInvoiceItemList)
                {
                    // && binds tighter than ||, so each flag is paired with its own printed count;
                    // an item pending on two kinds is still counted only once.
                    if (ii.LabelNo1 && ii.PrintedLabel1 == 0
                        || ii.LabelNo2 && ii.PrintedLabel2 == 0
                        || ii.LabelNo3 && ii.PrintedLabel3 == 0)
                    {
                        labelItem += ii.Quantity;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is shown in a message box and the count gathered so far is returned
                // instead of being thrown.
                MessageBox.Show(ex.ToString());
            }
            return labelItem;
        }


        /// <summary>
        /// Per-kind count: kind 1, 2 or 3 sums Quantity over the items pending on that label only,
        /// and any other kind leaves the result at 0.
        /// </summary>
        private int getLabelItemCount_old( BindingList<InvoiceItem> parInvoiceItemList, int parKind )
        {
            int labelItem = 0;
            try
            {
                switch (parKind)
                {
                    case 1:
                        labelItem = parInvoiceItemList.Sum((a) => a.LabelNo1 && a.PrintedLabel1 == 0 ? a.Quantity : 0);
                        break;
                    case 2:
                        labelItem = parInvoiceItemList.Sum((a) => a.LabelNo2 && a.PrintedLabel2 == 0 ? a.Quantity : 0);
                        break;
                    case 3:
                        labelItem = parInvoiceItemList.Sum((a) => a.LabelNo3 && a.PrintedLabel3 == 0 ? a.Quantity : 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return labelItem;
        }

        /// <summary>
        /// BackgroundWorker handler that prints every pending label-1 item. e.Argument must be a
        /// List&lt;object&gt; holding the Invoice at index 0 and the BindingList&lt;InvoiceItem&gt;
        /// at index 1. If it is not such a list, the handler returns with no result and the
        /// completion handler marks nothing.
        /// </summary>
        private void Label1Worker_DoWork( object sender, DoWorkEventArgs e )
        {
            List<object> arguments = e.Argument as List<object>;
            if (arguments == null)
            {
                return;
            }

            Invoice _invoice = (Invoice)arguments[0];
            BindingList<InvoiceItem> _invoiceItemList = (BindingList<InvoiceItem>)arguments[1];

            // The total spans all three label kinds, so label-1 labels are numbered within the
            // whole order. With nothing pending anywhere, the handler returns early and e.Result
            // stays null.
            int labelItemTotalCount = getLabelItemCount(_invoiceItemList, 1);
            if (labelItemTotalCount == 0)
            {
                return;
            }
            // Running 1-based label number shared by all kinds. Each matched item advances it by
            // its Quantity, including label-2 and label-3 items that are not printed here, so a
            // label-1 item after a label-2 item of quantity 2 starts at 3. An item pending only on
            // label 1 with BOption2 false matches no branch and does not advance it.
            int no = 1;
            foreach (InvoiceItem ii in _invoiceItemList)
            {
                // Only items with BOption2 set print on label 1. The completion handler repeats
                // this same three-part test to choose which items to mark printed.
                if (ii.LabelNo1 && ii.PrintedLabel1 == 0 && ii.BOption2)
                {
                    string itemComment = "";
                    string[] _tmpName = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    if (_tmpName.Length > 1)
                    {
                        itemComment = "** " + _tmpName[1] + "\n";
                    }

                    // The menu entry is looked up by MenuID in the form's serviceItemList. Find
                    // gives null when nothing matches, and that value is passed on as is.
                    ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                    string itemNameToKitchen = getItemNameToKitchen(item);

                    string itemModifiersName = "";
                    
                    if (ii.Modifiers != null)
                    {

                        // Sorting replaces the item's own Modifiers list, so the item keeps the
                        // DispOrder order after this call.
                        ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();

                        int iNoOfModifier = 0;
                        // A modifier is printed unless a matching Modifier exists with
                        // LabelPrinter1 off; modifiers not found in modifierList are printed.
                        // Lines are joined with newlines and each starts with " -", so "Oat milk"
                        // then "Extra shot" give " -Oat milk\n -Extra shot". SingleOrDefault
                        // throws if modifierList holds two entries with the same ID.
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier model = this.modifierList.SingleOrDefault(x => x.ID == iim.ID);
                            if (model != null)
                            {
                                if (model.LabelPrinter1)
                                {
                                    if (iNoOfModifier != 0)
                                    {
                                        itemModifiersName += "\n";
                                    }
                                    itemModifiersName += " -" + iim.Description;
                                    iNoOfModifier++;
                                }
                            }
                            else
                            {
                                if (iNoOfModifier != 0)
                                {
                                    itemModifiersName += "\n";
                                }
                                itemModifiersName += " -" + iim.Description;
                                iNoOfModifier++;
                            }
                        }
                    }

                    string orderType = "";
                    string orderNo = _invoice.OrderNoH;

                    // From station 9999981 up, an SOption5 of at least five characters becomes the
                    // order number. The heading is then the platform name and the online order
                    // type in upper case. All other invoices use OrderNoH and OrderTypeH.
                    if (_invoice.StationID >= 9999981 && _invoice.SOption5.Length >= 5)
                    {
                        orderNo = _invoice.SOption5;

                        if( (orderNo.Length == 4) && (Convert.ToInt32(orderNo) > 9000) ) {
                            orderNo = (Convert.ToInt32(orderNo) - 9000).ToString().PadLeft(4, '0');
                        }

                        orderType = this.convertPlatformName(_invoice.StationID).ToUpper() + " - " + _invoice.OnlineOrderType.ToUpper();
                    }
                    else
                    {
                        orderNo = _invoice.OrderNoH;
                        orderType = _invoice.OrderTypeH;
                    }
                    
                    // Order type 1 adds the table number, so order 42 at table 7 prints "42 (Table
                    // #7)"; the station 9999988 suffix is appended after that.
                    if (_invoice.OrderType == 1)
                    {
                        orderNo = orderNo + " (Table #" + _invoice.TableNo + ")";
                    }

                    if (_invoice.StationID == 9999988) {
                        orderNo = orderNo + " Fenbera";
                    }

                    string customerName = _invoice.CustomerName;
                    // Both marker sequences are stripped wherever they occur in SOption2, and the
                    // rest is used as the phone number.
                    string phoneNumber = _invoice.SOption2.Replace("!@#", "").Replace("@#$", "");

                    string hereOrToGo = getHereOrToGo(_invoice);

                    // A name longer than one character is framed, so "AB" becomes "* AB *"; an
                    // empty or one-character name is printed unchanged.
                    if (customerName.Length > 1)
                    {
                        customerName = "* " + customerName + " *";
                    }

                    // The log file name is the current month, day and year run together with no
                    // padding or separators. It is rebuilt after printing, so the end entry
                    // follows the clock.
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    Util.writeLogToFile(" L2. Label#1 printing", logFile);
                    // "Brother" selects the template printer; any other setting value falls to the
                    // thermal ESC printer.
                    string labelPrintKind = QuateRio.Common.StationSetting.LabelPrinter1Kind;                    
                    switch ( labelPrintKind )
                    {
                        case "Brother":
                            this.brotherLabel1Print(_invoice, ii, orderNo, customerName, phoneNumber, itemNameToKitchen, itemModifiersName, orderType, hereOrToGo, no, labelItemTotalCount);
                            break;
                        default:
                            thermalLabel1Print(_invoice, ii, orderNo, customerName, phoneNumber, itemNameToKitchen, itemModifiersName, orderType, hereOrToGo, no, labelItemTotalCount);
                            break;
                    }

                    logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    Util.writeLogToFile(" L3. Label#1 printing end", logFile);
                    
                    // Advances past this item's labels here, because the print methods receive the
                    // number by value and their increments do not come back.
                    no += ii.Quantity;
                }
                else if (ii.LabelNo2 && ii.PrintedLabel2 == 0)
                {
                    no += ii.Quantity;
                }
                else if (ii.LabelNo3 && ii.PrintedLabel3 == 0)
                {
                    no += ii.Quantity;
                }
            }

            // Returning the arguments hands the same invoice and list to the completion handler,
            // which marks the items printed. An exception thrown above skips this line and
            // surfaces as e.Error instead.
            e.Result = arguments;
        }

        /// <summary>
        /// Runs after DoWork finishes. On an error it only shows the message, so no flag changes
        /// and the items stay pending for a later run; otherwise it marks printed each item that
        /// the label-1 branch selected.
        /// </summary>
        private void Label1Worker_RunWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                // e.Result is the list that DoWork returned; it is null when DoWork returned
                // early, and then nothing is marked.
                List<object> results = e.Result as List<object>;
                if (results == null)
                {
                    return;
                }

                try
                {
                    Invoice _invoice = (Invoice)results[0];
                    BindingList<InvoiceItem> _invoiceItemList = (BindingList<InvoiceItem>)results[1];
                    foreach (InvoiceItem ii in _invoiceItemList)
                    {
                        if (ii.LabelNo1 && ii.PrintedLabel1 == 0 && ii.BOption2)
                        {
                            // The stored flag is updated first, then PrintedLabel1 and
                            // PrintedLabel1Temp in memory, so later counts treat the item as
                            // printed. If the update throws, the catch shows the message and the
                            // items after it keep their flags.
                            updatePrintedLabelFlagPerPrinter(ii.DetailsID, 1);
                            ii.PrintedLabel1 = 1;
                            ii.PrintedLabel1Temp = 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Fills a Brother bpac label template and prints one label per unit of ii.Quantity,
        /// numbered from iNoOfItem as "Item n of total". For example, iNoOfItem 3 with quantity 2
        /// and total 6 prints "Item 3 of 6" and then "Item 4 of 6".
        /// </summary>
        void brotherLabel1Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName, string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {
                // The template path is rebuilt on every call from the process's current directory
                // plus LABEL_TEMPLATE_FRAME and is stored in the form field. It therefore depends
                // on the working directory at print time.
                this.LABEL_TEMPLATE_DIRECTORY = Directory.GetCurrentDirectory() + "\\";
                this.LABEL_TEMPLATE_DIRECTORY += LABEL_TEMPLATE_FRAME;

                bpac.DocumentClass objDoc = new bpac.DocumentClass();

                if (objDoc.Open(this.LABEL_TEMPLATE_DIRECTORY))
                {
                    objDoc.GetObject("objItemsInOrder").Text = "";
                    objDoc.GetObject("objOrderNo").Text = "Order No. " + orderNo; ;
                    objDoc.GetObject("objName").Text = customerName;
                    objDoc.GetObject("objPhoneNo").Text = phoneNumber;

                    // A ready time is added only from station 9999980 up. Stations 9999991 to
                    // 9999993 show OrderDate plus 10 minutes, so an order at 12:05 reads " /Ready
                    // : 12:15 PM" in a US culture. Other stations show OptionDate1's short time
                    // and date. Station 9999980 gets a ready time here, while DoWork keeps
                    // OrderNoH as its order number.
                    string estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            // AddMinutes returns a new value, so OrderDate on the invoice is left
                            // as it was.
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready : " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            estimatedTime = " /Ready : " + _invoice.OptionDate1.ToShortTimeString() + "  " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }

                    if (estimatedTime != "")
                    {
                        // The item name, the modifier lines, the current time in 12-hour form and
                        // any ready time all go into the objItemName field, one per line.
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + "\n";
                    }
                    else
                    {
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + "\n";
                    }

                    // This check reads the _invoice parameter. For
                    // OrderType 5 with AskHereOrToGo set to "1", the platform/order type text is
                    // shown in place of the here-or-to-go mark.
                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        objDoc.GetObject("objItemName").Text += ">" + orderType + "<";
                    } else {
                        objDoc.GetObject("objItemName").Text += ">" + hereOrToGo + "<";
                    }
                    
                        
                    

                    // SetPrinter targets the label-1 printer from StationSetting. StartPrint and
                    // EndPrint bracket the PrintOut calls below, using the bpoAutoCut option.
                    objDoc.SetPrinter(StationSetting.Label1, true);
                    objDoc.StartPrint("", bpac.PrintOptionConstants.bpoAutoCut);

                    // Only objItemCount changes between copies, so every label carries the same
                    // text except its number.
                    for (int i = 0; i < ii.Quantity; i++)
                    {
                        string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                        iNoOfItem++;
                        objDoc.GetObject("objItemCount").Text = itemCount;
                        objDoc.PrintOut(1, bpac.PrintOptionConstants.bpoAutoCut);
                    }
                    objDoc.EndPrint();
                    objDoc.Close();
                }
                else
                {
                    // If the template fails to open, the bpac error code is shown and the method
                    // returns normally. DoWork then continues, and the completion handler still
                    // marks the item printed.
                    MessageBox.Show("Open() Error: " + objDoc.ErrorCode);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so the failure ends DoWork and reaches
                // Label1Worker_RunWorkerComplete as e.Error.
                throw;
            }
        }
        
        /// <summary>
        /// Sends one ESC-command string per unit of ii.Quantity to the label-1 thermal printer, and
        /// each string ends with a feed and cut. Numbering works as in the Brother version.
        /// </summary>
        void thermalLabel1Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName,  string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {
                string data = "";

                string estimatedTime = "";
                for (int i = 0; i < ii.Quantity; i++)
                {
                    string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                    // data is reassigned, not appended, at the start of each copy, so each string
                    // holds one label only.
                    data = ESCph.escClear + ESCph.escDoubleHeight + itemCount + "     ";
                    iNoOfItem++;
                    data += "Order No. " + orderNo + "\n";

                    // A trimmed ten-character phone is split 3-3-4 with two trailing spaces, so
                    // "0123456789" becomes "012-345-6789  ". The parameter itself is replaced, so
                    // later copies see a trimmed length of 12 and reuse it as is; any other length
                    // is printed as given.
                    if (phoneNumber.Trim().Length == 10)
                    {
                        phoneNumber = phoneNumber.Trim().Substring(0, 3) + "-" + phoneNumber.Trim().Substring(3, 3) + "-" + phoneNumber.Trim().Substring(6, 4) + "  ";
                    }

                    string header = customerName + "     " + phoneNumber;
                    // The customer name and phone print right-aligned with emphasis on, and
                    // alignment is then reset to left for the item block.
                    data += ESCph.escClear + ESCph.escRight + ESCph.escEmpOn + header + "\n";
                    data += ESCph.escClear + ESCph.escLeft;

                    estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready: " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            // This label-1 layout writes " /Ready: " and removes spaces from the
                            // short time, giving "12:15PM". The label-2 and label-3 thermal
                            // layouts keep " /Ready : " and the space.
                            estimatedTime = " /Ready: " + _invoice.OptionDate1.ToShortTimeString().Replace(" ", "") + " " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }


                    if (estimatedTime != "")
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + " ";
                    }
                    else
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + " ";
                    }

                    // Same rule as the Brother label: it reads the _invoice parameter and shows
                    // the order type text for OrderType 5 when AskHereOrToGo is "1".
                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        data += ">" + orderType + "<";
                    } else {
                        data += ">" + hereOrToGo + "<";
                    }
                    data += "\n";
                    // The clear and cut-after-feed sequence ends each copy, so a quantity of 3
                    // produces three separately cut labels.
                    data += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                    ESCph.PrintString(StationSetting.Label1, data);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same template filling and numbering as brotherLabel1Print, using the same
        /// LABEL_TEMPLATE_FRAME file, but the job goes to the StationSetting.Label2 printer.
        /// </summary>
        void brotherLabel2Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName, string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {
                this.LABEL_TEMPLATE_DIRECTORY = Directory.GetCurrentDirectory() + "\\";
                this.LABEL_TEMPLATE_DIRECTORY += LABEL_TEMPLATE_FRAME;

                bpac.DocumentClass objDoc = new bpac.DocumentClass();

                if (objDoc.Open(this.LABEL_TEMPLATE_DIRECTORY))
                {
                    objDoc.GetObject("objItemsInOrder").Text = "";
                    objDoc.GetObject("objOrderNo").Text = "Order No. " + orderNo;
                    objDoc.GetObject("objName").Text = customerName;
                    objDoc.GetObject("objPhoneNo").Text = phoneNumber;

                    string estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready : " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            estimatedTime = " /Ready : " + _invoice.OptionDate1.ToShortTimeString() + "  " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }

                    if (estimatedTime != "")
                    {
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + "\n";
                    }
                    else
                    {
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + "\n";
                    }

                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        objDoc.GetObject("objItemName").Text += ">" + orderType + "<";
                    } else {
                        objDoc.GetObject("objItemName").Text += ">" + hereOrToGo + "<";
                    }
                    
                        
                    

                    // This printer choice is the only step that differs from the label-1 Brother
                    // path.
                    objDoc.SetPrinter(StationSetting.Label2, true);
                    objDoc.StartPrint("", bpac.PrintOptionConstants.bpoAutoCut);

                    for (int i = 0; i < ii.Quantity; i++)
                    {
                        string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                        iNoOfItem++;
                        objDoc.GetObject("objItemCount").Text = itemCount;
                        objDoc.PrintOut(1, bpac.PrintOptionConstants.bpoAutoCut);
                    }
                    objDoc.EndPrint();
                    objDoc.Close();
                }
                else
                {
                    // If the template fails to open, the error code is shown and the method
                    // returns without throwing, as on label 1.
                    MessageBox.Show("Open() Error: " + objDoc.ErrorCode);
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged so the caller receives the original exception.
                throw;
            }
        }
        
        /// <summary>
        /// Thermal layout for the label-2 printer. It matches thermalLabel1Print except for the
        /// ready-time text, which keeps " /Ready : " and the space inside the short time.
        /// </summary>
        void thermalLabel2Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName,  string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {
                string data = "";

                string estimatedTime = "";
                for (int i = 0; i < ii.Quantity; i++)
                {
                    string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                    data = ESCph.escClear + ESCph.escDoubleHeight + itemCount + "     ";
                    iNoOfItem++;
                    data += "Order No. " + orderNo + "\n";

                    // The phone parameter is reformatted once and reused on later copies, as in
                    // the label-1 thermal layout.
                    if (phoneNumber.Trim().Length == 10)
                    {
                        phoneNumber = phoneNumber.Trim().Substring(0, 3) + "-" + phoneNumber.Trim().Substring(3, 3) + "-" + phoneNumber.Trim().Substring(6, 4) + "  ";
                    }

                    string header = customerName + "     " + phoneNumber;
                    data += ESCph.escClear + ESCph.escRight + ESCph.escEmpOn + header + "\n";
                    data += ESCph.escClear + ESCph.escLeft;

                    estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready : " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            estimatedTime = " /Ready : " + _invoice.OptionDate1.ToShortTimeString() + "  " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }


                    if (estimatedTime != "")
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + " ";
                    }
                    else
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + " ";
                    }

                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        data += ">" + orderType + "<";
                    } else {
                        data += ">" + hereOrToGo + "<";
                    }
                    data += "\n";
                    data += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                    // Each copy goes to the label-2 printer as its own string.
                    ESCph.PrintString(StationSetting.Label2, data);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Brother template path for the label-3 printer; the template, fields and numbering match
        /// brotherLabel1Print.
        /// </summary>
        void brotherLabel3Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName, string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {
                this.LABEL_TEMPLATE_DIRECTORY = Directory.GetCurrentDirectory() + "\\";
                this.LABEL_TEMPLATE_DIRECTORY += LABEL_TEMPLATE_FRAME;

                bpac.DocumentClass objDoc = new bpac.DocumentClass();

                if (objDoc.Open(this.LABEL_TEMPLATE_DIRECTORY))
                {
                    objDoc.GetObject("objItemsInOrder").Text = "";
                    objDoc.GetObject("objOrderNo").Text = "Order No. " + orderNo;
                    objDoc.GetObject("objName").Text = customerName;
                    objDoc.GetObject("objPhoneNo").Text = phoneNumber;

                    string estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready : " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            estimatedTime = " /Ready : " + _invoice.OptionDate1.ToShortTimeString() + "  " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }

                    if (estimatedTime != "")
                    {
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + "\n";
                    }
                    else
                    {
                        objDoc.GetObject("objItemName").Text = itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + "\n";
                    }


                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        objDoc.GetObject("objItemName").Text += ">" + orderType + "<";
                    } else {
                        objDoc.GetObject("objItemName").Text += ">" + hereOrToGo + "<";
                    }
                    

                    // Uses the label-3 printer from StationSetting; the rest of the job matches
                    // the other Brother paths.
                    objDoc.SetPrinter(StationSetting.Label3, true);
                    objDoc.StartPrint("", bpac.PrintOptionConstants.bpoAutoCut);

                    for (int i = 0; i < ii.Quantity; i++)
                    {
                        string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                        iNoOfItem++;
                        objDoc.GetObject("objItemCount").Text = itemCount;
                        objDoc.PrintOut(1, bpac.PrintOptionConstants.bpoAutoCut);
                    }
                    objDoc.EndPrint();
                    objDoc.Close();
                }
                else
                {
                    MessageBox.Show("Open() Error: " + objDoc.ErrorCode);
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged so the caller receives the original exception.
                throw;
            }
        }

        /// <summary>
        /// Thermal layout for the label-3 printer. It is the same as thermalLabel2Print except that
        /// output goes to StationSetting.Label3.
        /// </summary>
        void thermalLabel3Print(Invoice _invoice, InvoiceItem ii, string orderNo, string customerName, string phoneNumber, string itemName, string itemModifiersName, string orderType, string hereOrToGo, int iNoOfItem, int iLabelItemTotalCount) {
            try
            {

                string data = "";

                string estimatedTime = "";
                for (int i = 0; i < ii.Quantity; i++)
                {
                    string itemCount = "Item " + iNoOfItem.ToString() + " of " + iLabelItemTotalCount.ToString();
                    data = ESCph.escClear + ESCph.escDoubleHeight + itemCount + "     ";
                    iNoOfItem++;
                    data += "Order No. " + orderNo + "\n";

                    if (phoneNumber.Trim().Length == 10)
                    {
                        phoneNumber = phoneNumber.Trim().Substring(0, 3) + "-" + phoneNumber.Trim().Substring(3, 3) + "-" + phoneNumber.Trim().Substring(6, 4) + "  ";
                    }

                    string header = customerName + "     " + phoneNumber;
                    data += ESCph.escClear + ESCph.escRight + ESCph.escEmpOn + header + "\n";
                    data += ESCph.escClear + ESCph.escLeft;

                    estimatedTime = "";
                    if (_invoice.StationID >= 9999980)
                    {
                        if (_invoice.StationID == 9999991 || _invoice.StationID == 9999992 || _invoice.StationID == 9999993)
                        {

                            DateTime currentTime;
                            currentTime = new DateTime();
                            currentTime = _invoice.OrderDate.AddMinutes(10);
                            estimatedTime = " /Ready : " + currentTime.ToShortTimeString();
                        }
                        else
                        {
                            estimatedTime = " /Ready : " + _invoice.OptionDate1.ToShortTimeString() + "  " + _invoice.OptionDate1.ToShortDateString();
                        }
                    }


                    if (estimatedTime != "")
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + estimatedTime + " ";
                    }
                    else
                    {
                        data += ESCph.escClear + ESCph.escDoubleHeight + itemName + "\n" + itemModifiersName + "\n" + DateTime.Now.ToString("hh:mm tt") + " ";
                    }

                    if (_invoice.OrderType == 5 && Store.AskHereOrToGo == "1") {
                        data += ">" + orderType + "<";
                    } else {
                        data += ">" + hereOrToGo + "<";
                    }
                    data += "\n";
                    data += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                    // One PrintString call is made per copy to the label-3 printer.
                    ESCph.PrintString(StationSetting.Label3, data);
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

                
    }
}
