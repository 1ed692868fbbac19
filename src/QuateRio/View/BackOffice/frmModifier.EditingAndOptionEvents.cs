/*
 * Handles the editing events of the modifier back-office form: text boxes, check boxes, a color
 * picker, a date picker and the move-mode buttons copy what the user enters onto the selected
 * modifier or modifier group. Each edit usually writes the same value into three places, the
 * selected object and the entries with the same ID in currentModList and modifierList (or
 * currentGroupList and modGroupList). After such an edit, a record whose Status is None is
 * promoted to Updated, and any other status is left as it is. The handlers rely on intModifierID
 * or intGroupID, the selected objects and the button indexes being set by the selection code
 * before they run. A value of -1 in these IDs means nothing is selected.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;

namespace QuateRio.View.BackOffice
{
    public partial class frmModifier : Form
    {
        /// <summary>
        /// Opens the on-screen keyboard as a modal dialog when a text box gains focus, seeded with
        /// the box's current text, and writes the result back only when the dialog returns OK.
        /// </summary>
        private void Textbox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)sender;
                // The green background marks the box being edited; Textbox_Leave and
                // GroupTextbox_Leave set it back to white.
                textBox.BackColor = Color.PaleGreen;

                frmKeyboard keyboard = new frmKeyboard();
                // Centres the keyboard horizontally on the primary screen's working area and
                // leaves 10 pixels below it; for example, a right edge of 1920 and a width of 800
                // give x = 560.
                int x = (Screen.PrimaryScreen.WorkingArea.Right - keyboard.Size.Width) / 2;
                int y = Screen.PrimaryScreen.WorkingArea.Bottom - keyboard.Size.Height - 10;
                keyboard.StartPosition = FormStartPosition.Manual;
                keyboard.Location = new Point(x, y);
                keyboard.TopMost = true;
                keyboard.Owner = this;
                keyboard.InputString = textBox.Text;

                // Only the quantity and price boxes listed here get Kind set to 2; every other box
                // keeps the keyboard's default kind.
                if (textBox.Name == "txtGroupDefaultQty" || textBox.Name == "txtGroupMaxQty" || textBox.Name == "txtGroupFreeQty"
                    || textBox.Name == "txtModifierPrice" || textBox.Name == "txtPriceTakeout" || textBox.Name == "txtPriceQuick"
                    || textBox.Name == "txtPriceDelivery" || textBox.Name == "txtPriceBar"
                    || textBox.Name == "txtModifierMaxQty" || textBox.Name == "txtModifierFreeQty")
                {
                    keyboard.Kind = 2;
                }

                if (keyboard.ShowDialog() == DialogResult.OK)
                {
                    textBox.Text = keyboard.InputString;
                    // These flags are raised on OK for the takeout and quick price boxes even when
                    // the returned text equals the old text.
                    if (textBox.Name == "txtPriceTakeout")
                    {
                        bTakeoutPriceChanged = true;
                    }
                    if (textBox.Name == "txtPriceQuick")
                    {
                        bQuickPriceChanged = true;
                    }
                }
                else
                {
                    // Any result other than OK sets boKeyReturnCancel and leaves the box text
                    // untouched.
                    boKeyReturnCancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the left text box's value onto the selected modifier and its entries in both
        /// lists, choosing the field by the box name; unknown names change no field but still
        /// promote the status.
        /// </summary>
        private void Textbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.BackColor = Color.White;
            string value = textBox.Text;

            // With no selected modifier or no modifier ID, the handler only restores the colour
            // and stores nothing.
            if (selectedModifierLocal == null)
            {
                return;
            }
            if (intModifierID == -1)
            {
                return;
            }

            try
            {
                // FindLast returns null when the ID is missing from a list; the assignment through
                // that null throws, and the catch below shows the message.
                Modifier currentMod = currentModList.FindLast(x => x.ID == intModifierID);
                Modifier listMod = modifierList.FindLast(x => x.ID == intModifierID);

                switch (textBox.Name)
                {
                    case "txtModifierName":
                        selectedModifierLocal.Name = value;
                        listMod.Name = value;
                        currentMod.Name = value;
                        break;
                    case "txtModifierOtherName":
                        selectedModifierLocal.NameOther = listMod.NameOther = currentMod.NameOther = value;
                        break;
                    case "txtModifierNameOnButton":
                        selectedModifierLocal.NameButton = listMod.NameButton = currentMod.NameButton = value;
                        break;
                    case "txtModifierNameKitchen":
                        selectedModifierLocal.NameKitchen = listMod.NameKitchen = currentMod.NameKitchen = value;
                        break;
                    case "txtModifierNamePrinter":
                        selectedModifierLocal.NamePrinter = listMod.NamePrinter = currentMod.NamePrinter = value;
                        break;
                    case "txtModifierPrice":
                        // An empty price is stored as 0 while the box itself stays empty;
                        // InvariantCulture parsing means "2.50" gives 2.50m whatever the machine's
                        // regional settings.
                        if (value == "") value = "0";
                        selectedModifierLocal.Price = listMod.Price = currentMod.Price = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        break;
                    case "txtPriceTakeout":
                        if (value == "") value = "0";
                        selectedModifierLocal.PriceTakeout = listMod.PriceTakeout = currentMod.PriceTakeout = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        break;
                    case "txtPriceQuick":
                        if (value == "") value = "0";
                        selectedModifierLocal.PriceQuick = listMod.PriceQuick = currentMod.PriceQuick = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        break;
                    case "txtPriceDelivery":
                        if (value == "") value = "0";
                        selectedModifierLocal.PriceDelivery = listMod.PriceDelivery = currentMod.PriceDelivery = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        break;
                    case "txtPriceBar":
                        if (value == "") value = "0";
                        selectedModifierLocal.PriceBar = listMod.PriceBar = currentMod.PriceBar = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        break;
                    case "txtModifierColorOnButton":
                        selectedModifierLocal.ButtonColor = listMod.ButtonColor = currentMod.ButtonColor = value;
                        break;
                    // Quantities are parsed with Convert.ToInt32 in the current culture, so text
                    // such as "1.5" or "abc" throws a FormatException that ends up in the message
                    // box.
                    case "txtModifierDefaultQty":
                        if (value == "") value = "0";
                        selectedModifierLocal.DefaultQty = listMod.DefaultQty = currentMod.DefaultQty = Convert.ToInt32(value);
                        break;
                    case "txtModifierMaxQty":
                        if (value == "") value = "0";
                        selectedModifierLocal.MaximumQty = listMod.MaximumQty = currentMod.MaximumQty = Convert.ToInt32(value);
                        break;
                    case "txtModifierFreeQty":
                        if (value == "") value = "0";
                        selectedModifierLocal.FreeQty = listMod.FreeQty = currentMod.FreeQty = Convert.ToInt32(value);
                        break;
                }

                // The promotion runs after any field case, including names not matched by the
                // switch.
                if (selectedModifierLocal.Status == (int)RecordStatus.None)
                {
                    selectedModifierLocal.Status = listMod.Status = currentMod.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a button colour, starting from the colour parsed out of the hex text,
        /// and applies it to the text box, the modifier button and the stored modifier records.
        /// </summary>
        private void btnCallColorPicker_Click(object sender, EventArgs e)
        {
            try
            {
                Color color = Color.White;
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.FullOpen = true;
                colorDialog.Color = Util.ColorConverter(txtModifierColorOnButton.Text);

                // Nothing changes when the dialog is cancelled or no modifier button is selected
                // (index -1).
                if (colorDialog.ShowDialog() == DialogResult.OK && intCurrentModButtonIndex != -1)
                {
                    color = colorDialog.Color;
                    // Setting BackColor2 to white gives the button a gradient from the chosen
                    // colour to white.
                    txtModifierColorOnButton.Text = Util.HexConverter(color);
                    ((BaseStyleControl)modButtons[intCurrentModButtonIndex]).Appearance.BackColor = color;
                    ((BaseStyleControl)modButtons[intCurrentModButtonIndex]).Appearance.BackColor2 = Color.White;

                    // FindIndex returns -1 for an ID missing from a list, and ElementAt(-1) then
                    // throws ArgumentOutOfRangeException, which the catch reports.
                    int listIndex = modifierList.FindIndex(x => x.ID == intModifierID);
                    Modifier listMod = modifierList.ElementAt(listIndex);
                    int currentIndex = currentModList.FindIndex(x => x.ID == intModifierID);
                    Modifier currentMod = currentModList.ElementAt(currentIndex);

                    selectedModifierLocal.ButtonColor = txtModifierColorOnButton.Text;
                    listMod.ButtonColor = currentMod.ButtonColor = txtModifierColorOnButton.Text;
                    if (selectedModifierLocal.Status == (int)RecordStatus.None)
                    {
                        selectedModifierLocal.Status = (int)RecordStatus.Updated;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the left group text box's value onto the selected group and its entries in
        /// currentGroupList and modGroupList, and renames the group's button when the name changes.
        /// </summary>
        private void GroupTextbox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.BackColor = Color.White;

            if (selectedGroupLocal == null)
            {
                return;
            }
            if (intGroupID == -1)
            {
                return;
            }

            ModifierGroup currentGroup = currentGroupList.FindLast(x => x.ID == intGroupID);
            ModifierGroup listGroup = modGroupList.FindLast(x => x.ID == intGroupID);
            // A group missing from currentGroupList ends the handler before any field is written.
            if (currentGroup == null)
            {
                return;
            }

            try
            {
                switch (textBox.Name)
                {
                    case "txtGroupName":
                        selectedGroupLocal.Name = listGroup.Name = currentGroup.Name = textBox.Text;
                        // intCurrentGroupButtonIndex must point at the selected group's button, or
                        // a different button gets the new caption.
                        modGroupButtons[intCurrentGroupButtonIndex].Text = textBox.Text;
                        break;
                    case "txtGroupDescription":
                        selectedGroupLocal.Description = listGroup.Description = currentGroup.Description = textBox.Text;
                        break;
                    case "txtGroupDefaultQty":
                        // Unlike the modifier handler, an empty quantity is written back into the
                        // box as "0", so the user sees the stored value.
                        if (textBox.Text == "") textBox.Text = "0";
                        selectedGroupLocal.DefaultQty = listGroup.DefaultQty = currentGroup.DefaultQty = Convert.ToInt32(textBox.Text);
                        break;
                    case "txtGroupMaxQty":
                        if (textBox.Text == "") textBox.Text = "0";
                        selectedGroupLocal.MaximumQty = listGroup.MaximumQty = currentGroup.MaximumQty = Convert.ToInt32(textBox.Text);
                        break;
                    case "txtGroupFreeQty":
                        if (textBox.Text == "") textBox.Text = "0";
                        selectedGroupLocal.FreeQty = listGroup.FreeQty = currentGroup.FreeQty = Convert.ToInt32(textBox.Text);
                        break;
                }

                if (selectedGroupLocal.Status == (int)RecordStatus.None)
                {
                    selectedGroupLocal.Status = (int)RecordStatus.Updated;
                    listGroup.Status = currentGroup.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the base price into every order-type price box and into the four order-type
        /// prices of the selected modifier.
        /// </summary>
        private void btnCopyPrice_Click(object sender, EventArgs e)
        {
            // An empty base price is shown as "0.00" first, so all copies and parsed prices become
            // 0.
            if (txtModifierPrice.Text == "")
            {
                txtModifierPrice.Text = "0.00";
            }

            // The chained assignment fills all five boxes with the same text, txtPriceOther
            // included.
            txtPriceTakeout.Text = txtPriceQuick.Text = txtPriceDelivery.Text = txtPriceBar.Text = txtPriceOther.Text = txtModifierPrice.Text;

            if (selectedModifierLocal != null)
            {
                // selectedModifierLocal is the object that modifierList and currentModList hold,
                // so both lists see these prices and the edited status.
                selectedModifierLocal.PriceTakeout = Convert.ToDecimal(txtModifierPrice.Text, CultureInfo.InvariantCulture);
                // Each price is parsed with InvariantCulture, so "3.75" becomes 3.75m for every
                // order type.
                selectedModifierLocal.PriceQuick = Convert.ToDecimal(txtModifierPrice.Text, CultureInfo.InvariantCulture);
                selectedModifierLocal.PriceDelivery = Convert.ToDecimal(txtModifierPrice.Text, CultureInfo.InvariantCulture);
                selectedModifierLocal.PriceBar = Convert.ToDecimal(txtModifierPrice.Text, CultureInfo.InvariantCulture);
                if (selectedModifierLocal.Status == (int)RecordStatus.None)
                {
                    selectedModifierLocal.Status = (int)RecordStatus.Updated;
                }
            }
        }

        /// <summary>
        /// Keeps the order-type check boxes and the modifier's order-type flags in step: checking
        /// All forces the three single types on, and unchecking any single type clears All.
        /// </summary>
        private void OrderTypeChecked_Changed(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            if (intModifierID == -1)
            {
                return;
            }

            // These lookups run outside any try block, so an ID missing from either list throws
            // from the event handler itself.
            int currentIndex = currentModList.FindIndex(x => x.ID == intModifierID);
            Modifier currentMod = currentModList.ElementAt(currentIndex);
            int listIndex = modifierList.FindIndex(x => x.ID == intModifierID);
            Modifier listMod = modifierList.ElementAt(listIndex);

            switch (checkEdit.Name)
            {
                case "chkAllOrders":
                    if (checkEdit.Checked)
                    {
                        selectedModifierLocal.OrderTypeAll = listMod.OrderTypeAll = currentMod.OrderTypeAll = true;
                        // Setting these Checked properties raises their own CheckedChanged events
                        // whenever their state actually changes.
                        chkDining.Checked = true;
                        chkTakeout.Checked = true;
                        chkQuick.Checked = true;
                    }
                    else
                    {
                        selectedModifierLocal.OrderTypeAll = listMod.OrderTypeAll = currentMod.OrderTypeAll = false;
                    }
                    break;
                case "chkDining":
                    if (checkEdit.Checked)
                    {
                        selectedModifierLocal.OrderTypeDining = listMod.OrderTypeDining = currentMod.OrderTypeDining = true;
                    }
                    else
                    {
                        // Clearing All first means All can't stay checked while one of its types
                        // is off.
                        chkAllOrders.Checked = false;
                        selectedModifierLocal.OrderTypeDining = listMod.OrderTypeDining = currentMod.OrderTypeDining = false;
                    }
                    break;
                case "chkTakeout":
                    if (checkEdit.Checked)
                    {
                        selectedModifierLocal.OrderTypeTakeout = listMod.OrderTypeTakeout = currentMod.OrderTypeTakeout = true;
                    }
                    else
                    {
                        chkAllOrders.Checked = false;
                        selectedModifierLocal.OrderTypeTakeout = listMod.OrderTypeTakeout = currentMod.OrderTypeTakeout = false;
                    }
                    break;
                case "chkQuick":
                    if (checkEdit.Checked)
                    {
                        selectedModifierLocal.OrderTypeQuick = listMod.OrderTypeQuick = currentMod.OrderTypeQuick = true;
                    }
                    else
                    {
                        chkAllOrders.Checked = false;
                        selectedModifierLocal.OrderTypeQuick = listMod.OrderTypeQuick = currentMod.OrderTypeQuick = false;
                    }
                    break;
            }

            if (selectedModifierLocal.Status == (int)RecordStatus.None)
            {
                selectedModifierLocal.Status = listMod.Status = currentMod.Status = (int)RecordStatus.Updated;
            }
        }

        /// <summary>
        /// Toggles modifier move mode: the first click turns it on and colours the button orange,
        /// and the next click ends it.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            if (!boMoveFlag)
            {
                boMoveFlag = true;
                ((BaseStyleControl)btnMove).Appearance.BackColor = Color.Orange;
                return;
            }
            releaseMoveButton();
        }

        /// <summary>
        /// Leaves move mode, restores the blue colour and resets both remembered click IDs to -1,
        /// so the next move starts from a fresh pair.
        /// </summary>
        private void releaseMoveButton()
        {
            boMoveFlag = false;
            ((BaseStyleControl)btnMove).Appearance.BackColor = Color.Blue;
            FirstClickMenuID = -1;
            SecondClickMenuID = -1;
        }

        /// <summary>
        /// Group version of the move toggle, with its own flag and click IDs.
        /// </summary>
        private void btnModGroupMove_Click(object sender, EventArgs e)
        {
            if (!boMoveGroupFlag)
            {
                boMoveGroupFlag = true;
                ((BaseStyleControl)btnModGroupMove).Appearance.BackColor = Color.Orange;
                return;
            }
            releaseMoveGroupButton();
        }

        private void releaseMoveGroupButton()
        {
            boMoveGroupFlag = false;
            ((BaseStyleControl)btnModGroupMove).Appearance.BackColor = Color.Blue;
            FirstClickGroupID = -1;
            SecondClickGroupID = -1;
        }

        /// <summary>
        /// Swaps the display positions of the two groups picked while in group move mode, then
        /// re-sorts and redraws the group buttons.
        /// </summary>
        private void moveGroupButtons()
        {
            // If either click is still unset, the swap is skipped and move mode simply ends.
            if (FirstClickGroupID == -1 || SecondClickGroupID == -1)
            {
                releaseMoveGroupButton();
                return;
            }

            // Single requires each ID to appear exactly once in currentGroupList; a missing or
            // duplicated ID throws.
            ModifierGroup secondGroup = currentGroupList.Single(x => x.ID == SecondClickGroupID);
            int secondOrder = secondGroup.DispOrder;
            ModifierGroup firstGroup = currentGroupList.Single(x => x.ID == FirstClickGroupID);
            int firstOrder = firstGroup.DispOrder;

            // The two DispOrder values are exchanged, for example 3 and 7 become 7 and 3. If both
            // clicks chose the same group, the order stays unchanged but the status may still be
            // promoted.
            firstGroup.DispOrder = secondOrder;
            secondGroup.DispOrder = firstOrder;

            if (firstGroup.Status == (int)RecordStatus.None)
            {
                firstGroup.Status = (int)RecordStatus.Updated;
            }
            if (secondGroup.Status == (int)RecordStatus.None)
            {
                secondGroup.Status = (int)RecordStatus.Updated;
            }

            // OrderBy keeps groups with equal DispOrder in their current relative order before
            // displayGroupButtons redraws them.
            currentGroupList = currentGroupList.OrderBy(x => x.DispOrder).ToList();
            displayGroupButtons();
        }

        /// <summary>
        /// Stores a modifier option check box on the selected modifier and both list entries; the
        /// value is the opposite of Checked as read when the handler runs.
        /// </summary>
        private void OptionsBox_Clicked(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            // The inverse is used because the stored value is meant to be the state the box
            // changes to, which holds only if Checked has not yet changed when Click is raised.
            bool isChecked = !checkEdit.Checked;

            if (selectedModifierLocal == null)
            {
                return;
            }
            if (intModifierID == -1)
            {
                return;
            }

            try
            {
                Modifier currentMod = currentModList.FindLast(x => x.ID == intModifierID);
                Modifier listMod = modifierList.FindLast(x => x.ID == intModifierID);

                switch (checkEdit.Name)
                {
                    case "chkPrintPrice":
                        selectedModifierLocal.PrintPrice = listMod.PrintPrice = currentMod.PrintPrice = isChecked;
                        break;
                    case "chkPromptPrice":
                        selectedModifierLocal.PromptPrice = listMod.PromptPrice = currentMod.PromptPrice = isChecked;
                        break;
                    case "chkNoTax":
                        selectedModifierLocal.NoTax = listMod.NoTax = currentMod.NoTax = isChecked;
                        break;
                    case "chkPromptQty":
                        selectedModifierLocal.PromptQty = listMod.PromptQty = currentMod.PromptQty = isChecked;
                        break;
                    case "chkHideMod":
                        // HideOption and KitchenReversed are stored as 1 or 0, while the other
                        // options are bools.
                        selectedModifierLocal.HideOption = listMod.HideOption = currentMod.HideOption = isChecked ? 1 : 0;
                        break;
                    case "chkKitchenReversed":
                        selectedModifierLocal.KitchenReversed = listMod.KitchenReversed = currentMod.KitchenReversed = isChecked ? 1 : 0;
                        break;
                    case "chkOutOfStock":
                        selectedModifierLocal.OutOfStock = listMod.OutOfStock = currentMod.OutOfStock = isChecked;
                        break;
                }

                if (selectedModifierLocal.Status == (int)RecordStatus.None)
                {
                    selectedModifierLocal.Status = listMod.Status = currentMod.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the group hide option, using the same inverted reading of Checked as the modifier
        /// option boxes.
        /// </summary>
        private void chkHide_Click(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            bool isChecked = !checkEdit.Checked;

            if (intGroupID == -1)
            {
                return;
            }

            // The lookups sit outside the try block, so a group missing from either list throws
            // from the handler itself.
            int currentIndex = currentGroupList.FindIndex(x => x.ID == intGroupID);
            ModifierGroup currentGroup = currentGroupList.ElementAt(currentIndex);
            int listIndex = modGroupList.FindIndex(x => x.ID == intGroupID);
            ModifierGroup listGroup = modGroupList.ElementAt(listIndex);

            try
            {
                // Only chkHideModGroup changes a field; any other sender still promotes the
                // group's status.
                if (checkEdit.Name == "chkHideModGroup")
                {
                    selectedGroupLocal.HideOption = listGroup.HideOption = currentGroup.HideOption = isChecked ? 1 : 0;
                }

                if (selectedGroupLocal.Status == (int)RecordStatus.None)
                {
                    selectedGroupLocal.Status = (int)RecordStatus.Updated;
                    listGroup.Status = currentGroup.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the calendar to choose the out-of-stock end date and writes the chosen date into
        /// txtUntil.
        /// </summary>
        private void btnUntil_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Location is relative to its parent, so it is converted to screen
                // and then to form coordinates; a button at (900, 500) in the form puts the
                // calendar at (200, 300).
                Point location = btnUntil.FindForm().PointToClient(btnUntil.Parent.PointToScreen(btnUntil.Location));
                int x = location.X - 700;
                int y = location.Y - 200;

                frmCalendar calendar = new frmCalendar(x, y);
                if (txtUntil.Text == "")
                {
                    calendar.SelectedDateTime = DateTime.Today;
                }
                else
                {
                    // Existing text is parsed in the current culture, which matches the
                    // ToShortDateString format written below.
                    calendar.SelectedDateTime = Convert.ToDateTime(txtUntil.Text);
                }
                calendar.ShowDialog();
                // The text is rewritten from SelectedDateTime whatever the dialog returns, and the
                // change reaches the modifier through txtUntil_TextChanged.
                txtUntil.Text = calendar.SelectedDateTime.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the out-of-stock date controls on or off with the check box; each change of
        /// txtUntil is stored on the modifier by txtUntil_TextChanged.
        /// </summary>
        private void chkOutOfStock_CheckedChanged(object sender, EventArgs e)
        {
            // While boMenuJustClicked is set, one CheckedChanged is ignored and the flag is
            // cleared, so that event leaves the date box and button unchanged.
            if (boMenuJustClicked)
            {
                boMenuJustClicked = false;
                return;
            }

            // Unchecking clears the date, which stores an empty SuspendUntil, and disables the
            // calendar button.
            if (!chkOutOfStock.Checked)
            {
                txtUntil.Text = "";
                btnUntil.Enabled = false;
                return;
            }

            btnUntil.Enabled = true;
            // Checking sets a default end date of today plus one year in the current culture's
            // short date format.
            txtUntil.Text = DateTime.Today.AddYears(1).ToShortDateString();
        }

        /// <summary>
        /// Writes the raw date text into SuspendUntil on the selected modifier and both list
        /// entries on every text change, including empty text.
        /// </summary>
        private void txtUntil_TextChanged(object sender, EventArgs e)
        {
            if (selectedModifierLocal == null || intModifierID == -1)
            {
                return;
            }

            Modifier currentMod = currentModList.FindLast(x => x.ID == intModifierID);
            Modifier listMod = modifierList.FindLast(x => x.ID == intModifierID);

            selectedModifierLocal.SuspendUntil = txtUntil.Text;
            currentMod.SuspendUntil = txtUntil.Text;
            listMod.SuspendUntil = txtUntil.Text;

            // Only selectedModifierLocal has its status promoted here.
            if (selectedModifierLocal.Status == (int)RecordStatus.None)
            {
                selectedModifierLocal.Status = (int)RecordStatus.Updated;
            }
        }

        /// <summary>
        /// Stores the three label printer check boxes on the selected modifier and both list
        /// entries, using the inverted reading of Checked; without a selected modifier it warns the
        /// user instead.
        /// </summary>
        private void KitchenPrinterCheckBox_Clicked(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            bool isChecked = !checkEdit.Checked;

            try
            {
                if (selectedModifierLocal == null)
                {
                    // The warning goes through XtraMessageBox with a single OK button, and
                    // Util.Args_Showing_OK is attached to its Showing event.
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs(null, null, null, null, null, null, 0, DefaultBoolean.Default, default(MessageBeepSound));
                    args.Caption = "Warning";
                    args.Text = "*                    Please select an Modifier first.                    *";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                // With a modifier object but no ID, the handler stops without a warning.
                if (intModifierID == -1)
                {
                    return;
                }

                Modifier currentMod = currentModList.FindLast(x => x.ID == intModifierID);
                Modifier listMod = modifierList.FindLast(x => x.ID == intModifierID);

                // Names other than chkLabel1 to chkLabel3 change no printer flag but still promote
                // the status.
                switch (checkEdit.Name)
                {
                    case "chkLabel1":
                        selectedModifierLocal.LabelPrinter1 = isChecked;
                        currentMod.LabelPrinter1 = isChecked;
                        listMod.LabelPrinter1 = isChecked;
                        break;
                    case "chkLabel2":
                        selectedModifierLocal.LabelPrinter2 = isChecked;
                        currentMod.LabelPrinter2 = isChecked;
                        listMod.LabelPrinter2 = isChecked;
                        break;
                    case "chkLabel3":
                        selectedModifierLocal.LabelPrinter3 = isChecked;
                        currentMod.LabelPrinter3 = isChecked;
                        listMod.LabelPrinter3 = isChecked;
                        break;
                }

                if (selectedModifierLocal.Status == (int)RecordStatus.None)
                {
                    selectedModifierLocal.Status = listMod.Status = currentMod.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
