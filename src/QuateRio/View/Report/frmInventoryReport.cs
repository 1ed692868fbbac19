/*
 * Shows a per-item inventory grid with the stock on hand and the sales for a chosen date range,
 * filtered by category, and can print the list to the receipt printer. The constructor passes the
 * shared item list through Util.DeepClone and stamps each item with its category name. Load then
 * sets the date boxes, merges in menu items for the "Menu Inventory" kind, refreshes the
 * latest-quantity list and binds the category combo. The combo's selection handler puts that
 * category's items into searchedItemsList and calls refreshSalesData. That method fills OnHand,
 * turns the two date boxes into a range, sets SoldQty and SalesAmt on each item and rebinds the
 * grid. Any change to either date box reruns it on the current selection once both boxes hold
 * text.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.BackOffice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.Report
{
    public partial class frmInventoryReport : Form
    {
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Set by the caller before the form loads; only the exact value "Menu Inventory" makes
        /// Load merge flagged menu items and their categories into the report lists.
        /// </summary>
        public string Kind { get; set; }
        public int AddedItem_Category { get; set; }

        /// <summary>
        /// Captured when the form is created; setCalendarAsToday truncates it to midnight.
        /// </summary>
        DateTime today = DateTime.Now;
        DateTime dtFrom;
        DateTime dtTo;
        private List<MenuCategory> inventoryCategoryList = new List<MenuCategory>();
        private List<ServiceItem> inventoryItemList = new List<ServiceItem>();
        private List<MenuCategory> inventoryMenuCategoryList = new List<MenuCategory>(); // for "Menu Inventory"
        private List<ServiceItem> inventoryMenuItemList = new List<ServiceItem>(); // for "Menu Inventory"
        private List<CCategory> gcCategoryList = new List<CCategory>();
        /// <summary>
        /// Items currently shown in the grid and printed; the selection handler replaces it, and
        /// refreshSalesData updates its item objects in place and rebinds it.
        /// </summary>
        private List<ServiceItem> searchedItemsList = new List<ServiceItem>();

        public frmInventoryReport()
        {
            InitializeComponent();

            inventoryCategoryList = Global.pos.inventoryCategoryList;
            inventoryItemList = Util.DeepClone(Global.pos.inventoryItemList);

            // Gives each item the name of the category whose ID matches its CategoryID; an item
            // with no match keeps its existing name, and if two categories share an ID the later
            // one wins.
            foreach (MenuCategory mc in inventoryCategoryList)
            {
                foreach (ServiceItem item in inventoryItemList)
                {
                    if (item.CategoryID == mc.ID)
                    {
                        item.Category_Name = mc.Name;
                    }
                }
            }
        }

        private void frmInventoryReport_Load(object sender, EventArgs e)
        {
            // Writing both date boxes fires their TextChanged handlers; searchedItemsList is still
            // the empty initial list here, so any refresh triggered now binds an empty grid.
            setCalendarAsToday();
            btnToday.PerformClick();

            try
            {
                // Category IDs must stay unique across the inventory and menu lists, because
                // fillCategoryListToComboBox adds each ID as a dictionary key; a repeated ID
                // throws there, its catch shows the exception and the combo stays unbound.
                if (Kind != null && Kind == "Menu Inventory")
                {
                    inventoryMenuItemList = Global.pos.serviceItemList.Where(x => x.InventoryItem == true).ToList();

                    // A category is added only once, and only if the global menu category list
                    // holds it, so the Find below never yields null.
                    foreach (ServiceItem si in inventoryMenuItemList)
                    {
                        // following is category related
                        if (si.InventoryItem == true && inventoryMenuCategoryList.Any(x => x.ID == si.CategoryID) == false && Global.pos.menuCategoryList.Any(x => x.ID == si.CategoryID) == true)
                            inventoryMenuCategoryList.Add(Global.pos.menuCategoryList.Find(x => x.ID == si.CategoryID));
                    }

                    // following is item related
                    if (inventoryMenuItemList.Count > 0)
                        inventoryItemList = inventoryItemList.Concat(inventoryMenuItemList).ToList();

                    // following is category related
                    if (inventoryMenuCategoryList.Count > 0)
                        inventoryCategoryList = inventoryCategoryList.Concat(inventoryMenuCategoryList).ToList();
                }

                // Runs before the combo is bound, because binding starts the first grid fill and
                // correctOnHand reads Global.pos.inventoryLatestQtyList for OnHand.
                updateLastestMax();
                // The handler is subscribed before binding so that setting DataSource triggers the
                // first grid fill. A drop-down list changes its selection without raising
                // TextChanged under Mono, so the handler listens to the selection itself.
                cbCategory.SelectedIndexChanged += new EventHandler(cbCategory_SelectedIndexChanged);
                initCategoryList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void setCalendarAsToday()
        {
            // Drops the time part, and dtTo becomes 23:59:59 of the same day; a form created at
            // 14:30 gives 00:00:00 to 23:59:59. refreshSalesData later replaces both values.
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
            dtFrom = today;
            dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // display calender
            Point location = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));

            // The button's location is mapped through screen coordinates into form client
            // coordinates, then moved 100 pixels left and down by the button's height so the
            // calendar sits just below it.
            int nLocationX = location.X - 100;
            int nLocationY = location.Y + btnFrom.Height;
            frmCalendar frmCalendar = new frmCalendar(nLocationX, nLocationY);
            // When the box does not hold a date, the calendar opens at today.
            DateTime selectedFrom;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out selectedFrom) ? selectedFrom : DateTime.Today;
            frmCalendar.ShowDialog();

            // The box always takes SelectedDateTime after the dialog closes, so closing without a
            // pick writes back the preset date; a changed text fires txtFrom_TextChanged and
            // reloads the grid.
            txtFrom.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            // display calender
            Point location = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));

            // Same placement as btnFrom_Click, but shifted 250 pixels left.
            int nLocationX = location.X - 250;
            int nLocationY = location.Y + btnTo.Height;
            frmCalendar frmCalendar = new frmCalendar(nLocationX, nLocationY);
            DateTime selectedTo;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtTo.Text, out selectedTo) ? selectedTo : DateTime.Today;
            frmCalendar.ShowDialog();

            txtTo.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        private void updateLastestMax()
        {
            Inventory inventory = new Inventory();

            // On failure the message is shown and the form carries on with whatever the
            // latest-quantity list holds.
            if (inventory.GetInventoryLatestMax(Global.pos.inventoryLatestQtyList) == false)
            {
                MessageBox.Show(inventory.ErrorMessage);
            }
        }

        private void initCategoryList()
        {
            fillCategoryListToComboBox();
        }

        private void fillCategoryListToComboBox()
        {
            try
            {
                // With no categories the combo is unbound and the selection handler returns at
                // once, so the grid stays empty.
                if (inventoryCategoryList.Count == 0)
                {
                    cbCategory.DataSource = null;
                }
                else
                {
                    // Null entries are dropped before the dictionary is built, since reading
                    // mc.Name on them would throw.
                    inventoryCategoryList.RemoveAll(item => item == null);

                    gcCategoryList.Clear();

                    var categoryDic = new Dictionary<int, string>();
                    // Key -999 is the ALL entry, added first so it heads the list; the selection
                    // handler treats this key as no filter. The three leading spaces only indent
                    // the text in the combo.
                    categoryDic.Add(-999, "   ALL");

                    if (inventoryCategoryList != null && inventoryCategoryList.Count > 0)
                    {
                        foreach (MenuCategory mc in inventoryCategoryList)
                        {
                            categoryDic.Add(mc.ID, "   " + mc.Name);
                        }
                    }

                    // The BindingSource enumerates the dictionary as KeyValuePair<int, string>
                    // items, so the display and value members are named Value and Key, and the
                    // selection handler casts SelectedItem to that type.
                    var bs = new BindingSource(categoryDic, null);
                    cbCategory.DataSource = bs;
                    cbCategory.DisplayMember = "Value";
                    cbCategory.ValueMember = "Key";
                    cbCategory.Refresh();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inventoryCategoryList.Count == 0)
                return;

            if (cbCategory.SelectedItem == null)
            {
                // A null selection is reset to the first entry, ALL; that assignment raises this
                // event again, and the second call does the actual work.
                cbCategory.SelectedIndex = 0;
                return;
            }

            try
            {
                searchedItemsList = null;

                int intCategoryID = ((KeyValuePair<int, string>)cbCategory.SelectedItem).Key;

                if (intCategoryID == -999)
                {
                    // ALL returns every item sorted by category name, so btnPrint_Click can print
                    // one heading per category by watching for name changes; items in categories
                    // B, A, B come out as A, B, B.
                    searchedItemsList = inventoryItemList.OrderBy(x => x.Category_Name).ToList();
                }
                else
                {
                    intCategoryID = ((KeyValuePair<int, string>)cbCategory.SelectedItem).Key;
                    // A single category keeps the order of the item list.
                    searchedItemsList = inventoryItemList.FindAll(x => x.CategoryID == intCategoryID);
                }

                refreshSalesData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void refreshSalesData()
        {
            try
            {
                // The grid is unbound first, so an early return or an exception below leaves it
                // empty rather than showing stale figures.
                gcInventory.DataSource = null;

                Inventory inventory = new Inventory();
                List<ServiceItem> serviceItemList = new List<ServiceItem>();
                // correctOnHand writes OnHand into the same item objects and returns that list.
                serviceItemList = correctOnHand(searchedItemsList);

                // Convert.ToDateTime throws on text it cannot parse, such as a half-typed date;
                // the catch shows the exception and the grid stays empty. Both dates then pass
                // through Util.generateHours with Store.BusinessStart.
                dtFrom = Util.generateHours(Convert.ToDateTime(txtFrom.Text), Store.BusinessStart);
                dtTo = Util.generateHours(Convert.ToDateTime(txtTo.Text), Store.BusinessStart);

                // A From date later than the To date leaves the grid empty.
                if (dtFrom > dtTo)
                    return;

                // One day is added to the To value, so the same day in both boxes gives a window
                // one day long rather than zero.
                dtTo = dtTo.AddDays(1);

                foreach (ServiceItem item in serviceItemList)
                {
                    item.SoldQty = inventory.GetInventorySalesTotal(item.ID, dtFrom, dtTo); // item.ID refers to 'MenuID'.
                    // Sales amount is price times quantity sold; Price 2.50 and SoldQty 4 give
                    // 10.00.
                    item.SalesAmt = item.Price * item.SoldQty;
                }

                searchedItemsList = serviceItemList;

                gcInventory.DataSource = searchedItemsList;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private List<ServiceItem> correctOnHand(List<ServiceItem> parItemList)
        {
            // An empty list is returned unchanged.
            if (parItemList.Count <= 0)
                return parItemList;

            foreach (ServiceItem si in parItemList)
            {
                Inventory inventory = null;
                // Among this item's latest-quantity records, the one with the highest ID decides
                // OnHand. Records with ID 5 (QtyAfter 10) and ID 9 (QtyAfter 7) give 7, and no
                // record gives 0.
                List<Inventory> list = Global.pos.inventoryLatestQtyList.FindAll(x => x.MenuID == si.ID).ToList();

                if (list.Count > 0)
                    inventory = list.OrderByDescending(x => x.ID).First();

                if (inventory == null)
                    si.OnHand = 0;
                else
                    si.OnHand = inventory.QtyAfter;
            }

            return parItemList;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string strReport = "";
                // The report is one string with ESCph control codes mixed in for alignment and
                // emphasis, sent to the receipt printer in one call.
                strReport = ESCph.escCenter + ESCph.escEmpOn + "Inventory Report \n";
                strReport += ESCph.escClear + ESCph.escRight + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "\n\n";
                strReport += ESCph.escLeft + " Name                 On Hand       Price \n";
                strReport += "==========================================\n";

                string strLine = "";
                decimal dcRecCount;

                dcRecCount = 0;

                string strItemCategory = "";

                // Rows follow searchedItemsList, so only the current category is printed, in grid
                // order; sold quantity and sales amount are not printed.
                for (int i = 0; i < searchedItemsList.Count; i++)
                {
                    strLine = "";

                    // A heading line is written each time the category name differs from the
                    // previous row's.
                    if (searchedItemsList[i].Category_Name != strItemCategory)
                    {
                        strItemCategory = searchedItemsList[i].Category_Name;
                        strLine += " ***** " + strItemCategory + "\n";
                    }

                    string strName = "";
                    // Names are cut to 20 characters and then padded right to 18; PadRight never
                    // shortens, so a 19- or 20-character name keeps its full width.
                    if (searchedItemsList[i].Name.Trim().Length > 20)
                    {
                        strName = searchedItemsList[i].Name.Trim().Substring(0, 20);
                    }
                    else
                    {
                        strName = searchedItemsList[i].Name.Trim();
                    }

                    strLine += "  " + strName.PadRight(18);
                    strLine += " " + searchedItemsList[i].OnHand.ToString().PadLeft(6);
                    // Price uses the current culture's currency format, right-aligned in 12
                    // characters.
                    strLine += " " + searchedItemsList[i].Price.ToString("C").ToString().PadLeft(12);

                    strReport += strLine + "\n";

                    dcRecCount++;
                }
                
                strReport += "\n";
                strReport += ESCph.escClear + ESCph.escEmpOn; 
                strReport += "\n";
                strReport += "\n\n\n";
                // The text is printed first, then PartialCut is called with the value 50.
                ESCph.PrintString(StationSetting.ReceiptPrinter, strReport);
                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnThermal() : btnPrint_Click() : " + ex.Message.ToString());
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Uses the focused row; when GetRow gives null, nothing opens.
            ServiceItem item = (ServiceItem)gvInventory.GetRow(gvInventory.FocusedRowHandle);

            if (item == null)
                return;

            var viewer = new frmInventoryHistory()
            {
                InventoryItem = item
            };

            viewer.ShowDialog();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Each range button writes From and then To, and each write that changes the text
            // fires its TextChanged handler. The grid can therefore reload twice, first with the
            // new From and the old To; if that pair is reversed, the first reload returns early
            // and the second one fills the grid.
            txtFrom.Text = DateTime.Today.ToShortDateString();
            txtTo.Text = DateTime.Today.ToShortDateString();
        }

        private void btnYesterday_Click(object sender, EventArgs e)
        {
            txtFrom.Text = DateTime.Today.AddDays(-1).ToShortDateString();
            txtTo.Text = DateTime.Today.AddDays(-1).ToShortDateString();
        }

        private void btnThisWeek_Click(object sender, EventArgs e)
        {
            // Weeks start on Monday; on a Wednesday, This Week spans the Monday two days earlier
            // through the Sunday four days later.
            txtFrom.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).ToShortDateString();
            txtTo.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(6).ToShortDateString();
        }

        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            // Last Week is the seven days before this week's Monday, Monday through Sunday.
            txtFrom.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-7).ToShortDateString();
            txtTo.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-1).ToShortDateString();
        }

        private void btnThisMonth_Click(object sender, EventArgs e)
        {
            DateTime dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtFrom.Text = dateFrom.ToShortDateString();
            // The last day is the first of next month minus one day; a February in a leap year
            // ends on the 29th.
            txtTo.Text = dateFrom.AddMonths(1).AddDays(-1).ToShortDateString();
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            DateTime dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtFrom.Text = dateFrom.AddMonths(-1).ToShortDateString();
            // Runs from the first of the previous month to the day before the first of this month;
            // in January it spans December of the previous year.
            txtTo.Text = dateFrom.AddDays(-1).ToShortDateString();
        }

        private void btnThisYear_Click(object sender, EventArgs e)
        {
            DateTime dateFrom = new DateTime(DateTime.Today.Year, 1, 1);
            DateTime dateTo = new DateTime(DateTime.Today.Year, 12, 31);
            txtFrom.Text = dateFrom.ToShortDateString();
            txtTo.Text = dateTo.ToShortDateString();
        }

        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must hold text, so clearing either box skips the reload; text typed key
            // by key triggers a reload on each keystroke.
            if (txtFrom.Text == "" || txtTo.Text == "")
                return;

            refreshSalesData();
        }

        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
                return;

            refreshSalesData();
        }

    }
}
