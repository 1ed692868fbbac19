/*
 * Saves the menu items edited in this form to the database, and handles the editing events that
 * change fields of the selected item. Each ServiceItem carries an ItemStatus of added, updated or
 * none. The handlers raise the selected item to updated, and saveMenuItems later inserts or
 * updates items by that status. Handlers write each change to three places: selectedItemLocal, the
 * matching entry in currentCategoryItemsList, and the matching entry in serviceItemList, where the
 * match is by intMenuID. On OK, items are saved before temporary modifiers and groups are removed,
 * so their temporary MenuIDs can first be remapped to the real IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Drawing;

namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Items are saved first so that modifier groups and modifiers still pointing at a
        /// temporary item ID are remapped to the new ID. Entries in the temporary ID ranges are
        /// removed only after that. The form's serviceItemList then becomes the global list.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            saveMenuItems();
            deleteTemporaryModifierNgroup();
            Util.deleteTemporaryMenuDataFromDB();
            Global.pos.serviceItemList = serviceItemList;

            // The kiosk copy is offered only when Store.UseSelfOrder is exactly "1", and it is
            // done only if the user answers Yes.
            if (Store.UseSelfOrder == "1")
            {
                if (new frmMessageYesNoSmall() { Message = "Do you want to update the menu with Self Order Kiosk? " }.ShowDialog() == DialogResult.Yes)
                {
                    Util.copySelfOrderMenu(0);
                }
            }

            // Cloud sync runs only when a store code is set (neither "-1" nor empty) and the
            // server string is longer than five characters. It reuses the sync button's own click
            // handler.
            if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && Store.CloudServer.Length > 5)
            {
                btnSyncCloud.PerformClick();
            }

            Util.checkOutOfStock();

            // This form is hidden, not closed, so it stays alive until the back office form
            // closes. The Closed handler then closes it too.
            var frm = new frmBackOffice();
            frm.Closed += (s, args) => this.Close();
            frm.Show();
            this.Hide();
        }

        /// <summary>
        /// Temporary entries are told apart by ID range: items above 1000000, modifier groups above
        /// 2000000, modifiers above 3000000. For example, a modifier with ID 3000005 is removed,
        /// and one with ID 2500000 stays in modifierList. Errors are shown in full and not
        /// rethrown, so btnOK_Click goes on.
        /// </summary>
        private void deleteTemporaryModifierNgroup()
        {
            try
            {
                // delete temporary modifier from Database
                Modifier md = new Modifier();
                md.deleteTemporaryModifiers();
                // Delete temporary item from list
                Global.pos.serviceItemList.RemoveAll(x => x.ID > 1000000);
                // Delete temporary ModifierGroup from List
                Global.pos.modGroupList.RemoveAll(x => x.ID > 2000000);
                // Delete temporary Modifier from List
                Global.pos.modifierList.RemoveAll(x => x.ID > 3000000);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                
            }
        }

        /// <summary>
        /// Each of the three tax fields that is nonzero and equals none of the store's three rates
        /// is reset to 0, and the item is marked updated. For example, with store rates 5, 8 and 0,
        /// an item with Tax1 7 gets Tax1 0. A Tax2 of 8 is kept.
        /// </summary>
        private void checkTaxValue()
        {
            try
            {
                // Check Tax value and handle no tax item
                foreach (ServiceItem si in serviceItemList)
                {
                    if (si.Tax1 != 0 && si.Tax1 != Store.Tax1Rate && si.Tax1 != Store.Tax2Rate && si.Tax1 != Store.Tax3Rate)
                    {
                        si.Tax1 = 0;
                        si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }

                    if (si.Tax2 != 0 && si.Tax2 != Store.Tax1Rate && si.Tax2 != Store.Tax2Rate && si.Tax2 != Store.Tax3Rate)
                    {
                        si.Tax2 = 0;
                        si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }

                    if (si.Tax3 != 0 && si.Tax3 != Store.Tax1Rate && si.Tax3 != Store.Tax2Rate && si.Tax3 != Store.Tax3Rate)
                    {
                        si.Tax3 = 0;
                        si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// parNo 1 to 3 picks which LabelPrinter column is written, in both Menu_Modifier_Group and
        /// Menu_Modifier, for rows of selectedItemLocal.ID. The value written is the inverse of the
        /// checkbox's current Checked state, as the text of a bool. For example, parNo 2 with
        /// chkLabel2 checked writes LabelPrinter2 = 'False'. Unlike the other methods here,
        /// exceptions are rethrown to the caller.
        /// </summary>
        private void updateModGroupMod(int parNo)
        {
            try
            {
                String strSql = "";
                string clause = "";

                switch (parNo)
                {
                    case 1:
                        clause = " LabelPrinter1 = '" + (!chkLabel1.Checked) + "' ";
                        break;
                    case 2:
                        clause = " LabelPrinter2 = '" + (!chkLabel2.Checked) + "' ";
                        break;
                    case 3:
                        clause = " LabelPrinter3 = '" + (!chkLabel3.Checked) + "' ";
                        break;
                    default:
                        break;
                }

                strSql = "update Menu_Modifier_Group Set "
                   + clause
                   + " Where MenuID = " + selectedItemLocal.ID + "; "
                   + "update Menu_Modifier Set "
                    + clause
                   + " Where MenuID = " + selectedItemLocal.ID + ";" ;

                // DB Transaction Start
                SqlServerDB k = new SqlServerDB();

                // The two updates run as one command string, and a failed command is only
                // reported.
                if (k.DbConnect())
                {
                    // Open Transaction
                    k.DbOpen();

                    // Update Print Label Enabled with menu
                    if (!k.DbCommand(strSql))
                    {
                        MessageBox.Show(k.ErrorMessage);
                        
                    }
                }
                // Close is called whether or not DbConnect succeeded. The global modifier and
                // group lists are passed to the info loaders only after that.
                k.DbClose();

                Modifier md = new Modifier();
                md.GetModifierInfo(Global.pos.modifierList);

                ModifierGroup mg = new ModifierGroup();
                mg.GetModifierGroupInfo(Global.pos.modGroupList);

            }
            catch (Exception)
            {
                throw;
            }
        }

        // Save Service Items
        private void saveMenuItems()
        {
            // Walks serviceItemList and acts on each item's status. Added items are inserted and
            // their modifiers remapped, updated items are saved and their price changes logged,
            // and items with other statuses are skipped. After the loop, flagged modifier groups
            // and modifiers and the category names are written, even if some items failed.
            int newServiceItemID;
            try
            {
                foreach (ServiceItem si in serviceItemList)
                {
                    // selectedItemLocal is reassigned for each item, so after the loop it refers
                    // to the last item in the list, not the one selected on screen.
                    selectedItemLocal = si;

                    if (si.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_ADDED) // insert
                    {
                        // A new item gets Price6 to Price10 all equal to Price. For example, a
                        // Price of 4.50 sets all five to 4.50.
                        si.Price6 = si.Price7 = si.Price8 = si.Price9 = si.Price10 = si.Price;
                        si.TemporaryID = si.ID;   // For modifier and modifier group, keep temporary ID
                        // saveMenuToDB(0) inserts and returns the new ID, or -1 on failure. A
                        // failed item keeps IS_ADDED and its temporary ID, and its groups and
                        // modifiers keep the temporary MenuID.
                        newServiceItemID = si.saveMenuToDB(0);

                        if (newServiceItemID == -1)
                        {
                            MessageBox.Show(si.ErrorMessage);
                            
                        }
                        else
                        {
                            // Update MenuID of ModifierGroup and Modifier
                            Global.pos.modGroupList.Where(x => x.MenuID == si.TemporaryID).Select(x => { x.MenuID = newServiceItemID; return x; }).ToList();
                            // These two lines run their assignment only because ToList forces the
                            // Where/Select to enumerate. Together they point every group and
                            // modifier that used the temporary item ID at the database ID.
                            Global.pos.modifierList.Where(x => x.MenuID == si.TemporaryID).Select(x => { x.MenuID = newServiceItemID; return x; }).ToList();

                            // The ID is swapped only after the remap, which still needed
                            // TemporaryID to match. Status none keeps a second OK from inserting
                            // the item again.
                            si.ID = newServiceItemID;
                            si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_NONE;
                            if (si.InventoryItem == true)
                            {
                                // Only items flagged as inventory items pass their OnHand on to
                                // updateOnhand after insert.
                                updateOnhand(si, 0, si.OnHand, 6);
                            }
                        }
                    }
                    else if (si.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_UPDATED) // update
                    {
                        // A failed update is reported and the item keeps status 2, so it is
                        // retried on a later save and no price change is logged for it.
                        if (si.saveMenuToDB(si.ID) == -1)
                        {
                            MessageBox.Show(si.ErrorMessage);
                            continue;
                        }
                        // The item is cleared only once the save worked.
                        si.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_NONE;


                        #region Log Price Change
                        // Log Price change
                        ZLog zlog = new ZLog();
                        // One ZLog object is filled with the shared fields once, then reused for
                        // up to three entries: dining, takeout and quick. Each branch overwrites
                        // only its own fields before saveZLogToDB(0). The log text is "category ->
                        // item name".
                        zlog.ID = 0;
                        zlog.OrderID = Guid.Empty;
                        zlog.Type = (int)PosEnum.LogType.PRICE_CHANGE;
                        zlog.LogDate = DateTime.Now;
                        zlog.EmployeeID = Global.EmployeeBackOfficeLogged;
                        zlog.LogContent = si.Category_Name + " -> " + si.Name;
                        zlog.StationID = Convert.ToInt32(StationSetting.StationNo);
                        zlog.OrderNo = "";
                    
                        // A branch runs only when the price differs from its original, so
                        // ExtraInt2 is never computed for equal prices. For example, original 9.99
                        // and new 8.99 gives ExtraInt2 -1, with Extra1 and Extra2 formatted as
                        // currency in the current culture.
                        if (si.OriginalPriceDining != si.Price)
                        {  
                            zlog.Amount = si.Price;
                            zlog.Extra1 = si.OriginalPriceDining.ToString("C");
                            zlog.Extra2 = si.Price.ToString("C");
                            zlog.ExtraInt1 = (int)PosEnum.InfoType.PRICE_DINING; // Dining
                            zlog.ExtraInt2 = (si.Price > si.OriginalPriceDining) ? 1 : -1;  // 1: higher than original, -1: less

                            if (!zlog.saveZLogToDB(0))
                            {
                                MessageBox.Show(zlog.ErrorMessage);
                            }
                        }

                        if (si.OriginalPriceTakeout != si.PriceTakeout)
                        {
                            zlog.Amount = si.Price;
                            zlog.Extra1 = si.OriginalPriceTakeout.ToString("C");
                            zlog.Extra2 = si.PriceTakeout.ToString("C");
                            zlog.ExtraInt1 = (int)PosEnum.InfoType.PRICE_TAKEOUT; // Take out
                            zlog.ExtraInt2 = (si.PriceTakeout > si.OriginalPriceTakeout) ? 1 : -1;  // 1: higher than original, -1: less

                            if (!zlog.saveZLogToDB(0))
                            {
                                MessageBox.Show(zlog.ErrorMessage);
                            }
                        }

                        if (si.OriginalPriceQuick != si.PriceQuick)
                        {
                            zlog.Amount = si.Price;
                            zlog.Extra1 = si.OriginalPriceQuick.ToString("C");
                            zlog.Extra2 = si.PriceQuick.ToString("C");
                            zlog.ExtraInt1 = (int)PosEnum.InfoType.PRICE_QUICK; // Quick
                            zlog.ExtraInt2 = (si.PriceQuick > si.OriginalPriceQuick) ? 1 : -1;  // 1: higher than original, -1: less
                            if (!zlog.saveZLogToDB(0))
                            {
                                MessageBox.Show(zlog.ErrorMessage);
                            }
                        }
                        #endregion
                    }
                }


                // These run after every item is saved, so any MenuID remapped above is written
                // with the group or modifier.
                updateModGroupMenuID();
                updateModifierMenuID();


                updateCategoryNameInMenuTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves each modifier group whose MenuIdUpdateStatus is 9, then resets that status to 0
        /// even when the save returned -1. A failed group is therefore not tried again on a later
        /// call.
        /// </summary>
        private void updateModGroupMenuID()
        {   
            try
            {
                foreach (ModifierGroup mg in Global.pos.modGroupList)
                {
                    if (mg.MenuIdUpdateStatus == 9)
                    {
                        if (mg.saveModifierGroupToDB(mg.ID) == -1)
                        {
                            MessageBox.Show(mg.ErrorMessage);
                        }
                        mg.MenuIdUpdateStatus = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves each modifier whose MenuIdUpdateStatus is 9. The return value is not checked and
        /// the status is not reset here, so the same modifiers are saved again on every call.
        /// </summary>
        private void updateModifierMenuID()
        {
            try
            {
                foreach (Modifier md in Global.pos.modifierList)
                {
                    if (md.MenuIdUpdateStatus == 9)
                    {
                        md.saveModifierToDB(md.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Opens one connection and, for each category in menuCategoryList, sets Category_Name on
        /// every Menu row with that CategoryID. This keeps the name copied into the Menu table in
        /// step with the category list. The name is sent as VarChar of length 50.
        /// </summary>
        private void updateCategoryNameInMenuTable()
        {
            try
            {
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                conn.Open();

                foreach (MenuCategory mc in menuCategoryList)
                {
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "Update Menu set  Category_Name=@CategoryName where CategoryID = @CategoryID";
                    cmd.Parameters.Add("@CategoryName", System.Data.SqlDbType.VarChar, 50);
                    cmd.Parameters["@CategoryName"].Value = mc.Name;
                    cmd.Parameters.AddWithValue("@CategoryID", mc.ID);
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the combo box text into the printer field chosen by the box's Name, for the
        /// selected item and its entries in both lists. It returns early when the selected item is
        /// not in the current category or intMenuID is -1.
        /// </summary>
        private void Printer_Leave(object sender, EventArgs e)
        {
            // Get Printer # who called
            ComboBox cb = (ComboBox)sender;
            cb.BackColor = System.Drawing.Color.White;
            string strPrinter = cb.Text;

            ServiceItem si = new ServiceItem();
            // The lookup only decides whether the selected item is among the current category's
            // items. The result itself is discarded.
            bool found = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID) != null;

            if (!found) return;

            if (intMenuID == -1) return;

            int ndx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
            ServiceItem currentItem = currentCategoryItemsList.ElementAt(ndx);

            int ndx2 = serviceItemList.FindIndex(x => x.ID == intMenuID);
            ServiceItem currentItem2 = serviceItemList.ElementAt(ndx2);

            switch (cb.Name)
            {
                case "cbPrinterMain":
                    selectedItemLocal.PrinterMain = strPrinter;
                    currentItem.PrinterMain = strPrinter;
                    currentItem2.PrinterMain = strPrinter;
                    break;
                case "cbPrinter2":
                    selectedItemLocal.Printer2 = strPrinter;
                    currentItem.Printer2 = strPrinter;
                    currentItem2.Printer2 = strPrinter;
                    break;
                case "cbPrinter3":
                    selectedItemLocal.Printer3 = strPrinter;
                    currentItem.Printer3 = strPrinter;
                    currentItem2.Printer3 = strPrinter;
                    break;
                case "cbPrinter4":
                    selectedItemLocal.Printer4 = strPrinter;
                    currentItem.Printer4 = strPrinter;
                    currentItem2.Printer4 = strPrinter;
                    break;
            }

            // Only a status of none is raised to updated. An added item stays added, so it is
            // still inserted, not updated, on save.
            if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
            {
                selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void KitchenPrinterChecked_Changed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The keyboard, taken as 1024 wide, is centered and placed 370 pixels above the bottom of
        /// the primary screen. For example, on a 1920x1080 screen it gets Left 448 and Top 710.
        /// </summary>
        private void showKeyboard()
        {
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            int keyboardLeft = (screenWidth - 1024) / 2;
            int keyboardTop = screenHeight - 370;

           var KeyboardForm = new KeyboardNetApplicationForm
            {
                StartPosition = FormStartPosition.Manual,
                Left = keyboardLeft,
                Top = keyboardTop,
                Owner = this,
            };
            KeyboardForm.Show();
        }

        /// <summary>
        /// Toggles move mode. Turning it on colors the button orange, and turning it off goes
        /// through releaseMoveButton.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            if (boMoveFlag == false)
            {
                boMoveFlag = true;
                btnMove.Appearance.BackColor = Color.Orange;
            }
            else
            {
                releaseMoveButton();
            }
        }

        /// <summary>
        /// Besides clearing the flag and restoring the blue color, both remembered click IDs are
        /// reset to -1, so a new move starts from a fresh first click.
        /// </summary>
        private void releaseMoveButton()
        {
            boMoveFlag = false;
            btnMove.Appearance.BackColor = Color.Blue;

            FirstClickMenuID = -1;
            SecondClickMenuID = -1;
        }

        /// <summary>
        /// Restores the default button color #F1F2F2 to both gradient colors. intCurrentButtonIndex
        /// is 1-based, hence the -1. For example, index 1 addresses itemButtons[0]. Nothing but the
        /// text box changes when no button is selected (-1).
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                txtColorOnButton.Text = "#F1F2F2";
                if (intCurrentButtonIndex != -1)
                {
                    itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor = Util.ColorConverter(txtColorOnButton.Text);
                    itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor2 = Util.ColorConverter(txtColorOnButton.Text);

                    int ndx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                    ServiceItem item = currentCategoryItemsList.ElementAt(ndx);

                    int ndx2 = serviceItemList.FindIndex(x => x.ID == intMenuID);
                    ServiceItem item2 = serviceItemList.ElementAt(ndx2);

                    selectedItemLocal.ButtonColor = txtColorOnButton.Text;
                    item.ButtonColor = item2.ButtonColor = txtColorOnButton.Text;

                    if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                    {
                        selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The dialog opens on the color in the text box. A picked color is applied only when a
        /// button is selected, as BackColor with BackColor2 white. The hex form is stored as
        /// ButtonColor on the item and its list entries.
        /// </summary>
        private void btnCallColorPicker_Click(object sender, EventArgs e)
        {
            try
            {
                Color buttonColor = Color.White;
                ColorDialog dlg = new ColorDialog();

                dlg.FullOpen = true;
                dlg.Color = Util.ColorConverter(txtColorOnButton.Text);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (intCurrentButtonIndex != -1)
                    {
                        buttonColor = dlg.Color;
                        txtColorOnButton.Text = Util.HexConverter(buttonColor);

                        itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor = buttonColor;
                        itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor2 = Color.White;

                        int ndx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                        ServiceItem item = currentCategoryItemsList.ElementAt(ndx);

                        int ndx2 = serviceItemList.FindIndex(x => x.ID == intMenuID);
                        ServiceItem item2 = serviceItemList.ElementAt(ndx2);

                        selectedItemLocal.ButtonColor = txtColorOnButton.Text;
                        item.ButtonColor = item2.ButtonColor = txtColorOnButton.Text;

                        if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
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
        /// Once the text is longer than three characters and its value is at least 9999.99, every
        /// key but Backspace is rejected. For example, "9999.99" takes no more digits, while
        /// "120.5" still does. Apart from that, only control keys, digits and a single '.' are
        /// accepted.
        /// </summary>
        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;

            string txtBoxName = txtbox.Name;

            if (e.KeyChar != Convert.ToChar(Keys.Back))
            {
                if (txtbox.Text.Length > 3)
                {
                    if (Convert.ToDecimal(txtbox.Text) >= Convert.ToDecimal(9999.99))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }

            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard centered horizontally, 10 pixels above the bottom of the
        /// working area, and preloaded with the box's text. Kind 2 is used for the numeric fields
        /// listed.
        /// </summary>
        private void Textbox_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedItemLocal == null) return;

                TextBox txtbox = (TextBox)sender;
                txtbox.BackColor = System.Drawing.Color.PaleGreen;

                // Display Virtual Keyboard and let user input new data
                frmKeyboard frm = new frmKeyboard();
                int x = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right
                            - frm.Size.Width) / 2;
                int y = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom
                            - frm.Size.Height - 10);
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(x, y);
                frm.TopMost = true;
                frm.Owner = this;
                frm.InputString = txtbox.Text;

                if (txtbox.Name == "txtPrice" ||
                    txtbox.Name == "txtDisplayOrder" ||
                    txtbox.Name == "txtPriceTakeout" ||
                    txtbox.Name == "txtPriceQuick" ||
                    txtbox.Name == "txtTax" ||
                    txtbox.Name == "txtTax2" ||
                    txtbox.Name == "txtTax3" ||
                    txtbox.Name == "txtUPC" ||
                    txtbox.Name == "txtInventory" ||
                    txtbox.Name == "txtBenefitAmount" 
                    ) frm.Kind = 2;  // In this case, only number need to be typed.

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Any status except added becomes updated, so an added item is still inserted
                    // on save. Only the text box is written here, not the item's fields.
                    if (selectedItemLocal.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                    {
                        selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                    }
                    txtbox.Text = frm.InputString;
                    
                    if (txtbox.Name == "txtPriceTakeout")
                    {
                        // These flags record that the takeout or quick price was entered by hand.
                        bTakeoutPriceChanged = true;
                    }
                    if (txtbox.Name == "txtPriceQuick")
                    {
                        bQuickPriceChanged = true;
                    }        
                }
                else
                {
                    // On cancel, the text is left as it was and boKeyReturnCancel is set instead.
                    boKeyReturnCancel = true;
                }
                        
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Callers pass a tax combo box's SelectedIndex. Indexes 1 to 3 map to the store's three
        /// tax rules, and anything else, such as 0 or -1, gives "0".
        /// </summary>
        private string getTaxRule(Int32 parIndex)
        {
            string strRet = "0";
            try
            {
                switch (parIndex )
                {
                    case 1:
                        strRet = Store.Tax1Rule;
                        break;
                    case 2:
                        strRet = Store.Tax2Rule;
                        break;
                    case 3:
                        strRet = Store.Tax3Rule;
                        break;
                    default :
                        strRet = "0";
                        break;

                }
                return strRet; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return strRet;
        }

        /// <summary>
        /// Any text other than "0" is split on spaces and only its last token is parsed. For
        /// example, "Tax 8.25" gives 8.25. Text that does not parse counts as 0.
        /// </summary>
        private void ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (selectedItemLocal == null) return;
            ComboBox cb = (ComboBox)sender;
            string strTemp = cb.Text;
            int ndx;

            if (strTemp != "0")
            {
                string[] splittedString = strTemp.Split(' ');
                strTemp = splittedString[splittedString.Length - 1];
            }
            ServiceItem si = new ServiceItem();
            bool found = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID) != null;

            if (!found) return;

            if (intMenuID == -1) return;

            ndx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
            ServiceItem currentItem = currentCategoryItemsList.ElementAt(ndx);

            int ndx2 = serviceItemList.FindIndex(x => x.ID == intMenuID);
            ServiceItem currentItem2 = serviceItemList.ElementAt(ndx2);

            decimal decTemp;
            if (!decimal.TryParse(strTemp, out decTemp)) decTemp = 0;

            switch (cb.Name)
            {
                case "cboTax1":             
                    if (strTemp == "") strTemp = "0";
                    // The item changes only when the parsed rate differs from the current one. The
                    // rule is then taken from the combo box's SelectedIndex through getTaxRule and
                    // written to all three copies.
                    if (selectedItemLocal.Tax1 != decTemp)
                    {
                        if (selectedItemLocal.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                        }
                        selectedItemLocal.Tax1 = decTemp;
                        currentItem.Tax1 = selectedItemLocal.Tax1;
                        currentItem2.Tax1 = selectedItemLocal.Tax1;
                        currentItem.Tax1Rule = currentItem2.Tax1Rule = selectedItemLocal.Tax1Rule = getTaxRule(cboTax1.SelectedIndex);
                    }
                   
                    break;
                case "cboTax2":      
                    if (strTemp == "") strTemp = "0";
                    if (selectedItemLocal.Tax2 != decTemp)
                    {
                        if (selectedItemLocal.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                        }
                        selectedItemLocal.Tax2 = decTemp;
                        currentItem.Tax2 = selectedItemLocal.Tax2;
                        currentItem2.Tax2 = selectedItemLocal.Tax2;
                        currentItem.Tax2Rule = currentItem2.Tax2Rule = selectedItemLocal.Tax2Rule = getTaxRule(cboTax2.SelectedIndex);
                    }
                    
                    break;
                case "cboTax3":
                    if (strTemp == "") strTemp = "0";
                    if (selectedItemLocal.Tax3 != decTemp)
                    {
                        if (selectedItemLocal.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED)
                        {
                            selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                        }
                        selectedItemLocal.Tax3 = decTemp;
                        currentItem.Tax3 = selectedItemLocal.Tax3;
                        currentItem2.Tax3 = selectedItemLocal.Tax3;
                        currentItem.Tax3Rule = currentItem2.Tax3Rule = selectedItemLocal.Tax3Rule = getTaxRule(cboTax3.SelectedIndex);
                    }                  
                 
                    break;
            }
       }

        /// <summary>
        /// Returns NameButton only when ShowNameOnButton is true and NameButton is not blank after
        /// Trim. Otherwise it returns Name. If an exception is thrown, such as Trim on a null
        /// NameButton, it is shown and "" is returned.
        /// </summary>
        private string getButtonName(ServiceItem parServiceItem )
        {

            string strName = "";
            try
            {
                switch ( parServiceItem.ShowNameOnButton? "1" : "0" )
                {
                    case "0":
                        strName = parServiceItem.Name;
                        break;
                    case "1":
                        if (parServiceItem.NameButton.Trim().Length > 0)
                        {
                            strName = parServiceItem.NameButton;
                        }
                        else
                        {
                            strName = parServiceItem.Name;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return strName;
        }

        /// <summary>
        /// After the dialog closes, Karaoke is set from K_Option2: true when it is above 0, false
        /// otherwise. ItemStatus is not changed here.
        /// </summary>
        private void btnTimer_Click(object sender, EventArgs e)
        {
            if (selectedItemLocal == null) return;
            
            new frmTimerKaraoke {serviceItem = selectedItemLocal}.ShowDialog();

            if (selectedItemLocal.K_Option2 > 0)
            {
                selectedItemLocal.Karaoke = true;
            }
            else
            {
                selectedItemLocal.Karaoke = false;
            }

        }

        /// <summary>
        /// The combo box items are KeyValuePair&lt;int, string&gt;, and only the Key is stored as
        /// LabelID. A status of none becomes updated.
        /// </summary>
        private void cbLabelID_TextChanged(object sender, EventArgs e)
        {
            if (selectedItemLocal == null) return;

            selectedItemLocal.LabelID = ((KeyValuePair<int, string>)cbLabelID.SelectedItem).Key;

            if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
            {
                selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
            }
        }

        /// <summary>
        /// The group item form opens non-modally, and only when the group item box is checked. It
        /// gets the selected item's name and ID.
        /// </summary>
        private void btnGroupItem_Click(object sender, EventArgs e)
        {
            if (chkGroupItem.Checked == true)
            {
                frmGroupItem frm3 = new frmGroupItem();
                frm3.ItemName = selectedItemLocal.Name;
                frm3.ItemID = selectedItemLocal.ID;
                frm3.Show();
            }           
        }

        /// <summary>
        /// Copies the dining price text into the takeout and quick boxes, turning an empty price
        /// into "0.00" first. Only PriceTakeout and PriceQuick on the selected item are set, not
        /// Price.
        /// </summary>
        private void btnPriceCopy_Click(object sender, EventArgs e)
        {
            if (txtPrice.Text == "")
                txtPrice.Text = "0.00";

            txtPriceTakeout.Text = txtPriceQuick.Text = txtPrice.Text;
            if (selectedItemLocal != null)
            {
                selectedItemLocal.PriceTakeout = Convert.ToDecimal(txtPrice.Text);
                selectedItemLocal.PriceQuick = Convert.ToDecimal(txtPrice.Text);
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                {
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }
            }

        }

        /// <summary>
        /// Sets the default color on every item in serviceItemList. Items that are not new are
        /// marked updated, so saveMenuItems saves each of them and runs its price-change check.
        /// </summary>
        private void btnColorReset_Click(object sender, EventArgs e)
        {
            foreach (ServiceItem serviceItem in serviceItemList)
            {
                if (serviceItem.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED)   // Only update color, if item is not new
                {
                    serviceItem.ButtonColor = "#F1F2F2";
                    serviceItem.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                }
                else
                {
                    serviceItem.ButtonColor = "#F1F2F2";
                }
            }       

        }

      
    }
}
