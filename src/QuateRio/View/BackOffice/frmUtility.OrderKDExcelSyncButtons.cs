/*
 * Button handlers for the utility form. The menu-export handler sorts and filters the in-memory
 * POS categories, items, modifier groups and modifiers, and nests them into one section with
 * subsections, items, customizations and options. It also adds seven weekday availability entries
 * taken from the store hours. The tree is serialized with Json.NET and written to a file chosen in
 * a save dialog. The cloud sync handlers share one store-code guard, then show lblSyncProcess and
 * run a worker method on a new thread, while the last handler defers to sendMenuToOrderKD only
 * when its checkbox is ticked.
 */
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using Util = QuateRio.Common.Util;
using Chilkat;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Builds the whole menu export synchronously on the UI thread and writes it in one step,
        /// so no file is written unless every step before the write succeeds.
        /// </summary>
        private void btnExcelOrderKDMenu_Click(object sender, EventArgs e)
        {
            // The store code is checked before the dialog opens because it is later embedded in
            // storeId.
            if (txtOrdersKDStoreCode.Text == "")
            {
                new frmMessageOKSmall { Message = " Enter Store Code first. " }.ShowDialog();
                return;
            }

            string jsonString = "";
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Json File|*.json";
                saveFileDialog1.Title = "Save a JSON File";
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The dialog's result is not checked, so an empty FileName is the only thing that
                // stops the export when no file was chosen.
                saveFileDialog1.ShowDialog();
                if (saveFileDialog1.FileName == "")
                { return; }

                // Sorting by display order happens before filtering, so every loop below visits
                // entries in that order. The results are stored in the form's fields, and each run
                // overwrites them.
                _categoryList = Common.Util.DeepClone(Global.pos.menuCategoryList.OrderBy(x => x.DispOrder).ToList());
                _menuList = Common.Util.DeepClone(Global.pos.serviceItemList.OrderBy(x => x.DispOrder).ToList());
                _modifierGroupList = Common.Util.DeepClone(Global.pos.modGroupList.OrderBy(x => x.DispOrder).ToList());
                _modifierList = Common.Util.DeepClone(Global.pos.modifierList.OrderBy(x => x.DisplayOrder).ToList());

                // Entries with a nonzero HideOption are dropped. Items are only looked up per kept
                // category, so a hidden category also drops all of its items.
                _categoryList = _categoryList.FindAll(x => x.HideOption == 0).ToList();
                _menuList = _menuList.FindAll(x => x.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x => x.HideOption == 0).ToList();
                _modifierList = _modifierList.FindAll(x => x.HideOption == 0).ToList();


                // Items not marked for online ordering are removed here, after the hide filter. A
                // category left with no items is skipped further down.
                _menuList.RemoveAll(x=>x.OnlineOrderItem == false);

                // With no visible categories the handler returns silently after a file was already
                // chosen. The check also guards the index-0 read just below.
                if (_categoryList.Count == 0)
                { return; }

                OrderKDTop OKDTop = new OrderKDTop();
                OrderKDMenu okdMenu = new OrderKDMenu();

                // The section id comes from the first category after sorting and filtering, so it
                // changes if that category is hidden or reordered.
                okdMenu.id = _categoryList[0].ID.ToString();
                okdMenu.title = "All Day Menu";
                okdMenu.subtitle = "Everyday menu";
                okdMenu.subsections = new List<OrderKDSubSection>() { };

                // These are 1-based display counters, one per nesting level. iCnt runs across all
                // categories, jCnt restarts per category, kCnt restarts per item and lCnt restarts
                // per modifier group.
                int iCnt = 1;
                int jCnt = 1;
                int kCnt = 1;
                int lCnt = 1;

                foreach (var category in _categoryList)
                {
                    OrderKDSubSection okdSub = new OrderKDSubSection();
                    // Letter prefixes (a, b, c, d) keep ids from different tables apart in the
                    // output. For example, category 5 becomes "a5" and item 5 becomes "b5".
                    okdSub.id = "a"+category.ID.ToString();
                    okdSub.title = category.Name;
                    // iCnt is consumed before the empty-category check. If category A has no
                    // online items and B follows it, B still gets disporder 2.
                    okdSub.disporder = iCnt++;
                    okdSub.items = new List<OrderKDItem>();

                    List<ServiceItem> itemList = new List<ServiceItem>();
                    itemList = _menuList.FindAll(x => x.CategoryID == category.ID).ToList();

                    if (itemList == null) { continue; }
                    // A category with no remaining items is not added to the subsections at all.
                    if (itemList.Count == 0) { continue; }
                    jCnt = 1;

                    foreach (var item in itemList)
                    {
                        // Unnamed items are skipped before jCnt is incremented, so they leave no
                        // gap in item order.
                        if (item.Name == "")
                        { continue; }
                        OrderKDItem okdItem = new OrderKDItem();
                        okdItem.title = item.Name;
                        okdItem.disporder = jCnt++;

                        // NameOther becomes the description, and null or empty gives "".
                        if (item.NameOther == null || item.NameOther == "")
                        {
                            okdItem.description = "";
                        }
                        else
                        {
                            okdItem.description = item.NameOther;
                        }
                        // Both prices come from PriceTakeout. Decimal.Round uses banker's rounding
                        // by default, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                        okdItem.price = Decimal.Round(item.PriceTakeout,2);
                        okdItem.pickup_price = Decimal.Round(item.PriceTakeout, 2);
                        okdItem.plu = "b"+item.ID.ToString();
                        //Fixed
                        okdItem.currency_code = "USD";
                        okdItem.is_alcohol = false;
                        okdItem.tax_rate = item.Tax1;
                        okdItem.out_of_stock = item.OutOfStock;
                        // A suspend time is written only when the item is out of stock and has a
                        // SuspendUntil value. That value is parsed with Convert.ToDateTime, and
                        // text that does not parse throws and aborts the whole export into the
                        // catch.
                        if (item.OutOfStock && item.SuspendUntil != "")
                        {
                            okdItem.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(item.SuspendUntil)).ToString();
                        }
                        else
                        {
                            okdItem.suspend_until = "";
                        }
                        if (item.SOption4 != null && item.SOption4 != "")
                        {
                            if (!txtOrdersKDImageURL.Text.Contains("http"))
                            {
                                okdItem.image_url = "https://" + txtOrdersKDImageURL.Text.Trim() + "/" + item.SOption4;
                            }
                            else
                            {
                                okdItem.image_url = txtOrdersKDImageURL.Text.Trim() + "/" + item.SOption4;
                            }
                        }
                        else
                        {
                            okdItem.image_url = "";
                        }

                        okdItem.customizations = new List<OrderKDCustomization>();

                        List<ModifierGroup> modGroup = new List<ModifierGroup>();
                        // Groups are matched per item through MenuID, so each item carries only
                        // the groups linked to its own id.
                        modGroup = _modifierGroupList.FindAll(x => x.MenuID == item.ID).ToList();

                        if (modGroup != null && modGroup.Count > 0)
                        {
                            kCnt = 1;

                            foreach (var modifierGroup in modGroup)
                            {
                                OrderKDCustomization okdCus = new OrderKDCustomization();
                                okdCus.id = "c"+modifierGroup.ID.ToString();
                                // The customization title prefers Description and falls back to
                                // Name when Description is empty.
                                if (modifierGroup.Description != "") { okdCus.title = modifierGroup.Description; }
                                else { okdCus.title = modifierGroup.Name; }
                                okdCus.disporder = kCnt++;

                                List<Modifier> mod = new List<Modifier>();
                                mod = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID).ToList();
                                // A MaximumQty of 0 always yields a max_permitted of 0, whatever
                                // the modifier list holds. Any other value is copied as is.
                                if (modifierGroup.MaximumQty == 0)
                                {
                                    if (mod == null) { okdCus.max_permitted = 0; }
                                    else { okdCus.max_permitted = 0; }
                                    
                                }
                                else
                                {
                                    okdCus.max_permitted = modifierGroup.MaximumQty;
                                }
                                // The minimum comes from DefaultQty, not from a separate minimum
                                // field.
                                okdCus.min_permitted = modifierGroup.DefaultQty;
                                okdCus.customization_options = new List<OrderKDCustomizationOption>();

                                {
                                    if (mod != null)
                                    {
                                        // A group is added to the item only when it has at least
                                        // one visible modifier. A dropped group still consumes a
                                        // kCnt number, so the kept groups can show gaps.
                                        if (mod.Count > 0)
                                        {
                                            lCnt = 1;

                                            foreach (var modifier in mod)
                                            {
                                                OrderKDCustomizationOption okdMod = new OrderKDCustomizationOption();
                                                // Options are never marked as default, and their
                                                // price is taken from Price7 rounded to two places.
                                                okdMod.default_modifier = false;
                                                okdMod.plu = "d"+modifier.ID.ToString();
                                                okdMod.title = modifier.Name;
                                                okdMod.disporder = lCnt++;
                                                okdMod.price = Decimal.Round(modifier.Price7,2);
                                                okdMod.out_of_stock = modifier.OutOfStock;
                                                // This follows the same rule as for items: a
                                                // timestamp only when the option is out of stock and
                                                // has a SuspendUntil value, otherwise "".
                                                if (modifier.OutOfStock && modifier.SuspendUntil != "")
                                                {
                                                    okdMod.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(modifier.SuspendUntil)).ToString();
                                                }
                                                else
                                                {
                                                    okdMod.suspend_until = "";
                                                }

                                                okdCus.customization_options.Add(okdMod);
                                            }

                                            okdItem.customizations.Add(okdCus);
                                        }
                                    }
                                }
                            }
                        }
                        // Items are added even when no customization survived.
                        okdSub.items.Add(okdItem);
                    }

                    okdMenu.subsections.Add(okdSub);
                }

                // One availability entry is built per weekday. enabled is the inverse of that
                // day's close flag, and each time keeps characters 0–1 and 3–4 joined by ":", so
                // "09:30:00" gives "09:30". A string shorter than five characters throws into the
                // catch.
                OrderKDAvailability oKDAvailiablity_sun = new OrderKDAvailability();
                oKDAvailiablity_sun.enabled = !Common.Store.SundayCloseApp;
                oKDAvailiablity_sun.day_of_week = "sunday";
                ChowlyTimePeriod cSun = new ChowlyTimePeriod();
                cSun.start_time = Common.Store.SundayBeginApp.Substring(0, 2) + ":";
                cSun.start_time += Common.Store.SundayBeginApp.Substring(3, 2);
                cSun.end_time = Common.Store.SundayEndApp.Substring(0, 2) + ":";
                cSun.end_time += Common.Store.SundayEndApp.Substring(3, 2);
                oKDAvailiablity_sun.time_periods.Add(cSun);

                OrderKDAvailability oKDAvailiablity_mon = new OrderKDAvailability();
                oKDAvailiablity_mon.enabled = !Common.Store.MondayCloseApp;
                oKDAvailiablity_mon.day_of_week = "monday";
                ChowlyTimePeriod cMon = new ChowlyTimePeriod();
                cMon.start_time = Common.Store.MondayBeginApp.Substring(0, 2) + ":";
                cMon.start_time += Common.Store.MondayBeginApp.Substring(3, 2);
                cMon.end_time = Common.Store.MondayEndApp.Substring(0, 2) + ":";
                cMon.end_time += Common.Store.MondayEndApp.Substring(3, 2);
                oKDAvailiablity_mon.time_periods.Add(cMon);

                OrderKDAvailability oKDAvailiablity_tue = new OrderKDAvailability();
                oKDAvailiablity_tue.enabled = !Common.Store.TuesdayCloseApp;
                oKDAvailiablity_tue.day_of_week = "tuesday";
                ChowlyTimePeriod cTue = new ChowlyTimePeriod();
                cTue.start_time = Common.Store.TuesdayBeginApp.Substring(0, 2) + ":";
                cTue.start_time += Common.Store.TuesdayBeginApp.Substring(3, 2);
                cTue.end_time = Common.Store.TuesdayEndApp.Substring(0, 2) + ":";
                cTue.end_time += Common.Store.TuesdayEndApp.Substring(3, 2);
                oKDAvailiablity_tue.time_periods.Add(cTue);

                OrderKDAvailability oKDAvailiablity_wed = new OrderKDAvailability();
                oKDAvailiablity_wed.enabled = !Common.Store.WednesdayCloseApp;
                oKDAvailiablity_wed.day_of_week = "wednesday";
                ChowlyTimePeriod cWed = new ChowlyTimePeriod();
                cWed.start_time = Common.Store.WednesdayBeginApp.Substring(0, 2) + ":";
                cWed.start_time += Common.Store.WednesdayBeginApp.Substring(3, 2);
                cWed.end_time = Common.Store.WednesdayEndApp.Substring(0, 2) + ":";
                cWed.end_time += Common.Store.WednesdayEndApp.Substring(3, 2);
                oKDAvailiablity_wed.time_periods.Add(cWed);

                OrderKDAvailability oKDAvailiablity_thu = new OrderKDAvailability();
                oKDAvailiablity_thu.enabled = !Common.Store.ThursdayCloseApp;
                oKDAvailiablity_thu.day_of_week = "thursday";
                ChowlyTimePeriod cThu = new ChowlyTimePeriod();
                cThu.start_time = Common.Store.ThursdayBeginApp.Substring(0, 2) + ":";
                cThu.start_time += Common.Store.ThursdayBeginApp.Substring(3, 2);
                cThu.end_time = Common.Store.ThursdayEndApp.Substring(0, 2) + ":";
                cThu.end_time += Common.Store.ThursdayEndApp.Substring(3, 2);
                oKDAvailiablity_thu.time_periods.Add(cThu);

                OrderKDAvailability oKDAvailiablity_fri = new OrderKDAvailability();
                oKDAvailiablity_fri.enabled = !Common.Store.FridayCloseApp;
                oKDAvailiablity_fri.day_of_week = "friday";
                ChowlyTimePeriod cFri = new ChowlyTimePeriod();
                cFri.start_time = Common.Store.FridayBeginApp.Substring(0, 2) + ":";
                cFri.start_time += Common.Store.FridayBeginApp.Substring(3, 2);
                cFri.end_time = Common.Store.FridayEndApp.Substring(0, 2) + ":";
                cFri.end_time += Common.Store.FridayEndApp.Substring(3, 2);
                oKDAvailiablity_fri.time_periods.Add(cFri);

                OrderKDAvailability oKDAvailiablity_sat = new OrderKDAvailability();
                oKDAvailiablity_sat.enabled = !Common.Store.SaturdayCloseApp;
                oKDAvailiablity_sat.day_of_week = "saturday";
                ChowlyTimePeriod cSat = new ChowlyTimePeriod();
                cSat.start_time = Common.Store.SaturdayBeginApp.Substring(0, 2) + ":";
                cSat.start_time += Common.Store.SaturdayBeginApp.Substring(3, 2);
                cSat.end_time = Common.Store.SaturdayEndApp.Substring(0, 2) + ":";
                cSat.end_time += Common.Store.SaturdayEndApp.Substring(3, 2);
                oKDAvailiablity_sat.time_periods.Add(cSat);


                // The days are appended Sunday through Saturday, in the order they were built.
                okdMenu.service_availability.Add(oKDAvailiablity_sun);
                okdMenu.service_availability.Add(oKDAvailiablity_mon);
                okdMenu.service_availability.Add(oKDAvailiablity_tue);
                okdMenu.service_availability.Add(oKDAvailiablity_wed);
                okdMenu.service_availability.Add(oKDAvailiablity_thu);
                okdMenu.service_availability.Add(oKDAvailiablity_fri);
                okdMenu.service_availability.Add(oKDAvailiablity_sat);

                // The store code text is used untrimmed after a fixed prefix.
                OKDTop.storeId = "DALMERIA_" + txtOrdersKDStoreCode.Text;
                OKDTop.sections.Add(okdMenu);

                string fileName = saveFileDialog1.FileName;

                // File.WriteAllText replaces any existing file at the chosen path.
                jsonString = JsonConvert.SerializeObject(OKDTop);
                File.WriteAllText(fileName, jsonString);

                // Any exception in the steps above shows its full text in a message box instead of
                // the "Done." message.
                MessageBox.Show("\n*                              Done.                              *\n\n");
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// The guard needs both the textbox and Store.CloudStoreCode to be non-empty. The worker
        /// runs on its own thread and this handler returns at once, and nothing here disables the
        /// button, so each click that passes the guard starts another thread.
        /// </summary>
        private void btnSyncCompany_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }
            lblSyncProcess.Visible = true;
            Thread myNewThread = new Thread(new ThreadStart(DoWorkUpdateCompanyCloud));
            myNewThread.Start();
        }
        /// <summary>
        /// This handler follows the same guard-then-thread pattern as the company sync, running
        /// DoWorkUpdateCreditcardCloud.
        /// </summary>
        private void btnCreditcard_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }
            lblSyncProcess.Visible = true;
            Thread myNewThread = new Thread(new ThreadStart(DoWorkUpdateCreditcardCloud));
            myNewThread.Start();
        }
        private void btnSyncEmployee_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// This handler uses the same guard and thread start, running DoWorkUpdateInventoryCloud.
        /// </summary>
        private void btnSyncInventory_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }

            lblSyncProcess.Visible = true;
            Thread myNewThread = new Thread(new ThreadStart(DoWorkUpdateInventoryCloud));
            myNewThread.Start();
        }
        /// <summary>
        /// This handler uses the same guard and thread start, running DoWorkUpdateRFTransactions.
        /// </summary>
        private void btnRFTransactions_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }

            lblSyncProcess.Visible = true;
            Thread myNewThread = new Thread(new ThreadStart(DoWorkUpdateRFTransactions));
            myNewThread.Start();
        }
        /// <summary>
        /// This handler uses the same guard and thread start, running DoWorkUpdatePayHistoryCloud.
        /// </summary>
        private void btnPayHistory_Click(object sender, EventArgs e)
        {
            if (txtCloudStoreCode.Text == "" || Store.CloudStoreCode == "")
            {
                Util.popupMessage("*                         Wrong Store Code..                         *\n\n");
                return;
            }

            lblSyncProcess.Visible = true;
            Thread myNewThread = new Thread(new ThreadStart(DoWorkUpdatePayHistoryCloud));
            myNewThread.Start();
        }
        /// <summary>
        /// The send happens only while chkOrdersKD is ticked, and otherwise the click has no
        /// effect. Unlike the file export, this path does not check the store code here.
        /// </summary>
        private void btnUpdateOrderKDMenu_Click(object sender, EventArgs e)
        {
            if (chkOrdersKD.Checked == true)
            {
                this.sendMenuToOrderKD();
            }
        }
    }
}
