using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using QuateRio.Model;
using QuateRio.View.BackOffice;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Sends the menu (categories, items, modifier groups, modifiers) to the self-order
        /// importer, as the technician screen does. Items not sold at self order go with Delete = 1;
        /// parCleanFlag 1 leaves them out and asks the importer to clean the menu first.
        /// </summary>
        public static bool copySelfOrderMenu(int parCleanFlag)
        {
            try
            {
                var categories = DeepClone(Global.pos.menuCategoryList).FindAll(x => x.HideOption == 0);
                var menus = DeepClone(Global.pos.serviceItemList).FindAll(x => x.HideOption == 0);
                foreach (ServiceItem menu in menus)
                {
                    menu.Delete = menu.SelfOrderItem ? 0 : 1;
                    MenuCategory category = categories.Find(x => x.ID == menu.CategoryID);
                    if (menu.SelfOrderItem && category != null) category.SelfOrderItem = true;
                }
                var selfMenuIDs = menus.Where(x => x.SelfOrderItem).Select(x => x.ID).ToList();
                var modifiers = DeepClone(Global.pos.modifierList).FindAll(x => x.HideOption == 0 && selfMenuIDs.Contains(x.MenuID));
                var groups = DeepClone(Global.pos.modGroupList).FindAll(x => x.HideOption == 0 && modifiers.Any(m => m.ModGroupID == x.ID && m.Active));
                if (parCleanFlag == 1)
                {
                    menus.RemoveAll(x => !x.SelfOrderItem);
                    categories.RemoveAll(x => !x.SelfOrderItem);
                }

                MenuData menuJson = new MenuData { clean = parCleanFlag, data = new QuateRio.View.BackOffice.Data { category = categories, menu = menus, modifierGroup = groups, modifier = modifiers } };
                byte[] buffer = new System.Text.UTF8Encoding().GetBytes(JsonConvert.SerializeObject(menuJson));
                var request = (HttpWebRequest)WebRequest.Create("http://" + Store.SelfOrderUrl + "/selforder/api/importmenu.php");
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = buffer.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(buffer, 0, buffer.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    ResponseMenu result = JsonConvert.DeserializeObject<ResponseMenu>(reader.ReadToEnd());
                    popupMessage("*     Self Order menu: " + result?.imported_categories + " categories, " + result?.imported_products + " items imported.     *\n\n");
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
