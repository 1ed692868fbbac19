/*
 * Loads the selected modifier into the back-office editor's controls, pages the modifier buttons,
 * keeps button captions and model fields in step with edits, and writes pending group and modifier
 * changes to the database when OK is pressed. Edits stay in memory on modGroupList and
 * modifierList, plus currentGroupList and currentModList, which back the buttons. Each record's
 * Status marks it Inserted, Updated, Deleted or None. New records get IDs at or above
 * temporaryModGroupID or temporaryModifierID, and the save pass swaps these for the IDs the
 * database returns. btnOK_Click must save groups before modifiers so that modifiers pick up the
 * new group IDs, and then it hands only active records to Global.pos.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmModifier : Form
    {
        /// <summary>
        /// Copies selectedModifierLocal into the editor's controls after clearModifierFields has
        /// reset them. Prices are formatted as "0.00" in the invariant culture, so 2.5 shows as
        /// "2.50" with a dot in any locale; NamePrice_TextChanged splits on that dot and parses it
        /// back the same way. Any exception, such as a null Name, is shown in a message box, and
        /// fields after the failing one keep the values clearModifierFields gave them.
        /// </summary>
        private void fillModifierFields()
        {
            clearModifierFields();

            try
            {
                    txtModifierColorOnButton.Text = selectedModifierLocal.ButtonColor;
                    txtModifierDefaultQty.Text = selectedModifierLocal.DefaultQty.ToString();
                    txtModifierFreeQty.Text = selectedModifierLocal.FreeQty.ToString();
                    txtModifierMaxQty.Text = selectedModifierLocal.MaximumQty.ToString();
                    txtModifierName.Text = selectedModifierLocal.Name.ToString();
                    txtModifierNameKitchen.Text = selectedModifierLocal.NameKitchen;
                    txtModifierNameOnButton.Text = selectedModifierLocal.NameButton;
                    txtModifierNamePrinter.Text = selectedModifierLocal.NamePrinter;
                    txtModifierOtherName.Text = selectedModifierLocal.NameOther;
                    txtModifierPrice.Text = selectedModifierLocal.Price.ToString("0.00", CultureInfo.InvariantCulture);
                    txtPriceTakeout.Text = selectedModifierLocal.PriceTakeout.ToString("0.00", CultureInfo.InvariantCulture);
                    txtPriceQuick.Text = selectedModifierLocal.PriceQuick.ToString("0.00", CultureInfo.InvariantCulture);
                    txtPriceDelivery.Text = selectedModifierLocal.PriceDelivery.ToString("0.00", CultureInfo.InvariantCulture);
                    txtPriceBar.Text = selectedModifierLocal.PriceBar.ToString("0.00", CultureInfo.InvariantCulture);

                    // The stored PrinterOption picks one of the three radio buttons. A value
                    // outside the enum falls to the default and shows as print-as-modifier, the
                    // same state clearModifierFields sets.
                    switch (selectedModifierLocal.PrinterOption)
                    {
                        case (int)PrinterOption.Modifier:
                            rbAsModifier.Checked = true;
                            rbAsItem.Checked = false;
                            rbNoPrint.Checked = false;
                            break;
                        case (int)PrinterOption.Item:
                            rbAsModifier.Checked = false;
                            rbAsItem.Checked = true;
                            rbNoPrint.Checked = false;
                            break;
                        case (int)PrinterOption.NoPrint:
                            rbAsModifier.Checked = false;
                            rbAsItem.Checked = false;
                            rbNoPrint.Checked = true;
                            break;
                        default:
                            rbAsModifier.Checked = true;
                            rbAsItem.Checked = false;
                            rbNoPrint.Checked = false;
                            break;                           
                    }

                    chkNoTax.Checked = selectedModifierLocal.NoTax;
                    chkPrintPrice.Checked = selectedModifierLocal.PrintPrice;
                    chkPromptPrice.Checked = selectedModifierLocal.PromptPrice;
                    chkPromptQty.Checked = selectedModifierLocal.PromptQty;

                    chkAllOrders.Checked = selectedModifierLocal.OrderTypeAll;
                    chkDining.Checked = selectedModifierLocal.OrderTypeDining;
                    chkTakeout.Checked = selectedModifierLocal.OrderTypeTakeout;
                    chkQuick.Checked = selectedModifierLocal.OrderTypeQuick;

                    chkLabel1.Checked = selectedModifierLocal.LabelPrinter1;
                    chkLabel2.Checked = selectedModifierLocal.LabelPrinter2;
                    chkLabel3.Checked = selectedModifierLocal.LabelPrinter3;

                    // The hide box reflects only the Online hide option, and any other HideOption
                    // value leaves it unchecked. KitchenReversed is an int flag, and only 1 counts
                    // as checked.
                    chkHideMod.Checked = (selectedModifierLocal.HideOption == (int)HideOption.Online);
                    chkKitchenReversed.Checked = (selectedModifierLocal.KitchenReversed == 1);
                    chkOutOfStock.Checked = selectedModifierLocal.OutOfStock;
                    txtUntil.Text = selectedModifierLocal.SuspendUntil;

                    // A modifier that is not out of stock cannot keep a suspend-until value. Both
                    // the text box and the model field are emptied and the until button is
                    // disabled, so the value is gone from the model and not just hidden.
                    if (!  chkOutOfStock.Checked)
                    {
                        btnUntil.Enabled = false;
                        txtUntil.Text = "";
                        selectedModifierLocal.SuspendUntil = "";
                    }
                    else
                        btnUntil.Enabled = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Resets the editor to the state of a blank modifier: text boxes empty, print-as-modifier
        /// selected, print-price on and the other listed boxes off. The order-type boxes, the
        /// out-of-stock box and txtUntil are not touched here; fillModifierFields sets them itself.
        /// </summary>
        private void clearModifierFields()
        {
            txtModifierColorOnButton.Text  = "";
            txtModifierDefaultQty.Text = "";
            txtModifierFreeQty.Text = "";
            txtModifierMaxQty.Text = "";
            txtModifierName.Text = "";
            txtModifierNameKitchen.Text = "";
            txtModifierNameOnButton.Text = "";
            txtModifierNamePrinter.Text = "";
            txtModifierOtherName.Text = "";
            txtModifierPrice.Text = "";
            txtPriceTakeout.Text = "";
            txtPriceQuick.Text = "";
            txtPriceDelivery.Text = "";
            txtPriceBar.Text = "";

            rbAsModifier.Checked = true;
            rbAsItem.Checked = false;
            rbNoPrint.Checked = false;

            chkNoTax.Checked = false;
            chkPrintPrice.Checked = true;
            chkPromptPrice.Checked = false;
            chkPromptQty.Checked = false;
            chkKitchenReversed.Checked = false;
            chkLabel1.Checked = false;
            chkLabel2.Checked = false;
            chkLabel3.Checked = false;
            chkHideMod.Checked = false;
        }

        /// <summary>
        /// Shows the next page of currentModList on the modifier buttons and wraps round to the
        /// first page after the last. intCurrentModPageNo holds how many pages have been shown, so
        /// page n starts at index n*PageButtonNos. With PageButtonNos at 20 and 45 modifiers,
        /// clicks show items 0-19, 20-39, 40-44 and then 0-19 again, labelled 1/3, 2/3, 3/3 and
        /// 1/3.
        /// </summary>
        private void btnModNext_Click(object sender, EventArgs e)
        {
            String strModName = "";
            String strModPrice = "";
            int wrapWidth = 0;

            // The list is used up once it holds no more items than have already been shown. If
            // only one page exists and it is already on screen, nothing is redrawn; otherwise the
            // counter restarts at page zero. With 15 items and 20 buttons, the first click shows
            // them all and every later click returns here.
            if (currentModList.Count() <= (PageButtonNos * intCurrentModPageNo))
            {
                if (intCurrentModPageNo == 1) // Avoid from further clicks
                {
                    return;
                }

                intCurrentModPageNo = 0;
            }

            hideModifierButtons();
            int lineCount;
            int maxNosButtons = PageButtonNos;
            // maxNosButtons is an exclusive end index into currentModList, not a button count. It
            // is the smaller of the list length and the end of this page, for example 45 rather
            // than 60 on the third page.
            if (currentModList.Count() <= (PageButtonNos * (intCurrentModPageNo + 1)))
            {
                maxNosButtons = currentModList.Count();
            }
            else
            {
                maxNosButtons = (PageButtonNos * (intCurrentModPageNo + 1));
            }

            // j is the button slot on this page and restarts at 0, while i runs over the list
            // indexes.
            int j = 0;

            returnModifierButtonBorder(); // Every time it loads, the previous border disappears

            for (int i = intCurrentModPageNo * PageButtonNos; i < maxNosButtons; i++)
            {
                strModName = currentModList[i].Name;
                strModPrice = currentModList[i].Price.ToString("0.00", CultureInfo.InvariantCulture);

                // The name is wrapped so that each line measured in bMod1's font stays narrower
                // than bMod1's width.
                if (int.TryParse(bMod1.Width.ToString(), out wrapWidth))
                {
                    strModName = strModName.WordWrap(s => System.Windows.Forms.TextRenderer.MeasureText(s, bMod1.Font).Width < wrapWidth);
                }
                else
                {
                    strModName = string.Empty;
                }

                // Pads the caption with line breaks so the price sits at the same height on each
                // button. The loop adds 4 minus lineCount breaks: a one-line name gets three and a
                // three-line name gets one, so the price lands on the fourth line. Names of four
                // or more lines get no padding.
                lineCount = strModName.Split('\n').Length;

                if (lineCount < 5)
                {
                    for (int k = 1; k < (5 - lineCount); k++)
                    {
                        strModName += "\r\n";
                    }
                }

                modButtons[j].Text = strModName + strModPrice;
                // The ToolTip carries the modifier's ID as text, which ties each button back to
                // its record.
                modButtons[j].ToolTip = currentModList[i].ID.ToString();
                modButtons[j].Appearance.BackColor = Common.Util.ColorConverter(currentModList[i].ButtonColor);
                modButtons[j].Appearance.BackColor2 = Color.White;
                modButtons[j].Visible = true;

                // If the modifier being edited is on this page, its button is clicked in code so
                // it is marked as selected again after the redraw.
                if (selectedModifierLocal != null)
                {
                    if (currentModList[i].ID == selectedModifierLocal.ID)
                    {
                        modButtons[j].PerformClick();
                    }
                }

                j++;
            }

            // The counter is advanced after drawing, so it now equals the page shown, counted from
            // 1. The total uses integer division plus one: 45 items over 20 buttons gives 2 + 1 =
            // 3.
            intCurrentModPageNo++;
            btnModNext.Text = intCurrentModPageNo.ToString() + "/" + ((currentModList.Count / PageButtonNos) + 1).ToString();
        }

        /// <summary>
        /// Adds a blank group that exists only in memory, with a temporary ID and Inserted status,
        /// so it reaches the database only when OK is pressed. It goes into currentGroupList, which
        /// backs the group buttons, and into modGroupList, which saveNupdateGroups walks.
        /// Exceptions are shown in a message box.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // Caps the group count at PageButtonNos - 9. With 20 buttons, a group is added only
            // while there are at most 10, so the eleventh is the last.
            if (currentGroupList.Count > (PageButtonNos - 10))
            { // limit groups
                return;
            }

            try
            {
                ModifierGroup modGroup = new ModifierGroup();
                modGroup.ID = getMaxGroupID(); // insert request
                modGroup.MenuID = menuID;
                modGroup.Name = "";
                modGroup.ButtonColor = "0";
                modGroup.DispOrder = getMaxGroupDispOrder(); // get max dispRow
                modGroup.MaximumQty = 0;
                modGroup.FreeQty = 0;
                modGroup.DefaultQty = 0;
                modGroup.CreateDate = DateTime.Now;
                modGroup.CreateEmp = 1;
                modGroup.Status = (int)RecordStatus.Inserted; // new ; new MenuID and ID, if Save is pressed so the Status=0(new), then Status=2(only update);
                modGroup.HideOption = (int)HideOption.None;
                modGroup.Active = true;         
                currentGroupList.Add(modGroup);
                modGroupList.Add(modGroup);

                // Index Count - 1 is the slot of the group just appended. Clicking it in code
                // selects the new group before its name is typed.
                intCurrentGroupButtonIndex = currentGroupList.Count - 1;

                modGroupButtons[intCurrentGroupButtonIndex].Visible = true;
                modGroupButtons[intCurrentGroupButtonIndex].ToolTip = modGroup.ID.ToString();
                modGroupButtons[intCurrentGroupButtonIndex].Text = modGroup.Name;
                modGroupButtons[intCurrentGroupButtonIndex].PerformClick();
                intGroupID = modGroup.ID;

                // The flag is cleared before the name box is focused. If it is set by the time
                // Focus returns, the new group is taken back out of both lists, its button is
                // emptied and hidden, and the flag is cleared again for the next add.
                boKeyReturnCancel = false;
                txtGroupName.Focus();
                if (boKeyReturnCancel)
                {
                    currentGroupList.Remove(modGroup);
                    modGroupList.Remove(modGroup);
                    modGroupButtons[intCurrentGroupButtonIndex].ToolTip = "";
                    modGroupButtons[intCurrentGroupButtonIndex].Text = "";
                    modGroupButtons[intCurrentGroupButtonIndex].Visible = false;
                    boKeyReturnCancel = false;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Returns an ID for a new group that is greater than every ID in modGroupList and not
        /// below temporaryModGroupID. With temporaryModGroupID at 100000 and database IDs up to 57,
        /// the first new group gets 100000 and the next gets 100001. saveNupdateGroups later
        /// replaces these with the IDs the database returns. On an exception, the message is shown
        /// and 1 is returned.
        /// </summary>
        private int getMaxGroupID()
        {
            int intMaxID = 1;
            try
            {
              
                if (modGroupList.Count == 0)
                {
                    intMaxID = temporaryModGroupID;
                }
                else
                {
                    intMaxID = this.modGroupList.Max(x => x.ID);
                    if (intMaxID >= temporaryModGroupID)
                        intMaxID++;
                    else
                        intMaxID = temporaryModGroupID;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            return intMaxID;
        }

        /// <summary>
        /// Applies the getMaxGroupID rule to modifierList and temporaryModifierID. The result is
        /// above every modifier ID in the list and at least temporaryModifierID, so a new modifier
        /// cannot share an ID with a listed one before the save replaces it.
        /// </summary>
        private int getMaxModifierID()
        {
            int intMaxID = 1;
            try
            {
                if (modifierList.Count == 0)
                {
                    intMaxID = temporaryModifierID;
                }
                else
                {
                    intMaxID = this.modifierList.Max(x => x.ID);
                    if (intMaxID >= temporaryModifierID)
                        intMaxID++;
                    else
                        intMaxID = temporaryModifierID;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            return intMaxID;
        }

        /// <summary>
        /// Gives the next display order for a modifier: one above the highest DisplayOrder in
        /// currentModList, or 1 when the list is empty. Orders 1, 3 and 7 give 8, and gaps are not
        /// filled. Only currentModList is looked at, not all of modifierList.
        /// </summary>
        private int getMaxModDispOrder()
        {
            int intMaxDispOrder = 1;
            try
            {
                if (currentModList.Count == 0)
                {
                    intMaxDispOrder = 1;
                }
                else
                {
                    intMaxDispOrder = this.currentModList.Max(x => x.DisplayOrder);
                    intMaxDispOrder++;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            return intMaxDispOrder;
        }

        /// <summary>
        /// Applies the getMaxModDispOrder rule to all of modGroupList and its DispOrder field, so a
        /// new group sorts after every existing group.
        /// </summary>
        private int getMaxGroupDispOrder()
        {
            int intMaxDispOrder = 1;
            try
            {
                if (modGroupList.Count == 0)
                {
                    intMaxDispOrder = 1;
                }
                else
                {
                    intMaxDispOrder = this.modGroupList.Max(x => x.DispOrder);
                    intMaxDispOrder++;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            return intMaxDispOrder;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the three print radio buttons. Switching fires it for
        /// the button being unchecked as well as the one being checked, and only the checked one
        /// writes. The option goes to selectedModifierLocal and to the matching entries of
        /// currentModList and modifierList, so all three agree whichever of them are the same
        /// instance. The ID must be in both lists: otherwise FindIndex gives -1, ElementAt throws,
        /// and nothing here catches it.
        /// </summary>
        private void PrintOption_CheckedChanged(object sender, EventArgs e)
        {
            var chkbox = (RadioButton)sender;

            // -1 in intModifierID means no modifier is selected, so there is no record to change.
            if (intModifierID == -1)
            {
                return;
            }

            int intModifierIndex = currentModList.FindIndex(x => x.ID == intModifierID);
            var selectedModifier = currentModList.ElementAt(intModifierIndex);

            intModifierIndex = modifierList.FindIndex(x => x.ID == intModifierID);
            var selectedModifierInList = modifierList.ElementAt(intModifierIndex);

            switch (chkbox.Name)
            {
                case "rbAsModifier":
                    {
                        if (chkbox.Checked)
                        {
                            selectedModifierLocal.PrinterOption = selectedModifier.PrinterOption = selectedModifierInList.PrinterOption = (int)PrinterOption.Modifier;
                        }
                        break;
                    }
                case "rbAsItem":
                    {
                        if (chkbox.Checked)
                        {
                            selectedModifierLocal.PrinterOption = selectedModifier.PrinterOption = selectedModifierInList.PrinterOption = (int)PrinterOption.Item;
                        }
                        break;
                    }
                case "rbNoPrint":
                    {
                        if (chkbox.Checked)
                        {
                            selectedModifierLocal.PrinterOption = selectedModifier.PrinterOption = selectedModifierInList.PrinterOption = (int)PrinterOption.NoPrint;
                        }
                        break;
                    }
            }

            // Only an untouched record moves to Updated. An Inserted one must stay Inserted so it
            // is saved as a new row, and a Deleted one must stay Deleted.
            if (selectedModifierLocal.Status == (int)RecordStatus.None)
            {
                selectedModifierLocal.Status = selectedModifier.Status = selectedModifierInList.Status = (int)RecordStatus.Updated;
            }
        }

        private void Options_CheckedChanged(object sender, EventArgs e)        
        {
            
        }

        /// <summary>
        /// Shared TextChanged handler for the name and price boxes, told apart by control name. It
        /// limits prices to two decimals and redraws the current modifier's button caption with the
        /// same wrap-and-pad layout as btnModNext_Click. It does nothing while no modifier is
        /// selected. Exceptions, such as price text that Convert.ToDecimal cannot parse, are shown
        /// in a message box.
        /// </summary>
        private void NamePrice_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            String strText = txtBox.Text;
            int wrapWidth = 0;

            if (intModifierID == -1)
            {
                return;
            }

            string strModName = "";
            string strModPrice = "";

            try
            {
                int lineCount;
                switch (txtBox.Name)
                {
                    // The caption pairs the typed name with the price held in
                    // selectedModifierLocal, not the text in the price box.
                    case "txtModifierName":
                        {
                            strModName = strText;
                            strModPrice = selectedModifierLocal.Price.ToString("0.00", CultureInfo.InvariantCulture);

                            if (int.TryParse(bMod1.Width.ToString(), out wrapWidth))
                            {
                                strModName = strModName.WordWrap(s => System.Windows.Forms.TextRenderer.MeasureText(s, bMod1.Font).Width < wrapWidth);
                            }
                            else
                            {
                                strModName = string.Empty;
                            }

                            lineCount = strModName.Split('\n').Length;

                            if (lineCount < 5)
                            {
                                for (int k = 1; k < (5 - lineCount); k++)
                                {
                                    strModName += "\r\n";
                                }
                            }

                            modButtons[intCurrentModButtonIndex].Text = strModName + strModPrice;
                            break;
                        }
                    case "txtModifierPrice":
                        {
                            #region(Modifier Price)
                            // An empty box counts as 0 for parsing and for the caption, so
                            // clearing the field shows 0.00 instead of failing.
                            if (strText == "")
                            {
                                strText = "0";
                            }

                            // More than two digits after the first dot removes the last character,
                            // puts the caret back at the end and stops: "12.345" becomes "12.34".
                            // Setting Text raises TextChanged again, and that second pass, with
                            // the shortened text, does the caption update.
                            if (txtModifierPrice.Text.Length > 2)
                            {
                                if (txtModifierPrice.Text.Contains("."))
                                {
                                    if (txtModifierPrice.Text.Split('.')[1].Length > 2)
                                    {
                                        txtModifierPrice.Text = txtModifierPrice.Text.Substring(0, txtBox.Text.Length - 1);
                                        txtModifierPrice.Focus(); txtModifierPrice.SelectionStart = txtBox.Text.Length;
                                        return;
                                    }
                                }
                            }                        

                            strModName = txtModifierName.Text;
                            // The price is parsed in the invariant culture and shown as "0.00", so
                            // "3" displays as 3.00, while text such as "abc" throws into the catch
                            // below.
                            strModPrice = Convert.ToDecimal(strText, CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture);

                            if (int.TryParse(bMod1.Width.ToString(), out wrapWidth))
                            {
                                strModName = strModName.WordWrap(s => System.Windows.Forms.TextRenderer.MeasureText(s, bMod1.Font).Width < wrapWidth);
                            }
                            else
                            {
                                strModName = string.Empty;
                            }

                            lineCount = strModName.Split('\n').Length;

                            if (lineCount < 5)
                            {
                                for (int k = 1; k < (5 - lineCount); k++)
                                {
                                    strModName += "\r\n";
                                }
                            }

                            modButtons[intCurrentModButtonIndex].Text = strModName + strModPrice;
                        }

                        // For a new modifier with a name, the main price is copied into the
                        // takeout and quick prices. Each copy happens only while its flag is false
                        // and then sets it, so later edits to the main price leave those two
                        // prices alone. The model gets strText while the box gets the raw text, so
                        // an empty main box puts 0 in PriceTakeout and an empty string in
                        // txtPriceTakeout.
                        if (selectedModifierLocal.Name != "" && selectedModifierLocal.Status == (int)RecordStatus.Inserted && bTakeoutPriceChanged == false)
                            {
                            selectedModifierLocal.PriceTakeout = Convert.ToDecimal(strText, CultureInfo.InvariantCulture);
                            txtPriceTakeout.Text = txtModifierPrice.Text;
                            bTakeoutPriceChanged = true;
                            }

                        if (selectedModifierLocal.Name != "" && selectedModifierLocal.Status == (int)RecordStatus.Inserted && bQuickPriceChanged == false)
                        {
                            selectedModifierLocal.PriceQuick = Convert.ToDecimal(strText, CultureInfo.InvariantCulture);
                            txtPriceQuick.Text = txtModifierPrice.Text;
                            bQuickPriceChanged = true;
                        }


                        // When the store setting ChangePriceTogether is "1", the copy-price button
                        // is clicked in code on each main-price edit that gets past the decimal
                        // check.
                        if (Store.ChangePriceTogether=="1")
                           btnCopyPrice.PerformClick();         

                    break;
                        #endregion
                    // The takeout, quick, delivery and bar boxes get only the two-decimal limit.
                    // They leave the button caption alone, since it shows only the main price.
                    case "txtPriceTakeout":
                        {
                            #region(Takeout Price)
                            if (strText == "")
                            {
                                strText = "0";
                            }

                            if (txtPriceTakeout.Text.Length > 2)
                            {
                                if (txtPriceTakeout.Text.Contains("."))
                                {
                                    if (txtPriceTakeout.Text.Split('.')[1].Length > 2)
                                    {
                                        txtPriceTakeout.Text = txtPriceTakeout.Text.Substring(0, txtBox.Text.Length - 1);
                                        txtPriceTakeout.Focus(); txtPriceTakeout.SelectionStart = txtBox.Text.Length;

                                        return;
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    case "txtPriceQuick":
                        {
                            #region(Quick Price)
                            if (strText == "")
                            {
                                strText = "0";
                            }

                            if (txtPriceQuick.Text.Length > 2)
                            {
                                if (txtPriceQuick.Text.Contains("."))
                                {
                                    if (txtPriceQuick.Text.Split('.')[1].Length > 2)
                                    {
                                        txtPriceQuick.Text = txtPriceQuick.Text.Substring(0, txtBox.Text.Length - 1);
                                        txtPriceQuick.Focus(); txtPriceQuick.SelectionStart = txtBox.Text.Length;

                                        return;
                                    }
                                }
                            }

                            break;

                            #endregion
                        }
                    case "txtPriceDelivery":
                        {
                            #region (Delivery)
                            if (strText == "")
                            {
                                strText = "0";
                            }

                            if (txtPriceDelivery.Text.Length > 2)
                            {
                                if (txtPriceDelivery.Text.Contains("."))
                                {
                                    if (txtPriceDelivery.Text.Split('.')[1].Length > 2)
                                    {
                                        txtPriceDelivery.Text = txtPriceDelivery.Text.Substring(0, txtBox.Text.Length - 1);
                                        txtPriceDelivery.Focus(); txtPriceDelivery.SelectionStart = txtBox.Text.Length;
                                        return;
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    case "txtPriceBar":
                        {
                            #region (Bar)
                            if (strText == "")
                            {
                                strText = "0";
                            }

                            if (txtPriceBar.Text.Length > 2)
                            {
                                if (txtPriceBar.Text.Contains("."))
                                {
                                    if (txtPriceBar.Text.Split('.')[1].Length > 2)
                                    {
                                        txtPriceBar.Text = txtPriceBar.Text.Substring(0, txtBox.Text.Length - 1);
                                        txtPriceBar.Focus(); txtPriceBar.SelectionStart = txtBox.Text.Length;
                                        return;
                                    }
                                }
                            }

                            break;
                        }
                        #endregion
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }

            /// <summary>
            /// Saves and closes the form. Groups are saved first because saving a new group moves
            /// its modifiers from the temporary group ID to the database ID; modifiers saved first
            /// would still carry the temporary IDs. Afterwards only active groups and modifiers go
            /// to Global.pos, which leaves out the modifiers of deleted groups because
            /// saveNupdateGroups marks them inactive.
            /// </summary>
            private void btnOK_Click(object sender, EventArgs e)
            {
                saveNupdateGroups();
                saveNupdatepModifiers();

                // Runs only after both save passes, when new modifiers already have their database
                // IDs.
                updateRootModID();
                Global.pos.modGroupList = modGroupList.FindAll(x => x.Active);
                Global.pos.modifierList = modifierList.FindAll(x => x.Active);
                Close();
            }

            /// <summary>
            /// Walks modGroupList and applies each group's pending Status. An Inserted group is
            /// saved with 0, and the returned ID replaces its temporary one. A result of -1 means
            /// the save failed: the error is shown, and the group keeps its temporary ID and
            /// Inserted status. Inserted groups that are no longer Active are skipped and never
            /// written. An exception stops the rest of the loop.
            /// </summary>
            private void saveNupdateGroups()
            {
                int intNewModGroupID;
                try
                {
                    foreach (ModifierGroup mg in modGroupList)
                    {
                        if (mg.Status == (int)RecordStatus.Inserted && mg.Active == true)
                        {
                            intNewModGroupID = mg.saveModifierGroupToDB(0);
                            if (intNewModGroupID == -1)
                            {
                                MessageBox.Show(mg.ErrorMessage);
                                continue;
                            }
                            // Where/Select is used only for its side effect of rewriting
                            // ModGroupID, and ToList forces the lazy query to run; without it no
                            // modifier would change. It must run while mg.ID still holds the
                            // temporary ID being matched.
                            modifierList.Where(x => x.ModGroupID == mg.ID).Select(x => { x.ModGroupID = intNewModGroupID; return x; }).ToList();
                            // this is to avoid conflicting with the DB id once the inserted

                            mg.ID = intNewModGroupID;
                            mg.Status = (int)RecordStatus.None;
                            mg.MenuIdUpdateStatus = 9;
                        }
                        else if (mg.Status == (int)RecordStatus.Updated)
                        {
                            mg.saveModifierGroupToDB(mg.ID);
                            mg.Status = (int)RecordStatus.None;
                        }
                        else if (mg.Status == (int)RecordStatus.Deleted)
                        {
                            // A deleted group's modifiers are marked inactive before the group is
                            // saved, so btnOK_Click leaves them out of Global.pos. The group
                            // itself keeps Deleted status.
                            modifierList.Where(x => x.ModGroupID == mg.ID).Select(x => { x.Active = false; return x; }).ToList();
                            mg.saveModifierGroupToDB(mg.ID);
                            mg.Status = (int)RecordStatus.Deleted;
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }

            /// <summary>
            /// Modifier counterpart of saveNupdateGroups, run after it so modifiers already hold
            /// database group IDs. Unlike groups, Inserted modifiers are saved whatever their
            /// Active flag. A -1 from saveModifierToDB shows the error and leaves that modifier's
            /// Status and ID unchanged, and the loop moves on.
            /// </summary>
            private void saveNupdatepModifiers()
            {
                int intNewModID;
                try
                {
                    foreach (Modifier mod in modifierList)
                    {
                        if (mod.Status == (int)RecordStatus.Inserted)
                        {
                            intNewModID = mod.saveModifierToDB(0);
                            if (intNewModID == -1)
                            {
                                MessageBox.Show(mod.ErrorMessage);
                                continue;
                            }
                            mod.ID = intNewModID;
                            // A new modifier's RootModID is set to its own new database ID.
                            mod.RootModID = intNewModID;
                            mod.Status = (int)RecordStatus.None;
                            mod.MenuIdUpdateStatus = 9;
                        }
                        else if (mod.Status == (int)RecordStatus.Updated)
                        {
                            if (mod.saveModifierToDB(mod.ID) == -1)
                            {
                                MessageBox.Show(mod.ErrorMessage);
                                continue;
                            }
                            mod.Status = (int)RecordStatus.None;
                        }
                        else if (mod.Status == (int)RecordStatus.Deleted)
                        {
                            if (mod.saveModifierToDB(mod.ID) == -1)
                            {
                                MessageBox.Show(mod.ErrorMessage);
                                continue;
                            }
                            mod.Status = (int)RecordStatus.Deleted;
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }

            /// <summary>
            /// Calls updateModifierRootModIDFromDB through a new Modifier instance. A false result
            /// shows that instance's ErrorMessage, and an exception is shown as text. Either way,
            /// btnOK_Click goes on to publish the lists and close.
            /// </summary>
            private void updateRootModID()
            {
                try
                {
                    Modifier mod = new Modifier();
                    if (mod.updateModifierRootModIDFromDB() == false)
                    {
                        MessageBox.Show(mod.ErrorMessage);
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            }
        }
    }
