/*
 * Prints item labels on the second and third label printers, enters manual refunds, resends
 * takeout orders, and voids dining orders for the sales form. Each label worker gets a
 * List<object> holding the Invoice at index 0 and its BindingList<InvoiceItem> at index 1. It
 * formats each pending item, sends it to a Brother or thermal print routine chosen by station
 * setting, and returns the same list as its Result. The matching completion handler then sets the
 * printed flags, both in storage and on the items. Voiding runs in two steps: btnVoidDining_Click
 * checks order and table state and asks for confirmation, then voidDining checks the password,
 * records the cancellation, sends kitchen tickets and writes to the database.
 */
namespace QuateRio.View
{
    using QuateRio.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmSales : Form
    {
        /// <summary>
        /// Expects e.Argument to be a List&lt;object&gt; with the Invoice first and the item list
        /// second; each item that qualifies is printed as one label on label printer 2.
        /// </summary>
        private void Label2Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> argument = e.Argument as List<object>;
            Invoice invoice = (Invoice)argument[0];
            BindingList<InvoiceItem> invoiceItems = (BindingList<InvoiceItem>)argument[1];
            // The count passed to every print call is the total of the "i of N" numbering. When it
            // is zero the method returns before setting e.Result, so
            // Label2Worker_RunWorkerComplete sees a null result and changes no flags.
            int labelItemCount = getLabelItemCount(invoiceItems, 2);
            if (labelItemCount == 0)
            {
                return;
            }
            // i is the 1-based label position handed to the print routine. It advances for items
            // printed here and for items still pending on label 1 or 3.
            int i = 1;
            foreach (InvoiceItem invoiceItem in invoiceItems)
            {
                string itemName = "";
                string modifierNames = "";
                // An item prints here only if it is marked for label 2, PrintedLabel2 is still 0,
                // and BOption2 is true. The completion handler re-tests this same condition to
                // decide which flags to set.
                if (invoiceItem.LabelNo2 && invoiceItem.PrintedLabel2 == 0 && invoiceItem.BOption2)
                {
                    string name = invoiceItem.Name;
                    string[] nameParts = System.Text.RegularExpressions.Regex.Split(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(invoiceItem.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    if (nameParts.Length > 1)
                    {
                        string str2 = string.Concat("** ", nameParts[1], "\n");
                    }
                    // The label text comes from the menu's service item matched by MenuID, not
                    // from invoiceItem.Name. List.Find returns null when no service item has that
                    // ID.
                    ServiceItem serviceItem = serviceItemList.Find(a => a.ID == invoiceItem.MenuID);
                    itemName = getItemNameToKitchen(serviceItem);
                    if (invoiceItem.Modifiers != null)
                    {
                        // The sorted copy replaces the item's own Modifiers list, so the DispOrder
                        // order stays on the item after this worker finishes.
                        invoiceItem.Modifiers = invoiceItem.Modifiers.OrderBy(z => z.DispOrder).ToList();
                        int modifierCount = 0;
                        foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                        {
                            // SingleOrDefault throws if modifierList holds two modifiers with the
                            // same ID. A modifier found there prints only when its LabelPrinter2
                            // flag is set, while one not found there always prints.
                            Modifier modifier = modifierList.SingleOrDefault(x => x.ID == invoiceItemModifier.ID);
                            if (modifier != null)
                            {
                                if (modifier.LabelPrinter2)
                                {
                                    // A newline goes before every entry except the first. For
                                    // example, "Extra shot" (flag set), "No ice" (flag clear) and
                                    // an unknown "Oat milk" give " -Extra shot\n -Oat milk".
                                    if (modifierCount != 0)
                                    {
                                        modifierNames += "\n";
                                    }
                                    modifierNames = string.Concat(modifierNames, " -", invoiceItemModifier.Description);
                                    modifierCount++;
                                }
                            }
                            else
                            {
                                if (modifierCount != 0)
                                {
                                    modifierNames += "\n";
                                }
                                modifierNames = string.Concat(modifierNames, " -", invoiceItemModifier.Description);
                                modifierCount++;
                            }
                        }
                    }
                    string str3 = string.Concat("Customer : ", getGuestInfo(invoice));
                    string orderType = "";
                    string orderNO = invoice.OrderNoH;
                    // Orders from a station ID of 9999981 or above whose SOption5 has at least
                    // five characters take SOption5 as the order number. Their order type is built
                    // from the station instead of the invoice header.
                    if (invoice.StationID >= 9999981L && invoice.SOption5.Length >= 5)
                    {
                        orderNO = invoice.SOption5;
                        if (orderNO.Length == 4 && Convert.ToInt32(orderNO) > 9000)
                        {
                            orderNO = (Convert.ToInt32(orderNO) - 9000).ToString().PadLeft(4, '0');
                        }
                        // The order type is the platform name from convertPlatformName,
                        // upper-cased, then " - ", then OnlineOrderType upper-cased.
                        orderType = convertPlatformName(invoice.StationID).ToUpper() + " - " + invoice.OnlineOrderType.ToUpper();
                    }
                    else
                    {
                        orderNO = invoice.OrderNoH;
                        orderType = invoice.OrderTypeH;
                    }
                    // OrderType 1 adds the table to the number, so "0042" with table 7 becomes
                    // "0042 (Table #7)".
                    if (invoice.OrderType == 1)
                    {
                        orderNO = orderNO + " (Table #" + invoice.TableNo + ")";
                    }
                    // This suffix is added after the table text, so both can appear together.
                    if (invoice.StationID == 9999988L)
                    {
                        orderNO += " Ktown";
                    }
                    string customerName = invoice.CustomerName;
                    // SOption2 is printed with every "!@#" and "@#$" marker removed.
                    string sOption = invoice.SOption2.Replace("!@#", "").Replace("@#$", "");
                    string hereOrToGo = getHereOrToGo(invoice);
                    // Names longer than one character are framed, so "AB" becomes "* AB *". An
                    // empty or one-character name is printed as it is.
                    if (customerName.Length > 1)
                    {
                        customerName = "* " + customerName + " *";
                    }
                    // The log file name joins month, day and year without zero padding, so month 3
                    // and day 7 give a name starting with "37" followed by the year. The name is
                    // built again after printing, so the end entry uses the time at that moment.
                    string path = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    QuateRio.Common.Util.writeLogToFile(" L2. Label#2 printing", path);
                    // Only the exact value "Brother" selects the Brother routine; every other
                    // value, including an empty string, goes to the thermal routine.
                    string printerKind = QuateRio.Common.StationSetting.LabelPrinter2Kind;
                    if (printerKind == "Brother")
                    {
                        brotherLabel2Print(invoice, invoiceItem, orderNO, customerName, sOption, itemName, modifierNames, orderType, hereOrToGo, i, labelItemCount);
                    }
                    else
                    {
                        thermalLabel2Print(invoice, invoiceItem, orderNO, customerName, sOption, itemName, modifierNames, orderType, hereOrToGo, i, labelItemCount);
                    }
                    path = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    QuateRio.Common.Util.writeLogToFile(" L3. Label#2 printing end", path);
                    // The position moves on only after this item's label is sent, so the next
                    // printed item gets the next number.
                    i++;
                }
                else if (invoiceItem.LabelNo1 && invoiceItem.PrintedLabel1 == 0 || invoiceItem.LabelNo3 && invoiceItem.PrintedLabel3 == 0)
                {
                    i++;
                }
            }
            // The same list goes back as the result, so the completion handler works on the same
            // Invoice and item objects.
            e.Result = argument;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the worker, so the item flags
        /// change on the UI side after printing ends. A null result, from the early return, leaves
        /// everything as it was.
        /// </summary>
        private void Label2Worker_RunWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            List<object> res = e.Result as List<object>;
            if (res == null)
            {
                return;
            }
            Invoice invoice = (Invoice)res[0];
            foreach (InvoiceItem invoiceItem in res[1] as BindingList<InvoiceItem>)
            {
                // The print condition is tested again here. Flags therefore change only on items
                // that DoWork printed and that have not changed since.
                if (invoiceItem.LabelNo2 && invoiceItem.PrintedLabel2 == 0 && invoiceItem.BOption2)
                {
                    // The flag is saved by DetailsID with printer number 2 and is also set on the
                    // item and its Temp copy, so a later run of this worker skips the item.
                    updatePrintedLabelFlagPerPrinter(invoiceItem.DetailsID, 2);
                    invoiceItem.PrintedLabel2 = 1;
                    invoiceItem.PrintedLabel2Temp = 1;
                }
            }
        }

        /// <summary>
        /// Prints on label printer 3 in the same way as Label2Worker_DoWork. The pattern match
        /// returns with no result when the argument is not a List&lt;object&gt;.
        /// </summary>
        private void Label3Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!(e.Argument is List<object> argument))
            {
                return;
            }
            Invoice invoice = (Invoice)argument[0];
            BindingList<InvoiceItem> invoiceItems = (BindingList<InvoiceItem>)argument[1];
            // When the count is zero, the method returns without a result, so
            // Label3Worker_RunWorkerComplete does nothing.
            int labelItemCount = getLabelItemCount(invoiceItems, 1);
            if (labelItemCount == 0)
            {
                return;
            }
            int i = 1;
            foreach (InvoiceItem invoiceItem in invoiceItems)
            {
                string itemName = "";
                string modifierNames = "";
                // An item prints here only if it is marked for label 3, PrintedLabel3 is 0, and
                // BOption2 is true. The completion handler re-tests this same condition.
                if (invoiceItem.LabelNo3 && invoiceItem.PrintedLabel3 == 0 && invoiceItem.BOption2)
                {
                    string name = invoiceItem.Name;
                    string[] nameParts = System.Text.RegularExpressions.Regex.Split(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(invoiceItem.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    if (nameParts.Length > 1)
                    {
                        string str2 = string.Concat("** ", nameParts[1], "\n");
                    }
                    ServiceItem serviceItem = serviceItemList.Find(a => a.ID == invoiceItem.MenuID);
                    itemName = getItemNameToKitchen(serviceItem);
                    if (invoiceItem.Modifiers != null)
                    {
                        invoiceItem.Modifiers = invoiceItem.Modifiers.OrderBy(z => z.DispOrder).ToList();
                        int modifierCount = 0;
                        foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                        {
                            Modifier modifier = modifierList.SingleOrDefault(x => x.ID == invoiceItemModifier.ID);
                            if (modifier != null)
                            {
                                if (modifier.LabelPrinter2)
                                {
                                    if (modifierCount != 0)
                                    {
                                        modifierNames += "\n";
                                    }
                                    modifierNames = string.Concat(modifierNames, " -", invoiceItemModifier.Description);
                                    modifierCount++;
                                }
                            }
                            else
                            {
                                if (modifierCount != 0)
                                {
                                    modifierNames += "\n";
                                }
                                modifierNames = string.Concat(modifierNames, " -", invoiceItemModifier.Description);
                                modifierCount++;
                            }
                        }
                    }
                    string str3 = string.Concat("Customer : ", getGuestInfo(invoice));
                    string orderNO = invoice.OrderNoH;
                    string orderType = "";
                    // The order number and order type are chosen by the same station-ID and
                    // SOption5 rule as for label 2.
                    if (invoice.StationID >= 9999981L && invoice.SOption5.Length >= 5)
                    {
                        orderNO = invoice.SOption5;
                        if (orderNO.Length == 4 && Convert.ToInt32(orderNO) > 9000)
                        {
                            orderNO = (Convert.ToInt32(orderNO) - 9000).ToString().PadLeft(4, '0');
                        }
                        orderType = convertPlatformName(invoice.StationID).ToUpper() + " - " + invoice.OnlineOrderType.ToUpper();
                    }
                    else
                    {
                        orderNO = invoice.OrderNoH;
                        orderType = invoice.OrderTypeH;
                    }
                    if (invoice.OrderType == 1)
                    {
                        orderNO = orderNO + " (Table #" + invoice.TableNo + ")";
                    }
                    if (invoice.StationID == 9999988L)
                    {
                        orderNO += " Ktown";
                    }
                    string customerName = invoice.CustomerName;
                    string sOption = invoice.SOption2.Replace("!@#", "").Replace("@#$", "");
                    string hereOrToGo = getHereOrToGo(invoice);
                    if (customerName.Length > 1)
                    {
                        customerName = "* " + customerName + " *";
                    }
                    string path = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    QuateRio.Common.Util.writeLogToFile(" L2. Label#3 printing", path);
                    // LabelPrinter3Kind decides the routine: "Brother" goes to brotherLabel3Print,
                    // and every other value goes to thermalLabel3Print.
                    string printerKind = QuateRio.Common.StationSetting.LabelPrinter3Kind;
                    if (printerKind == "Brother")
                    {
                        brotherLabel3Print(invoice, invoiceItem, orderNO, customerName, sOption, itemName, modifierNames, orderType, hereOrToGo, i, labelItemCount);
                    }
                    else
                    {
                        thermalLabel3Print(invoice, invoiceItem, orderNO, customerName, sOption, itemName, modifierNames, orderType, hereOrToGo, i, labelItemCount);
                    }
                    path = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    QuateRio.Common.Util.writeLogToFile(" L3. Label#2 printing end", path);
                    i++;
                }
                else if (invoiceItem.LabelNo1 && invoiceItem.PrintedLabel1 == 0 || invoiceItem.LabelNo2 && invoiceItem.PrintedLabel2 == 0)
                {
                    i++;
                }
            }
            e.Result = argument;
        }

        /// <summary>
        /// Saves printer number 3 for each item that passed the label 3 condition and sets
        /// PrintedLabel3 and its Temp copy in memory.
        /// </summary>
        private void Label3Worker_RunWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            List<object> res = e.Result as List<object>;
            if (res == null)
            {
                return;
            }
            Invoice invoice = (Invoice)res[0];
            foreach (InvoiceItem invoiceItem in res[1] as BindingList<InvoiceItem>)
            {
                if (invoiceItem.LabelNo3 && invoiceItem.PrintedLabel3 == 0 && invoiceItem.BOption2)
                {
                    updatePrintedLabelFlagPerPrinter(invoiceItem.DetailsID, 3);
                    invoiceItem.PrintedLabel3 = 1;
                    invoiceItem.PrintedLabel3Temp = 1;
                }
            }
        }

        /// <summary>
        /// BOption1 true means "Here"; false means "To Go".
        /// </summary>
        private string getHereOrToGo(Invoice parInvoice)
        {
            if (parInvoice.BOption1)
            {
                return "Here";
            }
            return "To Go";
        }

        #region Refund

        /// <summary>
        /// Categories the open refund.
        /// </summary>
        private void categoryOpenRefund()
        {
            try
            {
                // Employees whose level does not allow refunds leave silently, with no message.
                if (!this.PageCurrentEmployee.Level_AbleToRefund)
                {
                    return;
                }
                // A refund can only start on an empty grid. Any existing row, whether a sale or an
                // earlier refund, shows the message and stops.
                if (this.gridView1.RowCount > 0)
                {
                    frmMessageOKSmall smallMessage = new frmMessageOKSmall
                    {
                        Message = "REFUND cannot be combinded with sales or another refunds."
                    };
                    smallMessage.ShowDialog();
                    return;
                }
                // The dialog opens at 0, and the amount the user confirms becomes the refund
                // item's price.
                dlgChangePrice dlgChangePrice = new dlgChangePrice();
                dlgChangePrice.Price = 0m;
                dlgChangePrice.Title = "Please enter refund amount.";
                dlgChangePrice.ShowDialog();
                if (dlgChangePrice.DialogResult == DialogResult.OK)
                {
                    // The refund is a built line with fixed ID and MenuID values and Kind 999, not
                    // a menu lookup. Its category fields and ExtInt1 come from currentItem and
                    // currentCategory, so both must be set when this runs.
                    InvoiceItem invoiceItem = new InvoiceItem
                    {
                        CategoryID = this.currentItem.CategoryID,
                        CategoryDisplayOrder = (int)this.currentCategory.DispOrder,
                        ID = "999999999",
                        Name = "Refund",
                        NameOriginal = "Refund",
                        MenuID = 999999999,
                        IsVoid = false,
                        Refund = true,
                        RefundThisTime = true,
                        Kind = 999,
                        Ext1 = this.currentCategory.ReportGroup,
                        Ext2 = "",
                        ExtInt1 = this.currentItem.ID,
                        ExtInt2 = 1,
                        Karaoke = false,
                        K_Option2 = 0,
                        K_UnitPrice = 0m,
                        K_WarmMinute = 0,
                        K_Round = 0,
                        K_AskReservedHours = false,
                        Price = dlgChangePrice.Price
                    };
                    PageRefundClicked = 1;
                    invoiceItem.Quantity = 1;
                    invoiceItem.Quantity2 = 1;
                    // Quantity is 1 and all taxes are 0, so the subtotal equals the entered price.
                    // An amount of 12.50 gives a subtotal of 12.50 and no tax.
                    invoiceItem.Subtotal = invoiceItem.Price;
                    invoiceItem.Upcharge = 0m;
                    invoiceItem.Description = invoiceItem.Description;
                    invoiceItem.Description2 = invoiceItem.Description2;
                    invoiceItem.H = "";
                    invoiceItem.Modifiers = null;
                    invoiceItem.Active = true;
                    invoiceItem.NewOrEdit = 0;
                    invoiceItem.Tax1 = 0m;
                    invoiceItem.Tax2 = 0m;
                    invoiceItem.Tax3 = 0m;
                    invoiceItem.Tax = 0m;
                    invoiceItem.GuestNo = 1;
                    // The item is added first, then the invoice is redrawn and the totals are
                    // recalculated. MoveLast then selects the new refund row.
                    this.invoiceItemList.Add(invoiceItem);
                    this.showVirtualInvoice(this.invoiceItemList, "Sales");
                    this.calculateTotal("Sales");
                    this.gridView1.MoveLast();
                    // The page-level refund total matches the line subtotal, and the refund tax is
                    // fixed at zero.
                    this.PageRefundTotal = invoiceItem.Subtotal;
                    this.PageRefundTax = 0m;
                }
                else
                {
                    // Cancel returns at once; any other result apart from OK also falls through
                    // and adds nothing.
                    if (dlgChangePrice.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return;
        }

        /// <summary>
        /// Builds the same refund line as categoryOpenRefund, with the same permission and
        /// empty-grid checks. It leaves out the category ID and display order and sets ExtInt1 to
        /// -1, so it reads currentCategory but not currentItem.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {
            if (!this.PageCurrentEmployee.Level_AbleToRefund)
            {
                return;
            }
            if (this.gridView1.RowCount > 0)
            {
                new frmMessageOKSmall
                {
                    Message = "REFUND cannot be combinded with sales or another refunds."
                }.ShowDialog();
                return;
            }
            dlgChangePrice dlgChangePrice = new dlgChangePrice();
            dlgChangePrice.Price = 0m;
            dlgChangePrice.Title = "Please enter refund amount.";
            dlgChangePrice.ShowDialog();
            if (dlgChangePrice.DialogResult == DialogResult.OK)
            {
                InvoiceItem current = new InvoiceItem
                {
                    ID = "999999999",
                    Name = "Refund",
                    NameOriginal = "Refund",
                    MenuID = 999999999,
                    IsVoid = false,
                    Refund = true,
                    RefundThisTime = true,
                    Kind = 999,
                    Ext1 = this.currentCategory.ReportGroup,
                    Ext2 = "",
                    ExtInt1 = -1,
                    ExtInt2 = 1,
                    Karaoke = false,
                    K_Option2 = 0,
                    K_UnitPrice = 0m,
                    K_WarmMinute = 0,
                    K_Round = 0,
                    K_AskReservedHours = false,
                    Price = dlgChangePrice.Price
                };
                PageRefundClicked = 1;
                current.Quantity = 1;
                current.Quantity2 = 1;
                current.Subtotal = current.Price;
                current.Upcharge = 0m;
                current.Description = current.Description;
                current.Description2 = current.Description2;
                current.H = "";
                current.Modifiers = null;
                current.Active = true;
                current.NewOrEdit = 0;
                current.Tax1 = 0m;
                current.Tax2 = 0m;
                current.Tax3 = 0m;
                current.Tax = 0m;
                current.GuestNo = 1;
                this.invoiceItemList.Add(current);
                this.showVirtualInvoice(this.invoiceItemList, "Sales");
                this.calculateTotal("Sales");
                this.gridView1.MoveLast();
                this.PageRefundTotal = current.Subtotal;
                this.PageRefundTax = 0m;
                return;
            }
        }

        #endregion Refund

        private void btnResendTakeout_Click(object sender, EventArgs e)
        {
            // The resend mode is set before the background kitchen resend starts.
            this.PageResendAllorItem = 2;
            // The kitchen resend runs in the background while the reprint question is open; no new
            // resend starts while the worker is still busy from an earlier one.
            if (!this._bgWorkerResendKitchenPtr.IsBusy)
                this._bgWorkerResendKitchenPtr.RunWorkerAsync();
            // Only orders with OrderType 2 ask whether to reprint the order sheet; other order
            // types skip the question.
            if (this.invoice.OrderType == 2)
            {
                frmMessageYesNoSmall smallMessage = new frmMessageYesNoSmall
                {
                    Message = "Do you want to reprint an ordersheet ?",
                    Title = "Confirm Reprinting an ordersheet"
                };
                smallMessage.ShowDialog();
                if (smallMessage.DialogResult == DialogResult.Yes)
                {
                    printOrderSheet();
                }
            }
            // Label printers are resent to after the kitchen resend has started and any reprint
            // question is answered.
            this.resendItemsToLabelPrinters();
            // With a kitchen display in use, the selected order is recalled there. A failure shows
            // Util.ErrorMessage.
            if (QuateRio.Common.Store.KitchenDisplay == "1")
            {
                if (!QuateRio.Common.Util.updateInvoiceKD_Recall(this.PageSelectedOrderID))
                {
                    MessageBox.Show(QuateRio.Common.Util.ErrorMessage);
                    return;
                }
            }
        }

        private void btnVoidDining_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty order ID means no table is selected.
                if (this.PageSelectedOrderID == Guid.Empty)
                {
                    QuateRio.Common.Util.popupMessage("*                         Please select a table first.                         *\n\n");
                    return;
                }
                Invoice _checkOrder = new Invoice();
                // The status is read fresh for the selected order. The order is blocked only when
                // that status is non-empty, not "Open", and the loaded invoice's Status is not 0;
                // a "Void" status is shown as "Voided".
                string status = _checkOrder.checkOrderStatus(this.PageSelectedOrderID);
                if (status != "" && status != "Open" && this.invoice.Status != 0)
                {
                    if (status == "Void")
                    {
                        status = "Voided";
                    }
                    QuateRio.Common.Util.popupMessage("\n" + ("*                         Already " + status + "                         **\n\n"));
                    return;
                }
                // A "Paid" status is blocked here as well, which covers the case where the check
                // above passed because the loaded invoice's Status was 0.
                if (status == "Paid")
                {
                    QuateRio.Common.Util.popupMessage("*                         Already Paid.                         *\n\n");
                    return;
                }
                if (PageCurrentOrderOptions == "Dining")
                {
                    // When the sales panel is hidden, the table ID is read from the clicked table
                    // button's ToolTip. A table that is open on another station blocks the void.
                    if (plSales.Visible == false)
                    {
                        Table _table = new Table();
                        PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                        if (_table.isTableOpened(this.PageTableID))
                        {
                            QuateRio.Common.Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Payment - " + ex.ToString());
                return;
            }
            frmMessageYesNoSmall smallMessage = new frmMessageYesNoSmall
            {
                Message = "Do you want to VOID this table?",
                Title = "Void Table"
            };
            smallMessage.ShowDialog();
            // Only an explicit Yes goes on to the void; No and every other result return.
            if (smallMessage.DialogResult == DialogResult.No)
            {
                return;
            }
            if (smallMessage.DialogResult != DialogResult.Yes)
            {
                return;
            }
            voidDining();
        }

        /// <summary>
        /// Voids the dining.
        /// </summary>
        private void voidDining()
        {
            try
            {
                // Order IDs whose text starts with five zeros, Guid.Empty among them, are ignored.
                if (this.PageSelectedOrderID.ToString().Substring(0, 5) == "00000")
                {
                    return;
                }
                // The invoice is taken from today's loaded orders. SingleOrDefault gives null when
                // the order is not there and throws if two entries share the OrderID.
                this.invoice = this.todayOrdersList.SingleOrDefault(x => x.OrderID == this.PageSelectedOrderID);
                if (this.invoice == null)
                {
                    QuateRio.Common.Util.popupMessage("*             Please select a table first.             *\n\n");
                    return;
                }
                List<InvoiceItem> _getList = new List<InvoiceItem>();
                InvoiceItem _invoiceItem = new InvoiceItem();
                // The order's items are read through GetEditInvoiceItemsInfo into _getList, which
                // then replaces invoiceItemList, so the void works on the stored items rather than
                // on the grid.
                _invoiceItem.GetEditInvoiceItemsInfo(_getList, this.PageSelectedOrderID.ToString(), null);
                this.invoiceItemList = new BindingList<InvoiceItem>(_getList);
                // With RequirePasswordOrdering set to "1", a level-3 password is always asked.
                // With KeepPasswordTillLogout set to "1", it is asked only when no employee is
                // signed in or the current one cannot void invoices.
                if (QuateRio.Common.Store.RequirePasswordOrdering == "1")
                {
                    frmPassword passPOrg = new frmPassword();
                    passPOrg.WhatLevelCheck = 3;
                    passPOrg.ShowDialog();
                    if (passPOrg.DialogResult == DialogResult.Cancel)
                    {
                        // Cancel always stops the void. The unauthorized message appears only when
                        // the dialog was not closed with its X button.
                        if (passPOrg.buttonXClicked == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               You're not authorized to void..               *\n\n";
                            args.Buttons = new System.Windows.Forms.DialogResult[]
                            {
                                System.Windows.Forms.DialogResult.OK
                            };
                            args.Showing += new System.EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(QuateRio.Common.Util.Args_Showing_OK);
                            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                        }
                        return;
                    }
                    this.PageCurrentEmployee = passPOrg.CurrentEmployee;
                }
                else if (QuateRio.Common.Store.KeepPasswordTillLogout == "1")
                {
                    if (this.PageCurrentEmployee == null || PageCurrentEmployee.Level_AbleToVoidInvoice == false)
                    {
                        frmPassword passPOrg = new frmPassword();
                        passPOrg.WhatLevelCheck = 3;
                        passPOrg.ShowDialog();
                        if (passPOrg.DialogResult == DialogResult.Cancel)
                        {
                            if (passPOrg.buttonXClicked == false)
                            {
                                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                                args.Caption = "Information";
                                args.Text = "*               You're not authorized to void..               *\n\n";
                                args.Buttons = new System.Windows.Forms.DialogResult[]
                                {
                                    System.Windows.Forms.DialogResult.OK
                                };
                                args.Showing += new System.EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(QuateRio.Common.Util.Args_Showing_OK);
                                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                            }
                            return;
                        }
                        this.PageCurrentEmployee = passPOrg.CurrentEmployee;
                    }
                }
                else if (this.PageCurrentEmployee == null)
                {
                    getOwnerEmployeeInfo();
                }
                // PageCurrentEmployee is set by this point, because its ID is recorded as the
                // cancelling employee; when neither password setting is "1" and no one has signed
                // in, the owner employee is used.
                this.invoice.Status = 99;
                this.invoice.CancelEmpID = this.PageCurrentEmployee.ID;
                this.invoice.OrderCancelDate = DateTime.Now;
                // The reason dialog hides its Cancel button. Only Yes stores the chosen dictionary
                // ID as the reason, and without a prompt the reason is 9.
                if (QuateRio.Common.Store.AskVoidReason == "1")
                {
                    QuateRio.View.frmChooseDictionary _dictionaryChoose = new QuateRio.View.frmChooseDictionary();
                    _dictionaryChoose.Title = "Void Reason";
                    _dictionaryChoose.bHideCancel = true;
                    _dictionaryChoose.DictionaryGroup = "VoidReason";
                    if (_dictionaryChoose.ShowDialog() == DialogResult.Yes)
                    {
                        this.cDictionaryChosen = _dictionaryChoose.chosenDictionary;
                        this.invoice.CancelOrderReason = this.cDictionaryChosen.ID;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    this.invoice.CancelOrderReason = 9;
                }
                try
                {
                    // Every item is marked void and copied first. The removal loop then runs over
                    // the copy, which keeps invoiceItemList from being changed while it is being
                    // looped over.
                    BindingList<InvoiceItem> list = new BindingList<InvoiceItem>();
                    foreach (InvoiceItem item in this.invoiceItemList)
                    {
                        item.IsVoid = true;
                        list.Add(item);
                    }
                    foreach (InvoiceItem item in list)
                    {
                        // Items are matched by DetailsID; SingleOrDefault throws if two items
                        // share one. voidInvoiceItemList receives the full copy on each pass, so
                        // its final contents are all the voided items.
                        InvoiceItem item2 = invoiceItemList.SingleOrDefault(x => x.DetailsID == item.DetailsID);
                        invoiceItemList.Remove(item2);
                        voidInvoiceItemList = list.ToList();
                    }

                    // A void ticket is sent only when NoVoidKitchenTicket is "0", the memos do not
                    // contain "SelfOrder", and at least one item was voided.
                    // AskSendingVoidKitchenTicket set to "1" asks first; otherwise the ticket
                    // prints directly.
                    if (QuateRio.Common.Store.NoVoidKitchenTicket == "0")
                    {
                        if (!this.invoice.Memos.Contains("SelfOrder"))
                        {
                            if (QuateRio.Common.Store.NoVoidKitchenTicket == "0" && list.Count > 0)
                            {
                                if (QuateRio.Common.Store.AskSendingVoidKitchenTicket == "1")
                                {
                                    frmMessageYesNoSmall smallMessage = new frmMessageYesNoSmall
                                    {
                                        Message = "Do you want to send void ticket to kitchen ?",
                                        Title = "Confirm Sending a Ticket"
                                    };
                                    smallMessage.ShowDialog();
                                    if (smallMessage.DialogResult == DialogResult.Yes)
                                    {
                                        printItemsToKitchenPrinters();
                                    }
                                }
                                else
                                {
                                    printItemsToKitchenPrinters();
                                }
                            }
                            else if (QuateRio.Common.Store.AskSendingVoidKitchenTicket == "1" && list.Count > 0)
                            {
                                frmMessageYesNoSmall smallMessage = new frmMessageYesNoSmall
                                {
                                    Message = "Do you want to send void ticket to kitchen ?",
                                    Title = "Confirm Sending a Ticket"
                                };
                                smallMessage.ShowDialog();
                                if (smallMessage.DialogResult == DialogResult.Yes)
                                {
                                    printItemsToKitchenPrinters();
                                }
                            }
                        }
                    }
                    string query = "";
                    // With DeletePermanently set to "0", the order is kept and marked: status 99,
                    // cancel flag, employee, a sortable "s" date, reason, void details and
                    // inactive modifiers. Otherwise the order, details, modifiers and payment
                    // history rows for this OrderID are deleted.
                    if (QuateRio.Common.Store.DeletePermanently == "0")
                    {
                        query = "Update Orders Set Status = 99, OrderCancel = 'True', CancelEmpID = " + this.PageCurrentEmployee.ID + ", OrderCancelDate = '" + DateTime.Now.ToString("s") + "', CancelOrderReason = " + (invoice.CancelOrderReason) + "  Where OrderID = '" + this.PageSelectedOrderID + "';Update Order_Details Set IsVoid = 'True'   Where OrderID = '" + this.PageSelectedOrderID + "';Update Order_Details_Modifiers Set IsActive = 'False'  Where OrderID = '" + this.PageSelectedOrderID + "';";
                    }
                    else
                    {
                        query = " Delete From Orders Where OrderID = '" + this.PageSelectedOrderID + "';";
                        query += "Delete From Order_Details Where OrderID = '" + this.PageSelectedOrderID + "';";
                        query += "Delete From Order_Details_Modifiers Where OrderID = '" + this.PageSelectedOrderID + "';";
                        query += "Delete From PayHistory Where OrderID = '" + this.PageSelectedOrderID + "';";
                    }
                    // A failed write shows the invoice's error message but does not stop the
                    // refresh below.
                    if (!this.invoice.updateInvoiceToDBwithQuery(query))
                    {
                        MessageBox.Show(this.invoice.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The chosen reason is cleared, today's orders are reloaded, and the dining panel
                // and table border are redrawn, so the voided table appears in its new state.
                this.cDictionaryChosen = null;
                this.getTodayOrderAndItemsList();
                this.refreshDiningPanel();
                this.returnTableButtonBorder();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }
    }
}
