/*
 * Handles picking and opening an existing takeout or quick order on the sales form, and carries
 * out the actions chosen from the More menu: tax exemption, voiding, tips, cook time, the cash
 * drawer and company members. The clicked order button's ToolTip holds the order GUID. That GUID
 * becomes PageSelectedOrderID, which is then used to look up `invoice` in todayOrdersList and to
 * load its items into invoiceItemList. These shared fields, together with InvoiceStatus and
 * PageCurrentEmployee, are what the More actions later read and change. Any change to the invoice
 * is followed by showVirtualInvoice and then calculateTotal, so the grid and the totals labels
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using QuateRio.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraCharts;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Media;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        /// <summary>
        /// Selects an order on a single click without opening it for editing. It restores the other
        /// buttons' borders and then marks this one. It loads the order's items into a fresh
        /// binding list and looks up its invoice. A LightPink back color puts the buttons in a
        /// payment-only state (ordering off, payment and print check on); any other color uses the
        /// normal order, pay and print state.
        /// </summary>
        private void takeoutButton_SingleClicked()
        {

            try
            {
                if(takeoutButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    btnOrder.Enabled = false;
                    bPayment.Enabled = true;
                    bPayment.Visible = true;
                    btnPrintCheck.Enabled = true;
                }
                else
                {
                    enableOrderPayPrintButtons();
                }
               

                // Runs before this button gets its DarkBlue border, so the new border is not
                // undone and only the current selection stays highlighted.
                returnTakeoutBorder();

                List<InvoiceItem> invoiceItemDel2 = new List<InvoiceItem>();

                takeoutButtonClicked.Appearance.BorderColor = Color.DarkBlue;

                // The GUID constructor throws if the tooltip text is not a GUID. The catch below
                // then shows the exception text, and the remaining fields are left as they were.
                PageSelectedOrderID = new Guid(takeoutButtonClicked.ToolTip.ToString());
                InvoiceStatus = 1;

                InvoiceItem td = new InvoiceItem();

                td.GetEditInvoiceItemsInfo(invoiceItemDel2, PageSelectedOrderID.ToString());
                invoiceItemList = new BindingList<InvoiceItem>(invoiceItemDel2);

                // Unlike the FindLast used when opening an order, SingleOrDefault returns null
                // when nothing matches and throws when two entries share the OrderID. That
                // exception lands in the catch.
                invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Opens an order for editing or payment on a double click. A password prompt at level 500
        /// appears only when isDoubleClickTO is set and the button is not LightPink. With
        /// RequirePasswordOrdering on it appears every time; with KeepPasswordTillLogout on it
        /// appears only while no employee is held. Cancelling returns before anything is reset. The
        /// invoice's discount, tax exemption and cook time settings are copied into the Page*
        /// fields. A LightPink order then goes straight to payment, and any other order is loaded
        /// into the sales panel.
        /// </summary>
        private void takeoutButton_DoubleClicked()
        {

            if ((Store.RequirePasswordOrdering == "1") && (isDoubleClickTO == true) && (takeoutButtonClicked.Appearance.BackColor != Color.LightPink))
            {
                frmPassword passwordForm = new frmPassword();
                passwordForm.WhatLevelCheck = 500;
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.Cancel)
                    return;
                else
                    PageCurrentEmployee = passwordForm.CurrentEmployee;
            }
            else if ((Store.KeepPasswordTillLogout == "1") && (isDoubleClickTO == true) && (takeoutButtonClicked.Appearance.BackColor != Color.LightPink) && PageCurrentEmployee == null)
            {
                frmPassword passwordForm = new frmPassword();
                passwordForm.WhatLevelCheck = 500;
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.Cancel)
                    return;
                else
                    PageCurrentEmployee = passwordForm.CurrentEmployee;
            }

            returnTakeoutBorder();

            InvoiceItem itmDel = new InvoiceItem();
            List<InvoiceItem> invoiceItemDel2 = new List<InvoiceItem>();

            // Comes after the password check, so a cancelled prompt leaves the order currently on
            // screen untouched.
            resetForNewOrders();


            try
            {

                takeoutButtonClicked.Appearance.BorderColor = Color.DarkBlue;

                // In this branch PageSelectedOrderID is not read from the tooltip, so the ID
                // already selected is kept. The invoice being commented here is the one held
                // before the FindLast below reloads it.
                if (OH_InvoiceStatus == 2)
                {
                    int sWidth = Screen.PrimaryScreen.Bounds.Width;
                    int sHeight = Screen.PrimaryScreen.Bounds.Height;

                    // Centers an 800-pixel-wide input form horizontally and places its top 300
                    // pixels above the middle of the screen. For example, a 1920x1080 screen gives
                    // Left 560 and Top 240.
                    int x = (sWidth - 800) / 2;
                    int y = (sHeight) / 2;
                    frmInput inputForm = new frmInput();
                    inputForm.StartPosition = FormStartPosition.Manual;
                    inputForm.Left = x;
                    inputForm.Top = y - 300;
                    inputForm.Kinds = "1";
                    if (inputForm.ShowDialog() == DialogResult.Cancel) { return; }

                    // Appends the typed text between separators. For example, Comment "abc" with
                    // input "Bob" becomes "abc;@89Bob;".
                    invoice.Comment = invoice.Comment + ";" + "@89" + inputForm.StringOutput + ";";
                }
                else
                {
                    PageSelectedOrderID = new Guid(takeoutButtonClicked.ToolTip.ToString());
                    // With table locking on, only the employee recorded as OrderEmp on the order
                    // may open it. Anyone else sees the message and the method returns after the
                    // reset above.
                    if (Store.TableLockByServer == "1")
                    {
                        if ((todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID).OrderEmp != PageCurrentEmployee.ID))
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               Please enter correct employee password.               *\n\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            XtraMessageBox.Show(args).ToString();
                            return;
                        }
                    }
                }

                // FindLast takes the last entry when several share the OrderID. A missing order
                // returns silently, leaving the form in its reset state.
                invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                if (invoice == null)
                {
                    return;
                }

                // A percentage rate takes precedence. The dollar branch is chosen when DiscRateAmt
                // is positive but stores DiscAmount as the amount. When neither value is positive,
                // the discount fields are not set here.
                if (invoice.DiscRate > 0)
                {
                    PageInvoiceDiscountType = "%";
                    PageInvoiceDiscountHowMuch = invoice.DiscRate;
                }
                else if (invoice.DiscRateAmt > 0)
                {
                    PageInvoiceDiscountType = "$";
                    PageInvoiceDiscountHowMuch = invoice.DiscAmount;
                }


                PageInvoiceReservedDiscountButtonIndex = invoice.DiscountButtonIndex;
                PageInvoiceReservedDiscountName = invoice.DiscountName;

                PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                PageInvoiceTaxExemptName = invoice.TaxExemptName;
                PageInvoiceTaxExemptIDNumber = invoice.TaxExemptCode;


                PageInvoiceCookTime = invoice.CookTime;


                // LightPink orders go to payment: items are loaded, the payment button is enabled
                // and shown, and its click is raised programmatically. PerformClick has an effect
                // only on an enabled, visible button, which is why both are set first.
                if (takeoutButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    
                         
                    itmDel.GetEditInvoiceItemsInfo(invoiceItemDel2, PageSelectedOrderID.ToString());
                    invoiceItemList = new BindingList<InvoiceItem>(invoiceItemDel2);
                    bPayment.Enabled = true;
                    bPayment.Visible = true;
                    InvoiceStatus = 1;

                    bPayment.PerformClick();
                    
                   

                   
                }
                else
                {
                    strTakeoutGuestName = invoice.CustomerName;
                    strTakeoutGuestPhoneNo = invoice.SOption2;
                    strTakeoutCustomerNameOrPhoneNo = getCustomerNameOrPhoneNo();
                   
                    // Edit mode: the customer name and phone are restored, and the order is
                    // flagged as being edited before the sales panel is reset and shown.
                    boEditingInvoice = true;
                    panelResetToBuffer();
                    plSales.Visible = true;
                    itmDel.GetEditInvoiceItemsInfo(invoiceItemDel2, PageSelectedOrderID.ToString());
                    invoiceItemList = new BindingList<InvoiceItem>(invoiceItemDel2);

                    foreach (var item in invoiceItemList)
                    {
                        // The chained assignment runs right to left, so all three label fields
                        // receive PrintedLabel's value.
                        item.PrintedLabel2 = item.PrintedLabel3 = item.PrintedLabel1 = item.PrintedLabel;
                    }
                    
                    showVirtualInvoice(invoiceItemList, "Sales");


                    // Must follow showVirtualInvoice, so the totals are computed for the item list
                    // just shown.
                    calculateTotal("Sales");

                    InvoiceStatus = 1;
                    
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Joins the name and phone with a space and trims the result, so a missing part leaves no
        /// stray space. For example, "Ann" with "" gives "Ann", and "" with "555" gives "555".
        /// </summary>
        string getCustomerNameOrPhoneNo()
        {
            return (strTakeoutGuestName + " " + strTakeoutGuestPhoneNo).Trim();
        }
        /// <summary>
        /// Opens a quick order on a double click. It uses the same password rules as the takeout
        /// double click, but without the isDoubleClickTO and back-color conditions. When
        /// OH_InvoiceStatus is 2, the already selected order ID is used instead of the tooltip.
        /// Items are read before the invoice lookup, and a missing invoice returns without showing
        /// the sales panel.
        /// </summary>
        private void quickOrder_DoubleClicked()
        {

            if ((Store.RequirePasswordOrdering == "1"))
            {
                frmPassword passwordForm = new frmPassword();
                passwordForm.WhatLevelCheck = 500;
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.Cancel)
                    return;
                else
                    PageCurrentEmployee = passwordForm.CurrentEmployee;
            }
            else if ((Store.KeepPasswordTillLogout == "1") && PageCurrentEmployee == null)
            {
                frmPassword passwordForm = new frmPassword();
                passwordForm.WhatLevelCheck = 500;
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.Cancel)
                    return;
                else
                    PageCurrentEmployee = passwordForm.CurrentEmployee;
            }
          

            InvoiceItem itmDel = new InvoiceItem();
            List<InvoiceItem> invoiceItemDel2 = new List<InvoiceItem>();

            resetForNewOrders();

            try
            {
                if (OH_InvoiceStatus != 2)
                {
                    PageSelectedOrderID = new Guid(takeoutButtonClicked.ToolTip.ToString());
                }

                itmDel.GetEditInvoiceItemsInfo(invoiceItemDel2, PageSelectedOrderID.ToString());
                invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                if (invoice == null)
                {
                    return;
                }
                panelResetToBuffer();
                plSales.Visible = true;
                invoiceItemList = new BindingList<InvoiceItem>(invoiceItemDel2);
                showVirtualInvoice(invoiceItemList, "Sales");


                calculateTotal("Sales");

                InvoiceStatus = 1;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Shows the More menu and acts on the FormKinds it returns, but only when the dialog ends
        /// with OK. Codes 1 to 8 each map to one action, and any other value does nothing.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            frmSalesMoreNew frmMore = new frmSalesMoreNew();
            if (frmMore.ShowDialog() == DialogResult.OK)
            {
                switch (frmMore.FormKinds)
                {
                    case 1:
                        invokeFormTaxExemption();
                        break;

                    case 2: //void order     
                        // The flag is raised only for the duration of voidOrder, so code reached
                        // during the void can tell it is running as part of a void.
                        bVoidOrderClicked = true;
                        voidOrder();
                        bVoidOrderClicked = false;
                        break;
                    case 3: 
                        addTip();
                        break;
                    case 4: //cook time Entire                      
                        cookTimeEntire();
                        break;
                    case 5: // cook time Item
                        // The focused row handle is saved before cookTimeItem runs. Afterwards
                        // that same row is selected again and focused, so the item just given a
                        // cook time stays highlighted.
                        PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
                        cookTimeItem();
                        gridView1.ClearSelection();
                        gridView1.SelectRow(PageCurrentSaleGridIndex);
                        gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                        gridView1.SelectRow(PageCurrentSaleGridIndex);
                        break;
                    case 6: //Cash Drawer    
                        openCashDrawer();
                        break;
                    case 7:   // Company Members
                        companyMembers();
                        break;
                    case 8:   // Add Company Member
                        addMember();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the cash drawer after a level 6 password check. Cancelling opens nothing. The
        /// device is bound to the station's receipt printer, and it is opened, told to open the
        /// drawer, and closed again, in that order.
        /// </summary>
        private void openCashDrawer()
        {

            
            frmPassword passwordForm = new frmPassword();
            passwordForm.WhatLevelCheck = 6;
            passwordForm.ShowDialog();
            if (passwordForm.DialogResult == DialogResult.Cancel)
                return;

            {
                UsbCashDrawer cashDrawerDevice = new UsbCashDrawer(StationSetting.ReceiptPrinter);
                cashDrawerDevice.OpenDevice();
                cashDrawerDevice.OpenCashDrawer();
                cashDrawerDevice.CloseDevice();
            }
        }

        private void companyMembers()
        {
            BackOffice.frmCompanyMemberNew02 frmMember = new BackOffice.frmCompanyMemberNew02();
            frmMember.ShowDialog();
        }

        private void addMember()
        {
            frmCompanyMemberAdd frmaddMember = new frmCompanyMemberAdd();
            // Kind 0 is passed to the add-member form before it is shown.
            frmaddMember.Kind = 0;
            frmaddMember.ShowDialog();
        }


        /// <summary>
        /// Sets or clears tax exemption for the current invoice. When SimpleTaxExemption is "0", a
        /// full form is seeded with the current values, and they are copied back only on OK. When
        /// it is "1", the button works as a toggle between a fixed 7777 marker and cleared values.
        /// Any other setting value does nothing.
        /// </summary>
        private void invokeFormTaxExemption()
        {
            if (Store.SimpleTaxExemption == "0")
            {
                frmTaxExemption frm = new frmTaxExemption();
                frm.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                frm.TaxExemptIDNumber = PageInvoiceTaxExemptIDNumber;
                frm.TaxExemptName = PageInvoiceTaxExemptName;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PageInvoiceTaxExemptButtonIndex = frm.TaxExemptButtonIndex;
                    PageInvoiceTaxExemptIDNumber = frm.TaxExemptIDNumber;
                    PageInvoiceTaxExemptName = frm.TaxExemptName;

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                }
            }
            else if (Store.SimpleTaxExemption == "1")
            {
                // An index below 1 means no exemption is set, so the 7777 marker is applied. The
                // 7777 marker itself is cleared to -1 and empty strings. Any other index from the
                // full form is left as it is but still redrawn.
                if (PageInvoiceTaxExemptButtonIndex < 1)
                {
                    PageInvoiceTaxExemptButtonIndex = 7777;
                    PageInvoiceTaxExemptIDNumber = "7777";
                    PageInvoiceTaxExemptName = "Tax Exempt";
                }
                else if (PageInvoiceTaxExemptButtonIndex == 7777)
                {
                    PageInvoiceTaxExemptButtonIndex = -1;
                    PageInvoiceTaxExemptIDNumber = "";
                    PageInvoiceTaxExemptName = "";
                }

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
            }
        }


        /// <summary>
        /// Voids the current order after authorization and a Yes/No confirmation. An order that was
        /// never saved is simply cancelled. A saved order has its status set to 99 in the database.
        /// Each of its items is marked void with the voiding employee and time and removed from the
        /// list, and the order is synced to the cloud and optionally sent to the kitchen. The view
        /// for the current order type is then refreshed and the form reset.
        /// </summary>
        private void voidOrder()
        {
            try
            {
                // Employees with void rights skip the password. Otherwise level 3 is checked. If
                // neither store setting is on, no prompt is shown and the void goes ahead with the
                // current employee. A missing employee is treated as one without void rights.
                if (PageCurrentEmployee == null || !PageCurrentEmployee.Level_AbleToVoidInvoice)
                {
                    if (Store.RequirePasswordOrdering == "1")
                    {
                        frmPassword passwordForm = new frmPassword();
                        passwordForm.WhatLevelCheck = 3;
                       
                        passwordForm.ShowDialog();
                        if (passwordForm.DialogResult == DialogResult.Cancel)
                        {
                            // The "not authorized" message is skipped when the password form
                            // reports that its X button was used. Either way the void stops.
                            if (!passwordForm.buttonXClicked)
                            {
                                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                                args.Caption = "Information";
                                args.Text = "*               You're not authorized to void Invoice.               *\n\n";
                                args.Buttons = new DialogResult[] { DialogResult.OK };
                                args.Showing += Util.Args_Showing_OK;
                                XtraMessageBox.Show(args).ToString();
                            }
                           
                            return;
                        }
                        else
                            PageCurrentEmployee = passwordForm.CurrentEmployee;
                    }
                    else if ((Store.KeepPasswordTillLogout == "1"))
                    {
                        // Repeats the outer condition, so inside this branch the prompt always
                        // appears.
                        if (PageCurrentEmployee == null || (!PageCurrentEmployee.Level_AbleToVoidInvoice))
                        {
                            frmPassword passwordForm = new frmPassword();
                            passwordForm.WhatLevelCheck = 3;
                            passwordForm.ShowDialog();
                            if (passwordForm.DialogResult == DialogResult.Cancel)
                            {
                                if (!passwordForm.buttonXClicked)
                                {
                                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                                    args.Caption = "Information";
                                    args.Text = "*               You're not authorized to void Invoice.               *\n\n";
                                    args.Buttons = new DialogResult[] { DialogResult.OK };
                                    args.Showing += Util.Args_Showing_OK;
                                    XtraMessageBox.Show(args).ToString();
                                }
                               
                                return;
                            }
                            else
                                PageCurrentEmployee = passwordForm.CurrentEmployee;
                        }
                        
                    }

                }
                XtraMessageBoxArgs args2 = new XtraMessageBoxArgs();
                args2.Caption = "  Information";
                // Any failure in the authorization above, or a null invoice here, ends in the
                // catch, which shows the exception text.
                args2.Text = "\n*             Do you want to VOID order # " + invoice.OrderNoWithSplitNo + "?            *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args2.Showing += Util.Args_Showing_YesNo;
                if (XtraMessageBox.Show(args2) == DialogResult.Yes)
                {
                    // An order neither loaded as existing (InvoiceStatus 0) nor saved is only
                    // cancelled through the sales cancel button. This path returns before the view
                    // refresh and resetForNewOrders below.
                    if (InvoiceStatus == 0 && SavedInvoice == 0)
                    {
                        btnSalesCancel.PerformClick();
                        return;
                    }
                    // Items on an order with this StationID are marked as printed before the void
                    // is processed.
                    if (invoice.StationID == 8888888)
                    {
                        foreach (var item2 in invoiceItemList)
                        {
                            item2.Printed = 1;
                        }
                    }
                    string _itemUpdateQuery;
                    // Only existing or saved orders touch the database. If the order update fails,
                    // its error is shown and item voiding still continues.
                    if (InvoiceStatus == 1 || SavedInvoice == 1)
                    {

                        string _query = "Update Orders Set Status = 99 Where OrderID = '" + invoice.OrderID + "'";
                        if (!invoice.updateInvoiceToDBwithQuery(_query))
                        {
                            MessageBox.Show(invoice.ErrorMessage);
                        }

                        // Items are copied into a separate list so they can be removed from
                        // invoiceItemList while that separate list is being enumerated.
                        voidInvoiceItemList = new List<InvoiceItem>();
                        foreach (var item in invoiceItemList)
                        {
                            item.IsVoid = true;
                            voidInvoiceItemList.Add(item);
                        }

                        foreach (var iii in voidInvoiceItemList)
                        {
                            // Ext2 records the voiding employee's ID, and Memo3 records the
                            // current time in the machine's culture format.
                            _itemUpdateQuery = "Update Order_Details Set IsVoid = 'True', Ext2 = '" + PageCurrentEmployee.ID + "', Memo3 = '" + DateTime.Now.ToString() + "'  Where DetailsID = '" + iii.DetailsID + "'";
                            if (!iii.updateInvoiceItemToDBwithQuery(_itemUpdateQuery))
                            {
                                MessageBox.Show(iii.ErrorMessage);
                            }

                            // SingleOrDefault throws if two items share a DetailsID. That
                            // exception ends the void in the catch after this item's database
                            // update.
                            InvoiceItem _item = invoiceItemList.SingleOrDefault(x => x.DetailsID == iii.DetailsID);
                            if (_item != null)
                                invoiceItemList.Remove(_item);
                        }


                        // Cloud sync runs only when a cloud server string longer than five
                        // characters is set and the store code is neither "-1" nor empty.
                        if (Store.CloudServer.Length > 5 && Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                        {
                            List<InvoiceItem> invoiceItemCloud = new List<InvoiceItem>();
                            InvoiceItem t2 = new InvoiceItem();
                            t2.GetEditInvoiceItemsInfo(invoiceItemCloud, PageSelectedOrderID.ToString());
                            // The worker receives deep clones, so later changes to invoice on the
                            // UI thread do not reach the background update. If the worker is
                            // already busy, this update is skipped rather than queued.
                            Invoice cloudInvoice = Util.DeepClone(invoice);
                            Employee cloudPageEmployee = PageCurrentEmployee;

                            object[] parameterList = new object[4] { cloudInvoice, 77, "", cloudPageEmployee };

                            if (!cloudBGWorker_OrderUpdate.IsBusy)
                            {
                                  cloudBGWorker_OrderUpdate.RunWorkerAsync(parameterList);
                            }

                            // A zero-paid pay history entry carries the voided order's total and
                            // tax to the cloud pay history worker.
                            List<PayHistory> dummy = new List<PayHistory>();
                            PayHistory _payVoidHistory = new PayHistory();
                            _payVoidHistory.CreateDate = DateTime.Now;
                            _payVoidHistory.OrderID = invoice.OrderID;
                            _payVoidHistory.Paid = 0;
                            _payVoidHistory.Other4 = invoice.Total;  //**add this invoice's total
                            _payVoidHistory.Other5 = invoice.Tax;    //**add this invoice's tax
                            _payVoidHistory.PayType = 0;
                            _payVoidHistory.Tip = 0;
                            dummy.Add(_payVoidHistory);

                            if (Store.CloudServer.Length > 5 && Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                            {
                                // VoidEmployee is set before cloning so the cloned invoice sent to
                                // the worker carries it.
                                invoice.VoidEmployee = PageCurrentEmployee.ID;
                                List<PayHistory> cPayHistories = Util.DeepClone(dummy);
                                Invoice cInvoice = Util.DeepClone(invoice);
                                object[] param = new object[3] { cPayHistories, cInvoice, 77 };
                                if (!cloudBGWorker_PayHistory.IsBusy)
                                {
                                    cloudBGWorker_PayHistory.RunWorkerAsync(param);
                                }
                            }
                        }

                        // When void tickets are on, the ticket is sent directly unless
                        // AskSendingVoidKitchenTicket is "1", which asks first. Otherwise it is sent
                        // only when AskSendingVoidKitchenTicket is "1" and the user answers Yes.
                        if (Store.NoVoidKitchenTicket == "0")
                        {
                            if (Store.AskSendingVoidKitchenTicket == "1")
                            {
                                if (new frmMessageYesNoSmall() { Message = "Do you want to send void ticket to kitchen ?", Title = "Confirm Sending a Ticket" }.ShowDialog() == DialogResult.Yes)
                                {
                                    printItemsToKitchenPrinters();
                                }
                            }
                            else
                            {
                                printItemsToKitchenPrinters();
                            }
                        }
                        else
                        {
                            if (Store.AskSendingVoidKitchenTicket == "1")
                            {
                                if (new frmMessageYesNoSmall() { Message = "Do you want to send void ticket to kitchen ?", Title = "Confirm Sending a Ticket" }.ShowDialog() == DialogResult.Yes)
                                {
                                    printItemsToKitchenPrinters();
                                }
                            }
                        }
                    }

                    // Refreshes whichever screen matches the current order option. "Quick" maps to
                    // the "Quick Order" category button. Any value not listed refreshes nothing.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            invokeCategoryButton("Dining");
                            break;
                        case "Takeout":
                            invokeCategoryButton("Takeout");
                            break;
                        case "Delivery":
                            invokeCategoryButton("Delivery");
                            break;
                        case "Bar":
                            invokeCategoryButton("Bar");
                            break;
                        case "Quick":
                            invokeCategoryButton("Quick Order");
                            break;
                        case "Order History":

                            // Reloads today's orders, then queries invoices from the From date up
                            // to the day after the To date. The day after is written as MM/dd/yy
                            // and used as the upper bound.
                            getTodayOrderAndItemsList();

                            List<Invoice> gridOrderHistoryinvoiceListDel2 = new List<Invoice>();
                            Invoice _invoice1 = new Invoice();
                            _invoice1.GetCurrentInvoicesInfo(gridOrderHistoryinvoiceListDel2,
                                btnFromOH.Text,
                                Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString("MM/dd/yy"), "1");

                            // The grid shows the list sorted newest first, while
                            // gridOrderHistoryinvoiceList keeps the order in which the query
                            // returned it.
                            gcOrderHistory.DataSource = gridOrderHistoryinvoiceListDel2.OrderByDescending(x => x.OrderDate).ToList();
                            gridOrderHistoryinvoiceList = gridOrderHistoryinvoiceListDel2;

                            gvOrderHistory.ClearSelection();
                            filterOrderHistory();

                            break;
                    }

                    // Runs on every confirmed void except the unsaved-order cancel path, which has
                    // already returned.
                    resetForNewOrders();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        private void addTip()
        {
            frmSalesMoreTip frmTip = new frmSalesMoreTip();
            // Editing a gratuity tip needs a
            // confirmation and opens the tip form with type 9.
            if (invoice.PaidTipType == (int)Constants.TipType.GRATUITY)
            {
                if (new frmMessageYesNoSmall()
                {
                    Message = "This order currently includes a GRATUITY TIP. Do you want to modify it?"
                }.ShowDialog() == DialogResult.Yes)
                {
                    frmTip.TotalTipAmount = invoice.PaidTip;
                    frmTip.TipType = 9;
                }
                else { return; }
            }
            else
            {
                frmTip.TotalTipAmount = invoice.PaidTip;
                frmTip.TipType = invoice.PaidTipType;
            }

            // The rest runs only when the tip form returns OK.
            if (frmTip.ShowDialog() == DialogResult.OK)
            {

                // Checks the type held before the edit. When the old tip was a gratuity, the
                // amount and type are taken from the form, and both gratuity add fields are
                // cleared.
                if (invoice.PaidTipType == (int)Constants.TipType.GRATUITY)
                {
                    invoice.PaidTip = frmTip.TotalTipAmount;
                    invoice.PaidTipType = frmTip.TipType;
                    invoice.GratuityAddType = 0;
                    invoice.GratuityAdd = 0;
                }
                else
                {
                    // For other tip types the amount is always taken from the form, but the type
                    // changes only for a nonzero tip. For a new order with no Amount yet, Amount
                    // is filled from the total label with "$" removed; for example, "$12.50"
                    // becomes 12.50.
                    invoice.PaidTip = frmTip.TotalTipAmount;
                    if (invoice.PaidTip != 0)
                    {
                        if (InvoiceStatus == 0)
                        {
                            if (invoice.Amount == 0)
                                invoice.Amount = Convert.ToDecimal(lTotal.Text.ToString().Replace("$", ""));
                        }

                        invoice.PaidTipType = frmTip.TipType;
                    }
                }

                // The log file name is the month, day and year joined without separators or zero
                // padding, followed by "-CardLog.txt". One file per day receives these lines.
                string logFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                string logMessage = " : More - Tip     : ";
                logMessage = logMessage + ", Order Type : " + invoice.OrderTypeH + ", Invoice # :" + invoice.OrderNo +
                             " ,  Tip Amount:" + frmTip.TotalTipAmount + ", ***Tip Type :" + frmTip.TipType +
                             ", lTotal = " + lTotal.Text + " Discount = " + lDiscount.Text + " Tax = " + lTax.Text +
                             " Final Before Tip Applied: " + lFinalPrice.Text;
                Util.writeLogToFile(logMessage, logFileName);

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");


                // Only orders loaded as existing are written back. Total is read from lFinalPrice
                // after calculateTotal has run just above, so the stored total includes the new
                // tip.
                if (InvoiceStatus == 1)
                {
                    string tempQ = "Update Orders Set PaidTip = " + invoice.PaidTip + ", PaidTipType = " + invoice.PaidTipType +
                                    ", Total = " + Convert.ToDecimal(lFinalPrice.Text.ToString().Replace("$", "")) +
                                    " Where OrderID = '" + invoice.OrderID + "'";

                    invoice.updateInvoiceToDBwithQuery(tempQ);
                }
            }
        }
    }
}
