/*
 * Runs the payment flow of the sales form from a click, working on the form's shared invoice,
 * invoiceItemList, InvoiceStatus, PageCurrentOrderOptions, PageSelectedOrderID and clicked-button
 * state. A lone refund item with ID "999999999" takes its own path: authorisation, refund reason,
 * refund_Payment and a return to the current panel. Any other order first passes the password and
 * table-lock checks, and a LightPink table or takeout button sends it through the split dialog.
 * The order is then saved or updated and, when needed, loaded onto the sales panel before
 * frmPayment opens modally. On OK the code prints, settles split orders and restores the panel; on
 * any other result it clears payment fields and, for a quick order begun on the sales panel,
 * deletes the saved order.
 */
namespace QuateRio.View
{
    using DevExpress.XtraEditors;
    using QuateRio.Common;
    using QuateRio.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmSales : Form
    {
        /// <summary>
        /// The work is split into two try blocks: the first holds the checks and the split dialog,
        /// the second the save, the payment dialog and the follow-up. An exception in either is
        /// shown in a message box and ends the call.
        /// </summary>
        private void Payment_Click()
        {
            // Cleared before any early return, so even a call that stops at the next check leaves
            // the flag false.
            PageSaveOnlyClicked = false;
            // A null or empty item list means there is nothing to pay, so the call ends without a
            // message.
            if ((invoiceItemList == null) || (invoiceItemList.Count == 0))
            {
                return;
            }
            // With the dining panel shown, a table order must be selected; an empty Guid ends the
            // call silently.
            if (this.plDining.Visible && (PageSelectedOrderID == Guid.Empty))
            {
                return;
            }
            try
            {
                // The refund path is taken only when the list holds exactly one item and that item
                // is a refund with ID "999999999". A single item that fails either test falls
                // through to the normal payment flow below.
                if (invoiceItemList.Count == 1)
                {
                    if (invoiceItemList.Any(x => x.Refund && (x.ID == "999999999")))
                    {
                        // When a password is required for every order, a level-4 check runs each
                        // time. In keep-till-logout mode, the check runs only if no employee is
                        // signed in or the signed-in employee cannot refund. Otherwise the store
                        // owner stands in when no employee is signed in.
                        if (Store.RequirePasswordOrdering == "1")
                        {
                            // Level 4 is asked for. On Cancel, the message appears only when
                            // buttonXClicked is false; either way the refund stops before any
                            // invoice field is written.
                            frmPassword password7 = new frmPassword();
                            password7.WhatLevelCheck = 4;
                            password7.ShowDialog();
                            if (password7.DialogResult == DialogResult.Cancel)
                            {
                                if (!password7.buttonXClicked)
                                {
                                    XtraMessageBoxArgs e = new XtraMessageBoxArgs();
                                    e.Caption = "Information";
                                    e.Text = "*               You're not authorized to refund..               *\n\n";
                                    e.Buttons = new DialogResult[] { DialogResult.OK };
                                    e.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                                    XtraMessageBox.Show(e).ToString();
                                }
                                return;
                            }
                            // The employee who signed in replaces PageCurrentEmployee and is
                            // recorded as RefundEmp below.
                            PageCurrentEmployee = password7.CurrentEmployee;
                        }
                        else if (Store.KeepPasswordTillLogout == "1")
                        {
                            if ((PageCurrentEmployee == null) || !PageCurrentEmployee.Level_AbleToRefund)
                            {
                                frmPassword password8 = new frmPassword();
                                password8.WhatLevelCheck = 4;
                                password8.ShowDialog();
                                if (password8.DialogResult == DialogResult.Cancel)
                                {
                                    if (!password8.buttonXClicked)
                                    {
                                        XtraMessageBoxArgs args9 = new XtraMessageBoxArgs();
                                        args9.Caption = "Information";
                                        args9.Text = "*               You're not authorized to refund..               *\n\n";
                                        args9.Buttons = new DialogResult[] { DialogResult.OK };
                                        args9.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                                        XtraMessageBox.Show(args9).ToString();
                                    }
                                    return;
                                }
                                PageCurrentEmployee = password8.CurrentEmployee;
                            }
                        }
                        else if (PageCurrentEmployee == null)
                        {
                            getOwnerEmployeeInfo();
                        }
                        // Cleared first so that a reason chosen in an earlier refund cannot
                        // satisfy the IntExt1 test after initInvoiceObjectForOpenRefund.
                        this.cDictionaryChosen = null;
                        if (Store.AskVoidReason == "1")
                        {
                            frmChooseDictionary dictionarys = new frmChooseDictionary();
                            dictionarys.Title = "Refund Reason";
                            dictionarys.bHideCancel = true;
                            dictionarys.DictionaryGroup = "VoidReason";
                            // The dialog hides its Cancel button, but any result other than Yes
                            // still aborts the refund before the invoice is changed.
                            if (dictionarys.ShowDialog() != DialogResult.Yes)
                            {
                                return;
                            }
                            this.cDictionaryChosen = dictionarys.chosenDictionary;
                            invoice.RefundDate = DateTime.Now;
                            // The reason is stored as the chosen dictionary entry's ID in string
                            // form. RefundEmp reads PageCurrentEmployee.ID, so an employee must be
                            // set by one of the branches above.
                            invoice.RefundReason = cDictionaryChosen.ID.ToString();
                            invoice.RefundEmp = PageCurrentEmployee.ID;
                            // A reason whose IntExt1 is 1 puts 8888888 in StationID. After
                            // payment, that value skips the kitchen print and the label print.
                            if (cDictionaryChosen.IntExt1 == 1)
                            {
                                invoice.StationID = 8888888;
                            }
                        }
                        else
                        {
                            // Without a reason prompt, the fixed text "Refund" is stored together
                            // with the current employee and time.
                            invoice.RefundDate = DateTime.Now;
                            invoice.RefundReason = "Refund";
                            invoice.RefundEmp = PageCurrentEmployee.ID;
                        }
                        this.initInvoiceObjectForOpenRefund();
                        // StationID 8888888 is applied again after initInvoiceObjectForOpenRefund,
                        // so the value is in place when refund_Payment runs, whatever the init
                        // call left there.
                        if ((this.cDictionaryChosen != null) && (this.cDictionaryChosen.IntExt1 == 1))
                        {
                            invoice.StationID = 8888888;
                        }
                        // On a failed refund the form is reset and the call ends. Today's orders
                        // are not reloaded and no panel is restored.
                        if (!this.refund_Payment())
                        {
                            this.resetForNewOrders();
                            return;
                        }
                        // After a successful refund the form is reset, today's orders are
                        // reloaded, and the panel for the current order mode is shown again.
                        this.resetForNewOrders();
                        this.getTodayOrderAndItemsList();
                        switch (PageCurrentOrderOptions)
                        {
                            case "Dining":
                                PageCurrentOrderOptions = "Dining";
                                this.plDining.Visible = true;
                                this.showDiningPanel();
                                // If the previously selected table button is LightPink, it is
                                // selected again and the payment button is clicked, so the flow
                                // continues on that table straight away.
                                if ((this.tableButtonClickedBackup != null) && (this.tableButtonClickedBackup.Appearance.BackColor == Color.LightPink))
                                {
                                    tableButtonClicked = tableButtonClickedBackup;
                                    tableButtonClickedBackup = null;
                                    this.tableButton_SingleClicked();
                                    this.bPayment.PerformClick();
                                }
                                break;

                            case "Takeout":
                                PageCurrentOrderOptions = "Takeout";
                                this.plTakeout.Visible = true;
                                this.showTakeOutPanel();
                                // Same re-selection as the dining case, done for the takeout
                                // button.
                                if ((this.takeoutButtonClickedBackup != null) && (this.takeoutButtonClickedBackup.Appearance.BackColor == Color.LightPink))
                                {
                                    takeoutButtonClicked = takeoutButtonClickedBackup;
                                    takeoutButtonClickedBackup = null;
                                    this.takeoutButton_SingleClicked();
                                    this.bPayment.PerformClick();
                                }
                                break;

                            case "Quick":
                                PageCurrentOrderOptions = "Quick";
                                // Quick mode goes back to the "Quick Order" category instead of a
                                // panel.
                                this.invokeCategoryButton("Quick Order");
                                break;

                            case "Order History":
                                PageCurrentOrderOptions = "Order History";
                                // The flag is cleared before the history button is clicked.
                                boAskPasswordOrderHistory = false;
                                this.bOrderHistory.PerformClick();
                                break;
                        }
                        return;
                    }
                }
                // The password is asked only when ordering requires it, the mode is not Quick, and
                // the sales panel is hidden, meaning the payment starts from a panel. invoiceTemp
                // is looked up by the selected order ID; if nothing matches it is null, and the
                // OrderType or PaidEmp access below throws into the catch.
                if (((Store.RequirePasswordOrdering == "1") && (PageCurrentOrderOptions != "Quick")) && !this.plSales.Visible)
                {
                    Invoice invoiceTemp = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    frmPassword password2 = new frmPassword();
                    // Level 2 is asked for. Cancel ends the call without a message, unlike the
                    // refund path.
                    password2.WhatLevelCheck = 2;
                    password2.ShowDialog();
                    if (password2.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    PageCurrentEmployee = password2.CurrentEmployee;
                    // With table lock on, order types 1 and 2 may be paid only by the employee in
                    // OrderEmp. For example, an order taken by employee 12 and signed in by
                    // employee 15 gets the message and stops.
                    if (Store.TableLockByServer == "1")
                    {
                        if ((invoiceTemp.OrderType == 1) || (invoiceTemp.OrderType == 2))
                        {
                            Invoice invoice2 = todayOrdersList.FindLast(x => x.OrderID == invoiceTemp.OrderID);
                            if (invoice2.OrderEmp != PageCurrentEmployee.ID)
                            {
                                XtraMessageBoxArgs args12 = new XtraMessageBoxArgs();
                                args12.Caption = "Information";
                                args12.Text = "*               Please enter correct employee password.               *\n\n";
                                args12.Buttons = new DialogResult[] { DialogResult.OK };
                                args12.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                                XtraMessageBox.Show(args12).ToString();
                                return;
                            }
                        }
                    }
                    if (PageCurrentEmployee != null)
                    {
                        // The employee who signed in is recorded as PaidEmp on the cached order.
                        invoiceTemp.PaidEmp = PageCurrentEmployee.ID;
                    }
                }
                else if (((Store.KeepPasswordTillLogout == "1") && (PageCurrentOrderOptions != "Quick")) && !this.plSales.Visible)
                {
                    // Same checks as the branch above, for keep-till-logout mode; the existing
                    // comment below covers what differs.
                    Invoice invoiceTemp = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    // In keep-till-logout mode the dialog appears only if the current employee is
                    // missing or lacks the payment-screen level. The same owner check then runs in
                    // either case, and PaidEmp is set only after a new sign-in.
                    bool bNewSignIn = (PageCurrentEmployee == null) || !PageCurrentEmployee.Level_AbleToOpenPaymentScreen;
                    if (bNewSignIn)
                    {
                        frmPassword password10 = new frmPassword();
                        password10.WhatLevelCheck = 2;
                        password10.ShowDialog();
                        if (password10.DialogResult == DialogResult.Cancel)
                        {
                            return;
                        }
                        PageCurrentEmployee = password10.CurrentEmployee;
                    }
                    if (Store.TableLockByServer == "1")
                    {
                        if ((invoiceTemp.OrderType == 1) || (invoiceTemp.OrderType == 2))
                        {
                            Invoice invoice3 = todayOrdersList.FindLast(x => x.OrderID == invoiceTemp.OrderID);
                            if (invoice3.OrderEmp != PageCurrentEmployee.ID)
                            {
                                XtraMessageBoxArgs args10 = new XtraMessageBoxArgs();
                                args10.Caption = "Information";
                                args10.Text = "*               Please enter correct employee password.               *\n\n";
                                args10.Buttons = new DialogResult[] { DialogResult.OK };
                                args10.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                                XtraMessageBox.Show(args10).ToString();
                                return;
                            }
                        }
                    }
                    if (bNewSignIn && (PageCurrentEmployee != null))
                    {
                        invoiceTemp.PaidEmp = PageCurrentEmployee.ID;
                    }
                }
                // The clicked buttons are copied here, after all checks, so the selection can be
                // restored once payment finishes.
                this.tableButtonClickedBackup = this.tableButtonClicked;
                this.takeoutButtonClickedBackup = this.takeoutButtonClicked;
                if (invoiceItemList.Count == 0)
                {
                    // Shown if the item list is empty at this point; the call then ends.
                    XtraMessageBoxArgs args1 = new XtraMessageBoxArgs();
                    args1.Caption = "Information";
                    args1.Text = "*                    Please select order first.                    *\n\n";
                    args1.Buttons = new DialogResult[] { DialogResult.OK };
                    args1.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                    XtraMessageBox.Show(args1).ToString();
                    return;
                }
                // && binds tighter than ||. The split dialog opens for Dining with a LightPink
                // table button, or for Takeout with a LightPink takeout button.
                if ((PageCurrentOrderOptions == "Dining") && (this.tableButtonClicked.Appearance.BackColor == Color.LightPink) || (PageCurrentOrderOptions == "Takeout") && (this.takeoutButtonClicked.Appearance.BackColor == Color.LightPink))
                {
                    // InvoiceStatus 1 marks the order as already saved. If the order is missing
                    // from today's list, it is loaded from the database over the last three days;
                    // an empty result makes list2[0] throw into the catch.
                    InvoiceStatus = 1;
                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    if (invoice == null)
                    {
                        List<Invoice> list2 = new List<Invoice>();
                        new Invoice().GetInvoicesInfo(list2, PageSelectedOrderID, 1, DateTime.Now.AddDays(-3.0).ToString(), DateTime.Now.ToString(), -1);
                        invoice = list2[0];
                    }
                    frmSplitOrders orderss = new frmSplitOrders();
                    orderss.invoice = invoice;
                    orderss.SplitEmployee = PageCurrentEmployee;
                    // On OK, a SplitOrderID that parses as a Guid becomes the selected order and
                    // the seat count is copied. "EDIT" and "VOID TABLE" end the call here; any
                    // other option falls through to payment with the new selection.
                    if (orderss.ShowDialog() == DialogResult.OK)
                    {
                        Guid perfResult = Guid.Empty;
                        if (Guid.TryParse(orderss.SplitOrderID, out perfResult))
                        {
                            PageSelectedOrderID = new Guid(orderss.SplitOrderID);
                            PageNoOfCustomersDining = invoice.Seats.ToString();
                        }
                        switch (orderss.SplitOptions)
                        {
                            case "EDIT":
                                splitOrderEdit();
                                return;

                            case "VOID TABLE":
                                this.getTodayOrderAndItemsList();
                                this.refreshDiningPanel();
                                // After a void, the selection is cleared so no later step acts on
                                // the voided table.
                                PageSelectedOrderID = Guid.Empty;
                                return;
                        }
                    }
                    else
                    {
                        // Any result other than OK ends the call. When MergeAgain is set, orders
                        // are reloaded and each visible panel is refreshed first.
                        if (orderss.MergeAgain)
                        {
                            this.getTodayOrderAndItemsList();
                            if (this.plDining.Visible)
                            {
                                this.refreshDiningPanel();
                            }
                            if (this.plTakeout.Visible)
                            {
                                this.refreshTakeOutPanel();
                            }
                        }
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                // An error in the checks or the split handling is shown, and the payment stops.
                MessageBox.Show("bPayment_Click: " + exception.ToString());
                return;
            }
            try
            {
                // Both options are set to true on every item before the save or update below, so
                // the stored rows carry them.
                foreach (InvoiceItem item in invoiceItemList)
                {
                    item.BOption1 = true;
                    item.BOption2 = true;
                }
                // InvoiceStatus 0 means the order has not been saved: the invoice is built for the
                // current mode, saved, and marked 1. An already-saved order is updated only when
                // the sales panel is shown.
                if (InvoiceStatus == 0)
                {
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            // When kitchen display priority applies to a dining order, an item
                            // list for which Util.HaveKaraoke returns true gets priority 2 without
                            // asking. Otherwise, if Util.HaveKDSItems finds display items, the
                            // cook is asked, and any answer but Yes aborts the payment before the
                            // save. A list with neither keeps its current priority.
                            if ((Store.KitchenDisplay == "1") && (Store.KDS_ApplyPriority == "1"))
                            {
                                List<InvoiceItem> items = invoiceItemList.ToList();
                                bool bHaveKaraokeForKD = Util.HaveKaraoke(items);
                                if (bHaveKaraokeForKD)
                                {
                                    invoice.KitchenDisplayPriority = 2;
                                }
                                else if (Util.HaveKDSItems(invoiceItemList.ToList()))
                                {
                                    frmMessagePriority popScreen = new frmMessagePriority();
                                    popScreen.Message = "Please select cooking priority";
                                    popScreen.Title = "Cooking Priority";
                                    if (popScreen.ShowDialog() == DialogResult.Yes)
                                    {
                                        invoice.KitchenDisplayPriority = popScreen.Priority;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            this.initInvoiceObjectForDining();
                            break;

                        case "Takeout":
                            checkCustomerNameAfter();
                            if ((Store.KitchenDisplay == "1") && (Store.KDS_ApplyPriority == "1"))
                            {
                                // Takeout orders get priority 2 whenever display priority is on,
                                // with no prompt.
                                invoice.KitchenDisplayPriority = 2;
                            }

                            this.initInvoiceObjectForTakeout();
                            break;

                        case "Quick":
                            checkCustomerNameAfterQuick();
                            // Cancelling the customer prompt ends the call before the quick order
                            // is saved.
                            if (sReturnFromCustomerAfter == "Cancel")
                            {
                                return;
                            }
                            if ((Store.KitchenDisplay == "1") && (Store.KDS_ApplyPriority == "1"))
                            {
                                invoice.KitchenDisplayPriority = 2;
                            }
                            // When the here-or-to-go question is off, PageHereOrToGo is set to 0
                            // before the invoice is built.
                            if (Store.AskHereOrToGo == "1")
                            {
                                this.askHereOrToGo();
                            }
                            else
                            {
                                PageHereOrToGo = 0;
                            }
                            this.initInvoiceObjectForQuickOrder();
                            break;
                    }
                    // The invoice is saved before InvoiceStatus becomes 1, so a failure in the
                    // save leaves the order marked unsaved for the next click.
                    saveInvoiceToDB();
                    InvoiceStatus = 1;
                    // The log's order ID is updated only when temporaryOrderID is empty or differs
                    // from the saved order. For example, the first save of an order finds
                    // Guid.Empty, updates the log and stores the ID; a later save of the same
                    // order skips this.
                    if ((temporaryOrderID == Guid.Empty) || (temporaryOrderID != invoice.OrderID))
                    {
                        ZLog log = new ZLog();
                        log.updateOrderID(invoice, temporaryOrderID);
                        temporaryOrderID = invoice.OrderID;
                    }
                }
                else if (plSales.Visible)
                {
                    // An order already saved and open on the sales panel is re-read from the panel
                    // for its mode, written back with its items, and today's list is reloaded.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            this.setDataForDining_Edit();
                            break;

                        case "Takeout":
                            this.setDataForTakeout_Edit();
                            break;

                        case "Quick":
                            if (Store.AskHereOrToGo == "1")
                            {
                                this.askHereOrToGo();
                            }
                            else
                            {
                                PageHereOrToGo = 0;
                            }
                            this.setDataForQuick_Edit();
                            break;
                    }

                    upateInvoiceAndInvoiceItems();
                    getTodayOrderAndItemsList();
                }
                // bFromHistory stays true only when the call started on the sales panel. Otherwise
                // the selected order is loaded onto the sales panel so its totals and the final
                // price label are filled before payment.
                bool bFromHistory = true;
                if (!this.plSales.Visible)
                {
                    bFromHistory = false;
                    this.resetForNewOrders();
                    this.panelResetToBuffer();
                    this.plSales.Visible = true;

                    List<InvoiceItem> list = new List<InvoiceItem>();

                    // Items are read from the database for the selected order and wrapped in a new
                    // BindingList, replacing the one used above.
                    new InvoiceItem().GetEditInvoiceItemsInfo(list, PageSelectedOrderID.ToString(), null);
                    invoiceItemList = new BindingList<InvoiceItem>(list);

                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);

                    // If the order is not in today's list, the user sees a popup and the call ends
                    // with the sales panel already shown.
                    if (invoice == null)
                    {
                        Util.popupMessage("*                    Cannot find this invoice.                    *\n\n");
                        return;
                    }
                    // A percentage discount takes precedence: DiscRate 10 gives "%" and 10, even
                    // if DiscRateAmt is also set. If neither value is positive, the discount type
                    // and amount are left as they are.
                    if (invoice.DiscRate > 0)
                    {
                        PageInvoiceDiscountType = "%";
                        PageInvoiceDiscountHowMuch = invoice.DiscRate;
                    }
                    else if (invoice.DiscRateAmt > 0)
                    {
                        PageInvoiceDiscountType = "$";
                        PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                    }
                    PageInvoiceReservedDiscountButtonIndex = invoice.DiscountButtonIndex;
                    PageInvoiceReservedDiscountName = invoice.DiscountName;
                    PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                    PageInvoiceTaxExemptName = invoice.TaxExemptName;
                    PageInvoiceTaxExemptIDNumber = invoice.TaxExemptCode;
                    PageNoOfCustomersDining = invoice.Seats.ToString();
                    this.showVirtualInvoice(invoiceItemList, "Sales");

                    // Orders with StationID 9999999 are totalled by the online-order calculation;
                    // all others by calculateTotal.
                    if (invoice.StationID == 9999999)
                    {
                        calculateTotal_OnlineOrder("Sales");
                    }
                    else
                    {
                        calculateTotal("Sales");
                    }

                    InvoiceStatus = 1;
                }

                // When kitchen tickets go out before payment, they are printed now for every
                // station except 9999999. The printed flag is updated only when printing reports
                // success.
                if ((Store.SendKitchenBeforePayment == "1") && (invoice.StationID != 9999999))
                {
                    if (printItemsToKitchenPrinters())
                    {
                        updatePrintedFlag();
                    }
                }
                frmPayment popScreenPayment;

                // The log folder is created under the current directory when missing. The file
                // name joins month, day and year without padding: month 3 and day 15 give "315"
                // followed by the four-digit year and "-CardLog.txt".
                string s = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                if (!System.IO.Directory.Exists(s))
                {
                    System.IO.Directory.CreateDirectory(s);
                }
                string Apath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";

                string general = " : *****Payment Request[Payment] : ";
                // The log line records the order type, order number, the displayed final price,
                // and Amount formatted as currency in the current culture.
                general += ", Order Type : " + invoice.OrderTypeH + ", Invoice # :" + invoice.OrderNo + ", lFinalPrice.Text: " + lFinalPrice.Text + ", Invvoice Total: " + invoice.Amount.ToString("C");
                Util.writeLogToFile(general, Apath);

                // The bCat1 button's location is converted to form client coordinates. When
                // Util.screenWidth is above 0x514 (1300), frmPayment opens at that point;
                // otherwise it is centred on screen.
                Point point = this.bCat1.FindForm().PointToClient(this.bCat1.Parent.PointToScreen(this.bCat1.Location));
                intPaymentPointX = point.X;
                intPaymentPointY = point.Y;
                payment = new Payment();
                if (Util.screenWidth > 0x514)
                {
                    popScreenPayment = new frmPayment(intPaymentPointX, intPaymentPointY);
                }
                else
                {
                    popScreenPayment = new frmPayment();
                    popScreenPayment.StartPosition = FormStartPosition.CenterScreen;
                }
                // DueAmount is parsed from the final price label with the current culture. Text
                // that is not a number throws into the catch below.
                if ((this.tableButtonClicked.Appearance.BackColor == Color.LightPink) || (this.takeoutButtonClicked.Appearance.BackColor == Color.LightPink))
                {
                    popScreenPayment.DueAmount = Convert.ToDecimal(this.lFinalPrice.Text);
                }
                else
                {
                    popScreenPayment.DueAmount = Convert.ToDecimal(this.lFinalPrice.Text);
                }
                // The dialog gets a new list of the items, but the same invoice object and the new
                // Payment, so its changes to them are visible here after it closes.
                popScreenPayment.invoiceItemList = invoiceItemList.ToList();
                popScreenPayment.payment = payment;
                popScreenPayment.invoice = invoice;
                popScreenPayment.InvoiceStatus = InvoiceStatus;
                popScreenPayment.CurrentEmployee = PageCurrentEmployee;
                // The scheduler timer is stopped while the modal dialog is open and started again
                // whatever the result.
                this.schedulerTimer.Stop();
                DialogResult res = popScreenPayment.ShowDialog();
                this.schedulerTimer.Start();
                if (res == DialogResult.OK)
                {
                    // After payment the discount label is synced to DiscRateAmt plus DiscAmount:
                    // 2.00 and 1.50 give "3.50". The "$" is removed before parsing, and parsing
                    // uses the current culture.
                    if (Convert.ToDecimal(this.lDiscount.Text.Replace("$", "")) != (invoice.DiscRateAmt + invoice.DiscAmount))
                        this.lDiscount.Text = (invoice.DiscRateAmt + invoice.DiscAmount).ToString("0.00", CultureInfo.InvariantCulture);

                    // Kitchen tickets not sent before payment are sent now, except for stations
                    // 9999999 and 8888888.
                    if ((Store.SendKitchenBeforePayment == "0") && (invoice.StationID != 9999999) && (invoice.StationID != 8888888))
                    {
                        if (printItemsToKitchenPrinters())
                        {
                            updatePrintedFlag();
                        }
                    }
                    if ((Store.UseOnlineOrder == "1") || Store.EnableOrdersKD)
                    {
                        showOnlineCount();
                    }
                    // An order sheet is printed for type 2 orders whose BOption5 is false, and for
                    // type 5 orders unless NoOfOrderReceiptQuick is "0". Both tests can match only
                    // different types, so at most one sheet is printed.
                    if (invoice.OrderType == 2 && invoice.BOption5 == false)
                    {
                        printOrderSheet();
                    }
                    if (invoice.OrderType == 5 && Store.NoOfOrderReceiptQuick != "0")
                    {
                        printOrderSheet();
                    }
                    // Label printing runs only for StationID below 9999981 and not 8888888, which
                    // also excludes 9999999.
                    if (invoice.StationID < 9999981 && invoice.StationID != 8888888)
                    {
                        printItemsToLabelPrinters();
                    }
                    // For a split order, once checkSplitPayAllDone reports every part of the
                    // original order paid, the original is closed. PaidWay 20 uses the uneven
                    // variant. Every cached order sharing that OldOrderID then gets Status 2 in
                    // memory.
                    if ((PageCurrentOrderOptions == "Dining") && (this.tableButtonClicked.Appearance.BackColor == Color.LightPink) || (PageCurrentOrderOptions == "Takeout") && (this.takeoutButtonClicked.Appearance.BackColor == Color.LightPink))
                    {
                        if (checkSplitPayAllDone(invoice.OldOrderID))
                        {
                            if (invoice.PaidWay == 20)
                            {
                                changeOriginalOrderPayDone_UnEvenly(invoice.OldOrderID);
                            }
                            else
                            {
                                changeOriginalOrderPayDone(invoice.OldOrderID);
                            }

                            foreach (Invoice i in todayOrdersList.Where(x => x.OldOrderID == invoice.OldOrderID))
                            {
                                i.Status = 2;
                            }
                        }
                    }
                    // Quick orders skip resetForNewOrders here; resetCustomer runs for them in the
                    // Quick case below instead. The panel buffer is reset in every mode.
                    if (PageCurrentOrderOptions != "Quick")
                    {
                        this.resetForNewOrders();
                    }
                    this.panelResetToBuffer();
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            PageCurrentOrderOptions = "Dining";
                            this.plDining.Visible = true;
                            this.showDiningPanel();
                            // The selected button is restored after payment, but unlike the refund
                            // path the payment button is not clicked again.
                            if (this.tableButtonClickedBackup.Appearance.BackColor == Color.LightPink)
                            {
                                tableButtonClicked = tableButtonClickedBackup;
                                tableButtonClickedBackup = null;
                                this.tableButton_SingleClicked();
                            }
                            break;

                        case "Takeout":
                            PageCurrentOrderOptions = "Takeout";
                            this.plTakeout.Visible = true;
                            this.showTakeOutPanel();
                            if (this.takeoutButtonClickedBackup.Appearance.BackColor == Color.LightPink)
                            {
                                takeoutButtonClicked = takeoutButtonClickedBackup;
                                takeoutButtonClickedBackup = null;
                                this.takeoutButton_SingleClicked();
                            }
                            break;

                        case "Quick":
                            PageCurrentOrderOptions = "Quick";
                            this.invokeCategoryButton("Quick Order");

                            this.resetCustomer();

                            break;

                        // The history password flag is cleared before reopening history, as in the
                        // refund path.
                        case "Order History":
                            PageCurrentOrderOptions = "Order History";
                            boAskPasswordOrderHistory = false;
                            this.bOrderHistory.PerformClick();
                            break;
                    }
                }
                else
                {
                    // On any result other than OK with NFCCardType 2, every card, other-tender and
                    // deposit amount on the items and the invoice is set to zero. The two option
                    // integers become -1, so no payment values remain on the objects.
                    if (Store.NFCCardType == 2)
                    {
                        foreach (var invoiceItem in invoiceItemList)
                        {
                            invoiceItem.PaidOther3 = 0m;
                            invoiceItem.PaidOther2 = 0m;
                            invoiceItem.PaidOther1 = 0m;
                            invoiceItem.PaidCard = 0m;
                            invoiceItem.C_Other3 = 0;
                            invoiceItem.C_Other2 = 0;
                            invoiceItem.C_Other1 = 0;
                            invoiceItem.C_Card = 0;
                            invoiceItem.K_Option1 = 0;
                            invoiceItem.DepositAmount = 0;
                            invoiceItem.DepositGiftAmount = 0;
                        }

                        invoice.PaidMethod = "";
                        invoice.PaidOther3 = 0m;
                        invoice.PaidOther2 = 0m;
                        invoice.PaidOther1 = 0m;
                        invoice.PaidCard = 0m;
                        invoice.SOption2 = "";
                        invoice.IOption1 = -1;
                        invoice.IOption2 = -1;
                        invoice.CompanyPaid = 0m;
                        invoice.DepositAmount = 0;
                        invoice.DepositGiftAmount = 0;
                    }
                    // When the call started on the sales panel, totals are recalculated. Kitchen
                    // tickets printed before payment are cancelled and their flags reset.
                    if (bFromHistory)
                    {
                        calculateTotal("Sales");

                        if ((Store.SendKitchenBeforePayment == "1") && (invoice.StationID != 9999999))
                        {
                            if (bKitchenPrinted == true)
                            {
                                printItemsToKitchenPrinters_Cancel();
                                resetPrintedFlag();
                            }
                        }

                        // A cancelled quick order is removed from the database: the invoice, its
                        // order number, its items and their modifiers. Each failed step shows its
                        // ErrorMessage and the next step still runs. InvoiceStatus 0 and OrderNo 0
                        // make the next click save the order again.
                        if (PageCurrentOrderOptions == "Quick")
                        {
                            Invoice i = new Invoice();
                            i.OrderID = invoice.OrderID;
                            if (!i.deleteInvoiceToDB())
                            {
                                MessageBox.Show(i.ErrorMessage);
                            }
                            if (!i.backOrderNo(invoice.OrderNo))
                            {
                                MessageBox.Show(i.ErrorMessage);
                            }
                            InvoiceItem ii = new InvoiceItem();
                            ii.OrderID = invoice.OrderID;
                            if (!ii.deleteInvoiceDetailsToDB())
                            {
                                MessageBox.Show(ii.ErrorMessage);
                            }
                            InvoiceItemModifier im = new InvoiceItemModifier();
                            im.OrderID = invoice.OrderID;
                            if (!im.deleteInvoiceDetailssDModifiersToDB())
                            {
                                MessageBox.Show(im.ErrorMessage);
                            }
                            InvoiceStatus = 0;
                            invoice.OrderNo = 0;
                        }
                    }
                    else
                    {
                        // When the call started from a panel, the order loaded onto the sales
                        // panel is discarded and the panel for the current mode is shown again.
                        this.resetForNewOrders();
                        this.panelResetToBuffer();
                        switch (PageCurrentOrderOptions)
                        {
                            case "Dining":
                                PageCurrentOrderOptions = "Dining";
                                this.plDining.Visible = true;
                                this.showDiningPanel();
                                break;

                            case "Takeout":
                                PageCurrentOrderOptions = "Takeout";
                                this.plTakeout.Visible = true;
                                this.showTakeOutPanel();
                                break;

                            case "Quick":
                                PageCurrentOrderOptions = "Quick";
                                break;

                            case "Order History":
                                PageCurrentOrderOptions = "Order History";
                                this.bOrderHistory.PerformClick();
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors after the checks are shown in full. With the order history panel visible,
                // the payment button is also hidden.
                MessageBox.Show(exception.ToString());
                if (this.plOrderHistory.Visible)
                {
                    this.bPayment.Visible = false;
                }
            }
        }
    }
}
