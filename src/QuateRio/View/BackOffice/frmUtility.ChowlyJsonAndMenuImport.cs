/*
 * Turns the in-memory menu lists into a delivery-menu JSON document, saves it and posts it to the
 * service's UpdateMenu endpoint, and also exports and imports menu data through Excel workbooks.
 * For the upload, the global category, item, modifier-group and modifier lists are cloned and
 * filtered, then nested into ChowlyTop, menu, subsection, item, customization and option objects,
 * serialized, written to the desktop and sent. For the import, btnImport_Click asks for
 * confirmation, then readExcelFile fills the shared dt field, deleteMenudata clears the current
 * menu, and the insert steps run in turn. The checkbox handlers keep the online-order and delivery
 * fields, and the "others" checkbox, in step with each other.
 */
using DevExpress.XtraEditors;
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using SpreadsheetLight;
using DocumentFormat.OpenXml.Spreadsheet;
using QuateRio.Model;
using QuateRio.Common;
using HidGlobal.OK.Readers;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {

        /// <summary>
        /// Builds one menu document from the visible, delivery-enabled menu data, writes it to a
        /// desktop file and uploads it, showing the service's reply or any exception in a message
        /// box. The first try block builds and saves the JSON; the second always runs afterwards
        /// and posts whatever _json holds, so a failure while building sends an empty body.
        /// </summary>
        private async void copyCategoryMenuModifierNew()
        {
            string _json = "";

            try
            {
                // The global lists are deep-cloned so that the filtering and removal below do not
                // change the lists the rest of the program reads from Global.pos.
                _categoryList = Util.DeepClone(Global.pos.menuCategoryList);
                _menuList = Util.DeepClone(Global.pos.serviceItemList);
                _modifierGroupList = Util.DeepClone(Global.pos.modGroupList);
                _modifierList = Util.DeepClone(Global.pos.modifierList);


                // Only rows with HideOption 0 are kept, at every level of the menu.
                _categoryList = _categoryList.FindAll(x => x.HideOption == 0).ToList();
                _menuList = _menuList.FindAll(x => x.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x => x.HideOption == 0).ToList();
                _modifierList = _modifierList.FindAll(x => x.HideOption == 0).ToList();

                // Items with DeliveryAppItem false are dropped; a category left with no items
                // later produces no subsection.
                _menuList.RemoveAll(x => x.DeliveryAppItem == false);

                // With no visible categories the method ends here: no file is written, no request
                // is sent and no message is shown.
                if (_categoryList.Count == 0)
                    return;

                ChowlyTop newTop = new ChowlyTop();

                ChowlyMenu newMenu = new ChowlyMenu();
                // The single menu takes its id from the first visible category.
                newMenu.id = _categoryList[0].ID.ToString();
                newMenu.title = "All Day Menu";
                newMenu.subtitle = "Everyday menu";
                newMenu.subsections = new List<ChowlySubSection>();

                foreach (MenuCategory category in _categoryList)
                {
                    ChowlySubSection newSetion = new ChowlySubSection();
                    // Each id gets a letter by kind ("a" section, "b" item, "c" customization, "d"
                    // option), so category 12 and item 12 become "a12" and "b12" and stay distinct
                    // within the document.
                    newSetion.id = "a" + category.ID.ToString();
                    newSetion.title = category.Name;
                    newSetion.items = new List<ChowlyItem>();

                    List<ServiceItem> itemList = new List<ServiceItem>();
                    itemList = _menuList.FindAll(delegate (ServiceItem x)
                    {
                        return x.CategoryID == category.ID;
                    });

                    if (itemList != null && itemList.Count > 0)
                    {
                        foreach (ServiceItem item in itemList)
                        {
                            ChowlyItem newItem = new ChowlyItem();
                            newItem.title = item.Name;
                            // A null or empty NameOther becomes an empty description, so the field
                            // is never null in the JSON.
                            if (item.NameOther == null || item.NameOther == "")
                            {
                                newItem.description = "";
                            }
                            else
                            {
                                newItem.description = item.NameOther;
                            }

                            // Prices are rounded to two places, e.g. 3.456 becomes 3.46. Currency
                            // is fixed to USD, the alcohol flag is always false, and tax_rate is
                            // Tax1 as stored.
                            newItem.price = Math.Round(item.Price7, 2);
                            newItem.pickup_price = Math.Round(item.Price6, 2);
                            newItem.plu = "b" + item.ID.ToString();
                            newItem.currency_code = "USD";
                            newItem.is_alcohol = false;
                            newItem.tax_rate = item.Tax1;
                            

                            // A suspension time is sent only for out-of-stock items that have a
                            // SuspendUntil text. Convert.ToDateTime parses it with the current
                            // culture; text it cannot parse throws into the catch below, leaving
                            // _json empty.
                            if (item.OutOfStock && item.SuspendUntil != "")
                            {
                                newItem.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(item.SuspendUntil)).ToString();
                            }
                            else
                            {
                                newItem.suspend_until = "";
                            }

                            // The image URL is the configured base, a slash and the SOption5 file
                            // name, e.g. base ".../img" and "x.jpg" give ".../img/x.jpg"; without
                            // a file name it is empty.
                            if (item.SOption5 != null && item.SOption5 != "")
                            {
                                newItem.image_url = Store.ChowlyImageURL + "/" + item.SOption5;
                            }
                            else
                            {
                                newItem.image_url = "";
                            }

                            newItem.customizations = new List<ChowlyCustomization>();

                            List<ModifierGroup> modifierGroupList = new List<ModifierGroup>();
                            // Modifier groups are linked to an item through MenuID, so each group
                            // is emitted only under the item whose ID it holds.
                            modifierGroupList = _modifierGroupList.FindAll(delegate (ModifierGroup x)
                            {
                                return x.MenuID == item.ID;
                            });

                            if (modifierGroupList != null && modifierGroupList.Count > 0)
                            {
                                foreach (ModifierGroup modifierGroup in modifierGroupList)
                                {
                                    ChowlyCustomization newCustomization = new ChowlyCustomization();
                                    newCustomization.id = "c" + modifierGroup.ID.ToString();


                                    // The group's Description is used as the title when it is not
                                    // an empty string; otherwise its Name is used.
                                    if (modifierGroup.Description != "")
                                    {
                                        newCustomization.title = modifierGroup.Description;
                                    }
                                    else
                                    {
                                        newCustomization.title = modifierGroup.Name;
                                    }


                                    List<Modifier> modifierList = new List<Modifier>();
                                    modifierList = _modifierList.FindAll(delegate (Modifier x)
                                    {
                                        return x.ModGroupID == modifierGroup.ID;
                                    });


                                    // This second list exists only to count the group's
                                    // out-of-stock modifiers for max_permitted.
                                    List<Modifier> modifierList1 = new List<Modifier>();
                                    modifierList1 = _modifierList.FindAll(delegate (Modifier x)
                                    {
                                        return x.ModGroupID == modifierGroup.ID && x.OutOfStock == true;
                                    });


                                    // MaximumQty 0 means the limit is derived: a group of 5
                                    // modifiers with 2 out of stock allows 3. Any other MaximumQty
                                    // is sent as stored, and min_permitted comes from DefaultQty.
                                    if (modifierGroup.MaximumQty == 0)
                                    {
                                        if (modifierList == null)
                                        {
                                            newCustomization.max_permitted = 0;
                                        }
                                        else
                                        {
                                            newCustomization.max_permitted = modifierList.Count - modifierList1.Count;
                                        }
                                    }
                                    else
                                    {
                                        newCustomization.max_permitted = modifierGroup.MaximumQty;
                                    }

                                    newCustomization.min_permitted = modifierGroup.DefaultQty;

                                    newCustomization.customization_options = new List<ChowlyCustomizationOption>();

                                    // A customization is attached to the item only when its group
                                    // has modifiers, so empty groups are left out of the document.
                                    if (modifierList != null && modifierList.Count > 0)
                                    {
                                        foreach (Modifier modifier in modifierList)
                                        {
                                            ChowlyCustomizationOption newOption = new ChowlyCustomizationOption();

                                            // Options are never marked default. Out-of-stock
                                            // modifiers are still listed; they carry a
                                            // suspend_until only when they have a SuspendUntil
                                            // text.
                                            newOption.default_modifier = false;
                                            newOption.plu = "d" + modifier.ID;
                                            newOption.title = modifier.Name;
                                            newOption.price = Math.Round(modifier.Price7, 2);

                                            if (modifier.OutOfStock && modifier.SuspendUntil != "")
                                            {
                                                newOption.suspend_until = Util.DateTimeToUnixTimestamp(Convert.ToDateTime(modifier.SuspendUntil)).ToString();
                                            }
                                            else
                                            {
                                                newOption.suspend_until = "";
                                            }

                                            newCustomization.customization_options.Add(newOption);
                                        }

                                        newItem.customizations.Add(newCustomization);
                                    }
                                }
                            }

                            // Every kept item is added, even one with no customizations.
                            newSetion.items.Add(newItem);
                        }

                        // A subsection is added only when its category has at least one delivery
                        // item.
                        newMenu.subsections.Add(newSetion);
                    }
                }


                // Each day is built the same way: enabled is the inverse of that day's close flag,
                // and one time period is taken from the Begin/End strings by reading characters
                // 0–1 and 3–4, e.g. "09:30:00" gives "09:30". A string shorter than five
                // characters throws ArgumentOutOfRangeException, which the catch below reports.
                ChowlyServiceAvailability newServiceAvailabilitySun = new ChowlyServiceAvailability();
                newServiceAvailabilitySun.enabled = !Store.SundayCloseApp;
                newServiceAvailabilitySun.day_of_week = "sunday";
                ChowlyTimePeriod newTimePeriodSun = new ChowlyTimePeriod();
                newTimePeriodSun.start_time = Store.SundayBeginApp.Substring(0, 2) + ":";
                newTimePeriodSun.start_time += Store.SundayBeginApp.Substring(3, 2);
                newTimePeriodSun.end_time = Store.SundayEndApp.Substring(0, 2) + ":";
                newTimePeriodSun.end_time += Store.SundayEndApp.Substring(3, 2);
                newServiceAvailabilitySun.time_periods.Add(newTimePeriodSun);


                ChowlyServiceAvailability newServiceAvailabilityMon = new ChowlyServiceAvailability();
                newServiceAvailabilityMon.enabled = !Store.MondayCloseApp;
                newServiceAvailabilityMon.day_of_week = "monday";
                ChowlyTimePeriod newTimePeriodMon = new ChowlyTimePeriod();
                newTimePeriodMon.start_time = Store.MondayBeginApp.Substring(0, 2) + ":";
                newTimePeriodMon.start_time += Store.MondayBeginApp.Substring(3, 2);
                newTimePeriodMon.end_time = Store.MondayEndApp.Substring(0, 2) + ":";
                newTimePeriodMon.end_time += Store.MondayEndApp.Substring(3, 2);
                newServiceAvailabilityMon.time_periods.Add(newTimePeriodMon);


                ChowlyServiceAvailability newServiceAvailabilityTue = new ChowlyServiceAvailability();
                newServiceAvailabilityTue.enabled = !Store.TuesdayCloseApp;
                newServiceAvailabilityTue.day_of_week = "tuesday";
                ChowlyTimePeriod newTimePeriodTue = new ChowlyTimePeriod();
                newTimePeriodTue.start_time = Store.TuesdayBeginApp.Substring(0, 2) + ":";
                newTimePeriodTue.start_time += Store.TuesdayBeginApp.Substring(3, 2);
                newTimePeriodTue.end_time = Store.TuesdayEndApp.Substring(0, 2) + ":";
                newTimePeriodTue.end_time += Store.TuesdayEndApp.Substring(3, 2);
                newServiceAvailabilityTue.time_periods.Add(newTimePeriodTue);



                ChowlyServiceAvailability newServiceAvailabilityWen = new ChowlyServiceAvailability();
                newServiceAvailabilityWen.enabled = !Store.WednesdayCloseApp;
                newServiceAvailabilityWen.day_of_week = "wednesday";
                ChowlyTimePeriod newTimePeriodWen = new ChowlyTimePeriod();
                newTimePeriodWen.start_time = Store.WednesdayBeginApp.Substring(0, 2) + ":";
                newTimePeriodWen.start_time += Store.WednesdayBeginApp.Substring(3, 2);
                newTimePeriodWen.end_time = Store.WednesdayEndApp.Substring(0, 2) + ":";
                newTimePeriodWen.end_time += Store.WednesdayEndApp.Substring(3, 2);
                newServiceAvailabilityWen.time_periods.Add(newTimePeriodWen);


                ChowlyServiceAvailability newServiceAvailabilityThu = new ChowlyServiceAvailability();
                newServiceAvailabilityThu.enabled = !Store.ThursdayCloseApp;
                newServiceAvailabilityThu.day_of_week = "thursday";
                ChowlyTimePeriod newTimePeriodThu = new ChowlyTimePeriod();
                newTimePeriodThu.start_time = Store.ThursdayBeginApp.Substring(0, 2) + ":";
                newTimePeriodThu.start_time += Store.ThursdayBeginApp.Substring(3, 2);
                newTimePeriodThu.end_time = Store.ThursdayEndApp.Substring(0, 2) + ":";
                newTimePeriodThu.end_time += Store.ThursdayEndApp.Substring(3, 2);
                newServiceAvailabilityThu.time_periods.Add(newTimePeriodThu);



                ChowlyServiceAvailability newServiceAvailabilityFri = new ChowlyServiceAvailability();
                newServiceAvailabilityFri.enabled = !Store.FridayCloseApp;
                newServiceAvailabilityFri.day_of_week = "friday";
                ChowlyTimePeriod newTimePeriodFri = new ChowlyTimePeriod();
                newTimePeriodFri.start_time = Store.FridayBeginApp.Substring(0, 2) + ":";
                newTimePeriodFri.start_time += Store.FridayBeginApp.Substring(3, 2);
                newTimePeriodFri.end_time = Store.FridayEndApp.Substring(0, 2) + ":";
                newTimePeriodFri.end_time += Store.FridayEndApp.Substring(3, 2);
                newServiceAvailabilityFri.time_periods.Add(newTimePeriodFri);



                ChowlyServiceAvailability newServiceAvailabilitySat = new ChowlyServiceAvailability();
                newServiceAvailabilitySat.enabled = !Store.SaturdayCloseApp;
                newServiceAvailabilitySat.day_of_week = "saturday";
                ChowlyTimePeriod newTimePeriodSat = new ChowlyTimePeriod();
                newTimePeriodSat.start_time = Store.SaturdayBeginApp.Substring(0, 2) + ":";
                newTimePeriodSat.start_time += Store.SaturdayBeginApp.Substring(3, 2);
                newTimePeriodSat.end_time = Store.SaturdayEndApp.Substring(0, 2) + ":";
                newTimePeriodSat.end_time += Store.SaturdayEndApp.Substring(3, 2);
                newServiceAvailabilitySat.time_periods.Add(newTimePeriodSat);



                // Days are appended in order from Sunday to Saturday.
                newMenu.service_availability.Add(newServiceAvailabilitySun);
                newMenu.service_availability.Add(newServiceAvailabilityMon);
                newMenu.service_availability.Add(newServiceAvailabilityTue);
                newMenu.service_availability.Add(newServiceAvailabilityWen);
                newMenu.service_availability.Add(newServiceAvailabilityThu);
                newMenu.service_availability.Add(newServiceAvailabilityFri);
                newMenu.service_availability.Add(newServiceAvailabilitySat);

                newTop.sections.Add(newMenu);

                string filename = "Chowly.json";

                // The file goes to the user's desktop and replaces any earlier file of the same
                // name; an I/O failure here is also caught below.
                string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), filename);
                _json = Newtonsoft.Json.JsonConvert.SerializeObject(newTop);
                File.WriteAllText(filePath, _json);
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and the method still goes on to the upload
                // block.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            try
            {
                // ServicePointManager settings are static for the whole process, so they also
                // apply to connections opened later elsewhere, not only to this request.
                ServicePointManager.Expect100Continue = true;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // A new client is created on each call, and the API key from the store settings
                // goes out as the "ApiKey" header.
                var localStorage = new HttpClient
                {
                    DefaultRequestHeaders = { { "ApiKey", Store.ChowlyMenuApi } }
                };


                string jsonRaw = _json;
                var httpContent = new StringContent(jsonRaw, System.Text.Encoding.UTF8, "application/json");
                String serviceURL = "https://sdk.chowlyinc.com/api/UpdateMenu";

                // The response body is shown whatever the HTTP status, so a rejected upload shows
                // the service's reply rather than raising; only transport failures reach the
                // catch.
                var response = await localStorage.PostAsync(serviceURL, httpContent);
                System.Windows.Forms.MessageBox.Show(response.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Exports the active menu structure to an .xlsx file chosen by the user, one row per
        /// modifier. The inner joins mean only menus that have an active modifier in an active
        /// group and active category appear, and the ordering keeps the rows of one category, menu
        /// and group next to each other.
        /// </summary>
        private void btnUpdateChowlyMenu_Click_OLD(object sender, EventArgs e)
        {
            try
            {
                SqlServerDB pSQL = new SqlServerDB();

                string strSQL = "select Menu_Modifier_Group.Active, Menu_Modifier.ID as MODID , Menu_Modifier_Group.ID as ModfierGroupID, Menu.ID as MenuID, Menu_Category.ID as CategoryID " +
                    ",  Menu_Category.Name as CategoryName, Menu.Name as MenuName, Menu.Price as MenuPrice, Menu_Modifier_Group.Name As ModGroup, Menu_Modifier.Name as ModName, Menu_Modifier.Price as ModPrice " +
                    "from Menu_Modifier inner Join Menu On Menu.ID = Menu_Modifier.MenuID and Menu.Active = 'true' and Menu_Modifier.Active = 'True'  " +
                    "inner Join Menu_Modifier_Group On Menu_Modifier_Group.ID = Menu_Modifier.ModGroupID and Menu_Modifier_Group.Active = 'True'  " +
                    "inner Join Menu_Category On Menu_Category.ID = Menu.CategoryID and Menu_Category.Active = 'True'  " +
                    "order by Menu_Category.DispOrder,  Menu.DispOrder, Menu_Modifier_Group.DispOrder, Menu_Modifier.DisplayOrder";

                System.Data.DataSet ds = pSQL.GetDataSet(strSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    string myDocsFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                    string strPath = "";

                    SaveFileDialog ofd = new SaveFileDialog();
                    ofd.InitialDirectory = myDocsFolderPath;
                    ofd.Filter = "excel files|*.xlsx";
                    ofd.Title = "";
                    // The dialog result is not checked; cancelling leaves FileName empty, which
                    // returns below before the Done popup.
                    ofd.ShowDialog();

                    if (ofd.FileName != "")
                        strPath = ofd.FileName;
                    else
                        return;


                    SLDocument sl = new SLDocument();

                    sl.SetCellValue(1, 1, "Category Name");
                    sl.SetCellValue(1, 2, "Menu Name");
                    sl.SetCellValue(1, 3, "Menu Price");
                    sl.SetCellValue(1, 4, "Modifier Group");
                    sl.SetCellValue(1, 5, "Modifier Name");
                    sl.SetCellValue(1, 6, "Mod~ Price");

                    sl.SetColumnWidth(1, 20);
                    sl.SetColumnWidth(2, 30);
                    sl.SetColumnWidth(3, 15);
                    sl.SetColumnWidth(4, 20);
                    sl.SetColumnWidth(5, 30);
                    sl.SetColumnWidth(6, 15);

                    // style1 right-aligns the price columns, style3 left-aligns the text columns
                    // and style4 centers the header row.
                    SLStyle style1 = sl.CreateStyle();
                    style1.Alignment.Horizontal = HorizontalAlignmentValues.Right;
                    style1.FormatCode = "#,###,##0.00";

                    SLStyle style2 = sl.CreateStyle();
                    style2.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                    style2.FormatCode = "#,###,##0.00";

                    SLStyle style3 = sl.CreateStyle();
                    style3.Alignment.Horizontal = HorizontalAlignmentValues.Left;
                    style3.FormatCode = "#,###,##0.00";

                    SLStyle style4 = sl.CreateStyle();
                    style4.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                    style4.FormatCode = "0";

                    sl.SetColumnStyle(1, style3);
                    sl.SetColumnStyle(2, style3);
                    sl.SetColumnStyle(3, style1);
                    sl.SetColumnStyle(4, style3);
                    sl.SetColumnStyle(5, style3);
                    sl.SetColumnStyle(6, style1);

                    sl.SetRowStyle(0, style4);
                    sl.SetRowStyle(1, style4);

                    // Data row i is written to sheet row i + 2, below the header in row 1.
                    int nRow = 2;

                    // These hold the previous row's IDs, so a name is written only on the first
                    // row of each run; for three modifiers of one menu, the menu name and price
                    // appear on the first of the three sheet rows and the two below stay blank.
                    // Starting at 0 makes the first row write all names.
                    int CategoryID = 0; // category name , category id
                    int MenuID = 0;
                    int GroupID = 0;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (CategoryID != Convert.ToInt32(ds.Tables[0].Rows[i]["CategoryID"]))
                        {
                            sl.SetCellValue((i + nRow), 1, Convert.ToString(ds.Tables[0].Rows[i]["CategoryName"]));
                            CategoryID = Convert.ToInt32(ds.Tables[0].Rows[i]["CategoryID"]);
                        }

                        if (MenuID != Convert.ToInt32(ds.Tables[0].Rows[i]["MenuID"]))
                        {
                            sl.SetCellValue((i + nRow), 2, Convert.ToString(ds.Tables[0].Rows[i]["MenuName"]));

                            // Prices are stored as text formatted with the current culture's
                            // currency, e.g. 4.5 becomes "$4.50" under en-US.
                            sl.SetCellValue((i + nRow), 3, Convert.ToDecimal(ds.Tables[0].Rows[i]["MenuPrice"]).ToString("C"));

                            MenuID = Convert.ToInt32(ds.Tables[0].Rows[i]["MenuID"]);
                        }

                        if (GroupID != Convert.ToInt32(ds.Tables[0].Rows[i]["ModfierGroupID"]))
                        {
                            sl.SetCellValue((i + nRow), 4, Convert.ToString(ds.Tables[0].Rows[i]["ModGroup"]));
                            GroupID = Convert.ToInt32(ds.Tables[0].Rows[i]["ModfierGroupID"]);
                        }

                        sl.SetCellValue((i + nRow), 5, Convert.ToString(ds.Tables[0].Rows[i]["ModName"]));

                        sl.SetCellValue((i + nRow), 6, Convert.ToDecimal(ds.Tables[0].Rows[i]["ModPrice"]).ToString("C"));
                    }
                    sl.SaveAs(strPath);
                }
                // The popup also appears when the query returned no rows and no file was written.
                Util.popupMessage("*                         Done!                         *\n\n");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void CloseApp_Changed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The folder browser opens at the folder already in the text box, and only OK changes it.
        /// </summary>
        private void btnSlideFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = txtChowlyLocalImageFolder.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtChowlyLocalImageFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// After confirmation, marks pending card transactions (BatchNum '-1') dated within the
        /// last ten days with BatchNum '1000'; run at 14:00 on some day, it covers rows from 14:00
        /// ten days earlier onward. The cutoff is sent as a string in the current culture's format
        /// and converted by SQL Server for the comparison.
        /// </summary>
        private void btnCardClose_Click(object sender, EventArgs e)
        {
            try
            {
                frmMessageYesNoSmall msg = new frmMessageYesNoSmall();
                msg.Message = "Do you want to clear creditcard transactions?";

                if (msg.ShowDialog() == DialogResult.Yes)
                {
                    try
                    {
                        // This opens its own connection from the remote connection string instead
                        // of using the SqlServerDB helper.
                        SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "Update CCTransactions set BatchNum='1000' Where TrDate >= @TrDate And BatchNum = '-1';";
                        cmd.Parameters.AddWithValue("@TrDate", DateTime.Now.AddDays(-10).ToString());
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                        args.Caption = "Information";
                        args.Text = "*                              Done.                              *\n\n";
                        args.Buttons = new DialogResult[] { DialogResult.OK };
                        args.Showing += Util.Args_Showing_OK;
                        XtraMessageBox.Show(args).ToString();
                    }
                    catch (Exception ex)
                    {
                        // Database errors show only their message; the outer catch shows the full
                        // exception for failures in the confirmation dialog.
                        System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void btnOnlineOrders_Click(object sender, EventArgs e)
        {
            // The form is opened modeless, so each click opens another instance.
            frmOnlineOrders frm = new frmOnlineOrders();
            frm.Show();
        }

        private void chkOnlineOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Changes are ignored until loading is done, so putting stored settings into the
            // checkbox does not overwrite the text fields.
            if (!bDoneLoading)
                return;

            // Unchecking clears the order URL and store code; checking fills in default URLs and
            // also replaces whatever is in the image URL field.
            if (!chkOnlineOrder.Checked)
            {
                txtOnlineOrderUrl.Text = "";
                txtStoreCodeOnline.Text = "";
                return;
            }

            txtOnlineOrderUrl.Text = "https://onlineorder.example";

            txtChowlyImageURL.Text = "https://menuimages.example/chowly_images/test";
        }

        private void chkChowly_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the online-order handler, this has no loading guard and runs during load too.
            // Unchecking clears the API key and image URL and unchecks and disables the "others"
            // box; checking only re-enables that box and restores no values.
            if (!chkChowly.Checked)
            {
                txtChowlyMenuApi.Text = "";
                txtChowlyImageURL.Text = "";
                chkChowlyOthers.Checked = false;
                chkChowlyOthers.Enabled = false;
                return;
            }

            chkChowlyOthers.Enabled = true;
        }

        /// <summary>
        /// Replaces the menu with the contents of a chosen workbook after a Yes/No warning; No, or
        /// closing the box, changes nothing.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "  Information";
                args.Text = "*          All Menu data will be deleted !!!.          *\n"
                  + "              Do you want to continue ?         \n\n";
                    args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    args.Showing += Util.Args_Showing_YesNo;

                result = XtraMessageBox.Show(args);

                if (result == DialogResult.Yes)
                {
                    // The file is read first, and the existing menu is deactivated only when the
                    // file loaded into dt.
                    dt = null;

                    readExcelFile();

                    if (dt == null)
                        return;

                    // deleteMenudata shows its own errors and does not throw, so the inserts still
                    // run after a failed clear.
                    deleteMenudata();

                    // An exception from any insert step reaches the catch below, skipping the
                    // later steps and the DONE message, while the changes already made stay in
                    // place.
                    insertCategory();

                    insertMenu();

                    insertModGroup();

                    insertModifier();

                    System.Windows.Forms.MessageBox.Show("*                         DONE                         *\n");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Clears the current menu in one batch: menus and categories are kept but set inactive,
        /// while modifiers and modifier groups are deleted. If DbConnect returns false, nothing
        /// runs and no message is shown; DbClose runs in every case.
        /// </summary>
        private void deleteMenudata()
        {
            SqlServerDB pSQL = new SqlServerDB();
            string strSQL = "Update Menu Set Active = 'false'; Update Menu_Category Set Active = 'false';" +
                "   Delete From Menu_Modifier;  Delete From Menu_Modifier_Group; ";
            try
            {
                if (pSQL.DbConnect())
                {
                    pSQL.DbOpen();

                    if (!pSQL.DbCommand(strSQL))
                        System.Windows.Forms.MessageBox.Show(pSQL.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                pSQL.DbClose();
            }
        }

        /// <summary>
        /// Deletes every row from all four menu tables instead of deactivating menus and
        /// categories.
        /// </summary>
        private void deleteMenudata_OLD()
        {
            SqlServerDB pSQL = new SqlServerDB();
            string strSQL = "Delete From Menu; Delete From Menu_Category;" +
                "   Delete From Menu_Modifier;  Delete From Menu_Modifier_Group; ";
            try
            {
                if (pSQL.DbConnect())
                {
                    pSQL.DbOpen();

                    if (!pSQL.DbCommand(strSQL))
                        System.Windows.Forms.MessageBox.Show(pSQL.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                pSQL.DbClose();
            }
        }

        /// <summary>
        /// Loads the first worksheet of a user-chosen workbook into dt, one DataTable column per
        /// header cell. Cancelling the dialog or choosing another extension leaves dt unchanged,
        /// which the caller has set to null.
        /// </summary>
        private void readExcelFile()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileExt = System.IO.Path.GetExtension(openFileDialog.FileName);
                    // The comparison is case-sensitive, so ".XLSX" is rejected. An .xls file
                    // passes this check, but SpreadsheetDocument can only open the Open XML
                    // format, and that error is caught below.
                    if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                    {
                        try
                        {
                            // The workbook is opened read-only (false) and disposed when reading
                            // ends.
                            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(openFileDialog.FileName, false))
                            {
                                // Only the first Sheet element in the workbook, the first tab in
                                // workbook order, is read.
                                var sheet = doc.WorkbookPart.Workbook.Sheets.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.Sheet>();
                                IEnumerable<DocumentFormat.OpenXml.Spreadsheet.Row> rows = (doc.WorkbookPart.GetPartById(sheet.Id.Value) as WorksheetPart).Worksheet.GetFirstChild<SheetData>().Descendants<Row>();

                                dt = new DataTable();
                                foreach (Row row in rows)
                                {
                                    // Header cells become column names in the order they appear,
                                    // without reading their references. Duplicate header text
                                    // makes Columns.Add throw, which the catch below handles. A
                                    // sheet with only a header row still gives a non-null, empty
                                    // dt, so the import goes on.
                                    if (row.RowIndex.Value == 1) //First header row
                                    {
                                        foreach (Cell cell in row.Descendants<Cell>())
                                        {
                                            dt.Columns.Add(GetValue(doc, cell));
                                        }
                                    }
                                    else
                                    {
                                        // An empty row is appended first and then filled in place
                                        // through dt.Rows.Count - 1.
                                        dt.Rows.Add();
                                        int i = 0;
                                        foreach (Cell cell in row.Descendants<Cell>())
                                        {
                                            // Cell values are placed by their column reference, or by
                                            // position when it is missing. A cell beyond the header
                                            // columns throws here.
                                            if (cell.CellReference != null && cell.CellReference.HasValue)
                                                i = GetColumnIndex(cell.CellReference.Value);
                                            dt.Rows[dt.Rows.Count - 1][i] = GetValue(doc, cell);
                                            i++;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors while reading are shown but not rethrown; dt is cleared so
                            // the import does not go on.
                            dt = null;
                            System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception)
            {
                // Errors from the file dialog itself are passed up to the caller's catch.
                throw;
            }
        }

        /// <summary>
        /// Converts the letters at the start of a cell reference, read as base 26 with A = 1, into
        /// a zero-based column index. "B7" gives 2, returned as 1; "AA10" gives 1 × 26 + 1 = 27,
        /// returned as 26. Lowercase letters count the same, and a reference with no leading
        /// letters returns -1.
        /// </summary>
        private static int GetColumnIndex(string cellReference)
        {
            int index = 0;
            foreach (char c in cellReference)
            {
                if (!char.IsLetter(c))
                    break;
                index = index * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            }
            return index - 1;
        }
    }
}
