/*
 * Builds a delivery-app menu export as JSON from the point-of-sale menu data and writes it to a
 * file the user picks. The click handler filters the categories, items, modifier groups and
 * modifiers down to the visible ones, keeps only items flagged for delivery apps, and nests them
 * as sections, items, customizations and options. It then adds one opening-hours entry per weekday
 * from the store settings, serializes the whole tree and writes it out. The handler stores the
 * filtered lists in the form's shared list fields, so they hold this export's data after it runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        #region Event Handler

        /// <summary>
        /// Runs the whole export in one pass: ask for a path, filter the data, build the object
        /// tree, add the weekly hours, serialize and write. Any exception along the way lands in
        /// the single catch at the end, and no file is written.
        /// </summary>
        private void btnExcelChowlyMenu_Click(object sender, EventArgs e)
        {
            string jsonString = "";
            try
            {
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = "Json File|*.json";
                SaveFileDialog1.Title = "Save a JSON File";
                SaveFileDialog1.InitialDirectory =
                    Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                // The dialog result is not checked. A cancelled dialog leaves FileName empty, and
                // the next line returns on that.
                SaveFileDialog1.ShowDialog();
                if (SaveFileDialog1.FileName == "") return;

                //load items
                _categoryList = Util.DeepClone(Global.pos.menuCategoryList);
                // FindAll and ToList below return new lists, and RemoveAll acts on those. The
                // Global.pos lists are never filtered by this handler.
                _menuList = Util.DeepClone(Global.pos.serviceItemList);
                _modifierGroupList = Util.DeepClone(Global.pos.modGroupList);
                _modifierList = Util.DeepClone(Global.pos.modifierList);

                // Only rows with HideOption equal to 0 are exported. Hidden categories, items,
                // groups and modifiers never reach the JSON, even when visible rows refer to them.
                _categoryList = _categoryList.FindAll(x=>x.HideOption==0).ToList();
                _menuList = _menuList.FindAll(x=>x.HideOption==0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x=>x.HideOption==0).ToList();
                _modifierList = _modifierList.FindAll(x=>x.HideOption==0).ToList();

                // Items not marked DeliveryAppItem are dropped after the hide filter. A category
                // whose items are all dropped is skipped later.
                _menuList.RemoveAll(x => x.DeliveryAppItem == false);

                // With no visible category the handler returns silently, without writing a file or
                // showing a message.
                if (_categoryList.Count == 0) return;

                // json file
                var top = new ChowlyTop();
                var menu = new ChowlyMenu();
                // The single menu section takes its id from the first visible category's ID. All
                // categories go into this one section.
                menu.id = _categoryList[0].ID.ToString();
                menu.title = "All Day Menu";
                menu.subtitle = "Everyday menu";

                menu.subsections = new List<ChowlySubSection>();

                foreach (var category in _categoryList)
                {
                    var subSection = new ChowlySubSection();
                    // One-letter prefixes keep ids of different kinds apart in the output. For
                    // example, category 12 becomes "a12", item 34 "b34", group 5 "c5" and modifier
                    // 7 "d7".
                    subSection.id = "a" + category.ID;
                    subSection.title = category.Name;
                    subSection.items = new List<ChowlyItem>();

                    var menuListInCategory = new List<ServiceItem>();
                    // A category with no remaining items is skipped with continue, so it never
                    // appears as a subsection.
                    menuListInCategory = _menuList.FindAll(x => x.CategoryID == category.ID);
                    if (menuListInCategory == null || menuListInCategory.Count <= 0)
                        continue;

                    foreach (var item in menuListInCategory)
                    {
                        var menuItem = new ChowlyItem();
                        menuItem.title = item.Name;
                        // A null or empty NameOther becomes an empty description, so the field is
                        // never null in the JSON.
                        if(item.NameOther == null || item.NameOther == "")
                        menuItem.description = "";
                            else menuItem.description = item.NameOther;
                        
                        // decimal.Round with two places uses banker's rounding. For example, a
                        // Price7 of 4.125 gives 4.12 and 4.135 gives 4.14. The delivery price
                        // comes from Price7 and the pickup price from Price6.
                        menuItem.price = decimal.Round(item.Price7, 2);
                        menuItem.pickup_price = decimal.Round(item.Price6, 2);
                        menuItem.plu = "b" + item.ID;
                        menuItem.currency_code = "USD";
                        menuItem.is_alcohol = false;

                        menuItem.tax_rate = item.Tax1;

                        // A suspend time is emitted only for an out-of-stock item with a
                        // SuspendUntil value. Convert.ToDateTime throws on text it cannot parse,
                        // and that aborts the whole export through the outer catch.
                        if (item.OutOfStock==true && item.SuspendUntil!="")
                        {
                            menuItem.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(item.SuspendUntil)).ToString();
                        }
                        else
                        {
                            menuItem.suspend_until = "";
                        }

                        if (item.SOption5 != null && item.SOption5 != "")
                        {
                            if(Store.ChowlyImageURL.Contains("http")==false)
                            {
                                menuItem.image_url = "https://"+Store.ChowlyImageURL + "/" + item.SOption5;
                            }
                            else
                            {
                                menuItem.image_url = Store.ChowlyImageURL + "/" + item.SOption5;
                            }
                        }
                        else
                        {
                            menuItem.image_url = "";
                        }

                        // menu-modifierItem ralation (customizations)
                        menuItem.customizations = new List<ChowlyCustomization>();
                        //Find modifiergroup
                        var modifierGroupListInMenu = new List<ModifierGroup>();
                        // Modifier groups attach to an item through MenuID matching the item's ID,
                        // so each item only gets groups defined for it.
                        modifierGroupListInMenu = _modifierGroupList.FindAll(x => x.MenuID == item.ID);
                        if (modifierGroupListInMenu != null && modifierGroupListInMenu.Count > 0)
                        {
                            foreach (var modifierGroup in modifierGroupListInMenu)
                            {
                                var modGroup = new ChowlyCustomization();
                                modGroup.id = "c" + modifierGroup.ID;
                                // The group title prefers Description and falls back to Name only
                                // when Description is exactly the empty string.
                                if (modifierGroup.Description != "") modGroup.title = modifierGroup.Description;
                                else modGroup.title = modifierGroup.Name;

                                var modifierListOutOfStockCount = new List<Modifier>();
                                // Despite its name, this list holds every visible modifier in the
                                // group. The list on the next step holds only the out-of-stock
                                // ones.
                                modifierListOutOfStockCount = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID);

                                var modifierList = new List<Modifier>();
                                modifierList = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID && x.OutOfStock==true);



                                // A MaximumQty of 0 means the maximum is the number of modifiers
                                // still in stock. For example, a group of 6 modifiers with 2 out
                                // of stock gets max_permitted 4. Any nonzero MaximumQty is used
                                // directly.
                                if (modifierGroup.MaximumQty == 0)
                                {
                                    if (modifierListOutOfStockCount == null)
                                        modGroup.max_permitted = 0;
                                    else
                                        modGroup.max_permitted = modifierListOutOfStockCount.Count-modifierList.Count;
                                }
                                else
                                {
                                    modGroup.max_permitted = modifierGroup.MaximumQty;
                                }
                                // The minimum choice count comes from the group's DefaultQty.
                                modGroup.min_permitted = modifierGroup.DefaultQty;

                                modGroup.customization_options = new List<ChowlyCustomizationOption>();
                                //Find Modifier
                                if (modifierListOutOfStockCount != null && modifierListOutOfStockCount.Count > 0)
                                {
                                    // Every visible modifier is listed, including out-of-stock
                                    // ones. Those carry a suspend_until value instead of being
                                    // left out.
                                    foreach (var modifier in modifierListOutOfStockCount)
                                    {
                                        var modItem = new ChowlyCustomizationOption();
                                        modItem.default_modifier = false;
                                        modItem.plu = "d" + modifier.ID;
                                        modItem.title = modifier.Name;
                                        modItem.price = decimal.Round(modifier.Price7, 2);

                                        if (modifier.OutOfStock == true && modifier.SuspendUntil != "")
                                        {
                                            modItem.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(modifier.SuspendUntil)).ToString();
                                        }
                                        else
                                        {
                                            modItem.suspend_until = "";
                                        }

                                        modGroup.customization_options.Add(modItem);
                                    }
                                    // A group is attached only when it has at least one visible
                                    // modifier, so empty groups are omitted. An item with no
                                    // groups still gets an empty customizations list.
                                    menuItem.customizations.Add(modGroup);
                                }
                            }
                        }
                        subSection.items.Add(menuItem);
                    }
                    menu.subsections.Add(subSection);
                }

                // Make Service Availability
                var serviceAvailabilitySunday = new ChowlyServiceAvailability();
                // A closed flag turns the day off, but its time period is still emitted.
                serviceAvailabilitySunday.enabled = !Store.SundayCloseApp;
                serviceAvailabilitySunday.day_of_week = "sunday";
                var timePeriodSunday = new ChowlyTimePeriod();
                // Each hour string is reshaped to "HH:MM" from characters 0–1 and 3–4, whatever
                // separator sits at index 2. For example, "09:30:00" gives "09:30" and "11.00"
                // gives "11:00". A string shorter than five characters throws and aborts the
                // export.
                timePeriodSunday.start_time = Store.SundayBeginApp.Substring(0, 2) + ":";
                timePeriodSunday.start_time += Store.SundayBeginApp.Substring(3, 2);
                timePeriodSunday.end_time = Store.SundayEndApp.Substring(0, 2) + ":";
                timePeriodSunday.end_time += Store.SundayEndApp.Substring(3, 2);
                serviceAvailabilitySunday.time_periods.Add(timePeriodSunday);

                var serviceAvailabilityMonday = new ChowlyServiceAvailability();
                serviceAvailabilityMonday.enabled = !Store.MondayCloseApp;
                serviceAvailabilityMonday.day_of_week = "monday";
                var timePeriodMonday = new ChowlyTimePeriod();
                timePeriodMonday.start_time = Store.MondayBeginApp.Substring(0, 2) + ":";
                timePeriodMonday.start_time += Store.MondayBeginApp.Substring(3, 2);
                timePeriodMonday.end_time = Store.MondayEndApp.Substring(0, 2) + ":";
                timePeriodMonday.end_time += Store.MondayEndApp.Substring(3, 2);
                serviceAvailabilityMonday.time_periods.Add(timePeriodMonday);

                var serviceAvailabilityTuesday = new ChowlyServiceAvailability();
                serviceAvailabilityTuesday.enabled = !Store.TuesdayCloseApp;
                serviceAvailabilityTuesday.day_of_week = "tuesday";
                var timePeriodTuesday = new ChowlyTimePeriod();
                timePeriodTuesday.start_time = Store.TuesdayBeginApp.Substring(0, 2) + ":";
                timePeriodTuesday.start_time += Store.TuesdayBeginApp.Substring(3, 2);
                timePeriodTuesday.end_time = Store.TuesdayEndApp.Substring(0, 2) + ":";
                timePeriodTuesday.end_time += Store.TuesdayEndApp.Substring(3, 2);
                serviceAvailabilityTuesday.time_periods.Add(timePeriodTuesday);

                var serviceAvailabilityWednesday = new ChowlyServiceAvailability();
                serviceAvailabilityWednesday.enabled = !Store.WednesdayCloseApp;
                serviceAvailabilityWednesday.day_of_week = "wednesday";
                var timePeriodWednesday = new ChowlyTimePeriod();
                timePeriodWednesday.start_time = Store.WednesdayBeginApp.Substring(0, 2) + ":";
                timePeriodWednesday.start_time += Store.WednesdayBeginApp.Substring(3, 2);
                timePeriodWednesday.end_time = Store.WednesdayEndApp.Substring(0, 2) + ":";
                timePeriodWednesday.end_time += Store.WednesdayEndApp.Substring(3, 2);
                serviceAvailabilityWednesday.time_periods.Add(timePeriodWednesday);

                var serviceAvailabilityThursday = new ChowlyServiceAvailability();
                serviceAvailabilityThursday.enabled = !Store.ThursdayCloseApp;
                serviceAvailabilityThursday.day_of_week = "thursday";
                var timePeriodThursday = new ChowlyTimePeriod();
                timePeriodThursday.start_time = Store.ThursdayBeginApp.Substring(0, 2) + ":";
                timePeriodThursday.start_time += Store.ThursdayBeginApp.Substring(3, 2);
                timePeriodThursday.end_time = Store.ThursdayEndApp.Substring(0, 2) + ":";
                timePeriodThursday.end_time += Store.ThursdayEndApp.Substring(3, 2);
                serviceAvailabilityThursday.time_periods.Add(timePeriodThursday);

                var serviceAvailabilityFriday = new ChowlyServiceAvailability();
                serviceAvailabilityFriday.enabled = !Store.FridayCloseApp;
                serviceAvailabilityFriday.day_of_week = "friday";
                var timePeriodFriday = new ChowlyTimePeriod();
                timePeriodFriday.start_time = Store.FridayBeginApp.Substring(0, 2) + ":";
                timePeriodFriday.start_time += Store.FridayBeginApp.Substring(3, 2);
                timePeriodFriday.end_time = Store.FridayEndApp.Substring(0, 2) + ":";
                timePeriodFriday.end_time += Store.FridayEndApp.Substring(3, 2);
                serviceAvailabilityFriday.time_periods.Add(timePeriodFriday);

                var serviceAvailabilitySaturday = new ChowlyServiceAvailability();
                serviceAvailabilitySaturday.enabled = !Store.SaturdayCloseApp;
                serviceAvailabilitySaturday.day_of_week = "saturday";
                var timePeriodSaturday = new ChowlyTimePeriod();
                timePeriodSaturday.start_time = Store.SaturdayBeginApp.Substring(0, 2) + ":";
                timePeriodSaturday.start_time += Store.SaturdayBeginApp.Substring(3, 2);
                timePeriodSaturday.end_time = Store.SaturdayEndApp.Substring(0, 2) + ":";
                timePeriodSaturday.end_time += Store.SaturdayEndApp.Substring(3, 2);
                serviceAvailabilitySaturday.time_periods.Add(timePeriodSaturday);

                // Days are added Sunday through Saturday, one time period each.
                menu.service_availability.Add(serviceAvailabilitySunday);
                menu.service_availability.Add(serviceAvailabilityMonday);
                menu.service_availability.Add(serviceAvailabilityTuesday);
                menu.service_availability.Add(serviceAvailabilityWednesday);
                menu.service_availability.Add(serviceAvailabilityThursday);
                menu.service_availability.Add(serviceAvailabilityFriday);
                menu.service_availability.Add(serviceAvailabilitySaturday);

                // The output always holds exactly one section, with all categories as its
                // subsections.
                top.sections.Add(menu);

                var outputPath = SaveFileDialog1.FileName;
                // Serialized with Json.NET default settings, so property names appear as declared
                // on the model classes.
                jsonString = JsonConvert.SerializeObject(top);

                // WriteAllText replaces any existing file at the chosen path.
                File.WriteAllText(outputPath, jsonString);
                MessageBox.Show("\n*                              Done.                              *\n\n");
            }
            catch (Exception exception)
            {
                // The full exception text, including the stack trace, is shown to the user.
                // Nothing partial is written because the file write is the last step.
                MessageBox.Show(exception.ToString());
            }
        }

        #endregion
    }
}
