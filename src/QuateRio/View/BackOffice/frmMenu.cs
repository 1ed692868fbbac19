/*
 * Handles editing of menu items on a back-office screen. Entering a text box opens an on-screen
 * keyboard, and leaving it writes the value into the selected item and into its matching entries
 * in the category list and the full item list. Typing in the name or price box refreshes the
 * caption of the item's button. Items are shown on 34 item buttons per page, and bMenuM_Click
 * pages through them; when intCurrentPageNo is decremented first, it redraws the current page
 * instead, which is how deleting and reordering refresh the view. Edits to an unchanged item move
 * its status from IS_NONE to IS_UPDATED, while IS_ADDED items keep their status. Deleting removes
 * the item from both lists and, unless it is still IS_ADDED, marks it inactive in the database and
 * reloads the full list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using QuateRio.Common;
using QuateRio.Model;
using System.Linq;
using System.Drawing;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// frmMenu
    /// </summary>
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Delete Button_Click
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when no item is selected or when the selected item has ID 0.
            if (selectedItemLocal == null || selectedItemLocal.ID == 0)
            {
                return;
            }
            Model.ServiceItem item = selectedItemLocal;
            // When checkOpenItems returns true, the delete is refused with an OK-only dialog, and
            // the lists and selection stay unchanged.
            if (checkOpenItems())
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args1 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args1.Caption = "Information";
                args1.Text = "                             You cannot delete this Item.                 \n" +
                            "*               There is an open order which has this item.               *";
                args1.Buttons = new System.Windows.Forms.DialogResult[] { DialogResult.OK };
                args1.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args1);
                return;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args1 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args1.Caption = "Delete a item";
                args1.Text = "*     Do you want to delete [" + item.Name + "] ?     *";
                args1.Buttons = new System.Windows.Forms.DialogResult[] { DialogResult.Yes, DialogResult.No };
                args1.Showing += Common.Util.Args_Showing_YesNo;
                // Only a Yes answer deletes. No closes the dialog and leaves the item selected.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(args1) == DialogResult.Yes)
                {
                    // An item still marked IS_ADDED is only removed from the two in-memory lists,
                    // with no database call. Any other status goes through the database branch
                    // below.
                    if (item.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                    {
                        serviceItemList.Remove(item);
                        currentCategoryItemsList.Remove(item);
                        selectedItemLocal = null;
                        // Decrementing the page before clicking bMenuM makes it redraw the page
                        // that was showing. For example, with 20 items on page 1, deleting one
                        // leaves 19, the page drops to 0, bMenuM draws items 0 to 18, and the page
                        // goes back to 1.
                        intCurrentPageNo--;
                        bMenuM.PerformClick();
                    }
                    else
                    {
                        // reloadServiceItemFromDB rebuilds the buttons through fillMenuButtons, so
                        // the current page is saved here and restored afterwards.
                        int currPageNo = intCurrentPageNo;
                        serviceItemList.Remove(item);
                        currentCategoryItemsList.Remove(item);
                        // Remove from DB
                        item.inActiveMenuFromDB(item.ID);
                        // The reload refills serviceItemList from the database and rebuilds the
                        // category buttons, so the item marked inactive above is drawn from fresh
                        // data.
                        reloadServiceItemFromDB();
                        selectedItemLocal = null;
                        intCurrentPageNo = currPageNo;
                        // This is the same decrement-then-click step as in the IS_ADDED branch, so
                        // the restored page is redrawn rather than advanced.
                        intCurrentPageNo--;
                        bMenuM.PerformClick();
                    }
                    // Both delete branches end by clearing the edit fields and resetting
                    // boKeyReturnCancel, which Textbox_Enter sets when the keyboard is cancelled.
                    clearFields();
                    boKeyReturnCancel = false;
                }
            }
        }
        /// <summary>
        /// Text Box Key Event
        /// </summary>
        private void Textbox_KeyDown(object sender, KeyEventArgs e)
        {
            string senderName = ((TextBox)sender).Name;
            // Enter moves focus through the name fields, colour, price and display order, and from
            // display order back to txtName. Text boxes not listed here keep focus on Enter.
            if (e.KeyCode == Keys.Return)
            {
                switch (senderName)
                {
                    case "txtName":
                        txtOtherName.Focus();
                        break;
                    case "txtOtherName":
                        txtNameOnButton.Focus();
                        break;
                    case "txtNameOnButton":
                        txtNameKitchen.Focus();
                        break;
                    case "txtNameKitchen":
                        txtNamePrinter.Focus();
                        break;
                    case "txtNamePrinter":
                        txtColorOnButton.Focus();
                        break;
                    case "txtColorOnButton":
                        txtPrice.Focus();
                        break;
                    case "txtPrice":
                        txtDisplayOrder.Focus();
                        break;
                    case "txtDisplayOrder":
                        txtName.Focus();
                        break;
                }
            }
        }
        /// <summary>
        /// Keyboard popup
        /// </summary>
        private void Textbox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Without a selected item no keyboard opens and the box keeps its normal
                // background.
                if (selectedItemLocal == null)
                    return;

                TextBox tbItem = (TextBox)sender;
                // The green background marks the box being edited. Textbox_Leave sets it back to
                // white.
                tbItem.BackColor = Color.PaleGreen;

                Common.frmKeyboard frm = new Common.frmKeyboard();

                // The keyboard is centred horizontally on the primary screen's working area and
                // sits 10 pixels above its bottom edge. With a right edge at 1920 and a
                // 600-pixel-wide keyboard, x is 660.
                int x = (Screen.PrimaryScreen.WorkingArea.Right - frm.Size.Width) / 2;
                int y = (Screen.PrimaryScreen.WorkingArea.Bottom - frm.Size.Height) - 10;

                frm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                frm.Location = new Point(x, y);
                frm.TopMost = true; ;
                frm.Owner = this;
                // The keyboard starts from the box's current text, so the user edits the existing
                // value rather than retyping it.
                frm.InputString = tbItem.Text;
                //if name of the textbox is txtPrice the keyboard is numeric
                if (tbItem.Name == "txtPrice" || tbItem.Name == "txtDisplayOrder"
                    || tbItem.Name == "txtPriceTakeout" || tbItem.Name == "txtPriceQuick"
                    || tbItem.Name == "txtTax" || tbItem.Name == "txtTax2" || tbItem.Name == "txtTax3"
                    || tbItem.Name == "txtUPC" || tbItem.Name == "txtInventory" || tbItem.Name == "txtBenefitAmount")
                {
                    frm.Kind = 2;  // numeric keyboard
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Accepting the keyboard input marks an unchanged item as IS_UPDATED. IS_ADDED
                    // and IS_UPDATED items keep their status.
                    if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                    {
                        selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }
                    tbItem.Text = frm.InputString;
                    if (tbItem.Name == "txtPriceTakeout")
                    {
                        // These flags record that the takeout or quick price was typed by hand.
                        // That stops MenuText_TextChanged from copying the main price into it.
                        bTakeoutPriceChanged = true;
                    }
                    if (tbItem.Name == "txtPriceQuick")
                    {
                        bQuickPriceChanged = true;
                    }
                }
                else
                {
                    // A cancelled keyboard leaves the box text unchanged and sets
                    // boKeyReturnCancel, which btnDelete_Click later resets to false.
                    boKeyReturnCancel = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception here, such as a sender that is not a TextBox, is shown in a plain
                // message box instead of propagating to the caller.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Leave textbox event - Item Data is being saved here.
        /// </summary>
        private void Textbox_Leave(object sender, EventArgs e)
        {
            try
            {
                // With no selected item this returns before the background is reset, so the box
                // stays green.
                if (selectedItemLocal == null)
                    return;

                TextBox tbItem = (TextBox)sender;
                tbItem.BackColor = Color.White;
                string str = tbItem.Text;
                // With intMenuID at -1 only the colour is reset, and no value is stored.
                if (intMenuID == -1)
                    return;
                // The item is looked up by ID in both the category list and the full list, so all
                // three references get the same value. Both lookups must find it; otherwise the
                // assignments below throw and the catch shows the exception.
                ServiceItem itemLocal = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                ServiceItem itemGlobal = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);
                string senderName = tbItem.Name;
                switch (senderName)
                {
                    case "txtName":
                        selectedItemLocal.Name = str;
                        itemLocal.Name = str;
                        itemGlobal.Name = str;
                        break;
                    case "txtPrice":
                        // A blank price is stored as 0. Text that is not a decimal in the current
                        // culture makes Convert.ToDecimal throw, and the catch reports it.
                        str = (str == "") ? "0" : str;
                        selectedItemLocal.Price = Convert.ToDecimal(str);
                        itemLocal.Price = itemGlobal.Price = Convert.ToDecimal(str);
                        break;
                    case "txtPriceTakeout":
                        // A blank takeout price returns at once, leaving the stored price and the
                        // item status unchanged.
                        if (str == "")
                            return;
                        str = (str == "") ? "0" : str;
                        selectedItemLocal.PriceTakeout = Convert.ToDecimal(str);
                        itemLocal.PriceTakeout = itemGlobal.PriceTakeout = Convert.ToDecimal(str);
                        break;
                    case "txtPriceQuick":
                        // A blank quick price likewise returns before anything is stored or the
                        // status changes.
                        if (str == "")
                            return;
                        str = (str == "") ? "0" : str;
                        selectedItemLocal.PriceQuick = Convert.ToDecimal(str);
                        itemLocal.PriceQuick = itemGlobal.PriceQuick = Convert.ToDecimal(str);
                        break;
                    case "txtOtherName":
                        itemLocal.NameOther = itemGlobal.NameOther = selectedItemLocal.NameOther = str;
                        break;
                    case "txtNameKitchen":
                        itemLocal.NameKitchen = itemGlobal.NameKitchen = selectedItemLocal.NameKitchen = str;
                        break;
                    case "txtNamePrinter":
                        itemLocal.NamePrinter = itemGlobal.NamePrinter = selectedItemLocal.NamePrinter = str;
                        break;
                    case "txtNameOnButton":
                        itemLocal.NameButton = itemGlobal.NameButton = selectedItemLocal.NameButton = str;
                        break;
                    case "txtColorOnButton":
                        itemLocal.ButtonColor = itemGlobal.ButtonColor = selectedItemLocal.ButtonColor = str;
                        break;
                    case "txtDisplayOrder":
                        int num;
                        // Text that is not an integer sets the display order to 200. For example,
                        // "abc" becomes 200 while "5" stays 5.
                        selectedItemLocal.DispOrder = (int.TryParse(str, out num)) ? Convert.ToInt32(str) : 200;
                        itemLocal.DispOrder = itemGlobal.DispOrder = selectedItemLocal.DispOrder;
                        // The highlight is cleared from the old button before fillMenuButtons
                        // rebuilds the category buttons. The item's new position is then found by
                        // ID in currentCategoryItemsList.
                        returnButtonBoxColor();
                        fillMenuButtons(intCategoryID);
                        int idx_no = currentCategoryItemsList.FindIndex(x => x.ID == selectedItemLocal.ID);
                        int pre_page = intCurrentPageNo;
                        // The list index maps to a 1-based page and a 1-based button, with 34
                        // buttons per page. Index 40 gives page 2, button 7.
                        intCurrentPageNo = (idx_no / 34) + 1;
                        intCurrentButtonIndex = (idx_no % 34) + 1;
                        // If the item stays on page 1, its button is clicked directly. Otherwise
                        // the page is set one lower so bMenuM_Click, which raises it again, draws
                        // the item's page before its button is clicked.
                        if (intCurrentPageNo == pre_page && intCurrentPageNo == 1)
                        {
                            itemButtons[intCurrentButtonIndex - 1].PerformClick();
                        }
                        else
                        {
                            intCurrentPageNo -= 1;
                            bMenuM.PerformClick();
                            itemButtons[intCurrentButtonIndex - 1].PerformClick();
                        }
                        break;
                    case "txtTax":
                        // Blank tax values are stored as 0, as with the main price.
                        if (str == "")
                            str = "0";
                        selectedItemLocal.Tax1 = Convert.ToDecimal(str);
                        itemLocal.Tax1 = selectedItemLocal.Tax1;
                        itemGlobal.Tax1 = selectedItemLocal.Tax1;
                        break;
                    case "txtTax2":
                        if (str == "")
                            str = "0";
                        selectedItemLocal.Tax2 = Convert.ToDecimal(str);
                        itemLocal.Tax2 = selectedItemLocal.Tax2;
                        itemGlobal.Tax2 = selectedItemLocal.Tax2;
                        break;
                    case "txtTax3":
                        if (str == "")
                            str = "0";
                        selectedItemLocal.Tax3 = Convert.ToDecimal(str);
                        itemLocal.Tax3 = selectedItemLocal.Tax3;
                        itemGlobal.Tax3 = selectedItemLocal.Tax3;
                        break;
                    case "txtUPC":
                        selectedItemLocal.UPC = str;
                        itemLocal.UPC = selectedItemLocal.UPC;
                        itemGlobal.UPC = selectedItemLocal.UPC;
                        break;
                    case "txtInventory":
                        // Inventory and benefit amount have no default for blank text, so an empty
                        // box makes the conversion throw and the catch reports it.
                        selectedItemLocal.OnHand = Convert.ToInt32(str);
                        itemLocal.OnHand = Convert.ToInt32(str);
                        itemGlobal.OnHand = Convert.ToInt32(str);
                        break;
                    case "txtBenefitAmount":
                        selectedItemLocal.BenefitAmount = Convert.ToDecimal(str);
                        itemLocal.BenefitAmount = Convert.ToDecimal(str);
                        itemGlobal.BenefitAmount = Convert.ToDecimal(str);
                        break;

                }
                // This is only reached when no case returned early. It marks an unchanged item as
                // IS_UPDATED.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Gives the current item button the same border colour as bMenuM, which bMenu_Paint then
        /// draws. intCurrentButtonIndex is 1-based; a negative value returns at once, and any other
        /// out-of-range index is caught and shown.
        /// </summary>
        private void returnButtonBoxColor()
        {
            if (intCurrentButtonIndex < 0) return;
            try
            {
                itemButtons[intCurrentButtonIndex - 1].Appearance.BorderColor = bMenuM.Appearance.BorderColor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Resets the border of all 34 item buttons to bMenuM's border colour, so itemButtons must
        /// hold at least 34 buttons.
        /// </summary>
        private void returnButtonBoxColorAll()
        {
            for (int i = 0; i < 34; i++)
            {
                itemButtons[i].Appearance.BorderColor = bMenuM.Appearance.BorderColor;
            }
        }
        /// <summary>
        /// Rebuilds the current button's caption from txtName and txtPrice. The name is wrapped to
        /// bMenu1's width and followed by the price, formatted with two decimals in invariant
        /// culture.
        /// </summary>
        private void reDisplayButtonDescription()
        {
            int wrapWidth;
            string strDisplay = txtName.Text;
            string str;
            decimal num;
            // A price that does not parse is shown as 0.00 and is also written back into txtPrice.
            if (decimal.TryParse(txtPrice.Text.ToString(), out num))
            {
                str = num.ToString("0.00", CultureInfo.InvariantCulture);
            }
            else
            {
                str = "0.00";
                txtPrice.Text = "0.00";
            }
            if (int.TryParse((bMenu1.Width).ToString(), out wrapWidth))
            {
                // A line counts as short enough when its pixel width, measured in bMenu1's font,
                // is below the button width.
                Predicate<string> shortEnough = s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth;
                strDisplay = strDisplay.WordWrap(shortEnough, true);
            }
            else
            {
                strDisplay = string.Empty;
            }
            int row = strDisplay.Split(new[] { '\n' }).Length;
            // Fewer than five lines get 4 - row extra line breaks, which pushes the price down the
            // button. A one-line name gets three breaks and a three-line name gets one.
            if (row < 5)
            {
                for (int i = 1; i < 5 - row; i++)
                {
                    strDisplay += "\r\n";
                }
            }
            // intCurrentButtonIndex is 1-based, hence the subtraction of 1.
            itemButtons[intCurrentButtonIndex - 1].Text = strDisplay + str;
        }
        /// <summary>
        /// bMenuM_Click
        /// </summary>
        private void bMenuM_Click(object sender, EventArgs e)
        {
            string strTemp = "";
            string strDisplay = "";
            int wrapWidth;
            try
            {
                // On entry, intCurrentPageNo is the 1-based page on display. The method draws the
                // page at that 0-based index, which is the next page, and then adds 1. With 40
                // items on page 1, items 34 to 39 are drawn and the page becomes 2.
                if (currentCategoryItemsList.Count() == 34 * intCurrentPageNo)
                {
                    // When the items exactly fill the pages up to the current one, the page is
                    // stepped back so the current page is drawn again. With 34 items on page 1,
                    // items 0 to 33 are redrawn.
                    intCurrentPageNo--;
                }
                else if (currentCategoryItemsList.Count() < 34 * intCurrentPageNo)
                {
                    // Past the last item the view wraps to the first page. For example, 40 items
                    // on page 2 go back to items 0 to 33. A category that fits on page 1 returns
                    // without redrawing.
                    if (intCurrentPageNo == 1)
                        return;
                    intCurrentPageNo = 0;
                }
                hideButtons();
                int n;
                int howMany = 34;
                // howMany is the exclusive end index. It is the item count when the page being
                // drawn is the last one, and otherwise the end of that page.
                if (currentCategoryItemsList.Count() <= 34 * (intCurrentPageNo + 1))
                {
                    howMany = currentCategoryItemsList.Count();
                }
                else
                {
                    howMany = 34 * (intCurrentPageNo + 1);
                }
                int j = 0;
                returnButtonBoxColor();
                for (int i = intCurrentPageNo * 34; i < howMany; i++)
                {
                    // getButtonName supplies the caption text. It is wrapped and padded as in
                    // reDisplayButtonDescription and followed by the two-decimal price.
                    strTemp = getButtonName(currentCategoryItemsList[i]);

                    strDisplay = currentCategoryItemsList[i].Price.ToString("0.00", CultureInfo.InvariantCulture);
                    if (int.TryParse((bMenu1 .Width).ToString(), out wrapWidth))
                    {
                        Predicate<string> shortEnough = s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth;
                        strTemp = strTemp.WordWrap(shortEnough, true);
                    }
                    else
                    {
                        strTemp = string.Empty;
                    }
                    int row = strTemp.Split(new[] { '\n' }).Length;
                    if (row < 5)
                    {
                        for (int k = 1; k < 5 - row; k++)
                        {
                            strTemp += "\r\n";
                        }
                    }
                    itemButtons[j].Text = strTemp + strDisplay;
                    // The tooltip holds the item's ID as text.
                    itemButtons[j].ToolTip = currentCategoryItemsList[i].ID.ToString();
                    // Both gradient colours come from the item's ButtonColor string, so the button
                    // gets a flat fill.
                    itemButtons[j].Appearance.BackColor = Common.Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                    itemButtons[j].Appearance.BackColor2 = Common.Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                    itemButtons[j].Visible = true;
                    // Out-of-stock items are drawn struck through and others in bold, each built
                    // from the first button's font.
                    if (currentCategoryItemsList[i].OutOfStock == true)
                    {
                        itemButtons[j].Appearance.Font = new Font(itemButtons[0].Appearance.Font, FontStyle.Strikeout);
                    }
                    else
                    {
                        itemButtons[j].Appearance.Font = new Font(itemButtons[0].Appearance.Font, FontStyle.Bold);
                    }
                    // If the selected item lands on this page, its button's click runs again for
                    // the redrawn page.
                    if (selectedItemLocal != null && currentCategoryItemsList[i].ID == selectedItemLocal.ID)
                    {
                        itemButtons[j].PerformClick();
                    }
                    j++;
                }
                // Buttons after the last drawn item get empty text.
                if (j < 34)
                {
                    for (n = j; n < 34; n++)
                    {
                        itemButtons[n].Text = "";
                    }
                }
                // The page number now names the page just drawn. The label shows it over count /
                // 34 + 1, so 40 items on the second page read 2/2.
                intCurrentPageNo++;
                bMenuM.Text = intCurrentPageNo.ToString() + "/" + ((currentCategoryItemsList.Count / 34) + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// btnCopyName_Click
        /// </summary>
        private void btnCopyName_Click(object sender, EventArgs e)
        {
            // Copies the main name into the other, kitchen, printer and button name boxes and into
            // selectedItemLocal. The entries in the two lists are not looked up here, unlike in
            // Textbox_Leave.
            txtNameKitchen.Text = txtName.Text;
            txtOtherName.Text = txtName.Text;
            txtNamePrinter.Text = txtName.Text;
            txtNameOnButton.Text = txtName.Text;
            if (selectedItemLocal != null)
            {
                selectedItemLocal.NameOther = txtName.Text;
                selectedItemLocal.NameKitchen = txtName.Text;
                selectedItemLocal.NamePrinter = txtName.Text;
                selectedItemLocal.NameButton = txtName.Text;
                // Copying names counts as an edit, so an unchanged item becomes IS_UPDATED.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }
            }
        }
        /// <summary>
        /// btn Modifiers Click
        /// </summary>
        private void btnModifiers_Click(object sender, EventArgs e)
        {
            // Editing modifiers needs a selected item; without one, an error dialog is shown and
            // nothing opens.
            if (selectedItemLocal == null)
            {
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Error";
                    args.Text = "*                    Please select item first.                    *";
                    args.Buttons = new System.Windows.Forms.DialogResult[] { DialogResult.OK };
                    args.Showing += Common.Util.Args_Showing_OK;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args);
                }
                return;
            }
            string menuCategoryName = cbCategory.Text;
            string itemName = selectedItemLocal.Name;
            int itemID = selectedItemLocal.ID;
            // frmModifier receives the same serviceItemList instance, not a copy, so changes it
            // makes to the list are visible here.
            List<ServiceItem> LyricDetails = serviceItemList;

            frmModifier frmModifier = new frmModifier();
            frmModifier.MenuID = itemID;
            frmModifier.MenuName = itemName;
            frmModifier.MenuCategoryName = menuCategoryName;
            frmModifier.ServiceItemFromMenuScreen = LyricDetails;  
            // Show opens the form modeless, so this form stays usable while modifiers are edited.
            frmModifier.Show();
        }

        private void txtColorOnButton_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// GetMenuInfo refills serviceItemList in place. Only when it returns true is the list
        /// published to Global.pos. The category buttons are rebuilt either way.
        /// </summary>
        private void reloadServiceItemFromDB()
        {
            ServiceItem itemAll = new ServiceItem();
            if (itemAll.GetMenuInfo(serviceItemList))
            {
                Global.pos.serviceItemList = serviceItemList;
            }
            fillMenuButtons(intCategoryID);
        }

        private void bMenu_Paint(object sender, PaintEventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton myButton = (DevExpress.XtraEditors.SimpleButton)sender;
            Graphics g = e.Graphics;
            // Draws a rectangle inset by one pixel from the clip rectangle in the button's
            // Appearance.BorderColor. This is how the border colours set by returnButtonBoxColor
            // become visible.
            Rectangle rect = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 2, e.ClipRectangle.Height - 2));
            g.DrawRectangle(new Pen(myButton.Appearance.BorderColor), rect);
        }

        private void bMenu_Leave(object sender, EventArgs e)
        {

        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void showSelectItemFirstMessage()
        {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Error";
            args.Text = "*                    Please select item first.                    *\n\n";
            args.Buttons = new System.Windows.Forms.DialogResult[] { DialogResult.OK };
            args.Showing += Common.Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args);
        }
        private void form_Closing(object sender, FormClosingEventArgs e)
        {
            // Shows this form again whenever a FormClosing event wired to this handler fires.
            this.Show();
        }
        private void MenuText_TextChanged(object sender, EventArgs e)
        {
            int wrapWidth;
            TextBox tbItem = (TextBox)sender;

            // Typing before an item exists shows a warning and clears the box. Clearing raises
            // TextChanged again with empty text, which then returns at the null check below.
            if (selectedItemLocal == null & tbItem.Text != "")
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Warning!";
                args.Text = "*           Please press Add New button first.          *\n\n";
                args.Buttons = new System.Windows.Forms.DialogResult[] { DialogResult.OK };
                args.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args);
                tbItem.Text = "";
                return;
            }
            if (selectedItemLocal == null)
            {
                return;
            }
            string tbText = tbItem.Text;
            // With intMenuID at -1 the button caption is not refreshed.
            if (intMenuID == -1)
                return;
            string strTemp = "";
            string strDisplay = "";
            try
            {
                switch (tbItem.Name)
                {
                    case "txtName":
                        // If the item shows its button name and that name is not blank, the
                        // caption uses it instead of the typed name. The price shown comes from
                        // the item's stored Price, not from txtPrice.
                        if (selectedItemLocal.ShowNameOnButton && selectedItemLocal.NameButton.Trim().Length > 0)
                        {
                            tbText = selectedItemLocal.NameButton;
                        }
                        strTemp = tbText;
                        strDisplay = selectedItemLocal.Price.ToString("0.00", CultureInfo.InvariantCulture);
                        if (int.TryParse((bMenu1.Width).ToString(), out wrapWidth))
                        {
                            Predicate<string> shortEnough = s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth;
                            strTemp = strTemp.WordWrap(shortEnough, true);
                        }
                        else
                        {
                            strTemp = string.Empty;
                        }
                        int nameRow = strTemp.Split(new[] { '\n' }).Length;
                        if (nameRow < 5)
                        {
                            for (int i = 1; i < 5 - nameRow; i++)
                            {
                                strTemp += "\r\n";
                            }
                        }
                        itemButtons[intCurrentButtonIndex - 1].Text = strTemp + strDisplay;
                        break;

                    case "txtPrice":
                        // A blank price is treated as 0 for the caption.
                        if (tbText == "")
                        {
                            tbText = "0";
                        }
                        // More than two digits after the decimal point drop the last typed
                        // character and put the caret at the end, so "1.234" becomes "1.23".
                        // Setting Text raises this handler again with the shortened text.
                        if ((txtPrice.Text.Length > 2) && (txtPrice.Text.Contains("."))
                            && (txtPrice.Text.Split('.')[1].Length > 2))
                        {
                            txtPrice.Text = txtPrice.Text.Substring(0, tbItem.Text.Length - 1);
                            txtPrice.Focus();
                            txtPrice.SelectionStart = tbItem.Text.Length;
                            return;
                        }
                        if (selectedItemLocal.ShowNameOnButton && selectedItemLocal.NameButton.Trim().Length > 0)
                        {
                            strTemp = selectedItemLocal.NameButton;
                        }
                        else
                        {
                            strTemp = txtName.Text;
                        }
                        // Non-numeric text makes Convert.ToDecimal throw, and the catch shows it.
                        // The caption then keeps its previous text.
                        strDisplay = Convert.ToDecimal(tbText).ToString("0.00", CultureInfo.InvariantCulture);
                        if (int.TryParse((bMenu1.Width).ToString(), out wrapWidth))
                        {
                            Predicate<string> shortEnough = s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth;
                            strTemp = strTemp.WordWrap(shortEnough, true);
                        }
                        else
                        {
                            strTemp = string.Empty;
                        }
                        int row = strTemp.Split(new[] { '\n' }).Length;
                        if (row < 5)
                        {
                            for (int i = 1; i < 5 - row; i++)
                            {
                                strTemp += "\r\n";
                            }
                        }
                        itemButtons[intCurrentButtonIndex - 1].Text = strTemp + strDisplay;
                        // For a named IS_ADDED item, the first price change is also copied into
                        // the takeout and quick prices. The flags then stop further copying;
                        // Textbox_Enter also sets them when those prices are typed on the
                        // keyboard.
                        if (selectedItemLocal.Name != "" && selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_ADDED && bTakeoutPriceChanged == false)
                        {
                            selectedItemLocal.PriceTakeout = Convert.ToDecimal(tbText);
                            txtPriceTakeout.Text = txtPrice.Text;
                            bTakeoutPriceChanged = true;
                        }
                        if (selectedItemLocal.Name != "" && selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_ADDED && bQuickPriceChanged == false)
                        {
                            selectedItemLocal.PriceQuick = Convert.ToDecimal(tbText);
                            txtPriceQuick.Text = txtPrice.Text;
                            bQuickPriceChanged = true;
                        }
                        // When the store's ChangePriceTogether setting is "1", btnPriceCopy's
                        // click handler also runs on every price change.
                        if (Store.ChangePriceTogether == "1")
                        {
                            btnPriceCopy.PerformClick();
                        }

                        break;

                    case "txtPriceTakeout":
                        // Takeout and quick prices only get the same two-decimal trimming; blank
                        // text returns without changes.
                        if (tbText == "")
                            return;
                        if ((txtPriceTakeout.Text.Length > 2) && (txtPriceTakeout.Text.Contains("."))
                            && (txtPriceTakeout.Text.Split('.')[1].Length > 2))
                        {
                            txtPriceTakeout.Text = txtPriceTakeout.Text.Substring(0, tbItem.Text.Length - 1);
                            txtPriceTakeout.Focus();
                            txtPriceTakeout.SelectionStart = tbItem.Text.Length;
                            return;
                        }
                        break;

                    case "txtPriceQuick":
                        if (tbText == "")
                            return;
                        if ((txtPriceQuick.Text.Length > 2) && (txtPriceQuick.Text.Contains("."))
                            && (txtPriceQuick.Text.Split('.')[1].Length > 2))
                        {
                            txtPriceQuick.Text = txtPriceQuick.Text.Substring(0, tbItem.Text.Length - 1);
                            txtPriceQuick.Focus();
                            txtPriceQuick.SelectionStart = tbItem.Text.Length;
                            return;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
