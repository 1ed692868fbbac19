/*
 * Keeps the sales form's invoice in step with cook times, memos, tips on the second display and
 * orders combined from elsewhere, and prints test receipts and bitmap images to receipt printers.
 * The cook-time and memo methods edit items in the shared invoiceItemList and
 * currentInvoiceItemModifierList, then call showVirtualInvoice to redraw the grid.
 * combineWithOrder appends another order's items, marks that order inactive in the database, then
 * redraws, recalculates, calls setDataForMerge and saves. checkSameItem and checkSameModifier
 * decide whether two invoice lines match, and mergeSameItem folds one line into the other by
 * summing its amounts. GetBitmapData and Print turn a Bitmap into ESC/POS bit-image bytes for a
 * receipt printer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using PrinterUtility;
using PrinterUtility.EscPosEpsonCommands;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region === Screen Receipt ===
        /// <summary>
        ///  송출 TIP
        /// </summary>
        private void updateTipToScreenReceipt(decimal parTip)
        {
            Screen[] allScreens = Screen.AllScreens;
            // Nothing happens unless the second-display setting is "1" and Windows reports more
            // than one monitor.
            if (StationSetting.SecondDisplay == "1" && allScreens.Count() > 1)
            {
                // The tip is only pushed when the screen-receipt setting is "1" and a form named
                // frm2ndDisplayNew is already open.
                if (StationSetting.ScreenReceipt == "1" && QuateRio.Common.Util.checkIfFormIsOpen("frm2ndDisplayNew"))
                {
                    frm2ndDisplayNew f2ndDisplayNew = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();
                    if (f2ndDisplayNew != null && invoiceItemList != null && invoiceItemList.Count >= 0)
                    {
                        f2ndDisplayNew.Tip = parTip;
                    }
                }
                // When no second-display form is open, one is created, placed at the working area
                // of the second monitor and maximized. A form created here does not get the tip
                // passed in this call.
                if ((frm2ndDisplayNew)Application.OpenForms["frm2ndDisplayNew"] == null)
                {
                    Screen screen = Screen.AllScreens[1];
                    frm2ndDisplayNew f2ndDisplayNew = new frm2ndDisplayNew();
                    f2ndDisplayNew.Location = screen.WorkingArea.Location;
                    f2ndDisplayNew.WindowState = FormWindowState.Maximized;
                    f2ndDisplayNew.Show();
                }
            }
        }
        #endregion
        #region === Memo and CookTime ===
        /// <summary>
        /// CookTime 입력
        /// </summary>
        private void cookTimeEntire()
        {
            // The dialog opens with the page's current cook time. On OK the new value goes to both
            // invoice.CookTime and PageInvoiceCookTime before the grid is redrawn and totals are
            // recalculated. Cancel changes nothing.
            frmMemoSpecialCookTime frmSCT = new frmMemoSpecialCookTime();
            frmSCT.CookTime = PageInvoiceCookTime;

            if (frmSCT.ShowDialog() == DialogResult.OK)
            {
                invoice.CookTime = PageInvoiceCookTime = frmSCT.CookTime;
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
            }
        }
        /// <summary>
        /// ItemCookTime 입력
        /// </summary>
        private void cookTimeItem()
        {
            // An empty invoice or a grid with no selected rows leaves every item unchanged.
            if (invoiceItemList.Count == 0)
                return;
            if (gridView1.SelectedRowsCount == 0)
                return;
            try
            {
                int i = 0;
                string strDgvCookTime = "";
                // Each selected grid row handle is processed in turn, and all of them share the
                // one cook time chosen on the first pass.
                foreach (var item in gridView1.GetSelectedRows().ToList())
                {
                    InvoiceItem lastItem;
                    // In new-item mode every pass targets the last invoice item, whatever row is
                    // selected. In edit mode the row handle is used directly as an index into
                    // invoiceItemList.
                    if (newItemOrEditItem == 0)
                        lastItem = invoiceItemList.Last();
                    else
                    {
                        lastItem = invoiceItemList[item];
                    }
                    // Each item's modifiers are deep-cloned into currentInvoiceItemModifierList,
                    // so the item's own list is only replaced when a cook time is actually written
                    // back.
                    if (lastItem.Modifiers == null)
                    {
                        currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                    }
                    else
                    {
                        currentInvoiceItemModifierList = Util.DeepClone<InvoiceItemModifier>(lastItem.Modifiers);
                    }

                    // The dialog is shown only on the first pass, because i starts at 0.
                    // Cancelling leaves strDgvCookTime empty, so no row gets a cook-time modifier
                    // added or changed.
                    if (i++ == 0)
                    {
                        DateTime CookTime = new DateTime();
                        frmMemoSpecialCookTime frmSCT = new frmMemoSpecialCookTime();
                        frmSCT.CookTime = "";

                        if (frmSCT.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog string is parsed into a DateTime, then stored again as
                            // culture-formatted text. That text is parsed once more wherever a
                            // modifier name is built.
                            CookTime = Convert.ToDateTime(frmSCT.CookTime);
                            strDgvCookTime = CookTime.ToString();
                        }
                        else
                            strDgvCookTime = "";
                    }
                    if (currentInvoiceItemModifierList != null && currentInvoiceItemModifierList.Count > 0)
                    {
                        // An existing cook-time modifier is found by a case-insensitive "COOK
                        // TIME" substring match on its name, and only the first match is updated.
                        if (currentInvoiceItemModifierList.Any(x => x.Name.ToUpper().Contains("COOK TIME")))
                        {
                            var modifier = currentInvoiceItemModifierList.Where(x => x.Name.ToUpper().Contains("COOK TIME")).FirstOrDefault();
                            if (modifier != null)
                            {
                                // With no time chosen, a row that already has a cook-time modifier
                                // is skipped and its value is kept.
                                if (strDgvCookTime == "")
                                    continue;
                                // The old value is split apart. For example, "Cook Time=> 06:30
                                // PM" upper-cased and stripped gives ["06:30","PM"], so hh=6 and
                                // mm=30, and hh becomes 18. A name with no space after the time
                                // throws here, and the outer catch then stops the remaining rows.
                                var before = Regex.Replace(modifier.Name.ToUpper(), "COOK TIME=>", "").Trim().Split(' ');
                                var srcData = before[0].Split(':');
                                int hh = Convert.ToInt16(srcData[0]);
                                int mm = Convert.ToInt16(srcData[1]);
                                if (before[1] == "PM")
                                    hh += 12;

                                DateTime dtCookTime = Convert.ToDateTime(strDgvCookTime);

                                // The name is rebuilt in 12-hour form, so 18:30 becomes "Cook
                                // Time=> 06:30 PM". The AM/PM designator comes from the current
                                // culture.
                                modifier.Name = ("Cook Time=> " + dtCookTime.ToString("hh") + ":" + dtCookTime.ToString("mm") + " " + dtCookTime.ToString("tt"));
                                modifier.Description = modifier.Name;
                                // The edited copy is cloned back onto the item, and continue stops
                                // a second cook-time modifier from being added below.
                                lastItem.Modifiers = Util.DeepClone<InvoiceItemModifier>(currentInvoiceItemModifierList);
                                continue;
                            }


                        }
                    }
                    // Rows with no cook-time modifier get a new one, inserted at index 0 so it
                    // comes first in the item's modifier list. It has zero price and "0" quantity,
                    // SpecialMemo is set, and its ID values are fixed.
                    if (strDgvCookTime != "")
                    {
                        DateTime dtCookTime = Convert.ToDateTime(strDgvCookTime);

                        InvoiceItemModifier invoiceitemmodifier = new InvoiceItemModifier();
                        invoiceitemmodifier.SpecialMemo = true;
                        invoiceitemmodifier.Name = ("Cook Time=> " + dtCookTime.ToString("hh") + ":" + dtCookTime.ToString("mm") + " " + dtCookTime.ToString("tt"));
                        invoiceitemmodifier.Description = invoiceitemmodifier.Name;
                        invoiceitemmodifier.Quantity = "0";
                        invoiceitemmodifier.Quantity2 = 0;
                        invoiceitemmodifier.Price = 0;
                        invoiceitemmodifier.H = "";
                        invoiceitemmodifier.ID = 99999999;
                        invoiceitemmodifier.ModGroupID = 9;
                        invoiceitemmodifier.MenuModifierID = 999999999;
                        invoiceitemmodifier.IsActive = true;
                        invoiceitemmodifier.NewOrEdit = 0;
                        invoiceitemmodifier.DispOrder = 1;
                        if (currentInvoiceItemModifierList == null)
                            currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                        currentInvoiceItemModifierList.Insert(0, invoiceitemmodifier);
                        lastItem.Modifiers = Util.DeepClone<InvoiceItemModifier>(currentInvoiceItemModifierList);
                    }
                }
                // The grid is redrawn once, after every selected row has been handled.
                showVirtualInvoice(invoiceItemList, "Sales");
            }
            catch (Exception ex)
            {
                // An exception shows its full text. Rows already processed keep their changes.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// ReturnFromSplit is cleared first, so it is true only after the More dialog reports a
        /// split. The dialog gets a new list of the same item objects, and the invoice and today's
        /// order lists are passed by reference.
        /// </summary>
        private void btnMore_Click_OLD(object sender, EventArgs e)
        {
            ReturnFromSplit = false;
            frmSalesMore frmMore = new frmSalesMore();
            frmMore.invoiceItemList = invoiceItemList.ToList();
            frmMore.InvoiceStatus = this.InvoiceStatus;
            frmMore.invoice = this.invoice;
            frmMore.todayOrdersList = this.todayOrdersList;
            frmMore.todayOrdersItemsList = this.todayOrdersItemsList;
            if (frmMore.ShowDialog() == DialogResult.OK)
            {
                // Either split result sets ReturnFromSplit and then simulates a click on the
                // cancel button. A combine result merges the order number the dialog returns.
                if (frmMore.Result == "SplitCheck" || frmMore.Result == "SplitEven")
                {
                    ReturnFromSplit = true;
                    btnSalesCancel.PerformClick();
                }
                else if (frmMore.Result == "CombineOrders")
                    combineWithOrder(frmMore.TargetOrderNo);
            }

        }
        /// <summary>
        /// GetEditInvoiceItemsInfo fills lstInvoiceItem with the target order's items. If it
        /// returns none, the invoice and the database are left as they were.
        /// </summary>
        private void combineWithOrder(string parTargetOrderID)
        {
            try
            {
                List<InvoiceItem> lstInvoiceItem = new List<InvoiceItem>();
                InvoiceItem itemInvoiceItem = new InvoiceItem();
                itemInvoiceItem.GetEditInvoiceItemsInfo(lstInvoiceItem, parTargetOrderID);
                var combineOrders = new BindingList<InvoiceItem>(lstInvoiceItem);
                if (combineOrders != null && combineOrders.Count > 0)
                {
                    foreach (InvoiceItem item in combineOrders)
                    {
                        // The target's items are appended to this invoice before the database
                        // update, so they can be taken back out if that update fails.
                        invoiceItemList.Add(item);
                    }
                    Invoice auInvoice = new Invoice();
                    // Single quotes in the order ID are doubled for the SQL string literal, so O'1
                    // becomes O''1. A null ID becomes an empty string.
                    string strQuery = "Update Orders Set Active = 'false' where OrderID = '" + (parTargetOrderID ?? "").Replace("'", "''") + "'";
                    // If deactivating the target order fails, its items are taken back out of this
                    // invoice's list and the screen is not refreshed or saved.
                    if (!auInvoice.updateInvoiceToDBwithQuery(strQuery))
                    {
                        foreach (InvoiceItem item in combineOrders)
                            invoiceItemList.Remove(item);
                        MessageBox.Show(auInvoice.ErrorMessage);
                        return;
                    }

                    // This order is needed: the grid is redrawn, totals are recalculated, then
                    // setDataForMerge runs, and only after that is the invoice saved, so the save
                    // sees the combined items and new totals.
                    showVirtualInvoice(invoiceItemList, "Sales");

                    calculateTotal("Sales");

                    setDataForMerge();
                    updateInvoiceToDB();
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown. Items appended before the exception stay in
                // invoiceItemList.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Works like combineWithOrder with two differences. If the deactivation query fails, the
        /// appended items stay in the list. After success, today's order lists are reloaded instead
        /// of the invoice being saved.
        /// </summary>
        private void combineWithOrder_OLD(string parTargetOrderID)
        {
            try
            {
                List<InvoiceItem> lstInvoiceItem = new List<InvoiceItem>();
                InvoiceItem itemInvoiceItem = new InvoiceItem();
                itemInvoiceItem.GetEditInvoiceItemsInfo(lstInvoiceItem, parTargetOrderID);
                var combineOrders = new BindingList<InvoiceItem>(lstInvoiceItem);
                if (combineOrders != null && combineOrders.Count > 0)
                {
                    foreach (InvoiceItem item in combineOrders)
                    {
                        invoiceItemList.Add(item);
                    }
                    Invoice auInvoice = new Invoice();
                    string strQuery = "Update Orders Set Active = 'false' where OrderID = '" + (parTargetOrderID ?? "").Replace("'", "''") + "'";
                    if (!auInvoice.updateInvoiceToDBwithQuery(strQuery))
                    {
                        MessageBox.Show(auInvoice.ErrorMessage);
                        return;
                    }

                    showVirtualInvoice(invoiceItemList, "Sales");

                    calculateTotal("Sales");

                    getTodayOrderAndItemsList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Two lines match when they have the same guest number, the same ID and the same unit
        /// price, their modifiers match (both null, or equal under checkSameModifier) and Memo1 is
        /// equal. For example, 2 units with subtotal 20 and 1 unit with subtotal 10 both give a
        /// unit price of 10. A zero Quantity makes the decimal division throw, which is caught, so
        /// the method returns false.
        /// </summary>
        private bool checkSameItem(InvoiceItem parNewItem, InvoiceItem parExistingItem)
        {
            bool boSame = false;
            try
            {
                if (parNewItem.GuestNo == parExistingItem.GuestNo &&
                    parNewItem.ID == parExistingItem.ID && parNewItem.Subtotal / (decimal)parNewItem.Quantity == parExistingItem.Subtotal / (decimal)parExistingItem.Quantity)
                {
                    if (parNewItem.Modifiers != null && parExistingItem.Modifiers != null)
                    {
                        if (checkSameModifier(parNewItem.Modifiers, parExistingItem.Modifiers))
                            boSame = true;
                        else
                            boSame = false;
                    }
                    else if (parNewItem.Modifiers != null && parExistingItem.Modifiers == null)
                        boSame = false;
                    else if (parNewItem.Modifiers == null && parExistingItem.Modifiers != null)
                        boSame = false;
                    else if (parNewItem.Modifiers == null && parExistingItem.Modifiers == null)
                        boSame = true;
                    if (boSame == true)
                    {
                        if (parNewItem.Memo1 == parExistingItem.Memo1)
                            boSame = true;
                        else
                            boSame = false;
                    }
                }
                else
                    boSame = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return boSame;
        }
        /// <summary>
        /// Modifier lists match only when they have the same count and each index holds the same
        /// ModifiersID and Name, so equal modifiers in a different order do not match. Two empty
        /// lists match. A Quantity that is not numeric throws, is caught and gives false.
        /// </summary>
        private bool checkSameModifier(List<InvoiceItemModifier> parNewItemModifierList, List<InvoiceItemModifier> parExistingItemModiferList)
        {
            bool boSame = false;
            try
            {
                if (parNewItemModifierList.Count == parExistingItemModiferList.Count)
                {
                    boSame = true;
                    for (int i = 0; i < parExistingItemModiferList.Count; i++)
                    {
                        // The existing side is reduced to a per-unit price because mergeSameItem
                        // adds quantities and prices onto it. For example, existing Price 3 with
                        // Quantity "2" gives 1.5, which matches a new modifier priced 1.5. A
                        // Quantity of "0" compares Price as it stands.
                        if (parNewItemModifierList[i].ModifiersID == parExistingItemModiferList[i].ModifiersID && parNewItemModifierList[i].Name == parExistingItemModiferList[i].Name &&
                            parNewItemModifierList[i].Price == (Convert.ToInt16(parExistingItemModiferList[i].Quantity) == 0 ? parExistingItemModiferList[i].Price : parExistingItemModiferList[i].Price / Convert.ToInt16(parExistingItemModiferList[i].Quantity)))
                            boSame = true;
                        else
                        {
                            boSame = false;
                            break;
                        }
                    }
                }
                else
                    boSame = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return boSame;
        }
        /// <summary>
        /// Compares the modifier names joined in list order and the average price, which is summed
        /// Price divided by summed Quantity. A total quantity of zero makes the decimal division
        /// throw, which is caught, so the method returns false.
        /// </summary>
        private bool checkSameModifier_OLD(List<InvoiceItemModifier> parNewItemModifierList, List<InvoiceItemModifier> parExistingItemModiferList)
        {
            bool boSame = false;
            string strNewItemMemo = "", strExistingItemMemo = "";
            decimal decNewItemPrice = 0, decExistingItemPrice = 0;
            int intNewItemModifierCount = 0, intExistingItemModifierCount = 0;
            try
            {
                foreach (InvoiceItemModifier modifier in parNewItemModifierList)
                {
                    strNewItemMemo += modifier.Name;
                    intNewItemModifierCount += Convert.ToInt16(modifier.Quantity);
                    decNewItemPrice += modifier.Price;
                }
                decNewItemPrice = decNewItemPrice / intNewItemModifierCount;
                foreach (InvoiceItemModifier modifier in parExistingItemModiferList)
                {
                    strExistingItemMemo += modifier.Name;
                    intExistingItemModifierCount += Convert.ToInt16(modifier.Quantity);
                    decExistingItemPrice += modifier.Price;
                }
                decExistingItemPrice = decExistingItemPrice / intExistingItemModifierCount;
                if (strNewItemMemo == strExistingItemMemo && decNewItemPrice == decExistingItemPrice)
                    boSame = true;
                else
                    boSame = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return boSame;
        }
        /// <summary>
        /// Mutates the existing line and returns that same object, adding the new line's quantity,
        /// subtotal, upcharge, discount and three tax parts. Quantity2 is kept equal to Quantity.
        /// </summary>
        private InvoiceItem mergeSameItem(InvoiceItem parNewItem, InvoiceItem parExistingItem)
        {
            InvoiceItem item = parExistingItem;
            try
            {
                parExistingItem.Quantity = parExistingItem.Quantity + parNewItem.Quantity;
                parExistingItem.Quantity2 = parExistingItem.Quantity;
                parExistingItem.Price = parExistingItem.Price;
                parExistingItem.Subtotal = parExistingItem.Subtotal + parNewItem.Subtotal;
                parExistingItem.Upcharge = parExistingItem.Upcharge + parNewItem.Upcharge;
                parExistingItem.Discount = parExistingItem.Discount + parNewItem.Discount;
                parExistingItem.Tax = parExistingItem.Tax + parNewItem.Tax;
                parExistingItem.Tax1 = parExistingItem.Tax1 + parNewItem.Tax1;
                parExistingItem.Tax2 = parExistingItem.Tax2 + parNewItem.Tax2;
                parExistingItem.Tax3 = parExistingItem.Tax3 + parNewItem.Tax3;
                // Modifiers are summed by index, so the new list must be at least as long as the
                // existing one, which holds once checkSameModifier has passed. For example, two
                // lines each with a modifier of Quantity "1" and Price 2 end as "2" and 4. If
                // either list is null, the modifiers are left untouched.
                if (parExistingItem.Modifiers != null && parNewItem.Modifiers != null)
                {
                    for (int j = 0; j < parExistingItem.Modifiers.Count; j++)
                    {
                        parExistingItem.Modifiers[j].Quantity = (Convert.ToInt16(parExistingItem.Modifiers[j].Quantity) + Convert.ToInt16(parNewItem.Modifiers[j].Quantity)).ToString();
                        parExistingItem.Modifiers[j].Price = parExistingItem.Modifiers[j].Price + parNewItem.Modifiers[j].Price;
                    }
                    parExistingItem.Description = parExistingItem.Description;
                    parExistingItem.Description2 = parExistingItem.Description2;

                }
            }
            catch (Exception ex)
            {
                // An exception partway through leaves some fields already summed, and the partly
                // merged item is still returned.
                MessageBox.Show(ex.ToString());
            }
            return item;
        }
        /// <summary>
        /// Does the same merge as mergeSameItem, summing amounts and per-index modifier quantity
        /// and price onto the existing line and returning it.
        /// </summary>
        private InvoiceItem mergeSameItem_OLD(InvoiceItem parNewItem, InvoiceItem parExistingItem)
        {
            InvoiceItem item = parExistingItem;
            try
            {
                parExistingItem.Quantity = parExistingItem.Quantity + parNewItem.Quantity;
                parExistingItem.Quantity2 = parExistingItem.Quantity;
                parExistingItem.Price = parExistingItem.Price;
                parExistingItem.Subtotal = parExistingItem.Subtotal + parNewItem.Subtotal;
                parExistingItem.Upcharge = parExistingItem.Upcharge + parNewItem.Upcharge;
                parExistingItem.Discount = parExistingItem.Discount + parNewItem.Discount;
                parExistingItem.Tax = parExistingItem.Tax + parNewItem.Tax;
                parExistingItem.Tax1 = parExistingItem.Tax1 + parNewItem.Tax1;
                parExistingItem.Tax2 = parExistingItem.Tax2 + parNewItem.Tax2;
                parExistingItem.Tax3 = parExistingItem.Tax3 + parNewItem.Tax3;
                if (parExistingItem.Modifiers != null && parNewItem.Modifiers != null)
                {
                    for (int j = 0; j < parExistingItem.Modifiers.Count; j++)
                    {
                        parExistingItem.Modifiers[j].Quantity = (Convert.ToInt16(parExistingItem.Modifiers[j].Quantity) + Convert.ToInt16(parNewItem.Modifiers[j].Quantity)).ToString();
                        parExistingItem.Modifiers[j].Price = parExistingItem.Modifiers[j].Price + parNewItem.Modifiers[j].Price;
                    }
                    parExistingItem.Description = parExistingItem.Description;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return item;
        }


        /// <summary>
        /// Builds a sample receipt as raw printer command bytes and sends it to the printer named
        /// "POS1". The row format has columns of 40+6+9+9 = 64 characters, the same number given to
        /// the command builder, and 144d with N2 prints as "144.00".
        /// </summary>
        private void bOption6_Click_OLD(object sender, EventArgs e)
        {
            EscPosEpson p = new PrinterUtility.EscPosEpsonCommands.EscPosEpson(64);

            byte[] text = Encoding.ASCII.GetBytes(string.Empty);

            text = text.AddBytes(p.Separator());

            text = text.AddBytes(p.CharSize.DoubleWidth2());
            text = text.AddBytes(p.FontSelect.FontA());
            text = text.AddBytes(p.Alignment.Center());
            text = text.AddBytes(Encoding.ASCII.GetBytes("Title\n"));

            text = text.AddBytes(p.CharSize.DoubleWidth4());
            text = text.AddBytes(Encoding.ASCII.GetBytes("Sub Title\n"));

            text = text.AddBytes(p.CharSize.Nomarl());
            text = text.AddBytes(p.Separator());
            text = text.AddBytes(Encoding.ASCII.GetBytes("Invoice\n"));

            text = text.AddBytes(p.Alignment.Left());
            text = text.AddBytes(Encoding.ASCII.GetBytes("Invoice No. : 12345\n"));
            text = text.AddBytes(Encoding.ASCII.GetBytes("Date        : 12/12/2015\n"));
            text = text.AddBytes(Encoding.ASCII.GetBytes("Itm                      Qty      Net   Total\n"));
            text = text.AddBytes(p.Separator());
            text = text.AddBytes(String.Format("{0,-40}{1,6}{2,9}{3,9:N2}\n", "item 1", 12, 11, 144d));
            text = text.AddBytes(String.Format("{0,-40}{1,6}{2,9}{3,9:N2}\n", "item 2", 12, 11, 144d));
            text = text.AddBytes(p.Alignment.Right());
            text = text.AddBytes(p.Separator());
            text = text.AddBytes(Encoding.ASCII.GetBytes("Total\n"));
            text = text.AddBytes(Encoding.ASCII.GetBytes("288.00\n"));
            text = text.AddBytes(p.Separator());

            text = text.AddBytes(p.Lf());
            text = text.AddBytes(p.Alignment.Center());

            text = text.AddBytes(p.CharSize.DoubleHeight6());
            text = text.AddBytes(p.BarCode.Code128("12345"));
            text = text.AddBytes(p.QrCode.Print("12345", PrinterUtility.Enums.QrCodeSize.Size4));
            text = text.AddBytes("-------------------Thank you for coming------------------------\n");
            text = text.AddBytes(p.Alignment.Left());

            // The cut command is appended last so the paper is cut after the barcode, the QR code
            // and the closing line.
            text = text.AddBytes(CutPage());

            ESCph.SendStringToPrinter("POS1", ConvertToString(text));

        }

        #region easy print
        /// <summary>
        /// Adds value to the _buffer field and returns the whole buffer. Each call copies all
        /// earlier bytes into a new array. A null value returns null and leaves the buffer as it
        /// is.
        /// </summary>
        private byte[] Append(byte[] value)
        {
            if (value == null)
            {
                return null;
            }

            var a = new List<byte>();
            if (this._buffer != null)
            {
                a.AddRange(this._buffer);
            }

            a.AddRange(value);
            this._buffer = a.ToArray();
            return this._buffer;
        }
        private static BitmapData GetBitmapData(Bitmap bmp)
        {
            int threshold = 127;
            int index = 0;
            double multiplier = 576; // this depends on your printer model. for Beiyang you should use 1000
            // The image is rescaled so its width becomes the multiplier in dots, and height keeps
            // the same ratio. For example, a 288x100 bitmap gives scale 2 and a 576x200 result
            // with 115,200 dots.
            double scale = (double)(multiplier / (double)bmp.Width);
            int xheight = (int)(bmp.Height * scale);
            int xwidth = (int)(bmp.Width * scale);
            int dimensions = xwidth * xheight;
            var dots = new BitArray(dimensions);

            for (int y = 0; y < xheight; y++)
            {
                for (int x = 0; x < xwidth; x++)
                {
                    // Nearest-neighbour sampling maps each target dot back to a source pixel, so
                    // target x=3 at scale 2 reads source x=1.
                    int _x = (int)(x / scale);
                    int _y = (int)(y / scale);
                    var color = bmp.GetPixel(_x, _y);
                    // Luminance uses 0.3/0.59/0.11 weights for red, green and blue. Pixels darker
                    // than the threshold of 127 become printed dots, stored row by row.
                    var luminance = (int)(color.R * 0.3 + color.G * 0.59 + color.B * 0.11);
                    dots[index] = (luminance < threshold);
                    index++;
                }
            }

            return new BitmapData()
            {
                Dots = dots,
                Height = (int)(bmp.Height * scale),
                Width = (int)(bmp.Width * scale)
            };
        }

        private byte[] Print(Bitmap image)
        {
            BitmapData data = GetBitmapData(image);
            BitArray dots = data.Dots;
            byte[] width = BitConverter.GetBytes(data.Width);

            int offset = 0;
            MemoryStream stream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(stream);

            // ESC @ resets the printer. ESC 3 24 then sets the line spacing to 24 dots so that
            // each 24-dot stripe meets the next with no gap. Each char written here is ASCII, so
            // it takes one byte.
            bw.Write((char)0x1B);
            bw.Write('@');

            bw.Write((char)0x1B);
            bw.Write('3');
            bw.Write((byte)24);

            while (offset < data.Height)
            {
                // ESC * 33 starts a 24-dot bit-image line, followed by the dot width as low and
                // high bytes. On a little-endian machine, 576 (0x0240) gives 0x40 then 0x02.
                bw.Write((char)0x1B);
                bw.Write('*');         // bit-image mode
                bw.Write((byte)33);    // 24-dot double-density
                bw.Write(width[0]);  // width low byte
                bw.Write(width[1]);  // width high byte

                for (int x = 0; x < data.Width; ++x)
                {
                    // Each column of a stripe is sent as three bytes covering 8 dots each, with
                    // the top dot in the most significant bit.
                    for (int k = 0; k < 3; ++k)
                    {
                        byte slice = 0;
                        for (int b = 0; b < 8; ++b)
                        {
                            // Since offset is always a multiple of 24, y works out to offset + 8k
                            // + b. For example, offset 24, k=1, b=2 gives row 34.
                            int y = (((offset / 8) + k) * 8) + b;
                            // Calculate the location of the pixel we want in the bit array.
                            // It'll be at (y * width) + x.
                            int i = (y * data.Width) + x;

                            // If the image is shorter than 24 dots, pad with zeros.
                            bool v = false;
                            if (i < dots.Length)
                            {
                                v = dots[i];
                            }
                            slice |= (byte)((v ? 1 : 0) << (7 - b));
                        }

                        bw.Write(slice);
                    }
                }
                // Each stripe ends with a line feed, which moves the paper down by the 24-dot
                // spacing set earlier.
                offset += 24;
                bw.Write((char)0x0A);
            }
            // Restore the line spacing to the default of 30 dots.
            bw.Write((char)0x1B);
            bw.Write('3');
            bw.Write((byte)30);

            bw.Flush();
            byte[] bytes = stream.ToArray();
            bw.Dispose();
            return bytes;
        }
        #endregion
        /// <summary>
        /// Sends a text header through ESCph to a fixed printer name, then prints a page through
        /// Windows printing to the Kitchen1 printer.
        /// </summary>
        private void bOption6_Click(object sender, EventArgs e)
        {
            string text = "";
            text = ESCph.escClear + ESCph.escCenter + ESCph.escBigCharOn + "BBQ Restaurant".ToUpper() + "\n";
            text = text + ESCph.escBigCharOff + "555-010-0100\n";
            text = text + ESCph.escBigCharOff + "100 Sample Rd\nSampletown \n\n";

            ESCph.PrintString("SAM4S GIANT-100", text);

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Image";//Name of Document
            // StandardPrintController prints without showing the printing-progress dialog.
            // pd.Print runs PrintImage for the page before it returns.
            pd.PrintController = new StandardPrintController();
            pd.PrintPage += new PrintPageEventHandler(PrintImage);
            PrinterSettings ps = new PrinterSettings();

            ps.PrinterName = StationSetting.Kitchen1;

            pd.PrinterSettings = ps;
            pd.Print();

            // The partial cut is sent only when kitchen printing is on and forced cutting is set
            // for Kitchen1.
            if (boRunPrintKitchen == true && StationSetting.ForceCutKitchen1)
                ESCph.PartialCut(StationSetting.Kitchen1, 50);
        }
        /// <summary>
        /// Loads a bitmap from a relative path, resolved against the working directory, and draws
        /// it at (10,10) scaled to 270x100. HasMorePages is never set, so one page is printed.
        /// </summary>
        private void PrintImage(object sender, PrintPageEventArgs e)
        {
            float leftMargin = 10;
            float topMargin = 10;
            float newWidth = 270; // new width of image  
            string path = "2d8b00ad-be94-429c-81a8-37a6828a5593.bmp";
            Image itemImage = Image.FromFile(path);

            e.Graphics.DrawImage(itemImage, leftMargin, topMargin, newWidth, 100);
        }

        #region === Modifier and Memo ===
        private void itemMemo()
        {
            try
            {
                // An intCurrentMenuID of -1 means no item is selected, so only an information box
                // is shown.
                if (intCurrentMenuID == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                    Please select an item.                    *";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }
                InvoiceItem invoiceItem;
                // In new-item mode the memo goes on the last invoice item, and the current
                // modifier list is saved in escapedCurrentInvoiceItemModifierList. In edit mode
                // the grid's focused row handle indexes invoiceItemList, and a non-GridView main
                // view gives -1, which throws and is caught below.
                if (newItemOrEditItem == 0)
                {
                    invoiceItem = invoiceItemList.Last();
                    currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                    escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                }
                else
                {
                    int current = gcSales.MainView is GridView gridView ? gridView.FocusedRowHandle : -1;
                    invoiceItem = invoiceItemList[current];
                    currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                    currentInvoiceItemModifierList = invoiceItem.Modifiers;
                }
                // The dialog is owned by this form, stays on top and opens with the item's current
                // Memo1.
                frmInputMemos frmInputMemos = new frmInputMemos();
                frmInputMemos.StartPosition = FormStartPosition.CenterScreen;
                frmInputMemos.TopMost = true;
                frmInputMemos.Owner = this;
                frmInputMemos.InputString = invoiceItem.Memo1;
                if (frmInputMemos.ShowDialog() == DialogResult.OK)
                {
                    // Memo1 is part of what checkSameItem compares, so lines with different memos
                    // are never merged.
                    invoiceItem.Memo1 = frmInputMemos.StringOutput;

                    invoiceItem.Description = invoiceItem.Description;

                    invoiceItem.Description2 = invoiceItem.Description2;


                    showVirtualInvoice(invoiceItemList, "Sales");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
