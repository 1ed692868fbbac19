/*
 * Handles the menu editor's edits and saving. The text, printer, checkbox and color handlers copy
 * each change into three places: the selected item, its entry in the current category list and its
 * entry in serviceItemList. They also mark an unchanged item (ItemStatus 0) as modified (2). On
 * OK, saveMenuItems inserts new items (status 1) and updates modified ones, moves modifier groups
 * and modifiers from a new item's old ID to the ID the database returns, then saves groups and
 * modifiers whose MenuIdUpdateStatus is 9. After that, entries above per-list ID thresholds are
 * dropped, the form's item list becomes Global.pos.serviceItemList and the back office form opens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using static QuateRio.Common.Global;
namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Rebuilds the current item button's caption as the word-wrapped name followed by the
        /// price, taking one part from the edited box and the other from its other source; it
        /// changes only the button text, not the item objects or ItemStatus.
        /// </summary>
        private void MenuText_TextChanged(Object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            // Typing with no item selected shows a warning; clearing a box to empty does not, and
            // instead falls through to the silent return on the next line.
            if (selectedItemLocal == null & txt.Text != "")
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Warning!";
                args.Text = "Please press Add New button first.";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                return;
            }
            if (selectedItemLocal == null) return;

            string _txt = txt.Text;

            if (intMenuID == -1) return;

            string strTmpName = "";
            string strTmpPrice = "";

            try
            {
                switch (txt.Name)
                {
                    case "txtName":

                        strTmpName = _txt;

                        // The price comes from the stored item, not from the price box, and is
                        // formatted with two decimals in the invariant culture so the separator is
                        // always a period, e.g. 3.5 becomes "3.50".
                        strTmpPrice = selectedItemLocal.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                        string strTmp;
                        int wrapWidth = 0;
                        if (Int32.TryParse(bMenu1.Width.ToString(), out wrapWidth))
                        {
                            // WordWrap gets a predicate that accepts a line only while its width,
                            // measured in bMenu1's font, stays under bMenu1's width, so the
                            // wrapped name fits a button of that size.
                            strTmp = strTmpName.WordWrap(s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth);

                            strTmpName = strTmp;
                        }else
                        {
                            strTmpName = string.Empty;
                        }

                        // Pads the caption so the price falls on a set line: a one-line name gets
                        // three "\r\n" (i runs 1 to 3), giving name, two blank lines, then price;
                        // a three-line name gets one; a four-line name gets none, so the price is
                        // appended to its last line.
                        Int32 iTmp = strTmpName.Split('\n').Length;

                        if (iTmp < 5)
                        {
                            for (int i = 1; i < (5 - iTmp); i++)
                            {
                                strTmpName = strTmpName + "\r\n";
                            }
                        }
                        // intCurrentButtonIndex is 1-based, hence the minus one when indexing
                        // itemButtons.
                        itemButtons[intCurrentButtonIndex - 1].Text = strTmpName + strTmpPrice;

                        break;
                    case "txtPrice":

                        // An empty price box is shown as 0.00 instead of being passed to the
                        // conversion.
                        if (_txt == "") _txt = "0";

                        // The name is read from txtName rather than from the item, so the caption
                        // reflects both boxes as they currently stand.
                        strTmpName = txtName.Text;
                        // Convert.ToDecimal parses with the current culture while the output uses
                        // the invariant culture; a non-numeric entry throws and lands in the catch
                        // below, leaving the caption as it was.
                        strTmpPrice = Convert.ToDecimal(_txt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                        if (Int32.TryParse(bMenu1.Width.ToString(), out wrapWidth))
                        {
                            strTmp = strTmpName.WordWrap(s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth);
                            
                            strTmpName = strTmp;
                        }else
                        {
                            strTmpName = string.Empty;
                        }

                        iTmp = strTmpName.Split('\n').Length;

                        if (iTmp < 5)
                        {
                            for (int i = 1; i < (5 - iTmp); i++)
                            {
                                strTmpName = strTmpName + "\r\n";
                            }
                        }
                        itemButtons[intCurrentButtonIndex - 1].Text = strTmpName + strTmpPrice;

                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saving must run first so new items have database IDs before temporary entries are
        /// removed and the form's list is published to Global.pos.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            saveMenuItems();
            deleteTemporaryModifierNgroup();
            Global.pos.serviceItemList = serviceItemList;

            frmBackOffice frm = new frmBackOffice();
            // Closing the back office form also closes this hidden editor, so the two end
            // together.
            frm.Closed += (s, args) => this.Close();
            frm.Show();
            this.Hide();
        }

        private void deleteTemporaryModifierNgroup()
        {
            try
            {
                Modifier mod = new Modifier();
                mod.deleteTemporaryModifiers();
                // Drops in-memory entries whose IDs exceed a per-list threshold: service items
                // above 1000000, modifier groups above 2000000, modifiers above 3000000; entries
                // at or below the threshold stay.
                Global.pos.serviceItemList.RemoveAll(x => x.ID > 1000000);
                Global.pos.modGroupList.RemoveAll(x => x.ID > 2000000);
                Global.pos.modifierList.RemoveAll(x => x.ID > 3000000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// ItemStatus drives the save: 1 inserts through saveMenuToDB(0) and adopts the returned
        /// ID, 2 updates under the item's own ID, and other values are skipped; -1 means failure,
        /// and the item keeps its status so a later save tries again.
        /// </summary>
        private void saveMenuItems()
        {
            int newServiceItemID;

            try
            {


                // An exception from any item ends the loop, so the remaining items and the group
                // and modifier updates below are skipped.
                foreach (ServiceItem si in serviceItemList)
                {
                    if(si.ItemStatus == 1)
                    {
                        newServiceItemID = si.saveMenuToDB(0);
                        if (newServiceItemID == -1)
                        {
                            MessageBox.Show(si.ErrorMessage);
                        }
                        else
                        {
                            // Moves groups and modifiers from the item's old ID to the new one,
                            // e.g. MenuID 12 becomes 57 when the database returns 57. ToList
                            // forces the lazy Select to run, since its lambda's side effect is the
                            // whole point. This must come before si.ID is replaced, because the
                            // filters compare against si.ID.
                            Global.pos.modGroupList.Where(x => x.MenuID == si.ID).Select( x => { x.MenuID = newServiceItemID; return x; }).ToList();
                            Global.pos.modifierList.Where(x => x.MenuID == si.ID).Select(x => { x.MenuID = newServiceItemID; return x; }).ToList();
                            si.ID = newServiceItemID;
                            si.ItemStatus = 0;
                        }
                        
                        

                    }
                    else if(si.ItemStatus == 2)
                    {
                        if (si.saveMenuToDB(si.ID) == -1)
                        {
                            MessageBox.Show(si.ErrorMessage);
                        }
                        else
                        {
                            // Status returns to 0 only when the update succeeded.
                            si.ItemStatus = 0;
                        }
                    }
                       

                }

                // Runs after every item has its final ID, so groups and modifiers are saved with
                // their updated MenuIDs.
                updateModGroupMenuID();
                updateModifierMenuID();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves every modifier group whose MenuIdUpdateStatus is 9 under its own ID, and clears
        /// the flag even when the save returns -1, so a later call does not retry a failed group.
        /// </summary>
        private void updateModGroupMenuID()
        {
            try
            {
                foreach(ModifierGroup mg  in Global.pos.modGroupList)
                {
                    if(mg.MenuIdUpdateStatus == 9)
                    {
                        if (mg.saveModifierGroupToDB(mg.ID) == -1)
                        {
                            MessageBox.Show(mg.ErrorMessage);
                        }

                        mg.MenuIdUpdateStatus = 0;
                    }
                      
                }

            }catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves every modifier whose MenuIdUpdateStatus is 9 under its own ID; unlike the group
        /// method, it neither checks the result nor resets the flag.
        /// </summary>
        private void updateModifierMenuID()
        {
            try
            {
                foreach(Modifier mod in Global.pos.modifierList)
                {
                    if(mod.MenuIdUpdateStatus == 9)
                    {
                        mod.saveModifierToDB(mod.ID);
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region Printer

        /// <summary>
        /// Writes the chosen printer name to the matching Printer field when a combo box loses
        /// focus; unlike the checkbox handlers it has no try/catch, so a failed lookup propagates
        /// out of the handler.
        /// </summary>
        private void Printer_Leave(Object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Restores the white background when the box is left.
            cb.BackColor = Color.White;

            string strTmp = cb.Text;

            ServiceItem _selectedItemLocal = new ServiceItem();

            if (selectedItemLocal == null) return;

            // The selected item must also be in currentCategoryItemsList; FindLast returns null
            // when it is not, and the handler stops.
            _selectedItemLocal = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);

            if (_selectedItemLocal == null) return;

            if (intMenuID == -1) return;

            // FindIndex gives -1 when intMenuID is missing from a list, and ElementAt(-1) throws
            // ArgumentOutOfRangeException, so both lists must contain that ID.
            int idx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
            ServiceItem si = currentCategoryItemsList.ElementAt(idx);

            int orgServiceItemListIdx = serviceItemList.FindIndex(x => x.ID == intMenuID);
            ServiceItem orgSi = serviceItemList.ElementAt(orgServiceItemListIdx);

            switch (cb.Name)
            {
                case "cbPrinterMain":
                    // All three copies receive the value, which keeps the selection, the category
                    // view and the master list in step whether or not they are the same object.
                    selectedItemLocal.PrinterMain = strTmp;
                    si.PrinterMain = strTmp;
                    orgSi.PrinterMain = strTmp;
                    break;
                case "cbPrinter2":
                    selectedItemLocal.Printer2 = strTmp;
                    si.Printer2 = strTmp;
                    orgSi.Printer2 = strTmp;
                    break;
                case "cbPrinter3":
                    selectedItemLocal.Printer3 = strTmp;
                    si.Printer3 = strTmp;
                    orgSi.Printer3 = strTmp;
                    break;
                case "cbPrinter4":
                    selectedItemLocal.Printer4 = strTmp;
                    si.Printer4 = strTmp;
                    orgSi.Printer4 = strTmp;
                    break;
            }

            // Only an unchanged item (0) becomes modified (2); a new item (1) stays 1 so
            // saveMenuItems still inserts it. The save reads ItemStatus from serviceItemList
            // entries, so this mark counts only if selectedItemLocal is that same object.
            if (selectedItemLocal.ItemStatus == 0)
            {
                selectedItemLocal.ItemStatus = 2;
            }

        }

        #endregion

        /// <summary>
        /// Maps each option checkbox, by control name, to one boolean flag of the item and sets it
        /// on all three copies; the lookups sit inside the try, so a missing ID shows a message
        /// instead of escaping the handler.
        /// </summary>
        private void CheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)sender;
                bool bChecked = cb.Checked;

                ServiceItem _selectedItemLocal = new ServiceItem();

            if (selectedItemLocal == null)
                return;

                _selectedItemLocal = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);

                if (_selectedItemLocal == null) return;

                if (intMenuID == -1) return;

                int idx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                ServiceItem si = currentCategoryItemsList.ElementAt(idx);

                int orgServiceItemListIdx = serviceItemList.FindIndex(x => x.ID == intMenuID);
                ServiceItem orgSi = serviceItemList.ElementAt(orgServiceItemListIdx);

                switch (cb.Name)
                {
                    case "chkMemo":
                        selectedItemLocal.AskMemo = bChecked;
                        si.AskMemo = bChecked;
                        orgSi.AskMemo = bChecked;
                        break;
                    case "chkPrice":
                        selectedItemLocal.AskPrice = bChecked;
                        si.AskPrice = bChecked;
                        orgSi.AskPrice = bChecked;
                        break;
                    case "chkWeight":
                        selectedItemLocal.AskWeight = bChecked;
                        // The chained assignment sets the category copy and the master copy to the
                        // same value.
                        si.AskWeight = orgSi.AskWeight = bChecked;
                        break;
                    case "chkModifier":
                        selectedItemLocal.AskModifier = bChecked;
                        si.AskModifier = orgSi.AskModifier = bChecked;
                        break;
                    case "chkBonus":
                        selectedItemLocal.Bonus = bChecked;
                        si.Bonus = orgSi.Bonus = bChecked;
                        break;
                    case "chkGiftCertificate":
                        selectedItemLocal.GiftCertificate = bChecked;
                        si.GiftCertificate = orgSi.GiftCertificate = bChecked;
                        break;
                    case "chkGiftcard":
                        selectedItemLocal.Giftcard = bChecked;
                        si.Giftcard = orgSi.Giftcard = bChecked;
                        break;
                    case "chkGroupItem":
                        selectedItemLocal.GroupItem = bChecked;
                        si.GroupItem = orgSi.GroupItem = bChecked;
                        break;
                    case "chkInventoryItem":
                        selectedItemLocal.InventoryItem = bChecked;
                        si.InventoryItem = orgSi.InventoryItem = bChecked;
                        break;
                    case "chkModifierOption":
                        selectedItemLocal.ModifierOptional = bChecked;
                        si.ModifierOptional = orgSi.ModifierOptional = bChecked;
                        break;
                    case "chkNoTax":
                        selectedItemLocal.NoTax = bChecked;
                        si.NoTax = orgSi.NoTax = bChecked;
                        break;
                    case "chkPrintAllModiToKitchen":
                        selectedItemLocal.PrintAllMods = bChecked;
                        si.PrintAllMods = orgSi.PrintAllMods = bChecked;
                        break;
                    case "chkPrintBarcode":
                        selectedItemLocal.PrintBarcode = bChecked;
                        si.PrintBarcode = orgSi.PrintBarcode = bChecked;
                        break;
                    case "chkPrintOnReceipt":
                        selectedItemLocal.PrintOnReceipt = bChecked;
                        si.PrintOnReceipt = orgSi.PrintOnReceipt = bChecked;
                        break;
                    case "chkNameOnButton":
                        selectedItemLocal.ShowNameOnButton = bChecked;
                        si.ShowNameOnButton = orgSi.ShowNameOnButton = bChecked;
                        break;
                    case "chkUseScale":
                        selectedItemLocal.UseScale = bChecked;
                        si.UseScale = orgSi.UseScale = bChecked;
                        break;
                }

                // A control name that matches no case still marks an unchanged item as modified.
                if (selectedItemLocal.ItemStatus == 0)
                {
                    selectedItemLocal.ItemStatus = 2;
                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Applies the same pattern to the kitchen printer checkboxes, chkKitchen1 to chkKitchen10
        /// setting PrinterNo1 to PrinterNo10; the cast comes before the try, so a sender that is
        /// not a CheckEdit throws out of the handler.
        /// </summary>
        private void KitchenPrinterChecked_Changed(Object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)sender;
            bool bChecked = cb.Checked;

            try
            {
                ServiceItem _selectedItemLocal = new ServiceItem();

                if (selectedItemLocal == null) return;

                _selectedItemLocal = currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);

                if (_selectedItemLocal == null) return;

                if (intMenuID == -1) return;

                int idx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                ServiceItem si = currentCategoryItemsList.ElementAt(idx);

                int orgServiceItemListIdx = serviceItemList.FindIndex(x => x.ID == intMenuID);
                ServiceItem orgSi = serviceItemList.ElementAt(orgServiceItemListIdx);

                switch (cb.Name)
                {
                    case "chkKitchen1":
                        selectedItemLocal.PrinterNo1 = bChecked;
                        si.PrinterNo1 = bChecked;
                        orgSi.PrinterNo1 = bChecked;
                        break;
                    case "chkKitchen2":
                        selectedItemLocal.PrinterNo2 = bChecked;
                        si.PrinterNo2 = bChecked;
                        orgSi.PrinterNo2 = bChecked;
                        break;
                    case "chkKitchen3":
                        selectedItemLocal.PrinterNo3 = bChecked;
                        si.PrinterNo3 = bChecked;
                        orgSi.PrinterNo3 = bChecked;
                        break;
                    case "chkKitchen4":
                        selectedItemLocal.PrinterNo4 = bChecked;
                        si.PrinterNo4 = bChecked;
                        orgSi.PrinterNo4 = bChecked;
                        break;
                    case "chkKitchen5":
                        selectedItemLocal.PrinterNo5 = bChecked;
                        si.PrinterNo5 = bChecked;
                        orgSi.PrinterNo5 = bChecked;
                        break;
                    case "chkKitchen6":
                        selectedItemLocal.PrinterNo6 = bChecked;
                        si.PrinterNo6 = bChecked;
                        orgSi.PrinterNo6 = bChecked;
                        break;
                    case "chkKitchen7":
                        selectedItemLocal.PrinterNo7 = bChecked;
                        si.PrinterNo7 = bChecked;
                        orgSi.PrinterNo7 = bChecked;
                        break;
                    case "chkKitchen8":
                        selectedItemLocal.PrinterNo8 = bChecked;
                        si.PrinterNo8 = bChecked;
                        orgSi.PrinterNo8 = bChecked;
                        break;
                    case "chkKitchen9":
                        selectedItemLocal.PrinterNo9 = bChecked;
                        si.PrinterNo9 = bChecked;
                        orgSi.PrinterNo9 = bChecked;
                        break;
                    case "chkKitchen10":
                        selectedItemLocal.PrinterNo10 = bChecked;
                        si.PrinterNo10 = bChecked;
                        orgSi.PrinterNo10 = bChecked;
                        break;
                }

                if (selectedItemLocal.ItemStatus == 0)
                {
                    selectedItemLocal.ItemStatus = 2;
                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Places the on-screen keyboard centered horizontally for a width of 1024 and 370 pixels
        /// above the bottom of the primary screen; on a 1920x1080 screen it lands at X 448, Y 710,
        /// and a screen narrower than 1024 gives a negative X.
        /// </summary>
        private void showKeyboard()
        {
            int formWidth, formHeight;

            formWidth = Screen.PrimaryScreen.Bounds.Width;
            formHeight = Screen.PrimaryScreen.Bounds.Height;

            int formX, formY;

            formX = (formWidth - 1024) / 2;
            formY = formHeight - 370;


            KeyboardNetApplicationForm KBFrom = new KeyboardNetApplicationForm();
            KBFrom.StartPosition = FormStartPosition.Manual;
            KBFrom.Left = formX;
            KBFrom.Top = formY;
            // As an owned form, the keyboard stays above this form and is closed along with it.
            KBFrom.Owner = this;

            KBFrom.Show();
        }

        /// <summary>
        /// Toggles move mode: the first click turns it on and shows pink, and the next click turns
        /// it off through releaseMoveButton.
        /// </summary>
        private void btnMove_Click(Object sender,EventArgs e)
        {
            if(boMoveFlag == false)
            {
                boMoveFlag = true;
                btnMove.Appearance.BackColor = Color.Pink;
            }
            else
            {
                releaseMoveButton();
            }
            
        }

        /// <summary>
        /// Leaves move mode and sets both click IDs to -1, meaning nothing is picked, so the next
        /// move starts from an empty selection.
        /// </summary>
        private void releaseMoveButton()
        {
            boMoveFlag = false;
            btnMove.Appearance.BackColor = Color.White;
            FirstClickMenuID = -1;
            SecondClickMenuID = -1;
        }

        /// <summary>
        /// Puts the default color string in the box and applies it, with White as the second color,
        /// to the current button; the box is reset even when no button is selected, and unlike the
        /// picker it leaves the item objects and ItemStatus unchanged.
        /// </summary>
        private void btnDefault_Click(Object sender, EventArgs e)
        {
            try
            {
                txtColorOnButton.Text = "#80FF80";
                if (intCurrentButtonIndex != -1)
                {
                    itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor = Util.ColorConverter(txtColorOnButton.Text);
                    itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor2 = Color.White;
                }
            }catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void btnCallColorPicker_Click(Object sender, EventArgs e)
        {
            try
            {
                Color pickedColor = Color.White;
                ColorDialog colorDlg = new ColorDialog();
                colorDlg.FullOpen = true;
                // The dialog opens on the color in the text box; the hex string from HexConverter,
                // not the Color value, is what gets stored in ButtonColor.
                colorDlg.Color = Util.ColorConverter(txtColorOnButton.Text);
                DialogResult result = colorDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (intCurrentButtonIndex != -1)
                    {
                        pickedColor = colorDlg.Color;
                        txtColorOnButton.Text = QuateRio.Common.Util.HexConverter(pickedColor);
                        itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor = pickedColor;
                        itemButtons[intCurrentButtonIndex - 1].Appearance.BackColor2 = Color.White;

                        // As in the other handlers, intMenuID must be present in both lists;
                        // otherwise ElementAt throws, and the catch shows the message.
                        int idx = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                        ServiceItem si = currentCategoryItemsList.ElementAt(idx);

                        int orgServiceItemListIdx = serviceItemList.FindIndex(x => x.ID == intMenuID);
                        ServiceItem orgSi = serviceItemList.ElementAt(orgServiceItemListIdx);

                            selectedItemLocal.ButtonColor = txtColorOnButton.Text;
                            si.ButtonColor = orgSi.ButtonColor = txtColorOnButton.Text;

                        // Marks an unchanged item as modified so saveMenuItems updates its color;
                        // a new item stays new.
                        if (selectedItemLocal.ItemStatus == 0)
                        {
                            selectedItemLocal.ItemStatus = 2;
                        }
                    }
                }
            }catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// Standard form disposal: the designer's component container is released only when
        /// disposing is true, and then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
