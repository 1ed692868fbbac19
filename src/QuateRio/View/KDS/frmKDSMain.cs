/*
 * A kitchen display form that loads today's invoices and their items, redraws the current page
 * every ten seconds, and blinks order header panels to flag certain orders. Load sets the title,
 * fills the two lists once and wires both timers without starting them. Shown resets to page 1,
 * calls showPage, then starts both timers and calls adjustSettingValues. The scheduler tick
 * reloads both lists and calls showPage again, while the blinking tick recolors every KDItem held
 * in orderPanels. The items query reads todayOrdersList, so orders must always be loaded before
 * items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlBottom;
        private TableLayoutPanel tlTop;
        private TableLayoutPanel tlContent3;
        private TableLayoutPanel tableLayoutPanel37;
        private SimpleButton btnPrev3;
        private SimpleButton btnDone3;
        private TableLayoutPanel tlGridContent3;
        private TableLayoutPanel tableLayoutPanel29;
        private TableLayoutPanel tableLayoutPanel30;
        private TableLayoutPanel tlContent6;
        private TableLayoutPanel tableLayoutPanel34;
        private SimpleButton btnPrev6;
        private SimpleButton btnDone6;
        private TableLayoutPanel tlGridContent6;
        private TableLayoutPanel tableLayoutPanel39;
        private TableLayoutPanel tableLayoutPanel40;
        private TableLayoutPanel tlContent5;
        private TableLayoutPanel tableLayoutPanel27;
        private SimpleButton btnPrev5;
        private SimpleButton btnDone5;
        private TableLayoutPanel tableLayoutPanel31;
        private TableLayoutPanel tableLayoutPanel32;
        private TableLayoutPanel tlContent8;
        private TableLayoutPanel tableLayoutPanel22;
        private SimpleButton btnPrev8;
        private SimpleButton btnDone8;
        private TableLayoutPanel tlGridContent8;
        private TableLayoutPanel tableLayoutPanel24;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tlContent7;
        private TableLayoutPanel tableLayoutPanel17;
        private SimpleButton btnPrev7;
        private SimpleButton btnDone7;
        private TableLayoutPanel tlGridContent7;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tlContent2;
        private TableLayoutPanel tableLayoutPanel12;
        private SimpleButton btnPrev2;
        private SimpleButton btnDone2;
        private TableLayoutPanel tlGridContent2;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tlContent1;
        private TableLayoutPanel tableLayoutPanel7;
        private SimpleButton btnPrev1;
        private SimpleButton btnDone1;
        private TableLayoutPanel tlGridContent1;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tlContent4;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnPrev4;
        private SimpleButton btnDone4;
        private TableLayoutPanel tlGridContent4;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private SimpleButton btnPage1;
        private SimpleButton btnPage2;
        private SimpleButton btnPrev;
        private SimpleButton btnPage3;
        private SimpleButton btnNext;
        private SimpleButton btnExit;
        private GridControl gc1;
        private GridView gv1;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridColumn gridColumn15;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private TableLayoutPanel tlGridContent5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit13;
        private GridControl gc6;
        private GridView gv6;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private GridControl gc5;
        private GridView gv5;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private GridControl gc8;
        private GridView gv8;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private RepositoryItemMemoEdit repositoryItemMemoEdit16;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private RepositoryItemMemoEdit repositoryItemMemoEdit17;
        private GridControl gc7;
        private GridView gv7;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private RepositoryItemMemoEdit repositoryItemMemoEdit14;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private RepositoryItemMemoEdit repositoryItemMemoEdit15;
        private GridControl gc2;
        private GridView gv2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridControl gc4;
        private GridView gv4;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private GridControl gc3;
        private GridView gv3;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private SimpleButton btnNext6;
        private SimpleButton btnNext5;
        private SimpleButton btnNext8;
        private SimpleButton btnNext7;
        private SimpleButton btnNext2;
        private SimpleButton btnNext1;
        private SimpleButton btnNext4;
        private SimpleButton btnNext3;
        private SimpleButton btnQueue;
        private SimpleButton btnSetting;
        private SimpleButton btnPage4;
        private SimpleButton btnPage5;
        private Label lblPage;
        private TableLayoutPanel tlBottom2;
        private Label lblTitle;

        /// <summary>
        /// These are System.Windows.Forms timers, so both Tick handlers run on the UI thread and
        /// may touch controls directly.
        /// </summary>
        Timer schedulerTimer = new Timer();
        Timer blinkingTimer = new Timer();

        /// <summary>
        /// Replaced as a whole on each refresh rather than merged, so it only ever holds the latest
        /// query result.
        /// </summary>
        List<Invoice> todayOrdersList = new List<Invoice>();
        /// <summary>
        /// Can become null when loading items fails, because getTodayOrdersItemsList returns null
        /// from its catch block.
        /// </summary>
        List<InvoiceItem> todayOrdersItemsList = new List<InvoiceItem>();
        List<Invoice> openOrdersList = new List<Invoice>();
        /// <summary>
        /// Iterated on every blinking tick; panels whose Order is null are skipped by both blink
        /// conditions.
        /// </summary>
        List<KDItem> orderPanels = new List<KDItem>();
        /// <summary>
        /// One-based page index; initDefaultPage puts it back to 1 before the first showPage call.
        /// </summary>
        int iCurrentPageNo = 1;

        public frmKDSMain()
        {
            InitializeComponent();
            // Turns off the DevExpress overpan effect, in which touch scrolling past the end of a
            // control drags the whole application window.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowOverpanApplicationWindow = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Runs once per form instance, so each Tick handler is attached only once.
        /// </summary>
        private void frmKDSMain_Load(object sender, EventArgs e)
        {
            lblTitle.Text = QuateRio.Common.StationSetting.KitchenDisplayName;
            // The first load happens here, before Shown, so the lists are filled when Shown first
            // calls showPage.
            getOrdersFromDB();

            // 10000 ms means orders are reloaded and the page redrawn every ten seconds.
            schedulerTimer.Interval = 10000;
            schedulerTimer.Tick += new EventHandler(schedulerTimer_Tick);

            // 700 ms per color change gives a full blink cycle of 1.4 seconds.
            blinkingTimer.Interval = 700;
            blinkingTimer.Tick += new EventHandler(blinkingTimer_Tick);

        }

        /// <summary>
        /// Timers are started here and not in Load, so no tick can fire before the first page is
        /// drawn.
        /// </summary>
        private void frmKDSMain_Shown(object sender, EventArgs e)
        {
            // Must come before showPage so the first screen always shows page 1.
            initDefaultPage();
            showPage();
            // The Enabled checks mean a second Shown event leaves already running timers alone.
            if (!schedulerTimer.Enabled)
            {
                schedulerTimer.Start();
            }
            if (!blinkingTimer.Enabled)
            {
                blinkingTimer.Start();
            }

            adjustSettingValues();
        }

        /// <summary>
        /// getOrdersFromDB handles its own errors, so showPage still runs after a failed load using
        /// whatever the lists then hold.
        /// </summary>
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            getOrdersFromDB();
            showPage();
        }

        /// <summary>
        /// Puts the six header parts of one panel back to the pale yellow base color, the same
        /// color the blink uses for its off phase. OrderNo is colored through Appearance.BackColor,
        /// while the other five use BackColor directly.
        /// </summary>
        private void resetYellowPanel(KDItem item)
        {
            try
            {
                //recall;
                item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.TableNo.BackColor = Color.FromArgb(255, 255, 192);
                item.GuestNo.BackColor = Color.FromArgb(255, 255, 192);
                item.Server.BackColor = Color.FromArgb(255, 255, 192);
                item.PassedTime.BackColor = Color.FromArgb(255, 255, 192);
                item.OrderTime.BackColor = Color.FromArgb(255, 255, 192);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Each tick decides one panel at a time. A status 99 order whose KitchenDisplayOptionS1 is
        /// not "Recalled" toggles between PaleVioletRed and pale yellow. Otherwise, an order with a
        /// non-empty OrderNo text and KitchenDisplayDone == 2 toggles between LightGreen and pale
        /// yellow. Panels matching neither case keep their current colors.
        /// </summary>
        private void blinkingTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                foreach (KDItem item in orderPanels)
                {
                    // This branch is checked first, so an order that has status 99 and also
                    // KitchenDisplayDone == 2 blinks red, not green.
                    if ((item.Order != null) && (item.Order.Status == 99) && (item.Order.KitchenDisplayOptionS1 != "Recalled")) //recall starts
                    {
                        // Only OrderNo's color picks the phase, and the other five parts follow
                        // it. For example, if OrderNo is yellow, tick one turns all six red and
                        // tick two turns them back to yellow. Color equality also compares the
                        // known-color name, so this only matches the named Color.PaleVioletRed set
                        // below, not an identical FromArgb value.
                        if (item.OrderNo.Appearance.BackColor == Color.PaleVioletRed)
                        {
                            item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                            item.TableNo.BackColor = Color.FromArgb(255, 255, 192);
                            item.GuestNo.BackColor = Color.FromArgb(255, 255, 192);
                            item.Server.BackColor = Color.FromArgb(255, 255, 192);
                            item.PassedTime.BackColor = Color.FromArgb(255, 255, 192);
                            item.OrderTime.BackColor = Color.FromArgb(255, 255, 192);
                        }
                        else
                        {
                            item.OrderNo.Appearance.BackColor = Color.PaleVioletRed;
                            item.TableNo.BackColor = Color.PaleVioletRed;
                            item.GuestNo.BackColor = Color.PaleVioletRed;
                            item.Server.BackColor = Color.PaleVioletRed;
                            item.PassedTime.BackColor = Color.PaleVioletRed;
                            item.OrderTime.BackColor = Color.PaleVioletRed;
                        }
                    }
                    else if ((item.OrderNo.Text != "") && (item.Order != null) && (item.Order.KitchenDisplayDone == 2))//recall ends
                    {
                        // Same rule as the red branch: any color other than LightGreen, including
                        // the red from an earlier phase, turns the panel green on this tick.
                        if (item.OrderNo.Appearance.BackColor == Color.LightGreen)
                        {
                            item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                            item.TableNo.BackColor = Color.FromArgb(255, 255, 192);
                            item.GuestNo.BackColor = Color.FromArgb(255, 255, 192);
                            item.Server.BackColor = Color.FromArgb(255, 255, 192);
                            item.PassedTime.BackColor = Color.FromArgb(255, 255, 192);
                            item.OrderTime.BackColor = Color.FromArgb(255, 255, 192);
                        }
                        else
                        {
                            item.OrderNo.Appearance.BackColor = Color.LightGreen;
                            item.TableNo.BackColor = Color.LightGreen;
                            item.GuestNo.BackColor = Color.LightGreen;
                            item.Server.BackColor = Color.LightGreen;
                            item.PassedTime.BackColor = Color.LightGreen;
                            item.OrderTime.BackColor = Color.LightGreen;
                        }

                    }

                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

        //DB
        void getOrdersFromDB()
        {
            try
            {
                // Must run before the items call, because getTodayOrdersItemsList passes
                // todayOrdersList into its query.
                todayOrdersList = getTodayOrdersList();
                todayOrdersItemsList = getTodayOrdersItemsList();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }


        }

        /// <summary>
        /// Asks Invoice for invoices between midnight today and midnight tomorrow. Both bounds are
        /// passed as strings produced by DateTime.ToString with the current culture's format.
        /// </summary>
        List<Invoice> getTodayOrdersList()
        {
            List<Invoice> returnList = new List<Invoice>();
            try
            {
                Invoice invoice = new Invoice();
                // GetCurrentInvoicesInfo fills returnList in place rather than returning a new
                // list.
                invoice.GetCurrentInvoicesInfo(returnList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString(), "1");
            }
            catch (Exception exp)
            {
                MessageBox.Show(" getTodayOrdersList : " + exp.ToString());
            }
            // On an exception the message is shown and returnList is returned as it stands, so
            // callers never get null from this method.
            return returnList;
        }

        /// <summary>
        /// Loads today's items for the orders already held in todayOrdersList, then copies Display1
        /// to Display5 onto each item from the matching entry in Global.pos.serviceItemList.
        /// </summary>
        List<InvoiceItem> getTodayOrdersItemsList()
        {
            List<InvoiceItem> returnList = new List<InvoiceItem>();
            try
            {
                InvoiceItem invoiceItem = new InvoiceItem();
                invoiceItem.GetCurrentInvoicesItemsInfo(returnList, todayOrdersList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString());

                foreach (var ii in returnList)
                {
                    // Matches on ID == MenuID; if several service items share an ID,
                    // FirstOrDefault takes the first one.
                    var info = QuateRio.Common.Global.pos.serviceItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    // Items with no matching service item keep whatever Display values the query
                    // gave them.
                    if (info == null)
                        continue;
                    ii.Display1 = info.Display1;
                    ii.Display2 = info.Display2;
                    ii.Display3 = info.Display3;
                    ii.Display4 = info.Display4;
                    ii.Display5 = info.Display5;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(" getTodayOrdersItemsList : " + exp.ToString());
                // Unlike getTodayOrdersList, a failure here yields null, and this replaces
                // todayOrdersItemsList on the next assignment.
                returnList = null;
            }
            return returnList;
        }

        //Page Func
        void initDefaultPage()
        {
            try
            {
                iCurrentPageNo = 1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }
    }
}
