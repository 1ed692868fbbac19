/*
 * Builds menu payloads from category, menu item, modifier group and modifier lists and posts them
 * as JSON to a self-order station or an online kitchen, asks either end to clear its menu, and
 * runs fixed SQL maintenance against the local and cloud databases. Each send button runs the same
 * chain: a copy method fills the four underscore lists from stored procedures or from Global.pos,
 * the four extract methods write those lists to JSON files in the working directory and store them
 * in the json* fields, and a send method builds the request body from those json* fields. The
 * json* fields are the only link between extract and send, so the extracts must run first. The
 * clear and delete buttons ask for Yes/No confirmation before doing anything. Most failures are
 * caught and shown in message boxes; because each step catches its own, a button handler carries
 * on through its later steps after an earlier one fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dapper;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuateRio.View.BackOffice
{
    public partial class frmZUtility : Form
    {
        /// <summary>
        /// Working lists filled by the two copy methods and read by the extract methods. The copy
        /// methods replace these references several times while filtering, so after each run they
        /// point to new lists.
        /// </summary>
        List<MenuCategory> _categoryList = new List<MenuCategory>();
        List<ServiceItem> _menuList = new List<ServiceItem>();
        List<ModifierGroup> _modifierGroupList = new List<ModifierGroup>();
        List<Model.Modifier> _modifierList = new List<Model.Modifier>();
        /// <summary>
        /// Despite their names these hold lists, not JSON text: each extract method stores the list
        /// it has just serialized here, and the send methods put these four into the request body.
        /// They stay null until the matching extract runs.
        /// </summary>
        List<MenuCategory> jsonCategoryString = null;
        List<ServiceItem> jsonMenuString = null;
        List<ModifierGroup> jsonModifierGroupString = null;
        List<Model.Modifier> jsonModifierString = null;

        public frmZUtility()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound to the button labelled "Return"; closing the form is its only action.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prepares the four lists for the self-order station. With parDeleteFlag 0, categories and
        /// items come from stored procedures; any other value takes them from Global.pos through
        /// Util.DeepClone. Modifier groups and modifiers always come from Global.pos. All four are
        /// then cut to HideOption 0, each item and category gets a Delete mark (0 when self-order
        /// and active, 1 otherwise), modifier groups and modifiers are cut to those attached to
        /// self-order items, and with flag 1 items and categories not marked SelfOrderItem are
        /// removed.
        /// </summary>
        private void copyCategoryMenuModifier(int parDeleteFlag)
        {
            try
            {
                if (parDeleteFlag == 0)
                {
                    // Only categories and items are cleared here; the modifier lists are replaced
                    // further down on both paths.
                    _categoryList.Clear();
                    _menuList.Clear();
                    Database _DB = new Database();

                    try
                    {
                        // DbOpen runs only after DbConnect returns true; if it returns false
                        // nothing is loaded and both lists stay empty, while the finally block
                        // still calls DbClose.
                        if (_DB.DbConnect())
                        {
                            _DB.DbOpen();

                            DynamicParameters dyParam = new DynamicParameters();

                            // Dapper arguments: no transaction, buffered results, default timeout,
                            // run as a stored procedure. CategoryStatus is reset to 0 on every
                            // returned row, but only categories with Inventory false and Active
                            // true are kept.
                            foreach (MenuCategory obj in _DB.conn.Query<MenuCategory>("CategoryViewOrSearchAll", dyParam, null, true, null, CommandType.StoredProcedure).ToList())
                            {
                                obj.CategoryStatus = 0;
                                if (obj.Inventory == false && obj.Active == true)
                                    _categoryList.Add(obj);
                            }

                            dyParam = new DynamicParameters();

                            foreach (ServiceItem obj in _DB.conn.Query<ServiceItem>("MenuViewOrSearchAllSync", dyParam, null, true, null, CommandType.StoredProcedure).ToList())
                            {
                                // ItemStatus is reset on every row before the Inventory/Active
                                // filter, as CategoryStatus is for categories above.
                                obj.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_NONE;

                                if (obj.Inventory == false && obj.Active == true)
                                {
                                    // Tax slots are rebuilt to line up with the store's rates: the
                                    // originals are saved, all three slots are cleared to 0 with
                                    // rule "0", and each positive original rate moves with its
                                    // rule into the slot whose Store rate it equals. Example:
                                    // Store.Tax1Rate 8 and Tax2Rate 5; an item with Tax1 5 rule
                                    // "1" and Tax2 8 rule "2" ends with Tax1 8 rule "2" and Tax2 5
                                    // rule "1". A rate equal to no store rate is dropped.
                                    decimal tax1 = obj.Tax1, tax2 = obj.Tax2, tax3 = obj.Tax3;
                                    string tax1Rule = obj.Tax1Rule, tax2Rule = obj.Tax2Rule, tax3Rule = obj.Tax3Rule;

                                    obj.Tax1 = 0;
                                    obj.Tax1Rule = "0";
                                    obj.Tax2 = 0;
                                    obj.Tax2Rule = "0";
                                    obj.Tax3 = 0;
                                    obj.Tax3Rule = "0";

                                    // Each original rate is checked against Store.Tax1Rate first,
                                    // then Tax2Rate, then Tax3Rate, so if two store rates are
                                    // equal the lower slot is chosen.
                                    if (tax1 > 0)
                                    {
                                        if (tax1 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax1;
                                            obj.Tax1Rule = tax1Rule;
                                        }
                                        else if (tax1 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax1;
                                            obj.Tax2Rule = tax1Rule;
                                        }
                                        else if (tax1 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax1;
                                            obj.Tax3Rule = tax1Rule;
                                        }
                                    }
                                    // Runs after the tax1 block, so when tax2 lands in the same
                                    // slot as tax1 (both equal one store rate) tax2 and its rule
                                    // overwrite it; the tax3 block below overwrites both in the
                                    // same way.
                                    if (tax2 > 0)
                                    {
                                        if (tax2 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax2;
                                            obj.Tax1Rule = tax2Rule;
                                        }
                                        else if (tax2 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax2;
                                            obj.Tax2Rule = tax2Rule;
                                        }
                                        else if (tax2 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax2;
                                            obj.Tax3Rule = tax2Rule;
                                        }
                                    }
                                    if (tax3 > 0)
                                    {
                                        if (tax3 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax3;
                                            obj.Tax1Rule = tax3Rule;
                                        }
                                        else if (tax3 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax3;
                                            obj.Tax2Rule = tax3Rule;
                                        }
                                        else if (tax3 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax3;
                                            obj.Tax3Rule = tax3Rule;
                                        }
                                    }

                                    _menuList.Add(obj);
                                }
                            }
                        }
                    }
                    catch (Exception EDB)
                    {
                        // A database failure shows the full exception text; the method then goes
                        // on with whatever rows were added before the failure.
                        MessageBox.Show(EDB.ToString());
                    }
                    finally
                    {
                        _DB.DbClose();
                    }
                }
                else
                {
                    // Any flag other than 0 takes categories and items from Global.pos through
                    // Util.DeepClone; no Inventory/Active filter and no tax remapping is applied
                    // on this path.
                    _categoryList = Util.DeepClone(Global.pos.menuCategoryList);
                    _menuList = Util.DeepClone(Global.pos.serviceItemList);
                }

                // Modifier groups and modifiers come from Global.pos on both paths.
                _modifierGroupList = Util.DeepClone(Global.pos.modGroupList);
                _modifierList = Util.DeepClone(Global.pos.modifierList);

                // Only entries with HideOption 0 survive; every step below works on these cut
                // lists.
                _categoryList = _categoryList.FindAll(x => x.HideOption == 0).ToList();
                _menuList = _menuList.FindAll(x => x.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x => x.HideOption == 0).ToList();
                _modifierList = _modifierList.FindAll(x => x.HideOption == 0).ToList();

                // Self-order items get Delete 0, others 1. A category is flagged SelfOrderItem
                // when it holds at least one self-order item; this only ever sets the flag to
                // true, so a category already true in the source stays true even if none of its
                // items qualifies.
                foreach (ServiceItem menu in _menuList)
                {
                    if (menu.SelfOrderItem)
                    {
                        if (_categoryList.Any(x => x.ID == menu.CategoryID))
                            _categoryList.Find(x => x.ID == menu.CategoryID).SelfOrderItem = true;
                        menu.Delete = 0;
                    }
                    else
                    {
                        menu.Delete = 1;
                    }
                    // An empty char array makes TrimStart strip leading white space. A null Name
                    // is left as null.
                    menu.Name = menu.Name?.TrimStart(Array.Empty<char>());
                }

                // Category Delete follows its SelfOrderItem flag, so the item loop above must have
                // raised the flags first.
                foreach (MenuCategory category in _categoryList)
                {
                    if (category.SelfOrderItem)
                        category.Delete = 0;
                    else
                        category.Delete = 1;
                }

                // Runs after the SelfOrderItem pass so an inactive category ends with Delete 1
                // whatever its flag; the item loop below does the same for inactive items.
                foreach (MenuCategory category in _categoryList)
                {
                    if (category.Active == false)
                        category.Delete = 1;
                }

                foreach (ServiceItem menu in _menuList)
                {
                    if (menu.Active == false)
                        menu.Delete = 1;
                }

                // Keeps only modifier groups whose MenuID is the ID of a self-order item. Items
                // with SelfOrderItem false contribute nothing, so their groups are dropped even
                // though, with flag 0, the items themselves stay in the list with Delete 1.
                List<ModifierGroup> tempModifierGroup = new List<ModifierGroup>();
                List<Model.Modifier> tempModifier = new List<Model.Modifier>();
                foreach (ServiceItem obj in _menuList)
                {
                    if (obj.SelfOrderItem == true)
                    {
                        foreach (ModifierGroup obj1 in _modifierGroupList)
                        {
                            if (obj1.MenuID == obj.ID)
                                tempModifierGroup.Add(obj1);
                        }
                    }
                }
                _modifierGroupList = tempModifierGroup;

                foreach (ServiceItem obj in _menuList)
                {
                    if (obj.SelfOrderItem == true)
                    {
                        // Same cut for modifiers. The name trim sits inside the inner loop, so it
                        // touches every modifier in the list once per self-order item, matched or
                        // not; with no self-order item at all no modifier name is trimmed.
                        foreach (Model.Modifier obj1 in _modifierList)
                        {
                            if (obj1.MenuID == obj.ID)
                                tempModifier.Add(obj1);

                            obj1.Name = obj1.Name?.TrimStart(Array.Empty<char>());
                        }
                    }
                }
                _modifierList = tempModifier;

                // Only the clean send (flag 1) drops non-self-order items and categories, and it
                // does so after the modifier cut has already used the full item list. Entries kept
                // can still carry Delete 1 when Active is false, since this path never filtered on
                // Active.
                if (parDeleteFlag == 1) // clean menu
                {
                    _menuList.RemoveAll(x => x.SelfOrderItem == false);
                    _categoryList.RemoveAll(x => x.SelfOrderItem == false);
                }
            }
            catch (Exception Ex)
            {
                // Any other failure during preparation is shown with its full text, and the lists
                // are left as they were at that point.
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Online-kitchen version of the preparation. Source, HideOption cut, tax remapping and
        /// modifier cut match the self-order version, but every choice keys on OnlineOrderItem.
        /// Differences: items with BExcludeJson set are removed with their modifier groups and
        /// modifiers, items whose category is not in the category list are dropped, category flags
        /// are raised only after that drop, and no names are trimmed.
        /// </summary>
        private void copyCategoryMenuModifier_Online(int parDeleteFlag)
        {
            try
            {
                if (parDeleteFlag == 0)
                {
                    _categoryList.Clear();
                    _menuList.Clear();
                    Database _DB = new Database();

                    try
                    {
                        if (_DB.DbConnect())
                        {
                            _DB.DbOpen();

                            DynamicParameters dyParam = new DynamicParameters();

                            foreach (MenuCategory obj in _DB.conn.Query<MenuCategory>("CategoryViewOrSearchAll", dyParam, null, true, null, CommandType.StoredProcedure).ToList())
                            {
                                obj.CategoryStatus = 0;
                                if (obj.Inventory == false && obj.Active == true)
                                    _categoryList.Add(obj);
                            }

                            dyParam = new DynamicParameters();

                            foreach (ServiceItem obj in _DB.conn.Query<ServiceItem>("MenuViewOrSearchAllSync", dyParam, null, true, null, CommandType.StoredProcedure).ToList())
                            {
                                obj.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_NONE;

                                if (obj.Inventory == false && obj.Active == true)
                                {
                                    decimal tax1 = obj.Tax1, tax2 = obj.Tax2, tax3 = obj.Tax3;
                                    string tax1Rule = obj.Tax1Rule, tax2Rule = obj.Tax2Rule, tax3Rule = obj.Tax3Rule;

                                    obj.Tax1 = 0;
                                    obj.Tax1Rule = "0";
                                    obj.Tax2 = 0;
                                    obj.Tax2Rule = "0";
                                    obj.Tax3 = 0;
                                    obj.Tax3Rule = "0";

                                    if (tax1 > 0)
                                    {
                                        if (tax1 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax1;
                                            obj.Tax1Rule = tax1Rule;
                                        }
                                        else if (tax1 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax1;
                                            obj.Tax2Rule = tax1Rule;
                                        }
                                        else if (tax1 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax1;
                                            obj.Tax3Rule = tax1Rule;
                                        }
                                    }
                                    if (tax2 > 0)
                                    {
                                        if (tax2 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax2;
                                            obj.Tax1Rule = tax2Rule;
                                        }
                                        else if (tax2 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax2;
                                            obj.Tax2Rule = tax2Rule;
                                        }
                                        else if (tax2 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax2;
                                            obj.Tax3Rule = tax2Rule;
                                        }
                                    }
                                    if (tax3 > 0)
                                    {
                                        if (tax3 == Store.Tax1Rate)
                                        {
                                            obj.Tax1 = tax3;
                                            obj.Tax1Rule = tax3Rule;
                                        }
                                        else if (tax3 == Store.Tax2Rate)
                                        {
                                            obj.Tax2 = tax3;
                                            obj.Tax2Rule = tax3Rule;
                                        }
                                        else if (tax3 == Store.Tax3Rate)
                                        {
                                            obj.Tax3 = tax3;
                                            obj.Tax3Rule = tax3Rule;
                                        }
                                    }

                                    _menuList.Add(obj);
                                }
                            }
                        }
                    }
                    catch (Exception EDB)
                    {
                        MessageBox.Show(EDB.ToString());
                    }
                    finally
                    {
                        _DB.DbClose();
                    }
                }
                else
                {
                    _categoryList = Util.DeepClone(Global.pos.menuCategoryList);
                    _menuList = Util.DeepClone(Global.pos.serviceItemList);
                }

                _modifierGroupList = Util.DeepClone(Global.pos.modGroupList);
                _modifierList = Util.DeepClone(Global.pos.modifierList);

                _categoryList = _categoryList.FindAll(x => x.HideOption == 0).ToList();
                _menuList = _menuList.FindAll(x => x.HideOption == 0).ToList();
                _modifierGroupList = _modifierGroupList.FindAll(x => x.HideOption == 0).ToList();
                _modifierList = _modifierList.FindAll(x => x.HideOption == 0).ToList();

                foreach (ServiceItem sItem in _menuList)
                {
                    // An excluded online item takes its modifier groups and modifiers out of the
                    // lists here; the item itself is removed just below.
                    if (sItem.OnlineOrderItem == true)
                    {
                        if(sItem.BExcludeJson == true)
                        {
                            _modifierGroupList.RemoveAll(x => x.MenuID == sItem.ID);
                            _modifierList.RemoveAll(x => x.MenuID == sItem.ID);
                        }
                        sItem.Delete = 0;
                    }
                    else
                        sItem.Delete = 1;
                }
                // Removes every BExcludeJson item, online or not. A non-online excluded item still
                // has its modifiers in the lists at this point, but the modifier cut below drops
                // them because it keeps only those of online items.
                _menuList.RemoveAll(x => x.BExcludeJson == true);

                // Keeps only items whose CategoryID matches a category still in the list. Example:
                // an item in a category with HideOption 1, or with flag 0 in an inactive or
                // inventory category, is removed here and so reaches neither the item payload nor
                // the modifier cut.
                List<ServiceItem> tempMenu = new List<ServiceItem>();
                foreach (ServiceItem menu in _menuList)
                {
                    if (_categoryList.Find(x => x.ID == menu.CategoryID) != null)
                    {
                        tempMenu.Add(menu);
                    }
                }
                // _menuList becomes the result of Util.DeepClone on the kept items; the loops
                // below act on that result.
                _menuList = Util.DeepClone(tempMenu);

                // Category OnlineOrderItem is raised from the items that survived the category
                // check, and is only ever set to true.
                foreach (ServiceItem menu in _menuList)
                {
                    if (menu.OnlineOrderItem)
                    {
                        if (_categoryList.Any(x => x.ID == menu.CategoryID))
                            _categoryList.Find(x => x.ID == menu.CategoryID).OnlineOrderItem = true;
                    }
                }

                // Category Delete follows OnlineOrderItem, then inactive categories and items are
                // forced to Delete 1, in the same order as the self-order version.
                foreach (MenuCategory category in _categoryList)
                {
                    if (category.OnlineOrderItem)
                        category.Delete = 0;
                    else
                        category.Delete = 1;
                }

                foreach (MenuCategory category in _categoryList)
                {
                    if (category.Active == false)
                        category.Delete = 1;
                }

                foreach (ServiceItem menu in _menuList)
                {
                    if (menu.Active == false)
                        menu.Delete = 1;
                }

                // Modifier groups and modifiers are cut to those attached to online items; groups
                // of excluded items are already gone.
                List<ModifierGroup> tempModifierGroup = new List<ModifierGroup>();
                List<Model.Modifier> tempModifier = new List<Model.Modifier>();
                foreach (ServiceItem obj in _menuList)
                {
                    if (obj.OnlineOrderItem == true)
                    {
                        foreach (ModifierGroup obj1 in _modifierGroupList)
                        {
                            if (obj1.MenuID == obj.ID)
                                tempModifierGroup.Add(obj1);
                        }
                    }
                }
                _modifierGroupList = tempModifierGroup;

                foreach (ServiceItem obj in _menuList)
                {
                    if (obj.OnlineOrderItem == true)
                    {
                        foreach (Model.Modifier obj1 in _modifierList)
                        {
                            if (obj1.MenuID == obj.ID)
                                tempModifier.Add(obj1);
                        }
                    }
                }
                _modifierList = tempModifier;

                // As in the self-order version, only the clean send removes entries without
                // OnlineOrderItem.
                if (parDeleteFlag == 1) // clean menu
                {
                    _menuList.RemoveAll(x => x.OnlineOrderItem == false);
                    _categoryList.RemoveAll(x => x.OnlineOrderItem == false);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }


        /// <summary>
        /// Full replace at the self-order station: lists come from Global.pos (flag 1), are written
        /// out by the four extracts, and are posted with clean 1. The send result is ignored; the
        /// send method reports its own outcome.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            copyCategoryMenuModifier(1);

            extractCategory();
            extractMenu();
            extractModifierGroup();
            extractModifier();

            sendMenuToSelfOrder(1); 
        }

        /// <summary>
        /// Writes the category list as JSON to Category.json in the current working directory,
        /// replacing any earlier file. The field is set before the write, so the send still gets
        /// the list if writing the file fails.
        /// </summary>
        void extractCategory()
        {
            try
            {
                string fileName = "Category.json";
                string filePath = Path.Combine(Directory.GetCurrentDirectory(), fileName);

                string json = JsonConvert.SerializeObject(_categoryList);

                jsonCategoryString = _categoryList;

                File.WriteAllText(filePath, json);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as extractCategory, for the item list and Menu.json.
        /// </summary>
        void extractMenu()
        {
            try
            {
                string fileName = "Menu.json";
                string filePath = Path.Combine(Directory.GetCurrentDirectory(), fileName);

                string json = JsonConvert.SerializeObject(_menuList);

                jsonMenuString = _menuList;

                File.WriteAllText(filePath, json);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void extractModifierGroup()
        {
            try
            {
                string fileName = "ModifierGroup.json";
                string filePath = Path.Combine(Directory.GetCurrentDirectory(), fileName);

                // Keeps a modifier group only when _modifierList has at least one active modifier
                // whose ModGroupID is that group's ID. Example: a group whose modifiers are all
                // inactive is left out of ModifierGroup.json and of jsonModifierGroupString, while
                // _modifierGroupList keeps it and its modifiers still go to Modifier.json.
                List<ModifierGroup> tempModifierGroup = new List<ModifierGroup>();
                foreach (ModifierGroup modGroup in _modifierGroupList)
                {
                    if (_modifierList.Any(x => x.ModGroupID == modGroup.ID && x.Active == true))
                        tempModifierGroup.Add(modGroup);
                }
                string json = JsonConvert.SerializeObject(tempModifierGroup);

                jsonModifierGroupString = tempModifierGroup;

                File.WriteAllText(filePath, json);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes _modifierList unchanged to Modifier.json; unlike the group extract, inactive
        /// modifiers are not filtered out.
        /// </summary>
        void extractModifier()
        {
            try
            {
                string fileName = "Modifier.json";
                string filePath = Path.Combine(Directory.GetCurrentDirectory(), fileName);

                string json = JsonConvert.SerializeObject(_modifierList);

                jsonModifierString = _modifierList;

                File.WriteAllText(filePath, json);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Posts the prepared lists to the self-order station and shows the counts it returns.
        /// Returns true after a reply was read and shown; any exception, including the WebException
        /// that HttpWebRequest raises for an error status, is shown in full and gives false.
        /// </summary>
        private Boolean sendMenuToSelfOrder(int parCleanFlag)
        {
            try
            {
                // Both ServicePointManager settings are process-wide, so they also apply to later
                // requests elsewhere in the program; Expect100Continue true makes the client send
                // an Expect: 100-continue header and wait for the server's 100 reply before
                // sending the body.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                // Only the host part comes from Store.SelfOrderUrl; the scheme and path are fixed
                // here.
                var request = (HttpWebRequest)WebRequest.Create("http://" + Store.SelfOrderUrl + "/selforder/api/importmenu.php");

                var encoding = new System.Text.UTF8Encoding();

                Body_Request cate = new Body_Request();
                Data menuData = new Data();
                // The body carries the json* lists as the last extract calls left them, so the
                // extracts must run before this method.
                menuData.category = jsonCategoryString;
                menuData.menu = jsonMenuString;
                menuData.modifierGroup = jsonModifierGroupString;
                menuData.modifier = jsonModifierString;

                MenuData menuJson = new MenuData();
                menuJson.clean = parCleanFlag;
                menuJson.data = menuData;
                // Serializing MenuData puts the clean flag beside the four lists.
                string httpBody = JsonConvert.SerializeObject(menuJson);

                string fileNameResult = "sample.json";
                string filePathResult = Path.Combine(Directory.GetCurrentDirectory(), fileNameResult);

                // A copy of the exact body goes to sample.json in the working directory before
                // sending; the online send writes the same file, so it holds whichever ran last.
                System.IO.File.WriteAllText(filePathResult, httpBody);

                // ContentLength is the UTF-8 byte count, not the character count: a name
                // containing "é" adds two bytes for that one character.
                var buffer = encoding.GetBytes(httpBody);
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = buffer.Length;

                // The body is written and the stream closed before GetResponse, which completes
                // the request and waits for the reply.
                var requestStream = request.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);
                requestStream.Close();

                var response = (HttpWebResponse)request.GetResponse();
                var responseString = response.ToString();

                var reader = new StreamReader(response.GetResponseStream());
                string result = "";
                string nextLine;
                // Lines are joined without their line breaks before parsing; this leaves the JSON
                // meaning unchanged unless a break sits inside a string value.
                while ((nextLine = reader.ReadLine()) != null)
                {
                    result += nextLine;
                }
                // The reply is read as ResponseMenu and only its found and imported counts are
                // shown.
                ResponseMenu json = JsonConvert.DeserializeObject<ResponseMenu>(result);
                MessageBox.Show("Result \n" +
                    "found_categories    : " + json.found_categories + "\n" +
                    "found_products      : " + json.found_products + "\n" +
                    "found_modifierGroup : " + json.found_modifierGroup + "\n" +
                    "found_modifiers     : " + json.found_modifiers + "\n" +
                    "imported_categories : " + json.imported_categories + "\n" +
                    "imported_products   : " + json.imported_products);

                return true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Online-kitchen counterpart of sendMenuToSelfOrder: the address is used as stored, the
        /// body adds Store.OnlineKitStoreCode, and Expect100Continue is turned off.
        /// </summary>
        private Boolean sendMenuToOnlineOrder(int parCleanFlag)
        {
            Boolean bRes = false;
            HttpWebRequest request;
            try
            {
                // Because ServicePointManager settings are process-wide, this false stays in
                // effect for later requests until another method sets it back to true.
                ServicePointManager.Expect100Continue = false;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                // Store.OnlineOrderUrl must carry its own scheme, since nothing is prefixed.
                // WebRequest.Create throws for a malformed or unsupported address, and that case
                // gets its own message and false instead of the full exception text.
                try
                {
                    request = (HttpWebRequest)WebRequest.Create(Store.OnlineOrderUrl + "/Api/_onlineorder/importmenu.php");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return false;
                }

                var encoding = new System.Text.UTF8Encoding();

                Body_Request cate = new Body_Request();
                Data menuData = new Data();
                menuData.category = jsonCategoryString;
                menuData.menu = jsonMenuString;
                menuData.modifierGroup = jsonModifierGroupString;
                menuData.modifier = jsonModifierString;

                // MenuDataOnlineOrder differs from MenuData by the storeCode value set next.
                MenuDataOnlineOrder menuJson = new MenuDataOnlineOrder();
                menuJson.clean = parCleanFlag;
                menuJson.storeCode = Store.OnlineKitStoreCode;
                menuJson.data = menuData;
                string httpBody = JsonConvert.SerializeObject(menuJson);

                string fileNameResult = "sample.json";
                string filePathResult = Path.Combine(Directory.GetCurrentDirectory(), fileNameResult);

                System.IO.File.WriteAllText(filePathResult, httpBody);

                var buffer = encoding.GetBytes(httpBody);
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = buffer.Length;

                var requestStream = request.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);
                requestStream.Close();

                var response = (HttpWebResponse)request.GetResponse();
                var responseString = response.ToString();

                var reader = new StreamReader(response.GetResponseStream());
                string result = "";
                string nextLine;
                while ((nextLine = reader.ReadLine()) != null)
                {
                    result += nextLine;
                }
                ResponseMenu json = JsonConvert.DeserializeObject<ResponseMenu>(result);
                MessageBox.Show("Result \n" +
                    "found_categories : " + json.found_categories + "\n" +
                    "found_products : " + json.found_products + "\n" +
                    "found_modifierGroup : " + json.found_modifierGroup + "\n" +
                    "found_modifiers : " + json.found_modifiers + "\n" +
                    "imported_categories : " + json.imported_categories + "\n" +
                    "imported_products : " + json.imported_products);

                return true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
                return bRes;
            }
        }
        private void btn2_Click(object sender, EventArgs e)
        {
            fixMemoSpecialDBError();
        }

        /// <summary>
        /// Deletes Memo_Special rows above fixed ID limits for each GroupOrSubOrMember value 0, 1
        /// and 2, sending the three statements as one command text. "Done!" is shown only when
        /// DbCommand returns true, otherwise its ErrorMessage; if DbConnect returns false nothing
        /// is shown.
        /// </summary>
        void fixMemoSpecialDBError()
        {
            try
            {
                SqlServerDB sqlDB = new SqlServerDB();


                string temp = "delete from Memo_Special where(GroupOrSubOrMember = 0) and ID > 230";
                temp = temp + "delete from Memo_Special where(GroupOrSubOrMember = 1) and ID > 235";
                temp = temp + "delete from Memo_Special where(GroupOrSubOrMember = 2) and ID > 235";

                if (sqlDB.DbConnect())
                {
                    sqlDB.DbOpen();

                    if (sqlDB.DbCommand(temp))
                    {
                        MessageBox.Show("                 Done!               ");
                    }
                    else
                    {
                        MessageBox.Show(sqlDB.ErrorMessage);
                    }

                    sqlDB.DbClose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Asks the self-order station to clear its menu by posting a body whose clean value is 1,
        /// and shows the raw reply text. Returns true once a reply was read. Only WebException is
        /// caught: with no reply its message goes to the console, and with an error reply the
        /// status code and body go to the console, so the user sees nothing in either case; other
        /// exceptions, such as a failed file write, leave the method.
        /// </summary>
        private Boolean sendDeleteToSelfOrder()
        {
            Boolean bRes = false;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                var request = (HttpWebRequest)WebRequest.Create("http://" + Store.SelfOrderUrl + "/selforder/api/cleanmenu.php");

                var encoding = new System.Text.UTF8Encoding();

                Body_Request cate = new Body_Request();
                CommandSelf Json = new CommandSelf();

                Json.clean = 1;
                string httpBody = JsonConvert.SerializeObject(Json);

                // The request body is kept in cleanSelf.json in the working directory.
                string fileNameResult = "cleanSelf.json";
                string filePathResult = Path.Combine(Directory.GetCurrentDirectory(), fileNameResult);

                System.IO.File.WriteAllText(filePathResult, httpBody);

                var buffer = encoding.GetBytes(httpBody);
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = buffer.Length;

                var requestStream = request.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);
                requestStream.Close();

                var response = (HttpWebResponse)request.GetResponse();
                var responseString = response.ToString();

                var reader = new StreamReader(response.GetResponseStream());
                string result = "";
                string nextLine;
                while ((nextLine = reader.ReadLine()) != null)
                {
                    result += nextLine;
                }

                MessageBox.Show(result);
                    
                return true;
            }
            catch (WebException webEx)
            {
                if (webEx.Response == null)
                {
                    Console.WriteLine(webEx.Message);
                    return bRes;
                }
                // The error response is disposed by the using block after its body has been read.
                using (WebResponse response = webEx.Response)
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)response;
                    Console.WriteLine("Error code: {0}", httpResponse.StatusCode);
                    using (Stream data = response.GetResponseStream())
                    using (var reader = new StreamReader(data))
                    {
                        string text = reader.ReadToEnd();
                        Console.WriteLine(text);
                    }
                }
                return bRes;
            }
        }
        /// <summary>
        /// Online-kitchen counterpart of sendDeleteToSelfOrder: the address is used as stored and
        /// the body adds Store.OnlineKitStoreCode; a malformed address gets its own message and
        /// false, and the body is kept in cleanOnline.json.
        /// </summary>
        private Boolean sendDeleteToOnlineKitchen()
        {
            Boolean bRes = false;
            HttpWebRequest request;
            try
            {
                // Expect100Continue is true here, unlike sendMenuToOnlineOrder; the setting is
                // process-wide.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

                try
                {
                    request = (HttpWebRequest)WebRequest.Create(Store.OnlineOrderUrl + "/Api/_onlineorder/cleanmenu.php");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Invalid Online Kitchen Address. Please check Online Kitchen Connection.");
                    return false;
                }

                var encoding = new System.Text.UTF8Encoding();

                Body_Request cate = new Body_Request();
                CommandOnline Json = new CommandOnline();

                Json.clean = 1;
                Json.storeCode = Store.OnlineKitStoreCode;
                string httpBody = JsonConvert.SerializeObject(Json);

                string fileNameResult = "cleanOnline.json";
                string filePathResult = Path.Combine(Directory.GetCurrentDirectory(), fileNameResult);

                System.IO.File.WriteAllText(filePathResult, httpBody);

                var buffer = encoding.GetBytes(httpBody);
                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = buffer.Length;

                var requestStream = request.GetRequestStream();
                requestStream.Write(buffer, 0, buffer.Length);
                requestStream.Close();

                var response = (HttpWebResponse)request.GetResponse();
                var responseString = response.ToString();

                var reader = new StreamReader(response.GetResponseStream());
                string result = "";
                string nextLine;
                while ((nextLine = reader.ReadLine()) != null)
                {
                    result += nextLine;
                }

                MessageBox.Show(result);

                return true;
            }
            catch (WebException webEx)
            {
                if (webEx.Response == null)
                {
                    Console.WriteLine(webEx.Message);
                    return bRes;
                }
                using (WebResponse response = webEx.Response)
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)response;
                    Console.WriteLine("Error code: {0}", httpResponse.StatusCode);
                    using (Stream data = response.GetResponseStream())
                    using (var reader = new StreamReader(data))
                    {
                        string text = reader.ReadToEnd();
                        Console.WriteLine(text);
                    }
                }
                return bRes;
            }
        }

        /// <summary>
        /// Full replace at the online kitchen: lists come from Global.pos (flag 1), go through the
        /// same four extracts, and are posted with clean 1.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            copyCategoryMenuModifier_Online(1);

            extractCategory();
            extractMenu();
            extractModifierGroup();
            extractModifier();

            sendMenuToOnlineOrder(1);
        }

        /// <summary>
        /// Sync without clean at the self-order station: categories and items are read fresh
        /// through the stored procedures (flag 0), tax slots are remapped, and non-self-order
        /// entries stay in the payload with Delete 1.
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            copyCategoryMenuModifier(0);

            extractCategory();
            extractMenu();
            extractModifierGroup();
            extractModifier();

            sendMenuToSelfOrder(0);
        }

        /// <summary>
        /// Clears the self-order menu only after the user picks Yes; any other answer does nothing.
        /// Util.Args_Showing_YesNo is attached to the box's Showing event.
        /// </summary>
        private void btn7_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Information";
            args.Text = "*          Do you want to DELETE Menus at Self Order Station ?         *\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                sendDeleteToSelfOrder();
            }
        }

        /// <summary>
        /// Online-kitchen sync without clean: fresh database read (flag 0), posted with clean 0.
        /// </summary>
        private void btn6_Click(object sender, EventArgs e)
        {
            copyCategoryMenuModifier_Online(0);

            extractCategory();
            extractMenu();
            extractModifierGroup();
            extractModifier();

            sendMenuToOnlineOrder(0);
        }

        /// <summary>
        /// Same confirmation as btn7_Click, followed by the online-kitchen clear request.
        /// </summary>
        private void btn9_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Information";
            args.Text = "*          Do you want to DELETE Menus at Online Kitchen ?         *\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                sendDeleteToOnlineKitchen();
            }
        }

        /// <summary>
        /// After a Yes, clears the local sales and gift card tables, then this store's cloud rows
        /// when CloudStoreCode is non-empty and not "-1". "DONE" is shown on every Yes path, after
        /// any error messages from the delete steps.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // delete orders
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Information";
            args.Text = "*          All sales data and giftcard records will be deleted.\n                         Do you want to DELETE them ?         *\n\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                deleteOrderHistory();
                if (Store.CloudStoreCode.Length > 0 && Store.CloudStoreCode != "-1")
                {
                    deleteCloudHistory();
                }

                MessageBox.Show("*                         DONE                         *\n");
            }

        }

        /// <summary>
        /// Empties every listed table with unconditional DELETE statements sent as one batch. A
        /// false DbCommand shows ErrorMessage, an exception shows its full text, and DbClose runs
        /// in finally even when DbConnect returned false.
        /// </summary>
        void deleteOrderHistory()
        {
            SqlServerDB sqlDB = new SqlServerDB();

            // delete order and giftcard records
            string temp = "Delete From Orders; Delete From Order_Details;   Delete From Order_Details_Modifiers; Delete From CCTransactions; Delete From PayHistory; Delete From Giftcard; Delete From GiftcardTransactions; Delete From Report1; Delete From Cashier; Delete From Timecard; Delete From ZLog; ";

            try
            {
                if (sqlDB.DbConnect())
                {
                    sqlDB.DbOpen();

                    if (sqlDB.DbCommand(temp) == false)
                    {
                        MessageBox.Show(sqlDB.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlDB.DbClose();
            }
        }

        /// <summary>
        /// Deletes this store's rows from seven cloud tables, one statement and one new MySqlDB per
        /// table. Each failure shows ErrorMessage and the next table is still tried, so a failure
        /// part way leaves some tables cleared and others not.
        /// </summary>
        void deleteCloudHistory()
        {
            // delete order and giftcard records in cloud
            long storeCode;
            // CloudStoreCode must parse as a long, otherwise the method returns silently. Only the
            // parsed number goes into the SQL text, so for "0012" the statements use 12.
            if (!long.TryParse(Store.CloudStoreCode, out storeCode))
                return;

            string mySql = "delete from Orders where StoreCode = " + storeCode;
            MySqlDB mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }
            mySql = "delete from Order_Details where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }
            mySql = "delete from Order_Details_Modifiers where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }

            mySql = "delete from PayHistory where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }

            mySql = "delete from CreditCardTransactions where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }

            // The cloud delete also clears Employees for the store, a table that the local batch
            // does not touch.
            mySql = "delete from Employees where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }

            mySql = "delete from Timecard where StoreCode = " + storeCode;
            mySqlDB = new MySqlDB();
            {
                if (mySqlDB.DbCommand(mySql) == false)
                {
                    MessageBox.Show(mySqlDB.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// The button for this handler is created hidden, so it runs only if the button is made
        /// visible.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // 2022-05-29 data fix
            Run2022_05_29_ChinaTown();
        }

        /// <summary>
        /// Applies fixed updates and one delete to specific rows picked by ID, all sent as one
        /// command text. Errors show ErrorMessage or the exception text, and the final "Done"
        /// message appears on every path, after any error message.
        /// </summary>
        void Run2022_05_29_ChinaTown()
        {
            SqlServerDB sqlDB = new SqlServerDB();

            string temp = "update Order_Details Set Upcharge = 0 where DetailsID = 'c3012880-6a0a-4532-ad7e-00732c6259e9';";
            temp += "update Order_Details_Modifiers Set Price = 0 Where  ModifiersID = '80b8d6ae-55f1-424e-a848-b3bb784cd543';";
            temp += "delete From PayHistory Where OrderID = 'A21CDF44-36FB-479C-9502-623BB948E1A6';";

            temp += "update Order_Details Set Active='True', Isvoid = 'False' , Memo3 = NULL  where DetailsID = '788dec75-7d5a-424a-807a-3e57ba2e20b4';";
            temp += "update Order_Details Set Active='True', Isvoid = 'False' , Memo3 = NULL where DetailsID = '435813e1-e72f-4aad-8dca-61450a408963';";

            try
            {
                if (sqlDB.DbConnect())
                {
                    sqlDB.DbOpen();

                    if (sqlDB.DbCommand(temp) == false)
                    {
                        MessageBox.Show(sqlDB.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlDB.DbClose();
            }

            MessageBox.Show("Done");
        }
    }
}
