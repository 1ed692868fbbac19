/*
 * Handles a tap on a sales-screen menu button. It first rejects clicks that cannot join the
 * current order: an online order, an open refund, or a second karaoke or reserved-hours item. It
 * then finds the menu item by the button's ToolTip ID, builds an InvoiceItem, prices it and
 * appends it to invoiceItemList, then either opens the modifier screen or refreshes the grid and
 * totals. The price is the group price, a typed price, a negated refund price, or an active
 * discount special chosen by getValidDiscountSpecial, which relies on checkType, checkDays and
 * checkHolidays reading flag strings one position at a time. Prepaid reserved-time items go
 * another way: the invoice is saved first, prepayDeposit opens the payment form, and the saved
 * order rows are deleted if payment is not completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using Twilio;
using Timer = System.Windows.Forms.Timer;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region MENU BUTTON CLICK
        /// <summary>
        /// The menu ID comes from the button's ToolTip. Every return before the highlight change
        /// leaves both the order and the buttons untouched.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Online orders and open refunds are checked before anything else, so neither can
                // be mixed with a new menu item. Both only show a message and return.
                if (checkOnlineOrder())
                {
                    new frmMessageOKSmall { Message = "Online order cannot be combinded with other sales." }.ShowDialog();
                    return;
                }
                if (checkOpenRefund())
                {
                    new frmMessageOKSmall { Message = "REFUND cannot be combinded with sales or another refunds." }.ShowDialog();
                    return;
                }

                var b = (SimpleButton)sender;
                // A null invoiceItemList means there is no order list to add to, so the click is
                // ignored without a message.
                if (invoiceItemList == null)
                {
                    return;
                }
                //Karaoke - 중복 체크
                if (duplicateKaraoke(Convert.ToInt32(b.ToolTip)))
                {
                    // The ToolTip is converted to the menu ID. A karaoke item that is already on
                    // the invoice is refused with an OK-only message box.
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                   A Karaoke item already exists.                    *\n\n";
                    args.Buttons = new[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    var result = XtraMessageBox.Show(args);
                    result.ToString();
                    return;
                }
                //Reserved item 중복추가대 팝업창                
                if (duplicateAskReservedHours(Convert.ToInt32(b.ToolTip)))
                {
                    // Reserved-hours items are refused the same way, so at most one of them is on
                    // an invoice.
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*              A Reserved item cannot be chosen 2 times.               *\n\n";
                    args.Buttons = new[] { DialogResult.OK };
					args.Showing += Util.Args_Showing_OK;
					var result = XtraMessageBox.Show(args);
					result.ToString();
					return;
				}

            
                // A disabled bOption8 is taken as the sign that the basic buttons are off, so they
                // are enabled again before an item is added.
                if (!bOption8.Enabled)
                {
                    enableBasicButtons();
                }

                // All menu buttons are reset first, so only the clicked button keeps the selection
                // color with white text.
                resetMenuButtonColor();
                b.Appearance.BackColor = Color.FromArgb(146, 170, 197);
                b.Appearance.BackColor2 = Color.FromArgb(146, 170, 197);
                b.Appearance.ForeColor = Color.White;

                int intQuantity = 1;
                // A button with no text ends the click here, after the highlight has already moved
                // to it.
                if (string.IsNullOrEmpty(b.Text))
                {
                    return;
                }


                // Per-item state is reset so that modifiers picked for an earlier item do not
                // carry over to this one.
                newItemOrEditItem = 0;
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                intCurrentMenuID = Convert.ToInt32(b.ToolTip);
                // FindLast takes the last catalog entry with this ID. Quantity is set as the
                // string "1" on that shared catalog object.
                currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                currentItem.Quantity = "1";


                if (currentItem.Giftcard)
                {
                    // Gift card sales need a password check at level 9999. The employee who enters
                    // the password must have Option4_Author, or the click ends without adding
                    // anything. The audit entry records Global.loginEmployee, not the employee who
                    // entered the password.
                    var a = new frmPassword();
                    a.WhatLevelCheck = 9999;
                    a.ShowDialog();
                    if (a.DialogResult == DialogResult.Cancel)
                        return;

                    if (a.CurrentEmployee.Option4_Author)
                    {
                        #region AuditLog
                        ZLog l = new ZLog();
                        l.ID = 0;
                        // An order that has not been saved yet has an empty OrderID, so the log
                        // entry is tied to tempOrderID instead.
                        if (invoice.OrderID == Guid.Empty)
                            l.OrderID = invoice.tempOrderID;
                        else
                            l.OrderID = invoice.OrderID;
                        l.Type = 21;
                        l.LogDate = DateTime.Now;
                        l.EmployeeID = Global.loginEmployee.ID;
                        l.LogContent = "Giftcard Sales Login with " + Global.loginEmployee.LastName;
                        l.StationID = Convert.ToInt32(StationSetting.StationNo);
                        l.OrderNo = "";
                        l.Extra1 = Global.loginEmployee.LastName;
                        l.Extra2 = "Giftcard Sales Login";

                        if (!l.saveZLogToDB(0))
                        {
                        }
                        #endregion
                    }
                    else
                    {
                        return;
                    }
                }
                // When report groups are kept separate ("1"), an item named OPEN REFUND is passed
                // to categoryOpenRefund instead of being sold. The name check ignores case and
                // surrounding spaces.
                if (currentItem.Name.ToUpper().Trim() == "OPEN REFUND" && Store.SeperateReportGroup == "1")
                {
                    categoryOpenRefund();
                    return;
                }
                // An out-of-stock item can still be sold, but only after the user answers Yes; any
                // other answer ends the click.
                if (currentItem.OutOfStock)
                {
                    var a = new frmMessageYesNoSmall();
                    a.Message = "Out of Stock" + "\n" + "Do you want to continue with the order ?";
                    a.Title = "Confirm Out of Stock..";
                    var DR = a.ShowDialog();
                    if (DR != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The item's modifiers and modifier groups are looked up now. Further down they
                // decide whether the modifier screen opens on its own.
                var modifierObjList = modifierList.FindAll(x => x.MenuID == currentItem.ID);
                var modifierGrpObjList = modGroupList.FindAll(x => x.MenuID == currentItem.ID);


                if (currentItem != null)
                {
                    // CategoryDisplayOrder comes from currentCategory, the category currently
                    // shown, not from the item's CategoryID.
                    var it = new InvoiceItem
                    {
                        ID = currentItem.ID.ToString(),
                        Name = currentItem.Name,
                        CategoryID = currentItem.CategoryID,
						CategoryDisplayOrder = (int)currentCategory.DispOrder,
						Name2Option = (currentItem.ShowNameOnButton ? 1 : 0)
                    };
                    // Name2 is the button caption when the item shows a separate button name, and
                    // the regular name otherwise. The original names are kept next to them,
                    // because the discount special below can change Name.
                    if (currentItem.ShowNameOnButton) it.Name2 = currentItem.NameButton;
                    else it.Name2 = it.Name;

                    it.NameOriginal = currentItem.Name;
                    it.Name2Original = currentItem.NameButton;

                    it.MenuID = currentItem.ID;
                    it.IsVoid = false;
                    it.Refund = false;
                    it.RefundThisTime = false;
                    it.Kind = 0;
                    // Inventory items are flagged in IOption1 as inventory product sales. A gift
                    // card that is already registered later overwrites IOption1 with 99.
                    if(currentItem.InventoryItem)
                    {
                        it.IOption1 = (int)OrderDetailLogOption.InventoryProductSales;
                    }

                    it.Ext1 = "";
                    it.Ext2 = "";
                    it.ExtInt1 = -1;
                    // ExtInt2 is the 1-based position the item takes when it is appended: with
                    // three items already listed it is 4.
                    it.ExtInt2 = invoiceItemList.Count + 1;

                    it.Karaoke = currentItem.Karaoke;
                    it.K_Option2 = currentItem.K_Option2;
                    it.K_Prorate = currentItem.K_Prorate;
                    it.K_UnitPrice = currentItem.K_UnitPrice;
                    it.K_WarmMinute = currentItem.K_WarmMinute;
                    it.K_Round = currentItem.K_Round;
                    it.K_Prepaid = currentItem.K_Prepaid;
                    it.DepositAmount = 0;
                    it.DepositGiftAmount = 0;
                    it.DepositType = 0;
                    it.K_AskReservedHours = currentItem.K_AskReservedHours;

                    // With the kitchen display on and Auto priority, a NEW invoice is marked
                    // IN_COOKING. The item then copies the invoice's state: NO_READY stays
                    // NO_READY, and any other state becomes IN_COOKING.
                    if (Store.KitchenDisplay == "1")
                    {
                        if (Store.KDS_PriorityWay == "Auto" && InvoiceStatus == (int)InvoiceStatusType.NEW)
                        {
                            invoice.KitchenDisplayDone = (int)InvoiceCookStatusType.IN_COOKING;
                        }
                        if (invoice.KitchenDisplayDone == (int)InvoiceCookStatusType.NO_READY)
                        {
                            it.KitchenDisplayDone = (int)InvoiceCookStatusType.NO_READY;
                        }
                        else
                        {
                            it.KitchenDisplayDone = (int)InvoiceCookStatusType.IN_COOKING;
                        }

                        // When a karaoke item exists and the list holds exactly one entry before
                        // this item is added, bKDSItemButKaraoke is set. While that flag stays
                        // set, each new item is marked NO_READY.
                        if (isKaraokeExists())
                        {
                            if (invoiceItemList.Count == 1)
                            {
                                bKDSItemButKaraoke = true;
                            }
                            if (bKDSItemButKaraoke)
                            {
                                it.KitchenDisplayDone = (int)InvoiceCookStatusType.NO_READY;
                            }
                        }
                    }
                    it.CompanyItem = currentItem.CompanyItem;  //For Company Item

                    //Tablet Use 
                    if(it.Name.ToUpper() == "SELF ORDER")
                    {
                        // The name check ignores case but not spaces, so only an exact "SELF
                        // ORDER" gets the SELF_ORDER kind.
                        it.Kind =(int) InvoiceItemKimdType.SELF_ORDER; 
                    }

                    //1 Karaoke In Out
                    if (it.Karaoke)
                    {
                        // A karaoke item marks the whole invoice as karaoke and starts Memo1 at
                        // "0M". CreateDate becomes the start time with the whole seconds removed,
                        // so 14:05:37.250 becomes 14:05:00.250.
                        invoice.Karaoke = true;
                        it.Memo1 = "0M";
                        //2 Karaoke Start (Start Minute datetime)
                        var d = DateTime.Now;
                        invoice.CreateDate = d.AddSeconds(-d.Second);
                    }
                    // In refund mode the group price is negated, so 12.50 becomes -12.50. The flag
                    // is cleared at once, so only this one item is a refund.
                    if (PageRefundClicked == 1)
                    {
                        it.Price = getPriceUnderGroup(currentItem, 0) * decimal.Parse("-1");
                        it.Refund = true;
                        it.RefundThisTime = true;
                        PageRefundClicked = 0;
                    }
                    else
                    {
                        // Ask-price items open the price dialog starting at zero. OK uses the
                        // typed price, and Cancel falls back to the group price.
                        if (currentItem.AskPrice)
                        {
                            var f = new dlgChangePrice();
                            f.Price = decimal.Zero;
                            f.ShowDialog();
                            if (f.DialogResult == DialogResult.OK)
                            {
                                it.Price = f.Price;
                            }
                            else if (f.DialogResult == DialogResult.Cancel)
                            {
                                it.Price = getPriceUnderGroup(currentItem, 0);
                            }
                        }
                        else
                        {
                            it.Price = getPriceUnderGroup(currentItem, 0);
                        }

                        // Reserved-hours items turn on the invoice timer from the current minute
                        // and ask for the reserved minutes. Cancelling the dialog ends the click
                        // before the item is added.
                        if( it.K_AskReservedHours)
                        {
                            invoice.Timer = true;
                            var d = DateTime.Now;
                            invoice.CreateDate = d.AddSeconds(-d.Second);

                            var minutesDialog = new dlgChangeQty();
                            minutesDialog.Quantity = it.Quantity;
                            minutesDialog.Title = "Enter Reserved Minutes.";
                            minutesDialog.ShowDialog();
                            if(minutesDialog.DialogResult == DialogResult.OK)
                            {
                                // K_Option1 and TimerSetPeriod both hold the entered minutes. A
                                // non-prepaid item continues on the normal path below with the
                                // price already set.
                                it.K_Option1 = minutesDialog.Quantity;
                                invoice.TimerSetPeriod = minutesDialog.Quantity.ToString();

                                if( it.K_Prepaid == true)
                                {
                                    it.Quantity2 = it.Quantity = 1;
                                    // The prepaid price is K_UnitPrice times the whole number of
                                    // units, because the cast truncates. For example, 90 minutes
                                    // with a 60-minute unit gives 1.5, truncated to 1, so a 30.00
                                    // unit price charges 30.00.
                                    it.Price = currentItem.K_UnitPrice * (int)((decimal.Parse(invoice.TimerSetPeriod) / getKaraokeUnitMinute(currentItem.K_Option2)));
                                    it.Tax1 = getTax_Calculate(it, "1", "", 0);
                                    it.Tax2 = getTax_Calculate(it, "2", "", 0);
                                    it.Tax3 = getTax_Calculate(it, "3", "", 0);
                                    it.Tax = it.Tax1 + it.Tax2 + it.Tax3;
                                    it.Printed = (int)InvoiceItemPrintedType.READY_TO_PRINT;

                                    it.BOption1 = true; // Prepaid use bOption1
                                    
                                    // The totals labels are filled from this one item's price and
                                    // tax, not by calculateTotal. The label Total equals the item
                                    // price.
                                    lTax.Text = it.Tax.ToString("0.00", CultureInfo.InvariantCulture);
                                    lTax1.Text = it.Tax1.ToString("0.00", CultureInfo.InvariantCulture);
                                    lTax2.Text = it.Tax2.ToString("0.00", CultureInfo.InvariantCulture);
                                    lTax3.Text = it.Tax3.ToString("0.00", CultureInfo.InvariantCulture);
                                    lTotal.Text = it.Price.ToString("0.00", CultureInfo.InvariantCulture); //Total = SubTotal
                                    lFinalPrice.Text = (it.Price + it.Tax).ToString("0.00", CultureInfo.InvariantCulture);

                                    it.Subtotal = it.Price;
                                    it.Upcharge = 0;
                                    it.GuestNo = PageGuestNo;

                                    it.Description = it.Description;
                                    it.H = "";
                                    it.Modifiers = null;
                                    it.Refund = false;
                                    it.RefundThisTime = false;
                                    it.Active = true;
                                    it.NewOrEdit = (int)ItemNewOrEditType.NEW_OR_ADDED;

                                    // The prepaid item is appended here directly, so it skips the
                                    // merge, the modifier screen and the memo prompt of the normal
                                    // path.
                                    invoiceItemList.Add(it);
                                    #region KDS Karaoke Priority
                                    // A karaoke item on the list gives the invoice KARAOKE kitchen
                                    // priority, but only when the kitchen display and priority
                                    // options are both "1".
                                    if (Store.KitchenDisplay == "1")
                                    {
                                        if (Store.KDS_ApplyPriority == "1")
                                        {
                                            if (Util.HaveKaraoke(invoiceItemList.ToList()))
                                            {
                                                invoice.KitchenDisplayPriority = (int)KDSPriorityOption.KARAOKE;
                                            }
                                        }
                                    }
                                    #endregion

                                    // The invoice is initialised and saved to the database before
                                    // prepayDeposit runs. For that reason, a payment that is not
                                    // completed must remove the saved rows again.
                                    initInvoiceObjectForDining();
                                    invoice.K_Prepaid = true;
                                    
                                    saveInvoiceToDB();
                                    InvoiceStatus = (int)InvoiceStatusType.DONE;
                                    invoice.TimerSetPeriod = minutesDialog.Quantity.ToString();

                                    // If payment is not completed, the order's rows are deleted
                                    // from Orders, Order_Details, Order_Details_Modifiers and
                                    // PayHistory. If that delete fails, the error is shown and the
                                    // item stays in the list.
                                    if (prepayDeposit(invoice.TimerSetPeriod, it.Price, it.Tax) == false)
                                    {
                                        Database db = new Database();
                                        string qry = "Delete From Orders where OrderID = '" + invoice.OrderID + "';Delete From Order_Details where OrderID = '" + invoice.OrderID + "';Delete From Order_Details_Modifiers where OrderID = '" + invoice.OrderID + "';Delete From PayHistory where OrderID = '" + invoice.OrderID + "';";
                                        if (!db.updateDatawithQuery(qry))
                                        {
                                            MessageBox.Show(db.ErrorMessage);
                                            return;
                                        }

                                        // Once the rows are deleted, the item is removed from the
                                        // list and the totals are recalculated, leaving the screen
                                        // as it was before the click.
                                        invoiceItemList.Remove(it);
                                        calculateTotal("Sales");
                                        return;
                                    }
                                    // A completed prepayment finishes the sale through
                                    // saleOK_Click, and the click ends there.
                                    saleOK_Click();
                                    return;
                                }

                            }
                            else
                            {
                                return;
                            }
                        }

                        #region Optional

                        // This is the regular sales path, so the refund flags are cleared before
                        // any discount special is applied.
                        it.Refund = false;
                        it.RefundThisTime = false;
                        // An active special changes the item only when discountSpecial_MenuList
                        // has an active entry for this menu ID and that special. The price becomes
                        // the entry's sale price, and the special's name is added on a new,
                        // indented line. NameOriginal is overwritten to match the new name.
                        var currentDiscountSpecial = getValidDiscountSpecial();

                        //Adjust Price With Discount Special
                        if (currentDiscountSpecial != null)
                        {
                            var discSpecialMenu = discountSpecial_MenuList.Find(x => x.MenuID == it.MenuID && x.DiscountSpecialID == currentDiscountSpecial.ID);
                            if (discSpecialMenu != null && discSpecialMenu.Active == true)
                            {
                                it.Price = discSpecialMenu.SalePrice;
                                it.Name = it.Name + "\n" + "     ** " + currentDiscountSpecial.SpecialName;
                                it.NameOriginal = it.Name;
                                it.IOption4 = discSpecialMenu.ID;  //DiscountSpecial_Menu ID
                                it.SOption4 = currentDiscountSpecial.SpecialName;  //Special name
                            }
                        }
                        #endregion
                    }


                    // intQuantity is always 1 on this path, so Subtotal equals Price, and the item
                    // starts with no upcharge and no modifiers.
                    it.Quantity = intQuantity;
                    it.Quantity2 = intQuantity;
                    it.Subtotal = it.Price * intQuantity;
                    it.Upcharge = 0;

                    it.Description = it.Description;
                    it.Description2 = it.Description2;
                    it.H = "";
                    it.Modifiers = null;
                    it.Active = true;
                    it.NewOrEdit = (int)ItemNewOrEditType.NEW_OR_ADDED;

                    // The three tax slots are calculated from the price at this point and then
                    // summed. A gift card overwrites them with zero further down.
                    it.Tax1 = getTax_Calculate(it, "1", "", 0);
                    it.Tax2 = getTax_Calculate(it, "2", "", 0);
                    it.Tax3 = getTax_Calculate(it, "3", "", 0);
                    it.Tax = it.Tax1 + it.Tax2 + it.Tax3;
                    it.BenefitAmount = currentItem.BenefitAmount;
                    it.GuestNo = PageGuestNo;

                    // Gift card items are added untaxed at the amount typed in, after the regular
                    // tax was calculated. Subtotal is set from the amount typed in.
                    if (currentItem.Giftcard)
                    {
                        // Cancelling the gift card form ends the click before the item is
                        // appended, even though the password check already passed.
                        var gForm = new frmGiftcardSales();
                        gForm.ShowDialog();
                        if (gForm.DialogResult == DialogResult.OK)
                        {
                            it.Memo1 = gForm.CardNo; //giftcard number
                            it.Price = gForm.Amount;
                            it.Subtotal = it.Price * intQuantity;
                            it.Kind = (int)InvoiceItemKimdType.GIFT_CARD; //giftcard kind=9
                            it.Description = it.Description;
                            it.Description2 = it.Description2;
                            it.Tax1 = 0;
                            it.Tax2 = 0;
                            it.Tax3 = 0;
                            it.Tax = it.Tax1 + it.Tax2 + it.Tax3;
                            if (gForm.AlreadyRegistered)
                            {
                                it.IOption1 = 99; // Already in use
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The item is appended first. When it merges with an earlier matching line,
                    // its values go into that line and the new entry is removed again. Merging is
                    // skipped in separate mode, for gift cards and split invoices, and when
                    // AllowMergeItem is not "1".
                    invoiceItemList.Add(it);
                    if (!bSeperate && !currentItem.Giftcard && invoice.isSplitInvoice == false)
                    {
                        //Merge Same Item
                        if (Store.AllowMergeItem == "1" && invoiceItemList.Count > 1 &&
                                    (it.Modifiers == null || it.Modifiers.Count == 0))
                        {
                            // The loop stops before the last index, because that entry is the new
                            // item itself. The first matching line wins.
                            for (var i = 0; i < invoiceItemList.Count - 1; i++)
                            {
                                if (checkSameItem(it, invoiceItemList[i]))
                                {
                                    mergeSameItem(it, invoiceItemList[i]);
                                    invoiceItemList.Remove(it);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch also runs for gift cards and split invoices. Each time, it
                        // turns separate mode off and restores the button colors from bOption1, so
                        // separate mode covers at most one item.
                        bSeperate = false;
                        btnSeperate.Appearance.BackColor = bOption1.Appearance.BackColor;
                        btnSeperate.Appearance.BackColor2 = bOption1.Appearance.BackColor;
                        btnSeperate.Appearance.ForeColor = PageDefaultForgroudColor;
                    }

                    escapedCurrentInvoiceItemModifierList = null;

                    // A required modifier set (not optional, with both modifiers and groups) opens
                    // the modifier screen on the last grid row. Otherwise the pole display, the
                    // grid and the totals are refreshed here.
                    if (!currentItem.ModifierOptional && modifierObjList.Count > 0 && modifierGrpObjList.Count > 0)
                    {
                        bModifierDefault = true;
                        PageCurrentSaleGridIndex = gridView1.RowCount - 1;
                        openModifierScreenNew();
                    }
                    else
                    {
                        // The pole display gets the subtotal formatted as currency in the current
                        // culture, together with the item name.
                        if( StationSetting.PoleDisplay != "None")
                        {
                            Util.showPoleDisplay(1, it.Subtotal.ToString("C"), it.Name);
                        }
                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");
                        gridView1.MoveLast();
                        PageRefundClicked = 0;
                    }

                    // The memo prompt runs after either branch, so it follows the modifier screen
                    // when that screen is opened.
                    if (currentItem.AskMemo)
                    {
                        specialMemo();
                    }
                }
                #region DebugLog
                // When LogOptions is "10", each click is written to a daily debug file. Line
                // breaks in the button text become spaces. Month and day are not zero-padded, so
                // month 3, day 5 gives "35", followed by the year and "--debug.txt".
                if (Store.LogOptions == "10")
                {
                    var btnText = b.Text;
                    btnText = btnText.Replace("\r\n", " ");
                    var fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                    Util.writeLogToFile2("[" + btnText + "] Clicked", fileName);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the click is shown in full and not rethrown.
                MessageBox.Show(ex.ToString());
            }
        } //end of bmenu click
         
        /// <summary>
        /// Opens the payment form for a prepaid deposit and returns true only when the form closes
        /// with OK. A new Payment object is stored in the form's payment field and shared with the
        /// payment form. The form gets a fresh list copy of invoiceItemList.
        /// </summary>
        private bool prepayDeposit(string parReservedMin, decimal parDepositAmount, decimal parTax)
        {
            // bCat1's position is converted to the form's client coordinates. The payment form is
            // placed there on screens wider than 1300 pixels, and centered otherwise.
            Point ClientStar = bCat1.FindForm().PointToClient(bCat1.Parent.PointToScreen(bCat1.Location));
            intPaymentPointX = ClientStar.X;
            intPaymentPointY = ClientStar.Y;

            payment = new Payment();
            
            frmPayment frm;
            if (Util.screenWidth > 1300)
            {
                frm = new frmPayment(intPaymentPointX, intPaymentPointY);
            }
            else
            {
                frm = new frmPayment();
                frm.StartPosition = FormStartPosition.CenterScreen;
            }

            // The comment sent to the payment form is the minutes followed by "Min", so 90 gives
            // "90Min".
            frm.PayKinds = "Prepaid";
            frm.Comment = parReservedMin + "Min";
            frm.DueAmount = parDepositAmount;
            frm.DueTax = parTax;
            frm.invoiceItemList = invoiceItemList.ToList();
            frm.payment = payment;
            frm.invoice = invoice;
            frm.InvoiceStatus = InvoiceStatus;

            // The scheduler timer is paused while the modal payment form is open. It is started
            // again after the form closes, whatever the result.
            schedulerTimer.Stop();
            var result = frm.ShowDialog();
            schedulerTimer.Start();
            if (result == DialogResult.OK)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns the first special, in list order, that is valid right now, or null when none is.
        /// It checks the date range, order type, weekday, holiday exclusion, time window and skip
        /// dates. If an exception occurs, the message is shown and null is returned.
        /// </summary>
        private DiscountSpecial getValidDiscountSpecial()
        {
            DiscountSpecial discountSpecial = null;

            // An empty special list returns null at once, without reading any dates.
            if (discountSpecialList.Count == 0)
            {
                return discountSpecial;
            }

            try
            {
                for (var i = 0; i < discountSpecialList.Count; i++)
                {
                    var BeginDate = Convert.ToDateTime(discountSpecialList[i].BeginDate);
                    var EndDate = Convert.ToDateTime(discountSpecialList[i].EndDate);
                    // The end date is pushed one day later, so a special is still valid on its
                    // whole last day. The comparison with DateTime.Today is exclusive.
                    var EndDatePartPerfect = EndDate.Date.AddDays(1);
                    if (BeginDate <= DateTime.Today && DateTime.Today < EndDatePartPerfect)
                    {
                        // StartTime and EndTime are compared with the full current date and time,
                        // and both ends are inclusive.
                        var BeginTime = Convert.ToDateTime(discountSpecialList[i].StartTime);
                        var EndTime = Convert.ToDateTime(discountSpecialList[i].EndTime);

                        // checkHolidays must return false, so a flagged holiday blocks the special
                        // instead of enabling it.
                        if (checkType(discountSpecialList[i].ApplyCategory) &&
                            checkDays(discountSpecialList[i].ApplyDays) &&
                            checkHolidays(discountSpecialList[i].ApplyHoliday) == false &&
                            (BeginTime <= DateTime.Now && DateTime.Now <= EndTime))
                        {
                            // Only the skip dates of this special are kept. Each one is compared
                            // with DateTime.Today by exact equality, including its time part.
                            var skipDateList = new List<DiscountSpecialSkipDate>(Global.pos.discountSpecialSkipDateList); //copy
                            skipDateList =
                                skipDateList.FindAll(
                                    x => x.DiscountSpecialID == discountSpecialList[i].ID)
                                    .ToList();
                            var isSkip = false;
                            for (var j = 0; j < skipDateList.Count; j++)
                            {
                                if (skipDateList[j].SkipDateSpecial == DateTime.Today)
                                {
                                    isSkip = true;
                                }
                            }
                            // A skipped special does not end the search, so a later special in the
                            // list can still be returned.
                            if (!isSkip)
                            {
                                discountSpecial = discountSpecialList[i];
                                return discountSpecial;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return discountSpecial;
        }
        /// <summary>
        /// ApplyCategory is read as flags, one per position: 0 is Dining, 1 is Takeout and 2 is
        /// Quick. For example, "101" allows Dining and Quick. Any other order option returns false.
        /// </summary>
        private bool checkType(string parApplyCategory)
        {
            var returnValue = false;
            switch (PageCurrentOrderOptions)
            {
                case "Dining":
                    {
                        if (parApplyCategory.Substring(0, 1) == "1") returnValue = true;
                        break;
                    }
                case "Takeout":
                    {
                        if (parApplyCategory.Substring(1, 1) == "1") returnValue = true;
                        break;
                    }
                case "Quick":
                    {
                        if (parApplyCategory.Substring(2, 1) == "1") returnValue = true;
                        break;
                    }
            }
            return (returnValue);
        }

        /// <summary>
        /// ApplyDays is indexed by the DayOfWeek value, from 0 for Sunday to 6 for Saturday. For
        /// example, "0111110" allows Monday to Friday only.
        /// </summary>
        private bool checkDays(string parApplyDays)
        {
            var returnValue = false;
            var dtToday = DateTime.Now;
            switch ((int)dtToday.DayOfWeek)
            {
                case 0:
                    {
                        if (parApplyDays.Substring(0, 1) == "1") returnValue = true;
                        break;
                    }
                case 1:
                    {
                        if (parApplyDays.Substring(1, 1) == "1") returnValue = true;
                        break;
                    }
                case 2:
                    {
                        if (parApplyDays.Substring(2, 1) == "1") returnValue = true;
                        break;
                    }
                case 3:
                    {
                        if (parApplyDays.Substring(3, 1) == "1") returnValue = true;
                        break;
                    }
                case 4:
                    {
                        if (parApplyDays.Substring(4, 1) == "1") returnValue = true;
                        break;
                    }
                case 5:
                    {
                        if (parApplyDays.Substring(5, 1) == "1") returnValue = true;
                        break;
                    }
                case 6:
                    {
                        if (parApplyDays.Substring(6, 1) == "1") returnValue = true;
                        break;
                    }
            }
            return (returnValue);
        }
        /// <summary>
        /// Returns true on the first flagged holiday that matches today. ApplyHoliday positions 0
        /// to 7 stand for New Year's Day, the third Monday of January, the last Monday of May, the
        /// July holiday, the first Monday of September, the November 11 holiday, the fourth
        /// Thursday of November and December 25.
        /// </summary>
        private bool checkHolidays(string parApplyHoliday)
        {
            var returnValue = false;

            var dtToday = DateTime.Now;
            // numOfWeek is the week-of-month block: days 1 to 7 give 1, and day 15 gives 15/7 =
            // 2.14, rounded up to 3. The nth weekday of a month always falls in block n.
            var numOfWeek = (int)Math.Ceiling((double)DateTime.Now.Day / 7);
            var dayOfWeek = DateTime.Now.DayOfWeek;
            var isThursday = dayOfWeek == DayOfWeek.Thursday; //Thanks Giving
            var isFriday = dayOfWeek == DayOfWeek.Friday; // Veterans
            var isMonday = dayOfWeek == DayOfWeek.Monday; // President
            var isweekEnds = dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday; // To next monday

            // January 1 counts only on that date, with no weekend shift.
            if (parApplyHoliday.Substring(0, 1) == "1")
            {
                if (DateTime.Now.Month == (int)Month.JAN)
                {
                    if (DateTime.Now.Day == 1)
                    {
                        returnValue = true;
                        return returnValue;
                    }
                }
            }
            if (parApplyHoliday.Substring(1, 1) == "1")
            {
                // The third Monday of January is the Monday that falls on days 15 to 21.
                if (DateTime.Now.Month == (int)Month.JAN && isMonday && numOfWeek ==(int)NumberOfWeek.THIRD ) //3rd Monday Jan
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            if (parApplyHoliday.Substring(2, 1) == "1")
            {
                if (DateTime.Now.Month == (int)Month.MAY && isMonday)
                {
                    // A Monday counts as the last Monday of May when seven days later is June.
                    // Monday the 25th qualifies, but Monday the 24th does not.
                    if (dtToday.AddDays(7).Month == (int)Month.JUN)  //Last Monday May
                    {
                        returnValue = true;
                        return returnValue;
                    }
                }
            }
            if (parApplyHoliday.Substring(3, 1) == "1")
            {
                // The July holiday is observed on the day before Constants.JULY_FOURTH when that
                // is a Friday, on that date when it is not a weekend, or on the day after when
                // that is a Monday.
                if ((dtToday.Month == (int)Month.JUL && dtToday.Day == ((int)Constants.JULY_FOURTH - 1) && isFriday) || //3rd and Friday
                    (dtToday.Month == (int)Month.JUL && dtToday.Day == (int)Constants.JULY_FOURTH && !isweekEnds) || //4th really day
                    (dtToday.Month == (int)Month.JUL && dtToday.Day == ((int)Constants.JULY_FOURTH + 1) && isMonday)) // 5th and Monday
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            if (parApplyHoliday.Substring(4, 1) == "1")
            {
                if (dtToday.Month == (int)Month.SEP && isMonday && numOfWeek == (int)NumberOfWeek.FIRST) //1st Monday Sep
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            //Use By Month & Day
            if (parApplyHoliday.Substring(5, 1) == "1")
            {
                // November 11 uses the same observed-day rule: the Friday before, the date itself
                // on a weekday, or the Monday after.
                if ((dtToday.Month == (int)Month.NOV && dtToday.Day == ((int)Constants.NOVEMEBER_ELEVENTH - 1) && isFriday) || //10th and Friday
                    (dtToday.Month == (int)Month.NOV && dtToday.Day == (int)Constants.NOVEMEBER_ELEVENTH && !isweekEnds) || //11th really day
                    (dtToday.Month == (int)Month.NOV && dtToday.Day == ((int)Constants.NOVEMEBER_ELEVENTH + 1) && isMonday)) // 12th and Monday
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            if (parApplyHoliday.Substring(6, 1) == "1")
            {
                // The fourth Thursday is the Thursday that falls on days 22 to 28.
                if (dtToday.Month == (int)Month.NOV && isThursday && numOfWeek == (int)NumberOfWeek.FOURTH) //4th Thursday NOV
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            if (parApplyHoliday.Substring(7, 1) == "1")
            {
                // December 25 counts only on that date, with no weekend shift, unlike the July and
                // November holidays.
                if (dtToday.Month == (int)Month.DEC && dtToday.Day == (int)Constants.DECEMBER_TWENTYFIFTH)
                {
                    returnValue = true;
                    return returnValue;
                }
            }
            // No flagged holiday matched today, so the special is not blocked by the holiday
            // check.
            return (returnValue);
        }

        #endregion
    }
}
