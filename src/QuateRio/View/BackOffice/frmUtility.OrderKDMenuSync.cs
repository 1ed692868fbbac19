/*
 * Builds the online ordering menu from the POS data held in memory and sends it as JSON by HTTP
 * POST to the menu-sync path of the address typed on the form. sendMenuToOrderKD filters and sorts
 * the categories, service items, modifier groups and modifiers from Global.pos into the form's
 * list fields. It nests them as sections, items, customizations and options, adds one availability
 * entry per weekday from the Store settings, and posts the result. deleteMenuToOrderKD posts a
 * payload with no sections to the same path. Both save the JSON they send to a file in the current
 * directory and show the server's reply in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.IO;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using DevExpress.XtraEditors;

namespace QuateRio.View.BackOffice
{   
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Returns true once the server answers with a success status. Returns false for a bad
        /// address, for no visible category, or on a WebException. Any other exception reaches the
        /// caller, such as a malformed hours string, an unparsable SuspendUntil or a failed file
        /// write.
        /// </summary>
        private bool sendMenuToOrderKD()
        {
            // Nothing sets this to true, so it carries false out of the WebException handler.
            bool returnValue = false;
            try
            {
                // Both ServicePointManager settings are process-wide, so they also apply to every
                // later request the application makes. Turning off Expect100Continue stops the
                // client sending an Expect header and waiting for an interim reply before the
                // body.
                System.Net.ServicePointManager.Expect100Continue = false;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                HttpWebRequest httpWebRequest;
                try
                {
                    // Create throws on a malformed address or an unsupported scheme. Catching it
                    // here turns a bad address into a message and false instead of an exception
                    // that the outer WebException handler would not catch.
                    httpWebRequest = (HttpWebRequest)WebRequest.Create(txtOrdersKD_URL.Text + "/menu-sync");
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return false;
                }
                UTF8Encoding encoding = new UTF8Encoding();
                Body_Request body_Request = new Body_Request();
                // The form's list fields are replaced on every call. Each list is sorted by its
                // display order before DeepClone, so later loops see categories, items and groups
                // in display order. Modifiers sort on DisplayOrder, not DispOrder.
                _categoryList = Global.pos.menuCategoryList.ToList().OrderBy(h => h.DispOrder).ToList().DeepClone().ToList();
                _menuList = Global.pos.serviceItemList.ToList().OrderBy(h => h.DispOrder).ToList().DeepClone().ToList();
                _modifierGroupList = Global.pos.modGroupList.ToList().OrderBy(h => h.DispOrder).ToList().DeepClone().ToList();
                _modifierList = Global.pos.modifierList.ToList().OrderBy(h => h.DisplayOrder).ToList().DeepClone().ToList();

                // Only rows with HideOption 0 are kept. The filters do not cascade: a visible item
                // in a hidden category is dropped anyway, because the category loop drives which
                // items are looked up.
                _categoryList = _categoryList.ToList().FindAll(p => p.HideOption == 0).ToList();
                _menuList = _menuList.ToList().FindAll(p => p.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.ToList().FindAll(p => p.HideOption == 0).ToList();
                _modifierList = _modifierList.ToList().FindAll(p => p.HideOption == 0).ToList();

                // Items not flagged for online ordering are removed even when they are visible.
                _menuList.RemoveAll(p => !p.OnlineOrderItem);

                // Index 0 is read just below, so an empty list must stop here. It returns false
                // without showing any message.
                if (_categoryList.Count == 0)
                {
                    return false;
                }
                OrderKDTop orderKDTop = new OrderKDTop();
                OrderKDMenu orderKDMenu = new OrderKDMenu();
                // The menu id is the ID of the first visible category by display order.
                orderKDMenu.id = _categoryList[0].ID.ToString();
                orderKDMenu.title = "All Day Menu";
                orderKDMenu.subtitle = "Everyday menu";
                orderKDMenu.subsections = new List<OrderKDSubSection>();
                // Each counter numbers one level of the output. The category counter runs across
                // the whole menu, while the item, group and option counters restart for each
                // parent.
                int ordeKd_cat = 1;
                int order_item = 1;
                int order_mod = 1;
                int order_sub_mod = 1;
                foreach (MenuCategory category in _categoryList)
                {
                    OrderKDSubSection orderKDSubSection = new OrderKDSubSection();
                    orderKDSubSection.id = "a" + category.ID;
                    orderKDSubSection.title = category.Name;
                    // The counter advances even for categories that end up without a subsection.
                    // With categories 1, 2 and 3, where 2 has no online items, the sent
                    // subsections carry disporder 1 and 3.
                    orderKDSubSection.disporder = ordeKd_cat++;
                    orderKDSubSection.items = new List<OrderKDItem>();
                    List<ServiceItem> items = new List<ServiceItem>();
                    // DispOrder decides order first, and Name breaks ties between items with the
                    // same DispOrder.
                    items = _menuList.FindAll(
                        x => x.CategoryID == category.ID)
                        .OrderBy(x => x.DispOrder)
                        .ThenBy(x => x.Name).ToList();
                    if (items != null && items.Count > 0)
                    {
                        order_item = 1;
                        foreach (ServiceItem item in items)
                        {
                            // Items with an empty name are skipped, and only the items that are
                            // sent advance order_item. Items "", B and C give B disporder 1 and C
                            // disporder 2.
                            if (item.Name != "")
                            {
                                OrderKDItem orderKDItem = new OrderKDItem();
                                orderKDItem.title = item.Name;
                                orderKDItem.disporder = order_item++;
                                if (item.NameOther == null || item.NameOther == "")
                                {
                                    orderKDItem.description = "";
                                }
                                else
                                {
                                    orderKDItem.description = item.NameOther;
                                }

                                // decimal.Round with two places uses banker's rounding, so 2.345
                                // becomes 2.34 and 2.355 becomes 2.36. Pickup price is always the
                                // same rounded value.
                                orderKDItem.price = decimal.Round(item.Price, 2);
                                orderKDItem.pickup_price = decimal.Round(item.Price, 2);

                                // The letter prefixes (a for sections, b for items, c for
                                // customizations, d for options) give a category and an item with
                                // the same numeric ID different id strings.
                                orderKDItem.plu = "b" + item.ID;
                                orderKDItem.currency_code = "USD";
                                orderKDItem.is_alcohol = false;
                                orderKDItem.tax_rate = item.Tax1;
                                orderKDItem.out_of_stock = item.OutOfStock;
                                if (item.OutOfStock && item.SuspendUntil != "")
                                {
                                    // Convert.ToDateTime parses with the current culture. Text it
                                    // cannot parse throws FormatException, which escapes this
                                    // method because only WebException is caught.
                                    orderKDItem.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(item.SuspendUntil)).ToString();
                                }
                                else
                                {
                                    orderKDItem.suspend_until = "";
                                }
                                if (item.SOption4 != null && item.SOption4 != "")
                                {
                                    if (!txtOrdersKDImageURL.Text.Contains("http"))
                                    {
                                        orderKDItem.image_url = "https://" + txtOrdersKDImageURL.Text.Trim() + "/" + item.SOption4;
                                    }
                                    else
                                    {
                                        orderKDItem.image_url = txtOrdersKDImageURL.Text.Trim() + "/" + item.SOption4;
                                    }
                                }
                                else
                                {
                                    orderKDItem.image_url = "";
                                }
                                orderKDItem.customizations = new List<OrderKDCustomization>();
                                List<ModifierGroup> mgl = new List<ModifierGroup>();
                                // Modifier groups are linked to an item through MenuID, and they
                                // keep the DispOrder sort applied when the list was loaded.
                                mgl = _modifierGroupList.FindAll(x => x.MenuID == item.ID).ToList();
                                if (mgl != null && mgl.Count > 0)
                                {
                                    order_mod = 1;
                                    foreach (ModifierGroup modifierGroup in mgl)
                                    {
                                        OrderKDCustomization orderKDCustomization = new OrderKDCustomization();
                                        orderKDCustomization.id = "c" + modifierGroup.ID;
                                        // An empty Description falls back to the group's Name.
                                        if (modifierGroup.Description != "")
                                        {
                                            orderKDCustomization.title = modifierGroup.Description;
                                        }
                                        else
                                        {
                                            orderKDCustomization.title = modifierGroup.Name;
                                        }
                                        orderKDCustomization.disporder = order_mod++;
                                        List<Modifier> ml = new List<Modifier>();

                                        ml = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID);

                                        List<Modifier> omll = new List<Modifier>();

                                        omll = _modifierList.FindAll(x => x.ModGroupID == modifierGroup.ID && x.OutOfStock);
                                        // A MaximumQty of 0 is sent as max_permitted 0. Any other
                                        // value is sent unchanged, and min_permitted comes
                                        // straight from DefaultQty.
                                        if (modifierGroup.MaximumQty == 0)
                                        {
                                            if (ml == null)
                                            {
                                                orderKDCustomization.max_permitted = 0;
                                            }
                                            else
                                            {
                                                orderKDCustomization.max_permitted = 0;
                                            }
                                        }
                                        else
                                        {
                                            orderKDCustomization.max_permitted = modifierGroup.MaximumQty;
                                        }
                                        orderKDCustomization.min_permitted = modifierGroup.DefaultQty;
                                        orderKDCustomization.customization_options = new List<OrderKDCustomizationOption>();
                                        // A customization is added to the item only if its group
                                        // has at least one visible modifier. order_mod has already
                                        // advanced, though, so with G1 empty and G2 filled, G2 is
                                        // sent with disporder 2.
                                        if (ml != null && ml.Count > 0)
                                        {
                                            order_sub_mod = 1;
                                            foreach (Modifier modifier in ml)
                                            {
                                                OrderKDCustomizationOption orderKDCustomizationOption = new OrderKDCustomizationOption();
                                                // No option is ever marked as a default.
                                                orderKDCustomizationOption.default_modifier = false;
                                                orderKDCustomizationOption.plu = "d" + modifier.ID;
                                                orderKDCustomizationOption.title = modifier.Name;
                                                orderKDCustomizationOption.disporder = order_sub_mod++;

                                                orderKDCustomizationOption.price = decimal.Round(modifier.Price, 2);

                                                orderKDCustomizationOption.out_of_stock = modifier.OutOfStock;
                                                if (modifier.OutOfStock && modifier.SuspendUntil != "")
                                                {
                                                    orderKDCustomizationOption.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(modifier.SuspendUntil)).ToString();
                                                }
                                                else
                                                {
                                                    orderKDCustomizationOption.suspend_until = "";
                                                }
                                                orderKDCustomization.customization_options.Add(orderKDCustomizationOption);
                                            }
                                            orderKDItem.customizations.Add(orderKDCustomization);

                                        }
                                    }
                                }
                                orderKDSubSection.items.Add(orderKDItem);
                            }
                        }
                        // A subsection is added whenever its category had online items. If all of
                        // those items had empty names, its items list is sent empty.
                        orderKDMenu.subsections.Add(orderKDSubSection);
                    }
                }

                // One availability entry is built per weekday, each with a single period. enabled
                // is the inverse of the day's close flag.
                OrderKDAvailability orderKDAvailability1 = new OrderKDAvailability();
                orderKDAvailability1.enabled = !Store.SundayCloseApp;
                orderKDAvailability1.day_of_week = "sunday";
                ChowlyTimePeriod chowlyTimePeriod1 = new ChowlyTimePeriod();
                // Times are cut to characters 0-1 and 3-4 with a colon between, so "09:30:00"
                // becomes "09:30". A string shorter than five characters, such as "9:30", throws
                // ArgumentOutOfRangeException out of this method.
                chowlyTimePeriod1.start_time = Store.SundayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod1.start_time += Store.SundayBeginApp.Substring(3, 2);
                chowlyTimePeriod1.end_time = Store.SundayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod1.end_time += Store.SundayEndApp.Substring(3, 2);
                orderKDAvailability1.time_periods.Add(chowlyTimePeriod1);

                OrderKDAvailability orderKDAvailability2 = new OrderKDAvailability();
                orderKDAvailability2.enabled = !Store.MondayCloseApp;
                orderKDAvailability2.day_of_week = "monday";
                ChowlyTimePeriod chowlyTimePeriod2 = new ChowlyTimePeriod();
                chowlyTimePeriod2.start_time = Store.MondayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod2.start_time += Store.MondayBeginApp.Substring(3, 2);
                chowlyTimePeriod2.end_time = Store.MondayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod2.end_time += Store.MondayEndApp.Substring(3, 2);
                orderKDAvailability2.time_periods.Add(chowlyTimePeriod2);

                OrderKDAvailability orderKDAvailability3 = new OrderKDAvailability();
                orderKDAvailability3.enabled = !Store.TuesdayCloseApp;
                orderKDAvailability3.day_of_week = "tuesday";
                ChowlyTimePeriod chowlyTimePeriod3 = new ChowlyTimePeriod();
                chowlyTimePeriod3.start_time = Store.TuesdayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod3.start_time += Store.TuesdayBeginApp.Substring(3, 2);
                chowlyTimePeriod3.end_time = Store.TuesdayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod3.end_time += Store.TuesdayEndApp.Substring(3, 2);
                orderKDAvailability3.time_periods.Add(chowlyTimePeriod3);

                OrderKDAvailability orderKDAvailability4 = new OrderKDAvailability();
                orderKDAvailability4.enabled = !Store.WednesdayCloseApp;
                orderKDAvailability4.day_of_week = "wednesday";
                ChowlyTimePeriod chowlyTimePeriod4 = new ChowlyTimePeriod();
                chowlyTimePeriod4.start_time = Store.WednesdayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod4.start_time += Store.WednesdayBeginApp.Substring(3, 2);
                chowlyTimePeriod4.end_time = Store.WednesdayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod4.end_time += Store.WednesdayEndApp.Substring(3, 2);
                orderKDAvailability4.time_periods.Add(chowlyTimePeriod4);
   
                OrderKDAvailability orderKDAvailability5 = new OrderKDAvailability();
                orderKDAvailability5.enabled = !Store.ThursdayCloseApp;
                orderKDAvailability5.day_of_week = "thursday";
                ChowlyTimePeriod chowlyTimePeriod5 = new ChowlyTimePeriod();
                chowlyTimePeriod5.start_time = Store.ThursdayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod5.start_time += Store.ThursdayBeginApp.Substring(3, 2);
                chowlyTimePeriod5.end_time = Store.ThursdayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod5.end_time += Store.ThursdayEndApp.Substring(3, 2);
                orderKDAvailability5.time_periods.Add(chowlyTimePeriod5);

                OrderKDAvailability orderKDAvailability6 = new OrderKDAvailability();
                orderKDAvailability6.enabled = !Store.FridayCloseApp;
                orderKDAvailability6.day_of_week = "friday";
                ChowlyTimePeriod chowlyTimePeriod6 = new ChowlyTimePeriod();
                chowlyTimePeriod6.start_time = Store.FridayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod6.start_time += Store.FridayBeginApp.Substring(3, 2);
                chowlyTimePeriod6.end_time = Store.FridayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod6.end_time += Store.FridayEndApp.Substring(3, 2);
                orderKDAvailability6.time_periods.Add(chowlyTimePeriod6);

                OrderKDAvailability orderKDAvailability7 = new OrderKDAvailability();
                orderKDAvailability7.enabled = !Store.SaturdayCloseApp;
                orderKDAvailability7.day_of_week = "saturday";
                ChowlyTimePeriod chowlyTimePeriod7 = new ChowlyTimePeriod();
                chowlyTimePeriod7.start_time = Store.SaturdayBeginApp.Substring(0, 2) + ":";
                chowlyTimePeriod7.start_time += Store.SaturdayBeginApp.Substring(3, 2);
                chowlyTimePeriod7.end_time = Store.SaturdayEndApp.Substring(0, 2) + ":";
                chowlyTimePeriod7.end_time += Store.SaturdayEndApp.Substring(3, 2);
                orderKDAvailability7.time_periods.Add(chowlyTimePeriod7);

                // Entries go in from Sunday to Saturday.
                orderKDMenu.service_availability.Add(orderKDAvailability1);
                orderKDMenu.service_availability.Add(orderKDAvailability2);
                orderKDMenu.service_availability.Add(orderKDAvailability3);
                orderKDMenu.service_availability.Add(orderKDAvailability4);
                orderKDMenu.service_availability.Add(orderKDAvailability5);
                orderKDMenu.service_availability.Add(orderKDAvailability6);
                orderKDMenu.service_availability.Add(orderKDAvailability7);

                // The service store id is the "DALMERIA_" prefix followed by the store code typed
                // in the form.
                orderKDTop.storeId = "DALMERIA_" + txtOrdersKDStoreCode.Text;
                // The whole menu is sent as a single section under the store id.
                orderKDTop.sections.Add(orderKDMenu);

                string json = Newtonsoft.Json.JsonConvert.SerializeObject(orderKDTop);

                string file = "orderKD.json";
                // Writes the exact payload to a file in the process's working directory,
                // overwriting it on each sync. It is written before the request, so it exists even
                // when the send fails.
                File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), file), json);
                // ContentLength below must be the UTF-8 byte count, not the string length. An item
                // titled "café" is four characters but five bytes.
                Byte[] bytes = encoding.GetBytes(json);
                string username = "dalmeria";
                string password = "<password>";
                String credentials = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                // HttpWebRequest needs ContentLength set before GetRequestStream is called.
                // Writing a different number of bytes than declared makes the request fail.
                httpWebRequest.ContentLength = bytes.Length;
                System.IO.Stream dataStream = httpWebRequest.GetRequestStream();
                dataStream.Write(bytes, 0, bytes.Length);
                dataStream.Close();
                // GetResponse throws WebException for error statuses, so execution continues here
                // only for a success status.
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string returnString = httpWebResponse.ToString();
                var streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                string result = "";
                string line = null;
                // ReadLine strips line breaks, so a multi-line reply is shown joined into one
                // line.
                while ((line = streamReader.ReadLine()) != null)
                {
                    result += line;
                }
                MessageBox.Show(result);
                return true;
            }
            catch (WebException ex)
            {
                // The full exception text is shown first. ex.Response is null when no reply
                // arrived, for example on a timeout or a name lookup failure.
                MessageBox.Show(ex.ToString());
                using (WebResponse response = ex.Response)
                {
                    if (response != null)
                    {
                        // A WebException raised by an HttpWebRequest carries an HttpWebResponse,
                        // so this cast holds for requests built above. The server's error body is
                        // then shown to the user.
                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        Console.WriteLine("Error code: {0}", httpResponse.StatusCode);
                        using (Stream data = response.GetResponseStream())
                        using (var reader = new StreamReader(data))
                        {
                            MessageBox.Show(reader.ReadToEnd());
                        }
                    }
                }
                return returnValue;
            }
        }
        /// <summary>
        /// Runs the empty-menu post. Nothing on this path checks chkOrdersKD.
        /// </summary>
        private void btnDeleteDalmeRia_Click(object sender, EventArgs e)
        {
            deleteMenuToOrderKD();
        }
        /// <summary>
        /// Uses the same endpoint, the same global connection settings and the same send steps as
        /// sendMenuToOrderKD. The body holds the store id and an empty sections list, and there is
        /// no result to return.
        /// </summary>
        private void deleteMenuToOrderKD()
        {
            try
            {
                // These settings are applied again here because this method can run without
                // sendMenuToOrderKD having run first.
                System.Net.ServicePointManager.Expect100Continue = false;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                HttpWebRequest httpWebRequest;
                try
                {
                    httpWebRequest = (HttpWebRequest)WebRequest.Create(txtOrdersKD_URL.Text + "/menu-sync");
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return;
                }
                UTF8Encoding encoding = new UTF8Encoding();
                Body_Request body_Request = new Body_Request();

                // The sections list is set explicitly so the serialized body carries an empty
                // sections array.
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(new OrderKDTop() { storeId = txtOrdersKDStoreCode.Text, sections = new List<OrderKDMenu>() });

                string file = "deleteOrderKD.json";
                // Overwrites a separate file, so the last menu payload in orderKD.json is kept.
                File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), file), json);
                Byte[] bytes = encoding.GetBytes(json);

                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.ContentLength = bytes.Length;
                System.IO.Stream dataStream = httpWebRequest.GetRequestStream();
                dataStream.Write(bytes, 0, bytes.Length);
                dataStream.Close();
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                string returnString = httpWebResponse.ToString();
                var streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                string result = "";
                string line = null;
                while ((line = streamReader.ReadLine()) != null)
                {
                    result += line;
                }
                MessageBox.Show(result);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnUpdateOrderKDInfo_Click(object sender, EventArgs e)
        {
            // Nothing happens when the checkbox is unchecked.
            if (chkOrdersKD.Checked)
            {
                sendSystemInToOrderKD();
            }
        }
    }
}
