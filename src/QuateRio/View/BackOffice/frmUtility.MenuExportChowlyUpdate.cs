/*
 * Exports the active menu to an .xlsx sheet and builds and uploads a delivery-menu JSON document,
 * each started by a button on the utility form. The export handler runs one SQL join, walks its
 * ordered rows and writes a name only where its ID changes, so each category, item and modifier
 * group shows once above its child rows. The update handler checks for an API key, asks for
 * confirmation and stores the key in Common.Store.ChowlyMenuApi. It then calls
 * copyCategoryMenuModifier, which filters the in-memory POS lists into this form's _categoryList,
 * _menuList, _modifierGroupList and _modifierList fields and builds the object tree from them.
 * That method writes the serialized tree to the Desktop and sends the same string in a PUT that
 * reads the key stored just before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Net;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Writes one sheet row per query row, starting at sheet row 2 under the header. Category,
        /// item and group cells are left blank while their IDs repeat, which gives the layout in
        /// the format example below.
        /// </summary>
        private void btnMenuExport_Click(object sender, EventArgs e)
        {
            // Holds the index of the data row being written, so the catch block can show which row
            // raised the exception.
            int loop = 0;
            try
            {
                Model.SqlServerDB sqlManager = new Model.SqlServerDB();
                // The ORDER BY is required by the row loop: it compares each row's IDs only with
                // the row before, so rows of one category, item or group must be adjacent. Only
                // active, non-inventory categories and active items not excluded from quick price
                // change are kept. The left joins keep items that have no modifier group and
                // groups that have no modifiers, and those rows come back with NULL group or
                // modifier columns.
                string quary = @"Select Menu_Category.ID as CategoryID,  Menu_Category.Name as CategoryName, Menu.ID as MenuID, Menu.Name as MenuName,
                                    Menu.Price as MenuPrice, Menu.PriceTakeout as MenuTOPrice, Menu.PriceQuick as MenuQPrice, Menu.Price6 as MenuPickupPrice, Menu.Price7 as MenuDeliveryPrice,
	                                Menu_Modifier_Group.ID as ModfierGroupID, Menu_Modifier_Group.Name as ModGroup,
	                                Menu_Modifier.ID as MODID, Menu_Modifier.Name as ModName,
	                                Menu_Modifier.Price as ModPrice,  Menu_Modifier.PriceTakeout as ModTOPrice, Menu_Modifier.PriceQuick as ModQPrice, Menu_Modifier.Price6 as ModPickupPrice, Menu_Modifier.Price7 as ModDeliveryPrice
                                From Menu inner Join Menu_Category on Menu.CategoryID = Menu_Category.ID and Menu.Active = 'True' and Menu.BExcludeQuickPriceChange = 'False' and Menu_Category.Active = 'True' and Menu_Category.Inventory = 'False'
                                Left Join Menu_Modifier_Group On Menu_Modifier_Group.MenuID = Menu.ID and Menu_Modifier_Group.Active = 'True'
                                Left Join Menu_Modifier On Menu_Modifier.ModGroupID = Menu_Modifier_Group.ID and Menu_Modifier.Active = 'True'
                                Order By Menu_Category.DispOrder, Menu.DispOrder, Menu_Modifier_Group.DispOrder, Menu_Modifier.DisplayOrder";

                DataSet dsMenu = sqlManager.GetDataSet(quary);

                // format example
                //Category Name  Menu  Menu Price  Modifier group   Modifier name   Price
                //  starter      MENU_A   10.99        sider       small(small_id)    1.99
                //                         -            sider       medium             2.99
                //                         -              -             -              - 
                //  specials     MENU_B   11.99      meat type     chicken + pork       5.99     -> all the same modifier group depending on the modifier group id
                //                         -            -            chicken + lamb       6.99
                //                         -            -                  -              -
                //                         -          special        cheese             2.00

                if (dsMenu.Tables[0].Rows.Count > 0)
                {
                    // An empty result skips the dialog and no file is written, but the Done
                    // message below still appears.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    string strfilename = "";
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = path;
                    saveFileDialog.Filter = "excel files|*.xlsx";
                    saveFileDialog.Title = "";
                    // The dialog result is not checked; a cancelled dialog leaves FileName empty,
                    // and the handler returns before a workbook is created and without the Done
                    // message.
                    saveFileDialog.ShowDialog();

                    if (saveFileDialog.FileName != "")
                    {
                        strfilename = saveFileDialog.FileName;
                    }
                    else
                    {
                        return;
                    }

                    // Row 1 holds the six headers; data rows start at sheet row 2 because i begins
                    // at 0 and rowIndex is 2.
                    SpreadsheetLight.SLDocument slDoc = new SpreadsheetLight.SLDocument();

                    slDoc.SetCellValue(1, 1, "Category Name");
                    slDoc.SetCellValue(1, 2, "Menu Name");
                    slDoc.SetCellValue(1, 3, "Menu Price");
                    slDoc.SetCellValue(1, 4, "Modifier Group");
                    slDoc.SetCellValue(1, 5, "Modifier Name");
                    slDoc.SetCellValue(1, 6, "Mod~ Price");

                    slDoc.SetColumnWidth(1, 20);
                    slDoc.SetColumnWidth(2, 30);
                    slDoc.SetColumnWidth(3, 15);
                    slDoc.SetColumnWidth(4, 20);
                    slDoc.SetColumnWidth(5, 30);
                    slDoc.SetColumnWidth(6, 15);

                    // Three styles share the same number format and differ only in horizontal
                    // alignment; intCenterStyle centres whole numbers and is applied to the header
                    // row.
                    SpreadsheetLight.SLStyle currencyStyle = slDoc.CreateStyle();
                    currencyStyle.Alignment.Horizontal = HorizontalAlignmentValues.Right;
                    currencyStyle.FormatCode = "#,###,##0.00";

                    SpreadsheetLight.SLStyle currentrCenterStyle = slDoc.CreateStyle();
                    currentrCenterStyle.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                    currentrCenterStyle.FormatCode = "#,###,##0.00";

                    SpreadsheetLight.SLStyle currentrLeftStyle = slDoc.CreateStyle();
                    currentrLeftStyle.Alignment.Horizontal = HorizontalAlignmentValues.Left;
                    currentrLeftStyle.FormatCode = "#,###,##0.00";

                    SpreadsheetLight.SLStyle intCenterStyle = slDoc.CreateStyle();
                    intCenterStyle.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                    intCenterStyle.FormatCode = "0";

                    // The numeric column styles affect only numeric cells; the prices below are
                    // written as text strings, so their look comes from the currency format
                    // instead.
                    slDoc.SetColumnStyle(1, currentrLeftStyle);
                    slDoc.SetColumnStyle(2, currentrLeftStyle);
                    slDoc.SetColumnStyle(3, currencyStyle);
                    slDoc.SetColumnStyle(4, currentrLeftStyle);
                    slDoc.SetColumnStyle(5, currentrLeftStyle);
                    slDoc.SetColumnStyle(6, currencyStyle);

                    slDoc.SetRowStyle(0, intCenterStyle);
                    slDoc.SetRowStyle(1, intCenterStyle);

                    // The three trackers start at 0, so the first row always prints its category
                    // and item unless an ID is 0.
                    int rowIndex = 2;
                    int oCategoryID = 0;
                    int oMenuID = 0;
                    int oModifierGroupID = 0;

                    // Example with rows (category 3, item 10, group 5, modifier 1) and (3, 10, 5,
                    // modifier 2): sheet row 2 gets category, item, price, group, modifier and
                    // price; sheet row 3 gets only the second modifier name and price.
                    for (int i = 0; i < dsMenu.Tables[0].Rows.Count; i++)
                    {
                        loop = i;
                        // A changed category ID writes the name only; the item and group trackers
                        // are not reset here, so they are checked on their own IDs.
                        if (oCategoryID != Convert.ToInt32(dsMenu.Tables[0].Rows[i]["CategoryID"]))
                        {
                            slDoc.SetCellValue(i + rowIndex, 1, Convert.ToString(dsMenu.Tables[0].Rows[i]["CategoryName"]));
                            oCategoryID = Convert.ToInt32(dsMenu.Tables[0].Rows[i]["CategoryID"]);
                        }

                        if (oMenuID != Convert.ToInt32(dsMenu.Tables[0].Rows[i]["MenuID"]))
                        {
                            slDoc.SetCellValue(i + rowIndex, 2, Convert.ToString(dsMenu.Tables[0].Rows[i]["MenuName"]));
                            // The price is written as a string formatted with the current
                            // culture's currency format ("C"), for example 10.99 becomes "$10.99"
                            // under an en-US culture. Only MenuPrice and ModPrice reach the sheet,
                            // though the query also selects other price columns.
                            slDoc.SetCellValue(i + rowIndex, 3, Convert.ToDecimal(dsMenu.Tables[0].Rows[i]["MenuPrice"]).ToString("C"));

                            oMenuID = Convert.ToInt32(dsMenu.Tables[0].Rows[i]["MenuID"]);
                        }

                        // A NULL group ID comes from an item with no active modifier group through
                        // the left join, and the three modifier cells are written empty.
                        if (dsMenu.Tables[0].Rows[i]["ModfierGroupID"] is DBNull)
                        {
                            slDoc.SetCellValue(i + rowIndex, 4, "");

                            // Setting the tracker to -1 makes the next row that has a group print
                            // that group's name, even if its ID matches the last group printed.
                            oModifierGroupID = -1;
                            slDoc.SetCellValue(i + rowIndex, 5, "");
                            slDoc.SetCellValue(i + rowIndex, 6, "");
                        }
                        else
                        {
                            // The group name is printed once per run of equal group IDs; the
                            // modifier cells below are still filled on every row.
                            if (oModifierGroupID != Convert.ToInt32(dsMenu.Tables[0].Rows[i]["ModfierGroupID"]))
                            {
                                slDoc.SetCellValue(i + rowIndex, 4, Convert.ToString(dsMenu.Tables[0].Rows[i]["ModGroup"]));

                                oModifierGroupID = Convert.ToInt32(dsMenu.Tables[0].Rows[i]["ModfierGroupID"]);
                            }

                            // A NULL modifier ID means the group has no active modifiers, so the
                            // row shows the group name alone.
                            if (dsMenu.Tables[0].Rows[i]["MODID"] is DBNull)
                            {
                                slDoc.SetCellValue(i + rowIndex, 5, "");
                                slDoc.SetCellValue(i + rowIndex, 6, "");
                            }
                            else
                            {
                                slDoc.SetCellValue(i + rowIndex, 5, Convert.ToString(dsMenu.Tables[0].Rows[i]["ModName"]));
                                slDoc.SetCellValue(i + rowIndex, 6, Convert.ToDecimal(dsMenu.Tables[0].Rows[i]["ModPrice"]).ToString("C"));
                            }
                        }
                    }
                    // SaveAs writes the workbook only once, after every row is placed, so an
                    // exception in the loop leaves no file.
                    slDoc.SaveAs(strfilename);
                }
                // Shown after a save, and also when the query returned no rows.
                Common.Util.popupMessage($@"*                         Done!                         *" + "\n\n");
            }
            catch (Exception ex)
            {
                // The loop index comes first, followed by the full exception text in a second box.
                MessageBox.Show(loop.ToString());
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Order matters: the key is stored in Common.Store before copyCategoryMenuModifier runs,
        /// because the upload reads it from there.
        /// </summary>
        private void btnUpdateChowlyMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty string is refused; a key of spaces passes through.
                if (txtChowlyMenuApi.Text == "")
                {
                    Common.Util.popupMessage($@"*                    Enter API Key first.               *" + "\n\n");
                    return;
                }
                frmMessageYesNoSmall form = new frmMessageYesNoSmall
                {
                    Message = "Are you sure ?"
                };
                // Any result other than Yes, including closing the dialog, ends the handler with
                // nothing stored or sent.
                if (form.ShowDialog() != DialogResult.Yes) return;

                Common.Store.ChowlyMenuApi = txtChowlyMenuApi.Text;
                // copyCategoryMenuModifier catches and shows its own exceptions, so Done appears
                // here even after a build or upload failure.
                copyCategoryMenuModifier();
                Common.Util.popupMessage($@"*                         Done!                         *" + "\n\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds one menu section from the current POS lists, saves its JSON to the Desktop, and
        /// then PUTs the same JSON. The upload is skipped when the build throws or when there is no
        /// visible category.
        /// </summary>
        private void copyCategoryMenuModifier()
        {
            // Declared outside the first try so that the upload block can send the string the
            // build block serialized.
            string strJson = "";
            try
            {
                // The filters below are applied to the lists returned by DeepClone and stored in
                // this form's fields; the builder reads those fields and not the Common.Global.pos
                // lists.
                _categoryList = Common.Util.DeepClone(Common.Global.pos.menuCategoryList);
                _menuList = Common.Util.DeepClone(Common.Global.pos.serviceItemList);
                _modifierGroupList = Common.Util.DeepClone(Common.Global.pos.modGroupList);
                _modifierList = Common.Util.DeepClone(Common.Global.pos.modifierList);

                // Only entries with HideOption 0 stay in each of the four lists.
                _categoryList = _categoryList.FindAll(x => x.HideOption == 0).ToList();
                _menuList = _menuList.FindAll(x => x.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x => x.HideOption == 0).ToList();
                _modifierList = _modifierList.FindAll(x => x.HideOption == 0).ToList();

                // Items not marked DeliveryAppItem are dropped. A category left with no such item
                // produces no subsection below.
                _menuList.RemoveAll(x => x.DeliveryAppItem == false);
              

                // With no visible categories, the method returns before the file is written or
                // anything is uploaded.
                if (_categoryList.Count == 0)
                {
                    return;
                }

                // The output has one section, with categories as subsections, items inside them,
                // modifier groups as customizations and modifiers as options.
                ChowlyTop top = new ChowlyTop();
                ChowlyMenu menu = new ChowlyMenu();
                // The section ID is taken from the first visible category in list order.
                menu.id = _categoryList[0].ID.ToString();
                menu.title = "All Day Menu";
                menu.subtitle = "Everyday menu";
                menu.subsections = new List<ChowlySubSection>();

                using (List<Model.MenuCategory>.Enumerator enumerator = _categoryList.GetEnumerator()
                )
                {
                    while (enumerator.MoveNext())
                    {
                        Model.MenuCategory category = enumerator.Current;
                        ChowlySubSection subsection = new ChowlySubSection();
                        // The prefixes "a", "b", "c" and "d" are put before category, item, group
                        // and modifier IDs, so IDs from different tables never give the same
                        // string.
                        subsection.id = "a" + category.ID.ToString();
                        subsection.title = category.Name;
                        subsection.items = new List<ChowlyItem>();

                        List<Model.ServiceItem> list = new List<Model.ServiceItem>();
                        // Items are ordered by DispOrder, and ties are broken by Name.
                        list = _menuList.FindAll(x => x.CategoryID == category.ID).OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();

                        // A category is added to the menu only when it has at least one item;
                        // empty categories are not sent.
                        if (list != null && list.Count > 0)
                        {
                            using (
                                List<Model.ServiceItem>
                                    .Enumerator itemEnum = list.GetEnumerator()
                            )
                            {
                                while (itemEnum.MoveNext())
                                {
                                    Model.ServiceItem item = itemEnum.Current;
                                    ChowlyItem chItem = new ChowlyItem();
                                    chItem.title = item.Name;
                                    // Null and empty NameOther both give an empty description.
                                    if (item.NameOther == null || item.NameOther == "")
                                    {
                                        chItem.description = "";
                                    }
                                    else
                                    {
                                        chItem.description = item.NameOther;
                                    }
                                    // Delivery price comes from Price7 and pickup price from
                                    // Price6, the same columns the export query labels as delivery
                                    // and pickup. Decimal.Round uses banker's rounding by default,
                                    // so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                                    chItem.price = Decimal.Round(item.Price7, 2);
                                    chItem.pickup_price = Decimal.Round(item.Price6, 2);
                                    chItem.plu = "b" + item.ID.ToString();
                                    chItem.currency_code = "USD";
                                    chItem.is_alcohol = false;
                                    chItem.tax_rate = item.Tax1;
                                    // A suspension time is sent only for an out-of-stock item with
                                    // a non-empty SuspendUntil. The string is parsed by
                                    // Convert.ToDateTime under the current culture, and a value it
                                    // cannot parse throws, which ends the build before any upload.
                                    if (item.OutOfStock && item.SuspendUntil != "")
                                    {
                                        chItem.suspend_until = Common.Util.DateTimeToUnixTimestamp(Convert.ToDateTime(item.SuspendUntil)).ToString();
                                    }
                                    else
                                    {
                                        chItem.suspend_until = "";
                                    }

                                    if (item.SOption5 != null && item.SOption5 != "")
                                    {
                                        if (!Common.Store.ChowlyImageURL.Contains("http"))
                                        {
                                            chItem.image_url = "https://" + Common.Store.ChowlyImageURL + "/" + item.SOption5;
                                        }
                                        else
                                        {
                                            chItem.image_url = Common.Store.ChowlyImageURL + "/" + item.SOption5;
                                        }
                                    }
                                    else
                                    {
                                        chItem.image_url = "";
                                    }

                                    chItem.customizations = new List<ChowlyCustomization>();

                                    List<Model.ModifierGroup> filterMod = new List<Model.ModifierGroup>();
                                    // Modifier groups are matched to the item by MenuID, so each
                                    // group belongs to one item and is not shared.
                                    filterMod = _modifierGroupList.FindAll(x => x.MenuID == item.ID);

                                    if (filterMod != null && filterMod.Count > 0)
                                    {
                                        using (List<Model.ModifierGroup>.Enumerator modEnum = filterMod.GetEnumerator())
                                        {
                                            while (modEnum.MoveNext())
                                            {
                                                Model.ModifierGroup modifierGroup = modEnum.Current;
                                                ChowlyCustomization cust = new ChowlyCustomization();
                                                cust.id = "c" + modifierGroup.ID.ToString();
                                                // The title uses Description unless it is exactly
                                                // empty; a null Description is not "" and is used as
                                                // it is.
                                                if (modifierGroup.Description != "")
                                                {
                                                    cust.title = modifierGroup.Description;
                                                }
                                                else
                                                {
                                                    cust.title = modifierGroup.Name;
                                                }

                                                List<Model.Modifier> filterModifier = new List<Model.Modifier>();
                                                filterModifier = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID);

                                                List<Model.Modifier> filterOutModifier = new List<Model.Modifier>();
                                                // This second list, of out-of-stock modifiers, is
                                                // used only to reduce the derived maximum below.
                                                filterOutModifier = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID && x.OutOfStock == true);

                                                // A MaximumQty of 0 means the maximum is taken from
                                                // the modifiers that are in stock: 5 modifiers with
                                                // 2 out of stock give max_permitted 3. Any other
                                                // MaximumQty is sent as it is.
                                                if (modifierGroup.MaximumQty == 0)
                                                {
                                                    if (filterModifier == null)
                                                    {
                                                        cust.max_permitted = 0;
                                                    }
                                                    else
                                                    {
                                                        cust.max_permitted = filterModifier.Count - filterOutModifier.Count;
                                                    }
                                                }
                                                else
                                                {
                                                    cust.max_permitted = modifierGroup.MaximumQty;
                                                }

                                                // The group's DefaultQty is sent as the minimum
                                                // number of selections.
                                                cust.min_permitted = modifierGroup.DefaultQty;
                                                cust.customization_options = new List<ChowlyCustomizationOption>();

                                                // A group with no visible modifiers is left out of
                                                // the item entirely, and so are its limits.
                                                if (filterModifier != null && filterModifier.Count > 0)
                                                {
                                                    foreach (Model.Modifier modifier in filterModifier)
                                                    {
                                                        ChowlyCustomizationOption option = new ChowlyCustomizationOption();
                                                        // Out-of-stock modifiers are still listed as
                                                        // options; only their suspend_until marks them as
                                                        // unavailable.
                                                        option.default_modifier = false;
                                                        option.plu = "d" + modifier.ID;
                                                        option.title = modifier.Name;
                                                        // Options carry only the Price7 value, rounded the
                                                        // same way as the item price.
                                                        option.price = Decimal.Round(modifier.Price7, 2);
                                                        if (modifier.OutOfStock && modifier.SuspendUntil != "")
                                                        {
                                                            option.suspend_until = Common.Util.DateTimeToUnixTimestamp(Convert.ToDateTime(modifier.SuspendUntil)).ToString();
                                                        }
                                                        else
                                                        {
                                                            option.suspend_until = "";
                                                        }
                                                        cust.customization_options.Add(option);
                                                    }
                                                    chItem.customizations.Add(cust);
                                                }
                                            }
                                        }
                                    }
                                    subsection.items.Add(chItem);
                                }
                            }
                            menu.subsections.Add(subsection);
                        }
                    }
                }

                // Seven weekday entries follow, each built the same way: the day is enabled unless
                // its CloseApp flag is set, and one time period is taken from its Begin and End
                // strings.
                ChowlyServiceAvailability sunday = new ChowlyServiceAvailability();
                sunday.enabled = !Common.Store.SundayCloseApp;
                sunday.day_of_week = "sunday";
                ChowlyTimePeriod sundayTime = new ChowlyTimePeriod();
                // The hours are characters 0-1 and the minutes characters 3-4, joined with a
                // colon, so "11:45" gives "11:45" and whatever sits at index 2 is dropped. A
                // string shorter than 5 characters throws, and the catch below then stops the
                // upload.
                sundayTime.start_time = Common.Store.SundayBeginApp.Substring(0, 2) + ":";
                sundayTime.start_time += Common.Store.SundayBeginApp.Substring(3, 2);
                sundayTime.end_time = Common.Store.SundayEndApp.Substring(0, 2) + ":";
                sundayTime.end_time += Common.Store.SundayEndApp.Substring(3, 2);

                // time_periods and service_availability are not created in this method; they must
                // already exist after the constructors run.
                sunday.time_periods.Add(sundayTime);
                ChowlyServiceAvailability monday = new ChowlyServiceAvailability();
                monday.enabled = !Common.Store.MondayCloseApp;
                monday.day_of_week = "monday";
                ChowlyTimePeriod mondayTime = new ChowlyTimePeriod();
                mondayTime.start_time = Common.Store.MondayBeginApp.Substring(0, 2) + ":";
                mondayTime.start_time += Common.Store.MondayBeginApp.Substring(3, 2);
                mondayTime.end_time = Common.Store.MondayEndApp.Substring(0, 2) + ":";
                mondayTime.end_time += Common.Store.MondayEndApp.Substring(3, 2);

                monday.time_periods.Add(mondayTime);

                ChowlyServiceAvailability tuesday = new ChowlyServiceAvailability();
                tuesday.enabled = !Common.Store.TuesdayCloseApp;
                tuesday.day_of_week = "tuesday";
                ChowlyTimePeriod tuesdayTime = new ChowlyTimePeriod();
                tuesdayTime.start_time = Common.Store.TuesdayBeginApp.Substring(0, 2) + ":";
                tuesdayTime.start_time += Common.Store.TuesdayBeginApp.Substring(3, 2);
                tuesdayTime.end_time = Common.Store.TuesdayEndApp.Substring(0, 2) + ":";
                tuesdayTime.end_time += Common.Store.TuesdayEndApp.Substring(3, 2);

                tuesday.time_periods.Add(tuesdayTime);
                ChowlyServiceAvailability wednesday = new ChowlyServiceAvailability();
                wednesday.enabled = !Common.Store.WednesdayCloseApp;
                wednesday.day_of_week = "wednesday";
                ChowlyTimePeriod wednesdayTime = new ChowlyTimePeriod();
                wednesdayTime.start_time = Common.Store.WednesdayBeginApp.Substring(0, 2) + ":";
                wednesdayTime.start_time += Common.Store.WednesdayBeginApp.Substring(3, 2);
                wednesdayTime.end_time = Common.Store.WednesdayEndApp.Substring(0, 2) + ":";
                wednesdayTime.end_time += Common.Store.WednesdayEndApp.Substring(3, 2);

                wednesday.time_periods.Add(wednesdayTime);

                ChowlyServiceAvailability thursday = new ChowlyServiceAvailability();
                thursday.enabled = !Common.Store.ThursdayCloseApp;
                thursday.day_of_week = "thursday";
                ChowlyTimePeriod thursdayTime = new ChowlyTimePeriod();
                thursdayTime.start_time = Common.Store.ThursdayBeginApp.Substring(0, 2) + ":";
                thursdayTime.start_time += Common.Store.ThursdayBeginApp.Substring(3, 2);
                thursdayTime.end_time = Common.Store.ThursdayEndApp.Substring(0, 2) + ":";
                thursdayTime.end_time += Common.Store.ThursdayEndApp.Substring(3, 2);

                thursday.time_periods.Add(thursdayTime);

                ChowlyServiceAvailability friday = new ChowlyServiceAvailability();
                friday.enabled = !Common.Store.FridayCloseApp;
                friday.day_of_week = "friday";
                ChowlyTimePeriod fridayTime = new ChowlyTimePeriod();
                fridayTime.start_time = Common.Store.FridayBeginApp.Substring(0, 2) + ":";
                fridayTime.start_time += Common.Store.FridayBeginApp.Substring(3, 2);
                fridayTime.end_time = Common.Store.FridayEndApp.Substring(0, 2) + ":";
                fridayTime.end_time += Common.Store.FridayEndApp.Substring(3, 2);

                friday.time_periods.Add(fridayTime);

                ChowlyServiceAvailability saturday = new ChowlyServiceAvailability();
                saturday.enabled = !Common.Store.SaturdayCloseApp;
                saturday.day_of_week = "saturday";
                ChowlyTimePeriod saturdayTime = new ChowlyTimePeriod();
                saturdayTime.start_time = Common.Store.SaturdayBeginApp.Substring(0, 2) + ":";
                saturdayTime.start_time += Common.Store.SaturdayBeginApp.Substring(3, 2);
                saturdayTime.end_time = Common.Store.SaturdayEndApp.Substring(0, 2) + ":";
                saturdayTime.end_time += Common.Store.SaturdayEndApp.Substring(3, 2);

                saturday.time_periods.Add(saturdayTime);

                // The days are added from Sunday to Saturday.
                menu.service_availability.Add(sunday);
                menu.service_availability.Add(monday);
                menu.service_availability.Add(tuesday);
                menu.service_availability.Add(wednesday);
                menu.service_availability.Add(thursday);
                menu.service_availability.Add(friday);
                menu.service_availability.Add(saturday);

                top.sections.Add(menu);

                // The file goes to the current user's Desktop and is overwritten on each run.
                string strFileName = "Chowly.json";
                string strFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), strFileName);
                // Newtonsoft's default settings are used, so property names in the JSON match the
                // C# member names exactly.
                strJson = Newtonsoft.Json.JsonConvert.SerializeObject(top);
                // The file is written before the upload, so it keeps the last payload built even
                // when the request fails.
                System.IO.File.WriteAllText(strFilePath, strJson);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // This return is what keeps a failed or partial build from being uploaded.
                return;
            }

            // The upload runs only when the build above succeeded.
            try
            {
                // These ServicePointManager settings apply to the whole process, not only to this
                // request.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var httpWebRequest = (HttpWebRequest)WebRequest.Create("https://sdk.chowlyinc.com/api/UpdateMenu");

                // The body is encoded as UTF-8 bytes, and ContentLength must equal their count,
                // not the character count: "é" is one character but two bytes.
                Byte[] bytes = new UTF8Encoding().GetBytes(strJson);

                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.Method = "PUT";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.PreAuthenticate = true;
                // The key stored by btnUpdateChowlyMenu_Click is sent in an "api-key" header.
                httpWebRequest.Headers.Add("api-key", Common.Store.ChowlyMenuApi);
                httpWebRequest.ContentLength = bytes.Length;

                Stream requestStream = httpWebRequest.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();

                // HttpWebRequest throws a WebException for error status codes, so a rejected
                // upload ends up in the catch below rather than in this message box.
                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                MessageBox.Show("response : "+httpResponse.StatusDescription);
                // The response body is read line by line into token after the status text is
                // shown.
                var streamReader = new StreamReader(httpResponse.GetResponseStream());
                string token = "";
                string line = null;
                while ((line = streamReader.ReadLine()) != null)
                {
                   token = token+line;
                }
            }
            catch (Exception ex)
            {
                // Network, TLS and HTTP errors are shown here and not rethrown, so the caller
                // still shows its Done message.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
