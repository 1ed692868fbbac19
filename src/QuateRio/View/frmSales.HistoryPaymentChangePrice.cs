/*
 * Reopens saved orders for editing, prompts for a customer after an order, runs refunds through
 * the payment window, closes out split orders and changes single item prices for the sales form.
 * Editing reloads an order's items into invoiceItemList, and saving first deactivates every stored
 * item of that order and then saves each listed row, inserting rows with NewOrEdit 0 and updating
 * rows with NewOrEdit 1. Both refund paths hand negated refund totals and a copy of the item list
 * to frmPayment, pausing schedulerTimer while it is open, and on OK reload today's orders and
 * reset the form. A price change rewrites the item's price, discount fields and name, refreshes
 * the grid and totals, and writes a ZLog record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using QuateRio.Common;
using QuateRio.Model;
using System.Data;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Reopens the order in PageSelectedOrderID for editing. The ID is held in tempID across
        /// resetForNewOrders and written back afterwards, so the reset cannot lose the order being
        /// edited. Items are fetched from storage for that ID and wrapped in a new BindingList. The
        /// header is looked up first in today's orders and then in the order-history grid list; if
        /// neither has it, the method returns with the sales panel already visible but before the
        /// items are drawn or totals calculated.
        /// </summary>
        private void splitOrderEdit()
        {
            try
            {
                Guid tempID = PageSelectedOrderID;
                resetForNewOrders();
                // Set after resetForNewOrders has run, so whatever the reset does to this flag, it
                // ends true for the edit.
                boEditingInvoice = true;
                PageSelectedOrderID = tempID;
                List<InvoiceItem> invoiceItemList2 = new List<InvoiceItem>();
                InvoiceItem invoiceItem = new InvoiceItem();
                invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList2, PageSelectedOrderID.ToString(),null);
                this.invoiceItemList = new BindingList<InvoiceItem>(invoiceItemList2);
                panelResetToBuffer();

                this.plSales.Visible = true;

                // FindLast returns the last order with a matching ID, or null when there is none,
                // which triggers the history lookup below.
                invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                
                if (invoice == null)
                {
                    invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    if (invoice == null)
                    { return; }
                }

                // Drawing, totals, InvoiceStatus 1 and hiding bPayment happen only once a header
                // invoice was found.
                showVirtualInvoice(this.invoiceItemList, "Sales");

                calculateTotal("Sales");
                InvoiceStatus = 1;
                bPayment.Visible = false;
            }
            catch (Exception ex)
            {
                // ToString shows the full exception with its stack trace, unlike the other
                // handlers here, which show only Message.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Asks for a takeout customer after ordering, but only while no name or phone is held.
        /// sReturnFromCustomerAfter starts as OK and becomes Cancel only in the
        /// CustomerRegistration "0" branch when the search form reports Cancel; in the "1" branch a
        /// cancelled dialog returns with it still OK. Any other CustomerRegistration value shows no
        /// prompt. On success the combined info, name, phone and customer ID are copied into the
        /// form's takeout fields.
        /// </summary>
        private void checkCustomerNameAfter()
        {
            try
            {
                sReturnFromCustomerAfter = "OK";
                // Any non-blank value ends the method here, so in the test below the blank check
                // for the smart option always holds. A null value makes Trim throw and ends in the
                // catch's message box.
                if (strTakeoutCustomerNameOrPhoneNo.Trim().Length > 0) { return; }
                if (Store.AskNameOnTakingOutAfter == "1" || (Store.AskNameOnTakingOutSmart == "1" && strTakeoutCustomerNameOrPhoneNo.Trim() == ""))
                {
                    // Position for a centred 800-pixel window: on a 1920 by 1080 screen X is (1920
                    // - 800) / 2 = 560 and Y is 1080 / 2 = 540.
                    int intScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int intScreenHeight = Screen.PrimaryScreen.Bounds.Height;
                    int intPositionX = (intScreenWidth - 800) / 2;
                    int intPositionY = intScreenHeight / 2;

                    // In this mode cancellation is read from the search form's sReturn string
                    // rather than from its DialogResult.
                    if (Store.CustomerRegistration == "0")
			        {
                        frmCustomerSearch formCustomerSearch = new frmCustomerSearch();
                        formCustomerSearch.ShowDialog();
                        if (formCustomerSearch.sReturn == "Cancel")
                        {
                            sReturnFromCustomerAfter = "Cancel";
                            return;
                        }
                        strTakeoutCustomerNameOrPhoneNo = formCustomerSearch.CustomerInfo;
                        
                        strTakeoutGuestName = formCustomerSearch.CustomerName;
                        strTakeoutGuestPhoneNo = formCustomerSearch.PhoneNo;
                        PageCustomerID = formCustomerSearch.CustomerID;
			        }
                    else if (Store.CustomerRegistration == "1")
			        {
                        frmCustomerSearch formCustomerSearch=new frmCustomerSearch();
                        // In this mode cancellation is read from the DialogResult, and the method
                        // returns leaving sReturnFromCustomerAfter as OK.
                        if (formCustomerSearch.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        strTakeoutCustomerNameOrPhoneNo = formCustomerSearch.CustomerInfo;
                        
                        strTakeoutGuestName = formCustomerSearch.CustomerName;
                        strTakeoutGuestPhoneNo = formCustomerSearch.PhoneNo;
                        PageCustomerID = formCustomerSearch.CustomerID;
			        }                        
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// Same prompt and field copying as checkCustomerNameAfter, but gated only by
        /// AskNameOnQuickAfter being "1" with a blank name. There is no early return: the condition
        /// itself requires the name to be blank, and sReturnFromCustomerAfter is reset to OK on
        /// every call before the test.
        /// </summary>
        private void checkCustomerNameAfterQuick()
        {
            try
            {
                sReturnFromCustomerAfter = "OK";
                
                if (Store.AskNameOnQuickAfter == "1" && strTakeoutCustomerNameOrPhoneNo.Trim() == "")
                {
                    // Centred position for an 800-pixel window, worked the same way as in
                    // checkCustomerNameAfter.
                    int intScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int intScreenHeight = Screen.PrimaryScreen.Bounds.Height;
                    int intPositionX = (intScreenWidth - 800) / 2;
                    int intPositionY = intScreenHeight / 2;

                    if (Store.CustomerRegistration == "0")
                    {
                        frmCustomerSearch formCustomerSearch = new frmCustomerSearch();
                        formCustomerSearch.ShowDialog();
                        if (formCustomerSearch.sReturn == "Cancel")
                        {
                            sReturnFromCustomerAfter = "Cancel";
                            return;
                        }
                        strTakeoutCustomerNameOrPhoneNo = formCustomerSearch.CustomerInfo;

                        strTakeoutGuestName = formCustomerSearch.CustomerName;
                        strTakeoutGuestPhoneNo = formCustomerSearch.PhoneNo;
                        PageCustomerID = formCustomerSearch.CustomerID;
                    }
                    else if (Store.CustomerRegistration == "1")
                    {
                        frmCustomerSearch formCustomerSearch = new frmCustomerSearch();
                        if (formCustomerSearch.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        strTakeoutCustomerNameOrPhoneNo = formCustomerSearch.CustomerInfo;

                        strTakeoutGuestName = formCustomerSearch.CustomerName;
                        strTakeoutGuestPhoneNo = formCustomerSearch.PhoneNo;
                        PageCustomerID = formCustomerSearch.CustomerID;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the edited order header and then rewrites its items. Items are touched only when
        /// saveInvoiceToDB returns "0". All stored items for the OrderID are first deactivated
        /// through updateItemToFalse, then each listed item is saved with Active true, so an item
        /// removed from the list during editing stays inactive. A failed item save shows its
        /// message but the loop goes on to the remaining items.
        /// </summary>
        private void upateInvoiceAndInvoiceItems()
        {
            string strMessageReturn = "0";
            try
            {
                invoice.ID = 1;
                string strReturn = invoice.saveInvoiceToDB(1, false, false,-1,false);
                // Assigned before the return code is tested, so SavedInvoice is 1 whether or not
                // the header save returned "0".
                SavedInvoice = 1;
                if (strReturn == "0")
                {
                    InvoiceItem deleteItem = new InvoiceItem();
                    deleteItem.OrderID = invoice.OrderID;
                    // A failed deactivation shows its message, but the items are still saved
                    // afterwards.
                    string strInnerReturn = deleteItem.updateItemToFalse();
                    if (strInnerReturn != "0") {
                        MessageBox.Show(strInnerReturn);
                    }
                    
                    foreach (InvoiceItem iItem in invoiceItemList)
                    {
                        // With a zero-tax header every item's four tax fields are cleared too, so
                        // the items agree with the header.
                        if (invoice.Tax == (decimal)0)
                        {
                            iItem.Tax = (decimal)0;
                            iItem.Tax1 = (decimal)0;
                            iItem.Tax2 = (decimal)0;
                            iItem.Tax3 = (decimal)0;
                        }
                        
                        // Rows added during this edit get a fresh DetailsID plus the order ID,
                        // creation date and employee copied from the invoice, and are inserted
                        // with mode 0. Switching them to 1 means a later save updates them instead
                        // of inserting them again.
                        if (iItem.NewOrEdit == 0)
                        {
                            iItem.DetailsID = Guid.NewGuid();
                            iItem.OrderID = invoice.OrderID;
                            iItem.CreateDate = invoice.CreateDate;
                            iItem.CreateEmp = invoice.CreateEmp;
                            iItem.Active = true;                            

                            strMessageReturn = iItem.saveInvoiceItemsToDB(0);
                            iItem.NewOrEdit = 1;
                        }
                        else if (iItem.NewOrEdit == 1)
                        {
                            // Rows already stored are reactivated and updated with mode 1.
                            iItem.Active = true;                            
                            
                            strMessageReturn = iItem.saveInvoiceItemsToDB(1);
                            iItem.NewOrEdit = 1;
                        }
                        if (strMessageReturn != "0")
                        {
                            MessageBox.Show(strMessageReturn);
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refunds items of an order chosen in order history. An empty item list shows a prompt and
        /// returns. The refund quantity starts from refundInvoiceItem.Quantity: above 1 the user
        /// picks a number in dlgChangeQty, and anything larger than the sold amount aborts; a
        /// cancelled dialog or a sold quantity of 1 or less leaves 1. After frmPayment closes with
        /// OK, every item flagged RefundThisTime is marked refunded in Order_Details and the form
        /// is reset; otherwise the flags set for this refund are cleared.
        /// </summary>
        private void OrderHistory_Payment()
        {
            if (invoiceItemList.Count == 0)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "Please select order first.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                return;
            }
            try
            {
                // Convert.ToInt16 throws OverflowException for a value outside the Int16 range,
                // which ends in the catch's message box.
                int intquantityAsked= Convert.ToInt16(refundInvoiceItem.Quantity);
                int quantityConfirmed = 1;
                if (intquantityAsked > 1)
                {
                    dlgChangeQty _dlgChangeQty = new dlgChangeQty();
                    _dlgChangeQty.Quantity = intquantityAsked;
                    _dlgChangeQty.Title = "Quantiry for Return?";
                    _dlgChangeQty.ShowDialog();

                    // Only an OK result replaces the default of 1; closing the dialog any other
                    // way refunds one unit.
                    if (_dlgChangeQty.DialogResult == DialogResult.OK)
                    {
                        // With 3 sold, entering 5 shows the message and ends the refund, while
                        // entering 2 refunds 2.
                        if (_dlgChangeQty.Quantity > intquantityAsked)
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*                    It can not be larger than sold quantity.                    *";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            XtraMessageBox.Show(args).ToString();
                            return;
                        }
                        else
                        {
                            quantityConfirmed = _dlgChangeQty.Quantity; 
                        }
                    }
                }
                else
                {
                    quantityConfirmed = 1;
                }

                // Converts bCat1's location from its parent's coordinates to screen coordinates
                // and then to the form's client coordinates, giving the anchor point used to place
                // the payment window.
                Point pnt = bCat1.FindForm().PointToClient(bCat1.Parent.PointToScreen(bCat1.Location));
                intPaymentPointX = pnt.X;
                intPaymentPointY = pnt.Y;

                payment = new Payment();

                // Open Payment Window
                frmPayment formPayment;
                // Screens wider than 1300 pixels open frmPayment at that anchor point; narrower
                // screens centre it.
                if (Util.screenWidth > 1300)
                {
                    formPayment = new frmPayment(intPaymentPointX, intPaymentPointY);
                }
                else
                {
                    formPayment= new frmPayment();
                    formPayment.StartPosition=FormStartPosition.CenterScreen;
                }
                
                // Total and subtotal are multiplied by -1 and tax is passed as is, so a
                // PageRefundTotal of 12.50 arrives as a DueAmount of -12.50.
                formPayment.DueAmount = Convert.ToDecimal(PageRefundTotal) * -1;
                formPayment.DueTax = PageRefundTax;
                formPayment.DueSubtotal = PageRefundSubtotal * -1;
                // ToList hands the payment form its own list, but the InvoiceItem objects in it
                // are the same ones this form holds.
                formPayment.invoiceItemList = invoiceItemList.ToList();
                formPayment.payment = payment;
                formPayment.invoice = invoice;
                formPayment.InvoiceStatus = OH_InvoiceStatus;
                formPayment.CurrentEmployee = PageCurrentEmployee;

                formPayment.RefundQuantity = quantityConfirmed;
                // The timer is paused only while the modal payment window is open and restarted
                // whichever way it closes.
                schedulerTimer.Stop();
                DialogResult returnResult = formPayment.ShowDialog();
                schedulerTimer.Start();
                if (returnResult == DialogResult.OK)
                {
                    bool boTakingOutMode = false;
                    if (tableButtonClicked.Appearance.BackColor == Color.LightPink)
                    {
                        boTakingOutMode = true;
                    }
                    calculateTotal("Sales");

                    string strSqlCommand = "";

                    // Each item flagged for this refund gets Refund set in Order_Details, keyed by
                    // its DetailsID.
                    foreach (InvoiceItem iItem in invoiceItemList)
                    {
                        if (iItem.RefundThisTime)
                        {
                            strSqlCommand = "Update Order_Details Set Refund = 'true' where DetailsID = '" + iItem.DetailsID.ToString() + "'";
                            InvoiceItem updateItem = new InvoiceItem();

                            updateItem.updateInvoiceItemToDBwithQuery(strSqlCommand);
                        }  
                    }

                    // Today's orders are reloaded before the reset so the refunded order shows its
                    // new state.
                    getTodayOrderAndItemsList();
                    resetForNewOrders();


                    panelResetToBuffer();
                }
                else
                {
                    // A cancelled payment clears the refund flags set for this attempt so the
                    // items can be chosen again.
                    returnRefundStatus();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
         
        /// <summary>
        /// Runs the same payment-window flow as OrderHistory_Payment for the current item list,
        /// with the refund quantity fixed at 1, InvoiceStatus 87 passed to frmPayment and no
        /// per-item Refund update afterwards. Returns true only when frmPayment closes with OK and
        /// the reload and reset that follow finish without an exception; an empty list, a cancelled
        /// payment or an exception all return false.
        /// </summary>
        private bool refund_Payment()
        {
            bool boOkProcessed = false;
            if (invoiceItemList.Count == 0)
            {                
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "Please select order first.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                return false;
            }
            try
            {
                int quantityConfirmed = 1;

                // Same anchor-point conversion as in OrderHistory_Payment, used for the
                // wide-screen placement below.
                Point pnt = bCat1.FindForm().PointToClient(bCat1.Parent.PointToScreen(bCat1.Location));
                intPaymentPointX = pnt.X;
                intPaymentPointY = pnt.Y;

                payment = new Payment();

                // Open Payment Window
                frmPayment formPayment;
                if(Util.screenWidth > 1300)
                {
                    formPayment = new frmPayment(intPaymentPointX, intPaymentPointY);
                }
                else
                {
                    formPayment= new frmPayment();
                    formPayment.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
                }                
                
                // Total and subtotal are negated and tax passed unchanged, exactly as in
                // OrderHistory_Payment.
                formPayment.DueAmount = Convert.ToDecimal(PageRefundTotal) * -1;
                formPayment.DueTax = PageRefundTax;
                formPayment.DueSubtotal = PageRefundSubtotal * -1;
                formPayment.invoiceItemList = invoiceItemList.ToList();
                formPayment.payment = payment;
                formPayment.invoice = invoice;
                formPayment.InvoiceStatus = 87;
                formPayment.CurrentEmployee = PageCurrentEmployee;
                formPayment.RefundQuantity = quantityConfirmed;
                // The scheduler is paused while the payment window is open and restarted after it
                // closes.
                schedulerTimer.Stop();
                DialogResult returnResult = formPayment.ShowDialog();
                schedulerTimer.Start();
                if (returnResult == DialogResult.OK)
                {
                    bool boTakingOutMode = false;
                    if (tableButtonClicked.Appearance.BackColor == Color.LightPink)
                    {
                        boTakingOutMode = true;
                    }
                    calculateTotal("Sales");

                    // Today's orders are reloaded before the form is reset for the next order.
                    getTodayOrderAndItemsList();
                    resetForNewOrders();
        
                    
                    panelResetToBuffer();
                    boOkProcessed = true;
                }
                else
                {
                    boOkProcessed = false;
                }                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                boOkProcessed = false;
            }

            return boOkProcessed;
        }

        /// <summary>
        /// Undoes refund marking after a cancelled payment. Only items flagged RefundThisTime have
        /// both RefundThisTime and Refund cleared; other items keep their Refund value, so refunds
        /// from earlier payments stay marked.
        /// </summary>
        private void returnRefundStatus()
        {
            try
            {
                for (int i = 0; i < invoiceItemList.Count; i++)
                {
                    if (invoiceItemList[i].RefundThisTime)
                    {
                        invoiceItemList[i].RefundThisTime = false;
                        invoiceItemList[i].Refund = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when GetSplitInvoicesInfo, called with state argument 1, finds no split
        /// invoices for parOrderID. Remaining splits give false, and an exception shows its message
        /// and also gives false.
        /// </summary>
        private bool checkSplitPayAllDone(Guid parOrderID)
        {
            bool boAllDone = false;

            try
            {
                List<Invoice> invoiceList = new List<Invoice>();
                Invoice invoiceGet = new Invoice();
                invoiceGet.GetSplitInvoicesInfo(invoiceList, parOrderID,1); // 1 for not paid
                if (invoiceList.Count == 0)
                {
                    boAllDone = true;
                }
                else
                {
                    boAllDone = false;
                }
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
            
            return boAllDone;
        }

        /// <summary>
        /// Marks the original order of a split as finished by setting Status and KitchenDisplayDone
        /// on its Orders row. Unlike changeOriginalOrderPayDone_UnEvenly, it writes no tender, tip
        /// or paid-date values.
        /// </summary>
        private void changeOriginalOrderPayDone(Guid parOrderID)
        {
            try
            {
                //  For Order History    1 : unpaid, 2 : paid , parOrderID is OldOrderID   Only For 2^n order 

                string strSql = "Update Orders Set Status = 2, KitchenDisplayDone = 9 Where OrderID = '" + parOrderID.ToString() + "'";

                // The form's current invoice object is used only to run the query; on failure its
                // ErrorMessage is shown.
                if (!invoice.updateInvoiceToDBwithQuery(strSql))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Marks the original order of a split as paid and copies onto it what its split orders
        /// collected. Each tender and tip column is summed over active orders with SplitCount 0
        /// whose OldOrderID is parOrderID, and those sums are written to the original along with
        /// PaidTender = Total, PaidWay 0, KitchenDisplayDone 9 and the current time. Two splits
        /// paid 10.00 cash and 15.00 by card give the original PaidCash 10.00 and PaidCard 15.00.
        /// </summary>
        private void changeOriginalOrderPayDone_UnEvenly(Guid parOrderID)
        {
            try
            {
                //  For Order History    1 : unpaid, 2 : paid , parOrderID is OldOrderID   Only For 2^n order 

                decimal paidCash = Convert.ToDecimal(0);
                decimal paidCheck = Convert.ToDecimal(0);
                decimal paidCard = Convert.ToDecimal(0);
                decimal paidGift = Convert.ToDecimal(0);

                decimal paidCashTip = Convert.ToDecimal(0);
                decimal paidCheckTip = Convert.ToDecimal(0);
                decimal paidCardTip = Convert.ToDecimal(0);
                decimal paidGiftTip = Convert.ToDecimal(0);

                // Reads the summed tender and tip columns for parOrderID's split orders in a
                // single row.
                SqlServerDB sqlServerDB = new SqlServerDB();

                string strSqlInner = "Select SUM(PaidCash) as CashTotal, SUM(PaidCheck) as CheckTotal, Sum(PaidCard) as CardTotal, Sum(PaidGift) as GiftTotal, " +
                    "  SUM(PaidCashTip) as PaidCashTip, SUM(PaidCheckTip) as PaidCheckTip, Sum(PaidCardTip) as PaidCardTip, Sum(PaidGiftTip) as PaidGiftTip " +
                    " from orders where Active = 'true' and SplitCount = 0 and OldOrderID ='" + parOrderID.ToString() + "' group by oldorderid";
                DataSet ds = sqlServerDB.GetDataSet(strSqlInner);
                // With no matching split rows all eight totals stay 0, and the original is still
                // marked paid with zero tenders.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // SUM over only NULL values yields DBNull, and Convert.ToDecimal then throws
                    // InvalidCastException, so the catch shows it and no update is made.
                    paidCash = Convert.ToDecimal(ds.Tables[0].Rows[0]["CashTotal"]);
                    paidCard = Convert.ToDecimal(ds.Tables[0].Rows[0]["CardTotal"]);
                    paidCheck = Convert.ToDecimal(ds.Tables[0].Rows[0]["CheckTotal"]);
                    paidGift = Convert.ToDecimal(ds.Tables[0].Rows[0]["GiftTotal"]);

                    // DataRow lookup by name falls back to a case-insensitive match, so these
                    // lower-case names still find the PaidCashTip-style aliases.
                    paidCashTip = Convert.ToDecimal(ds.Tables[0].Rows[0]["paidCashTip"]);
                    paidCheckTip = Convert.ToDecimal(ds.Tables[0].Rows[0]["paidCheckTip"]);
                    paidCardTip = Convert.ToDecimal(ds.Tables[0].Rows[0]["paidCardTip"]);
                    paidGiftTip = Convert.ToDecimal(ds.Tables[0].Rows[0]["paidGiftTip"]);
                }

                // Decimals are turned into SQL text with the current culture, so a culture using
                // a comma decimal separator changes the statement.
                string strSql = "Update Orders Set Status = 2, PaidTender = Total," +
                    "  PaidCash = " + paidCash + ", PaidCard = " + paidCard + ", PaidCheck = " + paidCheck + ", PaidGift = " + paidGift +
                    ", paidCashTip = " + paidCashTip + ", paidCardTip = " + paidCardTip + ", paidCheckTip = " + paidCheckTip + ", paidGiftTip = " + paidGiftTip +
                    ", PaidWay = 0, KitchenDisplayDone = 9,  PaidDate = '" + DateTime.Now.ToString("s") + "'" +
                    "  Where OrderID = '" + parOrderID.ToString() + "'";


                // PaidDate is written in the sortable "s" pattern, year-month-day then T and
                // hour:minute:second; a failed update shows invoice.ErrorMessage.
                if (!invoice.updateInvoiceToDBwithQuery(strSql))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        
        
        /// <summary>
        /// Entry point for a price change, ignored for employees without
        /// Level_AbleToChangeMenuPrice. The focused row is remembered before changePrice runs, then
        /// selection is cleared and the same row refocused and reselected so the edited item stays
        /// highlighted after the list is refreshed.
        /// </summary>
        private void bOption2_Click(object sender, EventArgs e)
        {
             if (!PageCurrentEmployee.Level_AbleToChangeMenuPrice) {
                    return;
                }

                PageCurrentSaleGridIndex = this.gridView1.FocusedRowHandle;
                changePrice();
                this.gridView1.ClearSelection();
                this.gridView1.SelectRow(PageCurrentSaleGridIndex);
                this.gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                this.gridView1.SelectRow(PageCurrentSaleGridIndex);                      
            
        }

        /// <summary>
        /// Changes the price of one sale item through dlgChangePrice. It needs a selected menu
        /// item, meaning intCurrentMenuID is not -1, and returns silently if any listed item has
        /// MenuID 999999999. When newItemOrEditItem is 0 the last list item is used, otherwise the
        /// grid's focused row, and the matching catalogue entry is taken from the inventory or
        /// service list by Kind. Printed items can be changed only when Store.EnableChangePrice is
        /// "1". The entered price then becomes a refund price, a reset to the original, a discount
        /// or a plain new price.
        /// </summary>
        private void changePrice()
        {
            try
            {
                if (intCurrentMenuID == -1)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                    Please select an item.                    *";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                if (invoiceItemList.Count > 0)
                {
                    if (invoiceItemList.Any(x => x.MenuID == 999999999))
                    {
                        return;
                    }
                }

                InvoiceItem invoiceItem;

                if (newItemOrEditItem == 0)
                {
                    // Last throws InvalidOperationException on an empty list, which ends in the
                    // catch's message box.
                    invoiceItem = invoiceItemList.Last();

                    if (invoiceItem.Kind == 11) // Inventory = InventoryItemcount
                    {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        // For a new inventory item the modifier list is cleared, while a new
                        // service item keeps it and the same list reference is also stored in
                        // escapedCurrentInvoiceItemModifierList.
                        currentInvoiceItemModifierList = null;
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                    }                    
                }
                else
                {
                    // The focused row handle is used directly as an index into invoiceItemList, so
                    // grid rows must follow list order; with no focused row the handle is
                    // negative, the indexer throws, and the catch shows the message.
                    int intRowIndex = ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcSales.MainView).FocusedRowHandle;
                    invoiceItem = invoiceItemList[intRowIndex];

                    if (invoiceItem.Kind == 11) // Inventory = InventoryItemcount
                    {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                    }

                    // When editing an existing row, the item's own modifiers become the current
                    // modifier list whatever its Kind.
                    currentInvoiceItemModifierList = invoiceItem.Modifiers;
                    
                }

                if (invoiceItem.Printed == 1 && Store.EnableChangePrice != "1")
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                  Can't change price. Order already sent to kitchen.                    *";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                // The catalogue price is kept for the log; if no catalogue entry matched,
                // currentItem is null and this line throws into the catch.
                decimal originalPrice = currentItem.Price;

                dlgChangePrice dlgChangePrice = new dlgChangePrice();
                // The dialog opens at 0 with ResetChange set, and shows the item's current price,
                // not the catalogue price, as OriginalPrice.
                dlgChangePrice.Price = 0;
                dlgChangePrice.ResetChange = true;
                dlgChangePrice.OriginalPrice = invoiceItem.Price;
                var returnDialog = dlgChangePrice.ShowDialog();

                if (dlgChangePrice.DialogResult == DialogResult.OK)
                {
                    if (invoiceItem.RefundThisTime)
                    {
                        // A refunded item takes the entered price negated, for example 8.00
                        // becomes -8.00, and its discount fields are left as they are.
                        invoiceItem.Price = dlgChangePrice.Price * -1;
                    }
                    else
                    {
                        if (dlgChangePrice.Price == dlgChangePrice.OriginalPrice)
                        {
                            // Entering the original price resets the item: its own discount is
                            // removed from the total Discount, for example Discount 3 with
                            // ItemDiscount 2 leaves 1, ItemDiscount is zeroed and the discount
                            // marker is stripped from Name2 or Name depending on Name2Option.
                            invoiceItem.Price = dlgChangePrice.Price;
                            invoiceItem.Discount = invoiceItem.Discount - invoiceItem.ItemDiscount;
                            invoiceItem.ItemDiscount = 0;

                            if (invoiceItem.Name2Option == 1)
                            {
                                invoiceItem.Name2 = System.Text.RegularExpressions.Regex.Replace(invoiceItem.Name2,
                                    "# Discount\\* .*#", "");
                            }
                            else
                            {
                                invoiceItem.Name = System.Text.RegularExpressions.Regex.Replace(invoiceItem.Name,
                                   "# Discount\\* .*#", "");
                            }

                            // Blank lines left where the marker was removed are collapsed and
                            // trailing whitespace trimmed; this runs on Name in both cases.
                            invoiceItem.Name = invoiceItem.Name.Replace("\n \n", "\n");
                            invoiceItem.Name = invoiceItem.Name.Replace("\n\n", "\n").TrimEnd();
                            invoiceItem.Description = invoiceItem.Description;
                            invoiceItem.Description2 = invoiceItem.Description2;
                        }

                        else if (dlgChangePrice.Price <= invoiceItem.Price + invoiceItem.Upcharge) // Discount
                        {
                            if (dlgChangePrice.Price > invoiceItem.Price + invoiceItem.Upcharge)
                            {
                                return;
                            }
                            // A price at or below price plus upcharge keeps Price and records the
                            // difference as both Discount and ItemDiscount: Price 10, Upcharge 2
                            // and a new price of 9 give a Discount of 3. The name is rebuilt by
                            // getNewNameforChange from the new price.
                            string strNewName = getNewNameforChange(invoiceItem, dlgChangePrice.Price);
                            invoiceItem.Name = strNewName;

                            invoiceItem.Description = invoiceItem.Description;
                            invoiceItem.Description2 = invoiceItem.Description2;
                            invoiceItem.Discount = invoiceItem.Price + invoiceItem.Upcharge - dlgChangePrice.Price;
                            invoiceItem.Description = invoiceItem.Description;
                            invoiceItem.Description2 = invoiceItem.Description2;
                            invoiceItem.ItemDiscount = invoiceItem.Discount;
                        }
                        else
                        {
                            // A price above price plus upcharge drops any discount: the marker is
                            // stripped, every discount field is cleared and Price becomes the
                            // entered value, so Price 10, Upcharge 2 and an entry of 15 give Price
                            // 15.
                            string strNewName = "";

                            strNewName = System.Text.RegularExpressions.Regex.Replace(invoiceItem.Name,
                               "# Discount\\* .*#", "");


                            invoiceItem.Name = strNewName;
                            invoiceItem.Description = invoiceItem.Description;
                            invoiceItem.Description2 = invoiceItem.Description2;
                            invoiceItem.Discount = 0;
                            invoiceItem.DiscAmount = 0;
                            invoiceItem.DiscRate = 0;
                            invoiceItem.DiscType = "";
                            invoiceItem.Price = dlgChangePrice.Price;
                        }

                    }
                    // Subtotal is set after showVirtualInvoice and before calculateTotal, so the
                    // new value is in place when totals are worked out. In the refund branch it
                    // receives the entered price without the negation applied to Price.
                    showVirtualInvoice(invoiceItemList, "Sales");

                    invoiceItem.Subtotal = dlgChangePrice.Price;
                    // The pole display gets the currency-formatted subtotal and the item name
                    // unless the station's PoleDisplay setting is "None".
                    if (StationSetting.PoleDisplay != "None")
                    {
                        Util.showPoleDisplay(1, invoiceItem.Subtotal.ToString("C"), invoiceItem.Name);
                    }
                    calculateTotal("Sales");
                    invoiceItem.SubtotalS = invoiceItem.SubtotalS;




                    /////////// Record Log Menu Change Price//////////////
                    ZLog zLog = new ZLog();
                    // The log keeps the catalogue price as Amount and Extra1 and the entered price
                    // as Extra2. ExtraInt2 is 1 only when the price went up, so 10 to 12 gives 1,
                    // while 10 to 8 and 10 to 10 both give -1.
                    zLog.ID = 0;
                    zLog.Type = 2;
                    zLog.LogDate = DateTime.Now;
                    zLog.EmployeeID = PageCurrentEmployee.ID;
                    zLog.LogContent = PageCurrentCategoryName + " -> " + invoiceItem.NameOriginal + "(Price Change)";
                    zLog.StationID = Convert.ToInt32(StationSetting.StationNo);
                    zLog.OrderNo = invoice.OrderNo.ToString();

                    zLog.Amount = originalPrice;
                    zLog.Extra1 = originalPrice.ToString("C");
                    zLog.Extra2 = dlgChangePrice.Price.ToString("C");
                    zLog.ExtraInt1 = 90;
                    zLog.ExtraInt2 = dlgChangePrice.Price > originalPrice ? 1 : -1;

                    // An order not yet saved has no OrderID, so one temporaryOrderID is created on
                    // first use and reused, giving every log entry for that unsaved order the same
                    // ID.
                    if (invoice.OrderID == Guid.Empty)
                    {
                        if (temporaryOrderID == Guid.Empty)
                        {
                            temporaryOrderID = Guid.NewGuid();
                        }
                        zLog.OrderID = temporaryOrderID;
                    }
                    else
                    {
                        zLog.OrderID = invoice.OrderID;
                    }

                    // The result of saving the log entry is not acted on; the price change stands
                    // either way.
                    if (!zLog.saveZLogToDB(0))
                    {

                    }


                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds an item name carrying a discount marker. If the name already holds "###
        /// Discount", the regex replaces everything from that text to the last '#' on the same line
        /// with the new amount, since the parentheses form a group and .* is greedy. Otherwise the
        /// original price and a marker are appended on a new line: Name "Soup", Price 10 and new
        /// price 7 give "Soup ($10.00)\n ### Discount (-$3.00) #" under a US-dollar culture,
        /// because "C" follows the current culture. An exception shows its message and returns an
        /// empty string.
        /// </summary>
        private string getNewNameforDiscount_OLD(InvoiceItem parInvoiceItem, decimal parNewPrice)
        {
            string strNewName = "";
            try
            {
                if (parInvoiceItem.Name.Contains("### Discount"))
                {
                    string strReplaceContent = "### Discount (-" + (parInvoiceItem.Price - parNewPrice).ToString("C") + ") #";

                    strNewName = System.Text.RegularExpressions.Regex.Replace(parInvoiceItem.Name,
                                    "### Discount (.*)#", strReplaceContent);
                }
                else
                {
                    strNewName = parInvoiceItem.Name + " (" + parInvoiceItem.Price.ToString("C") + ")\n" + " ### Discount (-" + (parInvoiceItem.Price - parNewPrice).ToString("C") + ") #";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return strNewName;
        }

    }
}
