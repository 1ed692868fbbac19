/*
 * Turns barcode scans into sales lines on the open invoice and runs background jobs for cloud
 * updates and break messages. A self-order scan fetches the kiosk order's totals over HTTP and
 * adds one line built from the catalog's self-order service item. An inventory scan finds a stock
 * item by code or ID and adds one line at its price. Both paths reset the shared current-item
 * state, append to invoiceItemList, then call showVirtualInvoice and calculateTotal before moving
 * the grid to the new row. The worker handlers unpack e.Argument in a fixed slot order and swallow
 * every exception, and a timer tick flashes the buttons of overdue timed tables.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using MimeKit;
using System.ComponentModel;
using Dapper;
using System.Net;
using System.Net.Security;
using System.IO;
using Newtonsoft.Json;
using DPUruNet;
using DevExpress.XtraCharts;
using POSLink;
using DevExpress.XtraEditors.Repository;
using Twilio;
using Twilio.Types;
using Twilio.Rest.Api.V2010.Account;
using PrinterUtility;
using DevExpress.XtraScheduler;
using System.Runtime.CompilerServices;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Adds a scanned kiosk order as one priced line; stops without adding anything if the
        /// order was already scanned, the code is not numeric, the kiosk reports it paid, or no
        /// self-order service item exists.
        /// </summary>
        private void processSelfOrder(string parScannedText)
        {
            decimal decWithoutTax = 0;
            decimal decTax = 0;

            // The text must have at least three characters, because Substring throws otherwise and
            // this line is outside any try; for "ABC0042" the suffix is "0042".
            string strOrderNo = parScannedText.Substring(3);
            int intOrderNo;
            // "0042" parses to 42, so strOrderNoNumber becomes "42"; a non-numeric suffix leaves
            // it empty and leads to the Unknown Barcode message below.
            string strOrderNoNumber = int.TryParse(strOrderNo, out intOrderNo) ? intOrderNo.ToString() : "";

            // Compares against the raw suffix that is stored in Ext1 on each scanned line, so the
            // same order cannot be added twice in one day.
            if (todayOrdersItemsList.Any(x => x.Ext1 == strOrderNo))
            {
                Util.popupMessage("\n*                         Already scanned.                         *\n\n");
                return;
            }

            WebRequest request = null;
            if (strOrderNoNumber == "")
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs
                {
                    Caption = "Information",
                    Text = "*                  Unknown Barcode.                  *\n\n",
                    Buttons = new DialogResult[] { DialogResult.OK }
                };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();

                return;
            }

            try
            {
                // ServicePointManager settings are static, so they stay in force for every later
                // WebRequest in the process, not just this one.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.ServerCertificateValidationCallback = (a, b, c, e) => e == SslPolicyErrors.None;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // The numeric ID goes in the query string; a malformed SelfOrderUrl makes Create
                // throw, which the catch reports as a kiosk address problem.
                request = WebRequest.Create("http://" + Store.SelfOrderUrl + "/selforder/api/barcode.php?id=" + strOrderNoNumber);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid Kiosk Address. Please check Kiosk Connection.");
                return;
            }

            try
            {
                request.Method = "GET";
                // GetResponse throws on network failure or an HTTP error status; that exception
                // lands in the catch below and shows as Unknown Barcode.
                StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream());
                string line = null;
                string SelfOrderInDB = "";
                while ((line = reader.ReadLine()) != null)
                {
                    SelfOrderInDB += line;
                }
                dynamic dynObj = JsonConvert.DeserializeObject(SelfOrderInDB);
                decWithoutTax = Convert.ToDecimal(dynObj.price);
                decTax = Convert.ToDecimal(dynObj.tax);
                decSelfOrderTip = Convert.ToDecimal(dynObj.tip);
                // The kiosk price includes tax and tip, so both are taken off: price 20.00, tax
                // 1.50 and tip 3.00 give a pre-tax amount of 15.50.
                decWithoutTax = decWithoutTax - decTax - decSelfOrderTip;

                // Convert.ToString makes a JSON number 1 and a string "1" both count as paid.
                if (Convert.ToString(dynObj.paid) == "1")
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs
                    {
                        Caption = "Information",
                        Text = "*                  Already Paid.                  *\n\n",
                        Buttons = new DialogResult[] { DialogResult.OK }
                    };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                int quantity = 1;
                // Resets the shared edit state that the item-entry code reads, so this line is
                // treated as a new item with no modifiers.
                newItemOrEditItem = 0;
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                intCurrentMenuID = 99999991;

                // Matches case-insensitively after trimming and takes the last match in the list;
                // if there is none, nothing is added and the method returns quietly.
                currentItem = serviceItemList.FindLast(x => x.Name.Trim().ToUpper() == "SELF ORDER" || x.Name.Trim().ToUpper() == "SELFORDER");

                if (currentItem != null)
                {
                    currentItem.Quantity = "1";

                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.ID = currentItem.ID.ToString();
                    invoiceItem.Name = currentItem.Name + " Scanned";
                    invoiceItem.NameOriginal = currentItem.Name + " Scanned";
                    invoiceItem.MenuID = currentItem.ID;
                    invoiceItem.IsVoid = false;
                    invoiceItem.Refund = false;
                    invoiceItem.RefundThisTime = false;
                    invoiceItem.Kind = 5;
                    // Ext1 keeps the order number so that the duplicate check above can find this
                    // scan later.
                    invoiceItem.Ext1 = strOrderNo;
                    invoiceItem.Ext2 = "";
                    invoiceItem.ExtInt1 = -1;
                    invoiceItem.ExtInt2 = -2;
                    invoiceItem.Price = decWithoutTax;
                    invoiceItem.Tax = decTax;
                    // The tip is kept as text in SOption5 because Price has already had it taken
                    // off.
                    invoiceItem.SOption5 = decSelfOrderTip.ToString();
                    invoiceItem.Refund = false;
                    invoiceItem.RefundThisTime = false;
                    invoiceItem.Quantity = quantity;
                    invoiceItem.Quantity2 = quantity;
                    invoiceItem.Subtotal = invoiceItem.Price * quantity;
                    invoiceItem.Upcharge = 0;
                    invoiceItem.Description = invoiceItem.Description;
                    invoiceItem.H = "";
                    invoiceItem.Modifiers = null;
                    invoiceItem.Active = true;
                    invoiceItem.NewOrEdit = 0;

                    // The line's Tax is recomputed from the three tax rates, so it replaces the
                    // kiosk's tax value set just above.
                    invoiceItem.Tax1 = getTax_Calculate(invoiceItem, "1", "", 0);
                    invoiceItem.Tax2 = getTax_Calculate(invoiceItem, "2", "", 0);
                    invoiceItem.Tax3 = getTax_Calculate(invoiceItem, "3", "", 0);
                    invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;

                    invoiceItemList.Add(invoiceItem);
                    bSeperate = false;

                    // Redraws the invoice before totals are recalculated, and MoveLast then
                    // selects the new row.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    gridView1.MoveLast();

                    PageRefundClicked = 0;
                }

                return;
            }
            catch (Exception ex)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs
                {
                    Caption = "Information",
                    Text = "*                  Unknown Barcode.                  *\n\n",
                    Buttons = new DialogResult[] { DialogResult.OK }
                };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();

                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds one unit of a stock item, found by scanned code when parItemID is -1 or else by ID,
        /// at the item's catalog price.
        /// </summary>
        private void processInventoryItem(string parScannedText, int parItemID = -1)
        {
            // Removes every U+0010 control character from the text before it is compared with
            // stored codes.
            string finalString = parScannedText.Replace("\x0010", "");

            ServiceItem tempItem;

            if (parItemID == -1)
            {
                // Checks UPC, Barcode1 and Barcode2; if several items share a code, the first one
                // in list order wins.
                tempItem = inventoryItemList.FirstOrDefault(x => x.UPC == finalString || x.Barcode1 == finalString || x.Barcode2 == finalString);
            }
            else
            {
                // SingleOrDefault throws if two items share an ID, and this lookup sits outside
                // the try block, so that exception is not caught here.
                tempItem = inventoryItemList.SingleOrDefault(x => x.ID == parItemID);
            }

            if (tempItem == null)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs
                {
                    Caption = "Information",
                    Text = "*             Not Existing Barcode.             *\n\n",
                    Buttons = new DialogResult[] { DialogResult.OK }
                };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                return;
            }
            // Tax1 only seeds the line; the line's Tax is recomputed from all three rates further
            // down.
            decimal decWithoutTax = tempItem.Price;
            decimal decTax = tempItem.Tax1;

            try
            {
                int quantity = 1;
                newItemOrEditItem = 0;
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                intCurrentMenuID = tempItem.ID;
                currentItem = tempItem;
                // currentItem is the same object held in inventoryItemList, so this sets Quantity
                // on the catalog entry itself.
                currentItem.Quantity = "1";

                if (currentItem != null)
                {
                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.ID = currentItem.ID.ToString();
                    invoiceItem.Name = currentItem.Name;
                    invoiceItem.NameOriginal = currentItem.Name;
                    invoiceItem.MenuID = currentItem.ID;
                    invoiceItem.IsVoid = false;
                    invoiceItem.Refund = false;
                    invoiceItem.RefundThisTime = false;
                    invoiceItem.Kind = 11;
                    invoiceItem.Ext1 = "";
                    invoiceItem.Ext2 = "";
                    invoiceItem.ExtInt1 = -1;
                    invoiceItem.ExtInt2 = -2;
                    invoiceItem.Price = decWithoutTax;
                    invoiceItem.Tax = decTax;
                    invoiceItem.Refund = false;
                    invoiceItem.RefundThisTime = false;
                    invoiceItem.Quantity = quantity;
                    invoiceItem.Quantity2 = quantity;
                    invoiceItem.Subtotal = invoiceItem.Price * quantity;
                    invoiceItem.Upcharge = 0;
                    invoiceItem.Description = invoiceItem.Description;
                    invoiceItem.Description2 = invoiceItem.Description2;
                    invoiceItem.H = "";
                    invoiceItem.Modifiers = null;
                    invoiceItem.Active = true;
                    invoiceItem.NewOrEdit = 0;

                    invoiceItem.Tax1 = getTax_Calculate(invoiceItem, "1", "", 0);
                    invoiceItem.Tax2 = getTax_Calculate(invoiceItem, "2", "", 0);
                    invoiceItem.Tax3 = getTax_Calculate(invoiceItem, "3", "", 0);
                    invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;
                    // Unlike self-order lines, inventory lines are tagged with the guest currently
                    // selected on the page.
                    invoiceItem.GuestNo = this.PageGuestNo;

                    invoiceItemList.Add(invoiceItem);
                    bSeperate = false;

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    gridView1.MoveLast();
                    PageRefundClicked = 0;
                }

            }
            catch (Exception ex)
            {
                // Only failures while building and showing the line reach this handler; the lookup
                // failures above are not caught here.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Zeroes Tax1, Tax2 and Tax3 in place on each NoTax service item and leaves the rates of
        /// every other item unchanged.
        /// </summary>
        private void resetServiceItemTax()
        {
            foreach (ServiceItem serviceItem in serviceItemList)
            {

                if (serviceItem.NoTax)
                {
                    serviceItem.Tax1 = 0;
                    serviceItem.Tax2 = 0;
                    serviceItem.Tax3 = 0;
                }
            }
        }

        /// <summary>
        /// Flashes the buttons of open timed tables whose waiting time exceeds their set period,
        /// and only while the dining panel is visible.
        /// </summary>
        private void tableBlinkingTimer_Tick(object sender, EventArgs e)
        {
            if (!plDining.Visible) return;

            // Orders are sorted by create date and then order number, so buttons are toggled in
            // the same order on every tick.
            List<Invoice> tableBlinkingOrderList = new List<Invoice>();
            // Open tables of the group, leaving out voided payments as the map does (the "!" was missing).
            tableBlinkingOrderList = todayOrdersList.FindAll(x => x.OrderType == 1 && x.Status == 1 && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();

            int idx = 0;
            foreach (Invoice _invoice in tableBlinkingOrderList)
            {
                // Buttons are matched to tables through the TableID stored in ToolTip, so every
                // listed table needs a button carrying that text.
                idx = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());

                // TimerSetPeriod is converted with Convert.ToInt16, so a blank period is excluded
                // first; the order needs both its Karaoke and Timer flags set.
                if (_invoice.Karaoke && _invoice.Timer && _invoice.TimerSetPeriod != "" && getWaitingTime2(_invoice) > Convert.ToInt16(_invoice.TimerSetPeriod))
                {

                    // Alternates White and Red on each tick, so the flash rate follows the timer
                    // interval; any other color becomes White on the first tick.
                    if (tableButtons[idx].Appearance.BackColor == Color.White)
                    {
                        tableButtons[idx].Appearance.BackColor = Color.Red;
                    }
                    else
                    {
                        tableButtons[idx].Appearance.BackColor = Color.White;
                    }

                }
            }
        }

        /// <summary>
        /// Only schedulerTimer is stopped here; the table blinking timer keeps running.
        /// </summary>
        private void stopTimers()
        {
            schedulerTimer.Stop();
        }

        private void startTimers()
        {
            schedulerTimer.Start();
        }


        /// <summary>
        /// DoWork handler whose argument is an object array holding, in order, the invoice, an int
        /// status, a comment string and the employee.
        /// </summary>
        private void bw_DoCloudWork_OrderUpdate(object sender, DoWorkEventArgs e)
        {
            try
            {
                // If the argument is not an object array, this yields null, and the failure on the
                // next line is swallowed by the catch.
                object[] argument = (e.Argument as object[]) as object[];
                Invoice _invoice = (Invoice)argument[0];
                int status = (int)argument[1];
                string comment = (string)argument[2];
                Employee _employee = (Employee)argument[3];

                Invoice __invoice = new Invoice();
                // Any exception is swallowed, so the worker's completed event gets no error and
                // the caller cannot tell whether the cloud update failed.
                __invoice.updateOrderStatusToCloudDB(_invoice, status, comment, _employee);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Takes a single Inventory as the argument; the cast and the upload are both inside the
        /// inner catch, so the outer one never fires.
        /// </summary>
        private void bw_DoCloudWork_SalesInventory(object sender, DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    Inventory __inventory = (Inventory)e.Argument;
                    __inventory.addSalesInventoryToCloudDB();
                }
                catch (Exception)
                {

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The argument array must hold the pay history list, the invoice and an int route ID, in
        /// that order; a wrong type in any slot ends the job silently.
        /// </summary>
        private void bw_DoCloudWork_PayHistory(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] argument = (e.Argument as object[]) as object[];
                List<QuateRio.Model.PayHistory> activePayHistoryList = (List<QuateRio.Model.PayHistory>)argument[0];
                Invoice utilInvoice = (Invoice)argument[1];
                int routeId = (int)argument[2];

                QuateRio.Model.PayHistory newPayHistory = new QuateRio.Model.PayHistory();
                newPayHistory.addPayHistoryToCloudDB(activePayHistoryList, utilInvoice, routeId);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The argument is the whole meal card transaction list, which is passed to the upload in a
        /// single call.
        /// </summary>
        private void bw_DoCloudWork_MealCardTr(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<QuateRio.Model.CompanyMemberMealCardTr> cmmctList = (List<QuateRio.Model.CompanyMemberMealCardTr>)e.Argument;
                QuateRio.Model.CompanyMemberMealCardTr __cmmctList = new QuateRio.Model.CompanyMemberMealCardTr();
                __cmmctList.addMealCardTrToCloudDB(cmmctList);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs the break message check on the worker thread and ignores any exception it throws.
        /// </summary>
        private void bw_DoBreakMessageWorker(object sender, DoWorkEventArgs e)
        {
            try
            {
                Util.checkBreakMessage();
            }
            catch (Exception)
            {

            }
        }
    }
}
