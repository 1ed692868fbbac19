/*
 * Handlers and helpers on the modifier form that add, delete and copy modifier groups and
 * modifiers, and that control text input in the form's fields. Selection state is shared through
 * intGroupID and intModifierID, where -1 means nothing is selected, and through selectedGroupLocal
 * and selectedModifierLocal. Each kind of record is kept in two lists. currentGroupList and
 * currentModList drive the buttons on screen. modGroupList and modifierList keep every record,
 * with a RecordStatus that records inserts and deletes. The copy path only reads from the
 * database, through two Select queries. Textbox_Click sets the boKeyReturnCancel and price-changed
 * flags that btnAddModifier_Click resets and reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using QuateRio.Properties;
using System.Drawing.Printing;

namespace QuateRio.View.BackOffice
{
    public partial class frmModifier : Form
    {
        /// <summary>
        /// Creates a blank modifier in the selected group, shows it as the last button and loads
        /// its default values into the editor fields.
        /// </summary>
        private void btnAddModifier_Click(object sender, EventArgs e)
        {
            // A modifier needs an owning group, so with no group selected (-1) the user gets a
            // message and nothing is created.
            if (intGroupID == -1)
            {
                var args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*          Please create modifier group first.          *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                return;
            }
            // Resets the flags that Textbox_Click sets when the takeout or quick price is edited,
            // so the new record starts with neither marked as changed.
            bTakeoutPriceChanged = false;
            bQuickPriceChanged = false;

            try
            {
                Modifier modNew = new Modifier { };
                // The new record takes its ID and display order from the two max helpers, and
                // RootModID below is set to that same ID.
                modNew.ID = getMaxModifierID();
                modNew.MenuID = menuID;
                modNew.Name = "";
                modNew.Active = true;
                modNew.ButtonColor = "#FFFFFF";
                modNew.DisplayOrder = getMaxModDispOrder();
                modNew.ModGroupID = intGroupID;
                modNew.NameButton = "";
                modNew.NameKitchen = "";
                modNew.NameOther = "";
                modNew.NameOther2 = "";
                modNew.NamePrinter = "";
                modNew.NoTax = false;
                modNew.Price = 0.00m;
                modNew.PrinterOption = (int)PrinterOption.Modifier;
                modNew.PrintPrice = true;
                modNew.PromptPrice = false;
                modNew.RootModID = modNew.ID;
                // The quantities come from the group text boxes. Empty or non-numeric text makes
                // Convert.ToInt16 throw here, before anything is added to a list, so the catch
                // shows the error and no partial modifier remains.
                modNew.MaximumQty = Convert.ToInt16(txtGroupMaxQty.Text); 
                modNew.FreeQty = Convert.ToInt16(txtGroupFreeQty.Text); 
                modNew.DefaultQty = Convert.ToInt16(txtGroupDefaultQty.Text);
                modNew.CreateDate = DateTime.Now;
                modNew.CreateEmp = 1;
                modNew.OrderTypeAll = true;
                modNew.OrderTypeDining = true;
                modNew.OrderTypeTakeout = true;
                modNew.OrderTypeQuick = true;
                modNew.HideOption = (int)HideOption.None;
                modNew.KitchenReversed = 0;
                modNew.IOption1 = 0;
                modNew.IOption2 = 0;

                // The label printer settings are taken from the currently selected group, not from
                // the text boxes.
                modNew.LabelPrinter1 = selectedGroupLocal.LabelPrinter1;
                modNew.LabelPrinter2 = selectedGroupLocal.LabelPrinter2;
                modNew.LabelPrinter3 = selectedGroupLocal.LabelPrinter3;

                // Inserted status marks the record as new. btnDeleteModifier_Click depends on this
                // status and will not change an Inserted record to Deleted.
                modNew.Status = (int)RecordStatus.Inserted;

                Modifier modOldGroup;
                modOldGroup = selectedModifierLocal;

                // The record is added to both the shown list and the full list, so the buttons and
                // the saved set agree.
                currentModList.Add(modNew);
                modifierList.Add(modNew);
                selectedModifierLocal = modNew;
                // Jumps to the page that holds the new last entry before the buttons are redrawn,
                // so the new modifier's button is visible.
                gotoLastModifierPage();
                displayModifierButtons();
                returnModifierButtonBorder();
                // Gives the button at intCurrentModButtonIndex a simple red border after the other
                // borders are reset, marking it as the selection.
                modButtons[intCurrentModButtonIndex].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                modButtons[intCurrentModButtonIndex].Appearance.BorderColor = Color.Red;

                txtModifierColorOnButton.Text = modNew.ButtonColor;
                txtModifierDefaultQty.Text = modNew.DefaultQty.ToString();
                txtModifierFreeQty.Text = modNew.FreeQty.ToString();
                txtModifierMaxQty.Text = modNew.MaximumQty.ToString();
                txtModifierName.Text = modNew.Name;
                txtModifierNameKitchen.Text = modNew.NameKitchen;
                txtModifierNameOnButton.Text = modNew.NameButton;
                txtModifierNamePrinter.Text = modNew.NamePrinter;
                txtModifierOtherName.Text = modNew.NameOther;
                txtModifierPrice.Text = modNew.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                txtPriceTakeout.Text = modNew.PriceTakeout.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                txtPriceQuick.Text = modNew.PriceQuick.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                txtPriceDelivery.Text = modNew.PriceDelivery.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                txtPriceBar.Text = modNew.PriceBar.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                // These radio buttons match PrinterOption.Modifier, which was set on the record
                // above.
                rbAsModifier.Checked = true;
                rbAsItem.Checked = false;
                rbNoPrint.Checked = false;

                chkNoTax.Checked = modNew.NoTax;
                chkPrintPrice.Checked = modNew.PrintPrice;
                chkPromptPrice.Checked = modNew.PromptPrice;
                chkPromptQty.Checked = modNew.PromptQty;
                chkAllOrders.Checked = true;
                chkDining.Checked = true;
                chkTakeout.Checked = true;
                chkQuick.Checked = true;
                chkHideMod.Checked = false;
                chkOutOfStock.Checked = false;

                intModifierID = modNew.ID;

                // The flag is cleared before focus moves. If it has become true by the check
                // below, the new modifier is taken out of both lists and the previous selection is
                // restored.
                boKeyReturnCancel = false;
                txtModifierName.Focus();
                
                if (boKeyReturnCancel == true)
                {
                    currentModList.Remove(modNew);
                    modifierList.Remove(modNew);
                    selectedModifierLocal = modOldGroup;
                    displayModifierButtons();
                    boKeyReturnCancel = false;
                }
            }
            catch (Exception err)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// Wraps a name to the width of bMod1 and pads it with line breaks up to four lines for a
        /// button caption. On any exception it returns the name unchanged.
        /// </summary>
        private string getNameForButton(string parName)
        {
            string name = parName;
            string modName = parName;
            int wrapWidth;

            try
            {
                // The width of bMod1 is the wrap limit. If it does not parse, the text becomes
                // empty and only the padding below is applied.
                if (int.TryParse((bMod1.Width).ToString(), out wrapWidth))
                {
                    // A piece fits only when its measured width in bMod1's font is strictly less
                    // than the button width.
                    Predicate<string> fits = (s) => TextRenderer.MeasureText(s, bMod1.Font).Width < wrapWidth;
                    modName = modName.WordWrap(fits, true);
                }
                else
                {
                    modName = String.Empty;
                }

                // Counts lines by '\n'. The loop adds 4 - howMany breaks. For example, 1 line gets
                // 3 "\r\n" and ends with 4 lines, while 4 or more lines get none.
                int howMany = modName.Split('\n').Length;
                if (howMany < 5)
                {
                    for (int i = 1; i < 5 - howMany; i++)
                    {
                        modName = modName + "\r\n";
                    }
                }
                name = modName;
            }

            catch (Exception err)
            {
                // Falls back to the unwrapped input so the caption is never lost.
                name = parName;
            }
            return name;
        }
        /// <summary>
        /// Shared TextChanged handler for the group fields. It picks the group property from the
        /// sender's Name and writes it to three copies of the group: the selected one, the one in
        /// currentGroupList and the one in modGroupList.
        /// </summary>
        private void GroupText_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            string name = txtBox.Text;

            if (intGroupID == -1)
            {
                return;
            }
            // Precondition: the group with intGroupID must be in both lists. These lookups run
            // before the try, so a failure here is not caught by this method.
            int idx = currentGroupList.FindIndex(x => x.ID == intGroupID);
            ModifierGroup modGroupLocal = currentGroupList.ElementAt(idx);

            int idx2 = modGroupList.FindIndex(x => x.ID == intGroupID);
            ModifierGroup modGroup = modGroupList.ElementAt(idx2);

            try
            {
                switch (txtBox.Name)
                {
                    case "txtGroupName":
                        // The chained assignment keeps all three copies of the group equal, and
                        // the group button caption follows the typed name.
                        selectedGroupLocal.Name = modGroup.Name = modGroupLocal.Name = txtBox.Text;
                        modGroupButtons[intCurrentGroupButtonIndex].Text = name;
                        // For a group that has not been saved yet, the name is mirrored into an
                        // empty description. Once the description is non-empty, later name edits
                        // no longer change it.
                        if (selectedGroupLocal.Status == (int)RecordStatus.Inserted && selectedGroupLocal.Description == "") 
                        {
                            txtGroupDescription.Text = selectedGroupLocal.Description = modGroup.Description = modGroupLocal.Description = txtBox.Text;
                        }
                        break;
                    case "txtGroupDescription":
                        selectedGroupLocal.Description = modGroup.Description = modGroupLocal.Description = txtBox.Text;
                        break;

                    case "txtGroupDefaultQty":
                        // An emptied box becomes "0" so the quantity stays numeric. Other
                        // non-numeric text throws FormatException, which the catch reports.
                        if (txtBox.Text == "") txtBox.Text = "0";
                        selectedGroupLocal.DefaultQty = modGroup.DefaultQty = modGroupLocal.DefaultQty = Convert.ToInt32(txtBox.Text);
                        break;
                    case "txtGroupMaxQty":
                        if (txtBox.Text == "") txtBox.Text = "0";
                        selectedGroupLocal.MaximumQty = modGroup.MaximumQty = modGroupLocal.MaximumQty = Convert.ToInt32(txtBox.Text);
                        break;
                    case "txtGroupFreeQty":
                        if (txtBox.Text == "") txtBox.Text = "0";
                        selectedGroupLocal.FreeQty = modGroup.FreeQty = modGroupLocal.FreeQty = Convert.ToInt32(txtBox.Text);
                        break;
                    default:
                        break;
                }
            }

            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// With an empty list, Count - 1 is -1, and integer division truncates -1 / 24 to 0, so the
        /// page is still 1.
        /// </summary>
        private void gotoLastModifierPage()
        {
            // The page size is PageButtonNos (24) buttons. Example: 30 modifiers give 29 / 24 + 1 =
            // page 2. Exactly 24 gives page 1, and 25 gives page 2.
            intCurrentModPageNo = ((currentModList.Count - 1) / PageButtonNos) + 1;
        }

        /// <summary>
        /// Removes the selected modifier from the screen. In the full list it stays as an inactive
        /// record so the deletion can be carried forward.
        /// </summary>
        private void btnDeleteModifier_Click(object sender, EventArgs e)
        {
            try
            {
                // With no modifier selected (-1), the method returns without asking.
                if (intModifierID == -1) 
                { 
                    return; 
                }
                var args = new XtraMessageBoxArgs();
                args.Caption = "Delete";
                args.Text = "*     Do you want to delete selected modifier?     *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    //Remove selected modifier 
                    Modifier selMod = currentModList.Single(r => r.ID == intModifierID);
                    // Single throws unless exactly one entry matches. That exception is caught
                    // below and shown as a message.
                    currentModList.Remove(selMod);

                    // Works on the modifierList copy, which is the record whose status is kept.
                    selMod = modifierList.Single(r => r.ID == intModifierID);
                    selMod.Active = false;
                    // A record that is still Inserted only becomes inactive. Any other status
                    // changes to Deleted.
                    if (selMod.Status != (int)RecordStatus.Inserted) 
                    {
                        selMod.Status = (int)RecordStatus.Deleted;
                    }
                    // Clears the selection so later edits do not go to the removed modifier.
                    selectedModifierLocal = null;
                    intModifierID = -1; 

                    // Moves to the last page because the current page may now be empty.
                    gotoLastModifierPage();
                    displayModifierButtons();
               }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// Deletes the selected group in the same way: it is removed from currentGroupList, and in
        /// modGroupList it is made inactive and marked Deleted unless it is still Inserted. The
        /// group's modifiers are not changed here.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (intGroupID == -1) 
                { 
                    return; 
                }
                var args = new XtraMessageBoxArgs();
                args.Caption = "Delete";
                args.Text = "*     Do you want to delete selected modifier group?     *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;
                if (XtraMessageBox.Show(args) == DialogResult.Yes)
                {
                    //Remove selected group 
                    ModifierGroup selMG = currentGroupList.Single(g => g.ID == intGroupID);
                    // Only the displayed list loses the group. modGroupList keeps it so its status
                    // is kept.
                    currentGroupList.Remove(selMG);

                    selMG = modGroupList.Single(g => g.ID == intGroupID);
                    selMG.Active = false;
                    if (selMG.Status != (int)RecordStatus.Inserted) 
                    { 
                        selMG.Status = (int)RecordStatus.Deleted;
                    }
                    selectedGroupLocal = null;
                    intGroupID = -1;
                    
                    // Both button sets are hidden before the groups are redrawn, which leaves no
                    // modifier buttons shown because no group is selected.
                    hideGroupButtons();
                    hideModifierButtons();
                    displayGroupButtons();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// Asks the user for a modifier group to duplicate into the current menu, after checking
        /// the group limit.
        /// </summary>
        private void btnCopyModGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // At 15 or more groups the copy is refused. copyModifierGroup places the new
                // group's button at index Count - 1.
                if (currentGroupList.Count >= 15)
                {
                    Util.popupMessage("\n*               Can't create more than 15 groups.               *\n\n");
                    return;
                }
                frmModifierCopy f = new frmModifierCopy();
                f.MenuName = lblMenuName.Text;
                f.ServiceItemFromMenuScreen = ServiceItemFromMenuScreen;
                // A result of -1 from the dialog means no group was chosen, so nothing is copied.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    intCopyModGroupID = f.SelectedModGroupID;
                    if (intCopyModGroupID != -1)
                    {
                        copyModifierGroup();
                    }
                }
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Reads a group and its active modifiers from the database, then adds copies with new IDs
        /// to the current menu as Inserted records.
        /// </summary>
        private void copyModifierGroup()
        {
            try
            {
                SqlDataReader reader;
                SqlServerDB sqliteDB = new SqlServerDB();
                // Reads the source group row by the ID chosen in frmModifierCopy.
                string sql = "Select * From Menu_Modifier_Group Where ID = " + intCopyModGroupID;

                ModifierGroup modGroup = new ModifierGroup();
                if (sqliteDB.DbConnect())
                {
                    sqliteDB.DbOpen();

                    if (sqliteDB.DbCommand(sql))
                    {
                        reader = sqliteDB.DbExecuteReader();

                        // The fields are overwritten on each row, so if several rows were returned
                        // the last one would win. If no row is returned, modGroup keeps its
                        // default values.
                        while (reader.Read())
                        {
                            modGroup.ID = Convert.ToInt32(reader["ID"]);
                            modGroup.Name = Convert.ToString(reader["Name"]);
                            modGroup.Description = Convert.ToString(reader["Description"]);
                            modGroup.ButtonColor = Convert.ToString(reader["ButtonColor"]);
                            modGroup.DefaultQty = Convert.ToInt32(reader["DefaultQty"]);
                            modGroup.MaximumQty = Convert.ToInt32(reader["MaximumQty"]);
                            modGroup.FreeQty = Convert.ToInt32(reader["FreeQty"]);
                            modGroup.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                            modGroup.CreateEmp = Convert.ToInt32(reader["CreateEmp"]);
                            // Status and Active are set to fixed values rather than read, because
                            // the values that reach the new group come from modGroupNew below.
                            modGroup.Status = (int)RecordStatus.Inserted;

                            modGroup.LabelPrinter1 = (Convert.ToBoolean(reader["LabelPrinter1"]));
                            modGroup.LabelPrinter2 = (Convert.ToBoolean(reader["LabelPrinter2"]));
                            modGroup.LabelPrinter3 = (Convert.ToBoolean(reader["LabelPrinter3"]));
                            modGroup.HideOption = (Convert.ToInt32(reader["HideOption"])); 
                            modGroup.IntExt = Convert.ToInt32(reader["IntExt"]);
                            modGroup.StrExt = Convert.ToString(reader["StrExt"]);
                            modGroup.Active = true;
                        }
                    }

                    // The copy takes the source's names, color, quantities, label printers and
                    // options, but gets a new ID, the next display order, the current menu, the
                    // current time and the logged-in employee.
                    ModifierGroup modGroupNew = new ModifierGroup { };
                    modGroupNew.ID = getMaxGroupID();
                    modGroupNew.MenuID = menuID;
                    modGroupNew.Name = modGroup.Name;
                    modGroupNew.Description = modGroup.Description;
                    modGroupNew.ButtonColor = modGroup.ButtonColor; 
                    modGroupNew.DispOrder = getMaxGroupDispOrder();
                    modGroupNew.MaximumQty = modGroup.MaximumQty;
                    modGroupNew.FreeQty = modGroup.FreeQty;
                    modGroupNew.DefaultQty = modGroup.DefaultQty;
                    modGroupNew.CreateDate = DateTime.Now;
                    modGroupNew.CreateEmp = LoginEmployee.ID;
                    modGroupNew.Status = (int)RecordStatus.Inserted;
                    modGroupNew.LabelPrinter1 = modGroup.LabelPrinter1;
                    modGroupNew.LabelPrinter2 = modGroup.LabelPrinter2;
                    modGroupNew.LabelPrinter3 = modGroup.LabelPrinter3;
                    modGroupNew.HideOption = modGroup.HideOption; 
                    modGroupNew.IntExt = modGroup.IntExt;
                    modGroupNew.StrExt = modGroup.StrExt;
                    modGroupNew.Active = true;

                    // The group is added to both group lists and selected, and its button is the
                    // one at the new last index.
                    currentGroupList.Add(modGroupNew);
                    modGroupList.Add(modGroupNew);
                    selectedGroupLocal = modGroupNew;
                    // Count - 1 is the zero-based index of the group just added. For example, the
                    // fifth group uses button index 4.
                    intCurrentGroupButtonIndex = currentGroupList.Count - 1;
                    modGroupButtons[intCurrentGroupButtonIndex].Visible = true;
                    modGroupButtons[intCurrentGroupButtonIndex].ToolTip = modGroupNew.ID.ToString();
                    modGroupButtons[intCurrentGroupButtonIndex].Text = modGroupNew.Name;
                    // Clicks the new group's button as the user would, and then stores the new
                    // group's ID as the current group for the modifiers below.
                    modGroupButtons[intCurrentGroupButtonIndex].PerformClick();
                    intGroupID = modGroupNew.ID;
                }

                //now, add new modifiers as in newmodgroup

                currentModList.Clear();

                // Only active modifiers of the source group are copied, in their DisplayOrder.
                sql = "Select * From Menu_Modifier Where Active = 'true' AND ModGroupID = " + intCopyModGroupID + " Order by DisplayOrder";
                if (sqliteDB.DbConnect())
                {
                    sqliteDB.DbOpen();

                    if (sqliteDB.DbCommand(sql))
                    {
                        reader = sqliteDB.DbExecuteReader();

                        // Each source row becomes a new modifier under the new group. The
                        // on-screen refresh runs once for every row, so the last copied modifier
                        // ends up selected and loaded in the editor.
                        while (reader.Read())
                        {
                            Modifier modNew = new Modifier { };
                            // Each copy gets a fresh ID from getMaxModifierID and becomes its own
                            // root, while ModGroupID points to the new group.
                            modNew.ID = getMaxModifierID();
                            modNew.ModGroupID = intGroupID;
                            modNew.MenuID = menuID;
                            modNew.Name = Convert.ToString(reader["Name"]);
                            modNew.Active = Convert.ToBoolean(reader["Active"]);
                            modNew.ButtonColor = Convert.ToString(reader["ButtonColor"]);
                            // DisplayOrder is copied from the source row rather than taken from
                            // getMaxModDispOrder, so the copies keep their original relative
                            // order.
                            modNew.DisplayOrder = Convert.ToInt32(reader["DisplayOrder"]);
                            modNew.NameButton = Convert.ToString(reader["NameButton"]);
                            modNew.NameKitchen = Convert.ToString(reader["NameKitchen"]);
                            modNew.NameOther = Convert.ToString(reader["NameOther"]);
                            modNew.NameOther2 = Convert.ToString(reader["NameOther2"]);
                            modNew.NamePrinter = Convert.ToString(reader["NamePrinter"]);
                            modNew.NoTax = Convert.ToBoolean(reader["NoTax"]);
                            modNew.Price = Convert.ToDecimal(reader["Price"]);
                            modNew.PriceTakeout = Convert.ToDecimal(reader["PriceTakeout"]);
                            modNew.PriceQuick = Convert.ToDecimal(reader["PriceQuick"]);
                            modNew.PriceDelivery = Convert.ToDecimal(reader["PriceDelivery"]);
                            modNew.PriceBar = Convert.ToDecimal(reader["PriceBar"]);
                            modNew.Price6 = Convert.ToDecimal(reader["Price6"]);
                            modNew.Price7 = Convert.ToDecimal(reader["Price7"]);
                            modNew.Price8 = Convert.ToDecimal(reader["Price8"]);
                            modNew.Price9 = Convert.ToDecimal(reader["Price9"]);
                            modNew.Price10 = Convert.ToDecimal(reader["Price10"]);
                            modNew.PrinterOption = Convert.ToInt32(reader["PrinterOption"]);
                            modNew.PrintPrice = Convert.ToBoolean(reader["PrintPrice"]);
                            modNew.PromptPrice = Convert.ToBoolean(reader["PromptPrice"]);
                            modNew.PromptQty = Convert.ToBoolean(reader["PromptQty"]);
                            modNew.OrderTypeAll = Convert.ToBoolean(reader["OrderTypeAll"]);
                            modNew.OrderTypeDining = Convert.ToBoolean(reader["OrderTypeDining"]);
                            modNew.OrderTypeTakeout = Convert.ToBoolean(reader["OrderTypeTakeout"]);
                            modNew.OrderTypeQuick = Convert.ToBoolean(reader["OrderTypeQuick"]);
                            modNew.OrderTypeDelivery = Convert.ToBoolean(reader["OrderTypeDelivery"]);
                            modNew.OrderTypeBar = Convert.ToBoolean(reader["OrderTypeBar"]);
                            modNew.OrderTypeOthers = Convert.ToBoolean(reader["OrderTypeOthers"]);
                            modNew.OutOfStock = Convert.ToBoolean(reader["OutOfStock"]);
                            modNew.SuspendUntil = Convert.ToString(reader["SuspendUntil"]);
                            modNew.HideOption = Convert.ToInt32(reader["HideOption"]);
                            modNew.KitchenReversed = Convert.ToInt32(reader["KitchenReversed"]);
                            modNew.IOption1 = Convert.ToInt32(reader["IOption1"]);
                            modNew.IOption2 = Convert.ToInt32(reader["IOption2"]);
                            modNew.ReportGroup = Convert.ToString(reader["ReportGroup"]);
                            modNew.RootModID = modNew.ID;
                            // Quantities and label printers come from the source group, not the
                            // source modifier row, so every copy matches the group settings.
                            modNew.MaximumQty = modGroup.MaximumQty;
                            modNew.FreeQty = modGroup.FreeQty;
                            modNew.DefaultQty = modGroup.DefaultQty;
                            modNew.LabelPrinter1 = modGroup.LabelPrinter1;
                            modNew.LabelPrinter2 = modGroup.LabelPrinter2;
                            modNew.LabelPrinter3 = modGroup.LabelPrinter3;
                            modNew.CreateDate = DateTime.Now;
                            modNew.CreateEmp = LoginEmployee.ID;
                            modNew.Status = (int)RecordStatus.Inserted;

                            currentModList.Add(modNew);
                            modifierList.Add(modNew);
                            // The same refresh as in btnAddModifier_Click: the view goes to the
                            // last page, the buttons are redrawn and the newest copy is marked
                            // with a red border.
                            selectedModifierLocal = modNew;
                            gotoLastModifierPage();

                            displayModifierButtons();
                            returnModifierButtonBorder();
                            modButtons[intCurrentModButtonIndex].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            modButtons[intCurrentModButtonIndex].Appearance.BorderColor = Color.Red;

                            txtModifierColorOnButton.Text = modNew.ButtonColor;
                            txtModifierDefaultQty.Text = modNew.DefaultQty.ToString();
                            txtModifierFreeQty.Text = modNew.FreeQty.ToString();
                            txtModifierMaxQty.Text = modNew.MaximumQty.ToString();
                            txtModifierName.Text = modNew.Name;
                            txtModifierNameKitchen.Text = modNew.NameKitchen;
                            txtModifierNameOnButton.Text = modNew.NameButton;
                            txtModifierNamePrinter.Text = modNew.NamePrinter;
                            txtModifierOtherName.Text = modNew.NameOther;
                            txtModifierPrice.Text = modNew.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            txtPriceTakeout.Text = modNew.PriceTakeout.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            txtPriceQuick.Text = modNew.PriceQuick.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            txtPriceDelivery.Text = modNew.PriceDelivery.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            txtPriceBar.Text = modNew.PriceBar.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            txtUntil.Text = modNew.SuspendUntil;

                            // Sets the radio buttons from PrinterOption. Any value that matches no
                            // case is shown as Modifier.
                            switch (modNew.PrinterOption)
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
                            chkNoTax.Checked = modNew.NoTax;
                            chkPrintPrice.Checked = modNew.PrintPrice;
                            chkPromptPrice.Checked = modNew.PromptPrice;
                            chkPromptQty.Checked = modNew.PromptQty;
                            // The hide check box is ticked only for HideOption.Online, and the
                            // kitchen-reversed box only when KitchenReversed is 1.
                            chkHideMod.Checked = modNew.HideOption == (int)HideOption.Online ? true : false;
                            chkOutOfStock.Checked = modNew.OutOfStock;
                            chkKitchenReversed.Checked = modNew.KitchenReversed == 1 ? true : false;
                            intModifierID = modNew.ID;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Filters key presses in the price boxes to digits, control keys and at most one '.', and
        /// blocks further typing once the value reaches 9999.99.
        /// </summary>
        private void txtModifierPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            string name = txtBox.Name;

            if (e.KeyChar == (char)Keys.Back && e.KeyChar == '.' && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != Convert.ToChar(Keys.Back))
            {
                // The check runs on the text before the key is added. Text of 3 characters or
                // fewer skips it. For example, "9999.99" has 7 characters and is not below
                // 9999.99, so any key other than Backspace is rejected.
                if (!(txtBox.Text.Length <= 3) && Convert.ToDecimal(txtBox.Text) >= 9999.99m)
                {
                    e.Handled = true;
                    return;
                }
            }

            // numbers, delete, backspace 
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Letters and other symbols are rejected. Control characters such as Backspace
                // pass through.
                e.Handled = true;
            }
            // Just one '.'
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                // A second '.' is rejected when the text already contains one.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Opens the on-screen keyboard for the clicked text box and writes the accepted input back
        /// into the box.
        /// </summary>
        private void Textbox_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;
                // The box is marked PaleGreen while it is being edited. This method does not
                // restore the color.
                txtBox.BackColor = Color.PaleGreen;
                frmKeyboard f = new frmKeyboard();
                // Places the keyboard using (Right - width) / 2 and 10 pixels above the
                // working-area bottom. For example, Right 1920 and width 800 give x 560, and
                // Bottom 1040 and height 400 give y 630.
                int x = (Screen.PrimaryScreen.WorkingArea.Right - f.Size.Width) / 2;
                int y = Screen.PrimaryScreen.WorkingArea.Bottom - f.Size.Height - 10;
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(x, y);
                f.TopMost = true;
                f.Owner = this;
                f.InputString = txtBox.Text;
                // Kind is set to 2 only for the listed quantity and price boxes. Other boxes keep
                // the keyboard's default Kind.
                if ((txtBox.Name == "txtGroupDefaultQty") || (txtBox.Name == "txtGroupMaxQty") ||
                    (txtBox.Name == "txtGroupFreeQty") || (txtBox.Name == "txtModifierPrice") ||
                    (txtBox.Name == "txtPriceTakeout") || (txtBox.Name == "txtPriceQuick") ||
                    (txtBox.Name == "txtPriceDelivery") || (txtBox.Name == "txtPriceBar") ||
                    (txtBox.Name == "txtModifierMaxQty") || (txtBox.Name == "txtModifierFreeQty"))
                {
                    f.Kind = 2;
                }
                // On OK the text is replaced. Edits to the takeout and quick prices also set their
                // changed flags, which btnAddModifier_Click resets.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtBox.Text = f.InputString;
                    if (txtBox.Name == "txtPriceTakeout")
                    {
                        bTakeoutPriceChanged = true;
                    }
                    if (txtBox.Name == "txtPriceQuick")
                    {
                        bQuickPriceChanged = true;
                    }
                }
                else
                {
                    // Any result other than OK sets boKeyReturnCancel, the flag that
                    // btnAddModifier_Click checks to remove a modifier it has just added.
                    boKeyReturnCancel = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
    }
}
