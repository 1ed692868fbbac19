/*
 * Turns online-order platform data into POS values, posts order status updates to the online-order
 * service, and lays out the top category buttons and the order-history filter combo boxes of
 * frmSales. arrangeTopCategoryButtons reads StationSetting and the Store flags to set button text,
 * images and visibility and to collapse unused layout columns. It also fills cboOrderTypeFilter,
 * whose entries are later matched by text in cboOrderTypeFilter_TextChanged.
 * invokeFirstTopCategory then clicks the first visible category button. Each filter combo handler
 * calls filterOrderHistory and clears the grid selection. convertPlatformCode and
 * convertPlatformName map in opposite directions between platform names and station IDs, so their
 * tables have to change together.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using MySql.Data.MySqlClient;
using POSLink;
using DevExpress.XtraBars;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns the text between the first '#' and the next space, for example "Note #A123 rush"
        /// splits on '#' into "Note " and "A123 rush", and the first space-separated word "A123" is
        /// returned. Null input, or text with no '#', returns "". A space right after '#' gives "".
        /// </summary>
        private string parsingOrderNo(string parSpecialInstruction)
        {
            string returnString = "";
            try
            {
                if (parSpecialInstruction == null)
                    returnString = "";
                else
                {
                    var x = parSpecialInstruction.Split('#');
                    if (x.Length >= 2)
                        returnString = x[1].Split(' ')[0];
                   
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            return returnString;
        }
        /// <summary>
        /// Compares case-insensitively, so "paid" and "Paid" both give 2. Every other value gives
        /// 1.
        /// </summary>
        private int convertStatus(string sPaid)
        {
            if (sPaid.ToUpper() == "PAID")
                return 2;
            else
                return 1;
        }
        /// <summary>
        /// Reads platform_name from a dynamic object and returns a fixed station ID for it. Any
        /// name containing "KTOWN" in any case becomes "Ktown" first. The other names must match
        /// exactly, so "ubereats" falls through to the default 9999989, the same ID used for
        /// unknown platforms.
        /// </summary>
        private int convertPlatformCode(dynamic parChowly)
        {
            int returnStationID=-1;
            string platform = "";
            // This cast runs before the try block, so a failure reading platform_name reaches the
            // caller instead of the message box.
            if (((string)parChowly.platform_name).ToUpper().Contains("KTOWN"))
                platform = "Ktown";
            else
                platform = (string)parChowly.platform_name;
            try
            {
                switch (platform)
                {
                    case "Garcon":
                        returnStationID=9999990;
                        break;
                    case "UberEats":
                        returnStationID=9999996;
                        break;
                    case "DoorDash":
                        returnStationID=9999997;
                        break;
                    case "Grubhub":
                        returnStationID=9999998;
                        break;
                    case "Postmates":
                        returnStationID=9999981;
                        break;
                    case "Seamless":
                        returnStationID=9999982;
                        break;
                    case "Caviar":
                        returnStationID=9999983;
                        break;
                    case "DalmeRia":
                        returnStationID=9999991;
                        break;
                    case "Ktown":
                        returnStationID=9999988;
                        break;
                    default:
                        returnStationID = 9999989;
                        break;
                }



            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            return returnStationID;
        }
        /// <summary>
        /// Reverses convertPlatformCode. A round trip does not always return the same text:
        /// "Grubhub" becomes 9999998 and comes back as "GrubHub", so text comparisons against the
        /// result should ignore case. Any ID not listed, including ordinary station numbers, yields
        /// "Online Kitchen".
        /// </summary>
        private string convertPlatformName(int parStatioinID)
        {
            string returnString = "";
            try
            {
                switch (parStatioinID)
                {
                    case 9999990:
                        returnString="Garcon";
                        break;
                    case 9999981:
                        returnString = "Postmates";
                        break;
                    case 9999982:
                        returnString = "Seamless";
                        break;
                    case 9999983:
                        returnString = "Caviar";
                        break;
                    case 9999991:
                        returnString = "DalmeRia";
                        break;
                    case 9999996:
                        returnString = "UberEats";
                        break;
                    case 9999997:
                        returnString = "DoorDash";
                        break;
                    case 9999998:
                        returnString = "GrubHub";
                        break;
                    case 9999988:
                        returnString = "Ktown";
                        break;
                    case 9999989:
                        returnString = "Other";
                        break;
                    default:
                        returnString = "Online Kitchen";
                        break;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            return returnString;
        }
        /// <summary>
        /// Serializes parStatus to JSON and POSTs it to the updatePosStatus.php endpoint under
        /// Store.OnlineOrderUrl. The response body is read line by line into resultString without
        /// line breaks. Only WebException is caught, and it is appended to a log file named from
        /// the month, day and year joined without separators, followed by "-onlineOrderLog.txt".
        /// </summary>
        private void updateStatusOnlineOrder(OnlineOrder_Status_Upate parStatus)
        {

            try
            {
                // ServicePointManager settings apply to the whole process, so every later
                // HttpWebRequest connection in the app also uses TLS 1.2 and the Expect-100
                // handshake.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(Store.OnlineOrderUrl + "/Api/_onlineorder/updatePosStatus.php");

                UTF8Encoding encoding = new UTF8Encoding();
                var jsonRequest = JsonConvert.SerializeObject(parStatus);
                string fileName = "updateStatus.json";
                // The payload is saved to updateStatus.json in the current directory before
                // sending, and each call overwrites the file. If this write fails the exception is
                // not a WebException, so it propagates to the caller and no request is sent.
                File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), fileName), jsonRequest);
                byte[] bytes = encoding.GetBytes(jsonRequest);

                request.ProtocolVersion = HttpVersion.Version11;
                request.Method = "POST";
                request.ContentType = "application/json";
                // The length is the UTF-8 byte count, not the string length, because non-ASCII
                // characters take more than one byte and a wrong ContentLength fails the write.
                request.ContentLength = bytes.Length;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();

                HttpWebResponse response;
                response = (HttpWebResponse)request.GetResponse();
                response.ToString();
                Stream responseStream = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(responseStream);
                string resultString = "";
                string strLine = null;
                while ((strLine = streamReader.ReadLine()) != null)
                {
                    resultString += strLine;
                }
            }
            catch (WebException exc)
            {
                string logFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                Util.writeLogToFile(exc.ToString(), logFileName);
            }
        }
        /// <summary>
        /// Matches the online order type exactly in upper case. PICKUP, any unknown or lower-case
        /// value, and null all give takeout, because a switch on a null string matches no case and
        /// the default value stays in place.
        /// </summary>
        private int getOrderTypeOnlineOrder(string parOnlineOrderType)
        {
            int returnOrderType = (int)OrderType.takeout;
            switch (parOnlineOrderType)
            {
                case "DELIVERY":
                    returnOrderType = (int)OrderType.delivery;
                    break;
                case "PICKUP":
                    returnOrderType = (int)OrderType.takeout;
                    break;
                case "IN-RESTAURANT":
                    returnOrderType = (int)OrderType.quick_order;
                    break;
            }
            return returnOrderType;
        }
        /// <summary>
        /// Calls resetCustomer first, then clicks each of the first five topCategoryButtons whose
        /// text equals parCategoryName ignoring case. If nothing matches, only the customer reset
        /// happens. topCategoryButtons must hold at least five buttons.
        /// </summary>
        private void invokeCategoryButton(string parCategoryName)
        {
            resetCustomer();

            for (int i = 0; i < 5; i++) //5 is hard-coded number
            {
                if (topCategoryButtons[i].Text.ToUpper() == parCategoryName.ToUpper())
                    topCategoryButtons[i].PerformClick();
            }
            
        }
        /// <summary>
        /// Checks btnMenu1 to btnMenu5 in order and clicks only the first visible one. If none is
        /// visible, setPageCurrentOrderOptions is still called, with "".
        /// </summary>
        private void invokeFirstTopCategory()
        {
            string returnString="";
            if (btnMenu1.Visible == true)
            {
                invokeCategoryButton(btnMenu1.Text);
                returnString = btnMenu1.Text;
            }
            else if (btnMenu2.Visible == true)
            {
                invokeCategoryButton(btnMenu2.Text);
                returnString = btnMenu2.Text;
            }
            else if (btnMenu3.Visible == true)
            {
                invokeCategoryButton(btnMenu3.Text);
                returnString = btnMenu3.Text;
            }
            else if (btnMenu4.Visible == true)
            {
                invokeCategoryButton(btnMenu4.Text);
                returnString = btnMenu4.Text;
            }
            else if (btnMenu5.Visible == true)
            {
                invokeCategoryButton(btnMenu5.Text);
                returnString = btnMenu5.Text;
            }

            setPageCurrentOrderOptions(returnString);

        }       
        /// <summary>
        /// Button text is the upper-cased setting, but the image switches compare the raw setting
        /// case-sensitively. So "dining" shows the text "DINING" with no image, while a "None"
        /// setting still hides its button. Only buttons 4 and 5 also collapse their tlTopMenu
        /// columns (4 and 5); hidden buttons 1 to 3 keep their column width.
        /// </summary>
        private void arrangeTopCategoryButtons()
        {

            

            btnMenu1.Text = StationSetting.MenuCategoryButton1.ToUpper();
            btnMenu2.Text = StationSetting.MenuCategoryButton2.ToUpper();
            btnMenu3.Text = StationSetting.MenuCategoryButton3.ToUpper();
            btnMenu4.Text = StationSetting.MenuCategoryButton4.ToUpper();
            btnMenu5.Text = StationSetting.MenuCategoryButton5.ToUpper();

            switch((string)StationSetting.MenuCategoryButton1)
            {
                case "Dining":
                    btnMenu1.ImageOptions.Image = imageDining;
                    break;
                case "Takeout":
                    btnMenu1.ImageOptions.Image = imageTakeout;
                    break;
                case "Quick Order":
                    btnMenu1.ImageOptions.Image = imageQuickorder;
                    break;
            }

            switch ((string)StationSetting.MenuCategoryButton2)
            {
                case "Dining":
                    btnMenu2.ImageOptions.Image = imageDining;
                    break;
                case "Takeout":
                    btnMenu2.ImageOptions.Image = imageTakeout;
                    break;
                case "Quick Order":
                    btnMenu2.ImageOptions.Image = imageQuickorder;
                    break;
            }

            switch ((string)StationSetting.MenuCategoryButton3)
            {
                case "Dining":
                    btnMenu3.ImageOptions.Image = imageDining;
                    break;
                case "Takeout":
                    btnMenu3.ImageOptions.Image = imageTakeout;
                    break;
                case "Quick Order":
                    btnMenu3.ImageOptions.Image = imageQuickorder;
                    break;
            }

            switch ((string)StationSetting.MenuCategoryButton4)
            {
                case "Dining":
                    btnMenu4.ImageOptions.Image = imageDining;
                    break;
                case "Takeout":
                    btnMenu4.ImageOptions.Image = imageTakeout;
                    break;
                case "Quick Order":
                    btnMenu4.ImageOptions.Image = imageQuickorder;
                    break;
            }

            switch ((string)StationSetting.MenuCategoryButton5)
            {
                case "Dining":
                    btnMenu5.ImageOptions.Image = imageDining;
                    break;
                case "Takeout":
                    btnMenu5.ImageOptions.Image = imageTakeout;
                    break;
                case "Quick Order":
                    btnMenu5.ImageOptions.Image = imageQuickorder;
                    break;
            }

            // Text was upper-cased above, so any casing of "none" in the settings hides the
            // button.
            if (btnMenu1.Text == "NONE")
                btnMenu1.Visible = false;
            else
                btnMenu1.Visible = true;

            if (btnMenu2.Text == "NONE")
                btnMenu2.Visible = false;
            else
                btnMenu2.Visible = true;

            if (btnMenu3.Text == "NONE")
                btnMenu3.Visible = false;
            else
                btnMenu3.Visible = true;

            if (btnMenu4.Text == "NONE")
            {
                btnMenu4.Visible = false;
                tlTopMenu.ColumnStyles[4].Width = 0;
            }
            else
                btnMenu4.Visible = true;

            if (btnMenu5.Text == "NONE")
            {
                btnMenu5.Visible = false;
                tlTopMenu.ColumnStyles[5].Width = 0;
            }
            else
                btnMenu5.Visible = true;

            //Select Order Type Filter
            this.cboOrderTypeFilter.Items.Clear();
            // "ALL" goes first so that index 0 means no filter. Each category button that is
            // neither "NONE" nor empty is then added by its upper-case text.
            this.cboOrderTypeFilter.Items.Add("ALL");

            for (int i = 0; i < 5; i++)
            {
                if(topCategoryButtons[i].Text != "NONE" && topCategoryButtons[i].Text != "")
                   this.cboOrderTypeFilter.Items.Add(topCategoryButtons[i].Text);
            }

            cboStationNo.Items.Clear();
            cboStationNo.Items.Add("ALL");

            // The station filter lists "ALL" followed by each station ID in
            // Global.pos.stationIDList, and starts on "ALL".
            for (int i = 0; i < Global.pos.stationIDList.Count; i++)
            {
                cboStationNo.Items.Add(Global.pos.stationIDList[i].StationID.ToString());
            }

            cboStationNo.SelectedIndex = 0;


            // The online count panel is shown when any of the three online sources is enabled.
            // indexOnlineAll records the position of "ONLINE ORDERS - ALL", which stays fixed
            // because all later entries are appended after it.
            if (Store.UseOnlineOrder == "1" || Store.EnableChowly || Store.EnableOrdersKD)
            {
                tlOnlineCount.Visible = true;
                cboOrderTypeFilter.Items.Add("ONLINE ORDERS - ALL");
                  indexOnlineAll = cboOrderTypeFilter.Items.Count - 1;
            }
            else
            {
                tlOnlineCount.Visible = false;
            }

            // Without Chowly, the four Chowly count columns collapse and tlTopMenu column 6 gets
            // width 11. The block at 453 can later change that width to 0 or 22.
            if (!Store.EnableChowly)
            {
                tlOnlineCount.ColumnStyles[0].Width = 0;
                tlOnlineCount.ColumnStyles[1].Width = 0;
                tlOnlineCount.ColumnStyles[2].Width = 0;
                tlOnlineCount.ColumnStyles[3].Width = 0;

                tlTopMenu.ColumnStyles[6].Width = 11;
            }
            else
            {
                // These names are compared in cboOrderTypeFilter_TextChanged against
                // onlineOrderList names and against the literal platform list there, so the
                // spellings must stay identical. "POSTMATE"+"S" yields "POSTMATES".
                this.cboOrderTypeFilter.Items.Add("UBEREATS");
                this.cboOrderTypeFilter.Items.Add("POSTMATE"+"S");
                this.cboOrderTypeFilter.Items.Add("GRUBHUB");
                this.cboOrderTypeFilter.Items.Add("SEAMLESS");
                this.cboOrderTypeFilter.Items.Add("DOORDASH");
                this.cboOrderTypeFilter.Items.Add("CAVIAR");
                this.cboOrderTypeFilter.Items.Add("KTOWN");

                // When Chowly "others" are off but the online kitchen is on, the others icon and
                // label are placed in columns 4 and 5, and the online-kitchen icon and count take
                // columns 0 and 1. Without OrdersKD, columns 4 and 5 are then collapsed and the
                // top menu column widens to 22.
                if (!Store.EnableChowlyOthers)
                {
                    pbChowlyOthers.Visible = false;
                    lOthers.Visible = false;

                    if (Store.UseOnlineOrder == "1")
                    {
                        tlOnlineCount.Controls.Add(pbChowlyOthers, 4, 0);
                        tlOnlineCount.Controls.Add(lOthers, 5, 0);

                        tlOnlineCount.Controls.Add(pbOnlineKitchen, 0, 0);
                        tlOnlineCount.Controls.Add(lCountOnlineKitchen, 1, 0);

                        if (!Store.EnableOrdersKD)
                        {
                            tlTopMenu.ColumnStyles[6].Width = 22;
                            tlOnlineCount.ColumnStyles[4].Width = 0;
                            tlOnlineCount.ColumnStyles[5].Width = 0;
                        }


                    }


                }
                else
                {
                   this.cboOrderTypeFilter.Items.Add("OTHER ONLINE ORDERS");
                }

            }

            // With neither the online kitchen nor OrdersKD, their count columns collapse. The
            // top-menu column 6 is removed entirely unless Chowly still needs it, in which case it
            // is set to width 22.
            if (Store.UseOnlineOrder == "0" && !Store.EnableOrdersKD)
            {
                tlOnlineCount.ColumnStyles[4].Width = 0;
                tlOnlineCount.ColumnStyles[5].Width = 0;

                if (!Store.EnableChowly)
                { tlTopMenu.ColumnStyles[6].Width = 0; }
                else
                { tlTopMenu.ColumnStyles[6].Width = 22; }

            }
            else
            {
                // Otherwise each of the two sources that is off has its icon and count hidden.
                // Each one that is on adds its filter entry and shows btnMenu6.
                if (Store.UseOnlineOrder == "0")
                {
                    pbOnlineKitchen.Visible = false;
                    lCountOnlineKitchen.Visible = false;
                }
                else
                {
                    this.cboOrderTypeFilter.Items.Add("ONLINE KITCHEN");
                    btnMenu6.Visible = true;
                }

                if (!Store.EnableOrdersKD)
                {
                    pbDalmeRia.Visible = false;
                    lCountKong.Visible = false;
                }
                else
                {
                    this.cboOrderTypeFilter.Items.Add("ORDERS.DALMERIA");
                    btnMenu6.Visible = true;
                }
            }

            // The self-order entry is added last, after all the online entries.
            if (Store.UseSelfOrder == "1")
            {
                this.cboOrderTypeFilter.Items.Add("SELF ORDER");
            }

        }
        /// <summary>
        /// Fills cboEmployees with an "ALL" entry whose ID is "00000", then one "Last, First" entry
        /// for each employee. The sort is assigned back to employeesList, so that field stays
        /// sorted by last name for any other code that reads it. EmployeeName and EmployeeID name
        /// the TimecardEmployee properties used for display and value.
        /// </summary>
        private void showEmployeeComboBox()
        {
            ArrayList al = new ArrayList();

            al.Add(new TimecardEmployee("ALL", "00000"));

            employeesList = employeesList.OrderBy(x => x.LastName).ToList();

            foreach (QuateRio.Model.Employee emp in employeesList)
            {
                al.Add(new TimecardEmployee(emp.LastName + ", " + emp.FirstName, emp.ID.ToString()));
            }
            // Set employeecomoBox
            this.cboEmployees.DataSource = al;
            this.cboEmployees.DisplayMember = "EmployeeName";
            this.cboEmployees.ValueMember = "EmployeeID";
        }
        /// <summary>
        /// A negative SelectedIndex means the text does not match an item, for example while
        /// typing, so no refilter happens then.
        /// </summary>
        private void cboEmployees_TextChanged(object sender, EventArgs e)
        {
            if (this.cboEmployees.SelectedIndex < 0)
                return;

            filterOrderHistory();

            this.gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Decides between online and normal grid columns before refiltering. "ONLINE ORDERS - ALL"
        /// shows online columns and resets the pay filter to "ALL". "SELF ORDER" resets the pay
        /// filter but keeps normal columns. If onlineOrderList is loaded, only a trimmed,
        /// case-insensitive name match shows online columns. If the list is null, anything except
        /// the four in-store categories shows them.
        /// </summary>
        private void cboOrderTypeFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.cboOrderTypeFilter.SelectedIndex < 0)
                return;

            bool bShowOnline = false;
            if (cboOrderTypeFilter.Text == "ONLINE ORDERS - ALL")
            {
                bShowOnline = true;
                // Assigning Text can raise cboPayOrderHistory_TextChanged, which filters the
                // history too, so one selection may filter twice.
                cboPayOrderHistory.Text = "ALL";
            }

            else if (cboOrderTypeFilter.Text == "SELF ORDER")
            {
                cboPayOrderHistory.Text = "ALL";
            }
            else if (onlineOrderList != null)
            {
                for (int k = 0; k < onlineOrderList.Count; k++)
                {
                    if (cboOrderTypeFilter.Text.ToUpper() == onlineOrderList[k].Name.ToUpper().Trim())
                    {
                        string s = cboOrderTypeFilter.Text.ToUpper();
                        // Only these platform names reset the pay filter. Other matching online
                        // sources, such as "ONLINE KITCHEN", keep the current pay filter but still
                        // get online columns.
                        if(s=="UBEREATS" || s=="DOORDASH" || s == "GRUBHUB" || s == "POSTMATES" || s == "CAVIAR" || s.ToUpper() == "ORDERS.DALMERIA" || s == "SEAMLESS" || s == "KTOWN")
                           
                            cboPayOrderHistory.Text = "ALL";

                        bShowOnline = true;
                        break;
                    }
                }
            }
            else
            {
                string s = cboOrderTypeFilter.Text.ToUpper();
                if (s == "QUICK ORDER" || s == "DINING" || s == "TAKEOUT" || s == "ALL")
                    bShowOnline = false;
                else
                    bShowOnline = true;


            }

            if (bShowOnline)
            {
                showOnlineColumn();

            }
            else
            {
                showNormalColumn();
            }

            filterOrderHistory();

            this.gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// The chosen pay status is stored in PagePayStatus_OH after filtering, so the selection is
        /// kept for later use on this page.
        /// </summary>
        private void cboPayOrderHistory_TextChanged(object sender, EventArgs e)
        {
            if (this.cboPayOrderHistory.SelectedIndex < 0)
                return;

            filterOrderHistory();

            PagePayStatus_OH = cboPayOrderHistory.Text;

            this.gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Follows the same pattern as the other filter handlers: it ignores unmatched text,
        /// refilters, then clears the grid selection.
        /// </summary>
        private void cboPayTypeOrderHistory_TextChanged(object sender, EventArgs e)
        {
            if (this.cboPayTypeOrderHistory.SelectedIndex < 0)
                return;

            filterOrderHistory();

            this.gvOrderHistory.ClearSelection();
        }
    }
}
