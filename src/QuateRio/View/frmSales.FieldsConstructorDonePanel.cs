/*
 * Holds the sales form's shared state, builds its startup view, and runs the order-history
 * Done/Undone flow. The constructor wires three UI timers and copies menu, item, modifier and
 * employee lists from Global.pos, dropping hidden entries. It then builds the button lists and
 * arranges the top category buttons. In order history, createDonePanel_OH builds a hidden floating
 * panel once, and showDonePanel sizes its two buttons from the focused invoice's BOption2 and
 * floats it beside the Finish cell. btnDone_Click and btnUnDone_Click flip BOption2, save, reload
 * and refilter the grid, may post the new status to a remote endpoint, hide the panel and refocus
 * the same row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Get and set pass the backing list reference straight through, so a caller that changes
        /// the returned list changes the form's own list, and assigning replaces it outright.
        /// </summary>
        public List<InvoiceItemModifier> CurrentInvoiceItemModifierList
        {
            get { return currentInvoiceItemModifierList; }
            set { currentInvoiceItemModifierList = value; }
        }  // temporary variable
        public List<InvoiceItemModifier> escapedCurrentInvoiceItemModifierList { get; set; }  // temporary variable
        public string ResultFromModifierScreen { get; set; }  // temporary variable
        string PageCurrentOrderOptions = "";
        int PageCurrentCategoryID = -1;
        int intCurrentMenuID = -1;
        int PageCurrentSaleGridIndex = -1;
        string PageCurrentCategoryName = "";
        int PageCurrentCatePageNo = 1;
        int PageCurrentMenuPageNo = 1;

        #region Global Variables
        string PageInvoiceCookTime = "";
        string PagePayStatus_OH = "ALL";
        int intPaymentPointX = 1;
        int intPaymentPointY = 1;
        int OH_InvoiceStatus = 2;

        /// <summary>
        /// The constructor replaces these five lists with filtered copies of the Global.pos lists,
        /// so these initial empty lists only remain if the constructor fails before those
        /// assignments.
        /// </summary>
        List<MenuCategory> menuCategoryList = new List<MenuCategory>();
        List<ServiceItem> serviceItemList = new List<ServiceItem>(); //menu items that are going to use for sale
        List<ServiceItem> currentCategoryItemsList = new List<ServiceItem>(); //menu items of the selected category     
        List<ModifierGroup> modGroupList = new List<ModifierGroup>();
        List<Modifier> modifierList = new List<Modifier>();
        List<ServiceItem> inventoryItemList = new List<ServiceItem>();

        List<SimpleButton> topCategoryButtons = new List<SimpleButton>();
        List<SimpleButton> categoryButtons = new List<SimpleButton>();
        List<SimpleButton> itemButtons = new List<SimpleButton>();
        List<SimpleButton> takeOutOrderButtons = new List<SimpleButton>();

        MenuCategory currentCategory = new MenuCategory();
        ServiceItem currentItem = new ServiceItem();
        List<Modifier> currentItemModifierList = new List<Modifier>();
        /// <summary>
        /// Unlike the List fields around it, a BindingList raises ListChanged when items are added
        /// or removed, and bound controls react to that.
        /// </summary>
        BindingList<InvoiceItem> invoiceItemList = new BindingList<InvoiceItem>();
        List<InvoiceItem> voidInvoiceItemList = new List<InvoiceItem>();
        List<InvoiceItem> invoiceItemListMerged = new List<InvoiceItem>();
        Invoice invoice = new Invoice();
        List<InvoiceItem> ordersHistory = new List<InvoiceItem>();

        Payment payment = new Payment();
        #endregion

        #region Order History Global Variables
        List<Invoice> todayOrdersList = new List<Invoice>();
        List<InvoiceItem> todayOrdersItemsList = new List<InvoiceItem>();
        List<InvoiceItem> todayOrdersItemsVoidedList = new List<InvoiceItem>();
        #endregion
        #region Table Global Variables

        List<TableGroup> tableGroupList = new List<TableGroup>();
        List<Table> tableList = new List<Table>();
        List<Table> currentTablesList = new List<Table>();

        List<SimpleButton> tableGroupButtons = new List<SimpleButton>();
        List<SimpleButton> tableButtons = new List<SimpleButton>();


        int PageTableGroupIndex = -1;
        int PageTableGroupID = -1;
        int PageDefalutTableGroupID = -1;
        int PageTableID = -1;
        int PageCurrentTableIndex = -1;

        Color PageDefaultColor = Color.FromArgb(209, 211, 212);
        Color PageSelectColor = Color.Aquamarine;
        Color PageDefaultMenuColor = Color.FromArgb(241, 242, 242);
        Color PageDefaultCategoryColor = Color.FromArgb(28, 117, 188);
        Color PageDefaultForgroudColor = Color.FromArgb(28, 117, 188);


        int PageGuestNo = 1;
        int PageCustomerID = -1;
        /// <summary>
        /// These are System.Windows.Forms timers, so their Tick handlers run on the UI thread. The
        /// constructor sets intervals for the blinking and double-click timers, but leaves the
        /// scheduler timer at its defaults.
        /// </summary>
        Timer schedulerTimer = new Timer();
        Timer tableBlinkingTimer = new Timer();

        /// <summary>
        /// The constructor sets this timer to 100 ms. The clicked-button fields start as new,
        /// unparented SimpleButton instances rather than null.
        /// </summary>
        Timer doubleClickTimer = new Timer();
        bool isFirstClick = true;
        SimpleButton tableButtonClicked = new SimpleButton();
        SimpleButton tableButtonClickedBackup = new SimpleButton();

        int PageInvoiceReservedDiscountButtonIndex = -1;
        string PageInvoiceReservedDiscountName = "";
        int PageInvoiceTaxExemptButtonIndex = -1;
        string PageInvoiceTaxExemptName = "";
        string PageInvoiceTaxExemptIDNumber = "";



        #endregion

        #region takeout Global Variables

        string strTakeoutCustomerNameOrPhoneNo = "";
        string strTakeoutGuestName = "";
        string strTakeoutGuestPhoneNo = "";


        Timer doubleClickTimerTO = new Timer();
        bool isFirstClickTO = true;
        SimpleButton takeoutButtonClicked = new SimpleButton();
        SimpleButton takeoutButtonClickedBackup = new SimpleButton();

        int iCodePostmates = -1;
        int iCodeSeamless = -1;
        #endregion
        #region Employee Global Variables
        List<Employee> employeesList = new List<Employee>();
        List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();
        #endregion

        #region print
        bool bKitchenPrinted = true;
        bool bAskCancel = true;
        int PagePrinterNo = 1;
        int PagePrinterNo_OnlineOrder = 1;
        string LABEL_TEMPLATE_FRAME = "MenuLabel.LBX";
        int indexOnlineAll = -1;
        #endregion

        #region tomporary order global variables
        Guid temporaryOrderID = Guid.Empty;
        #endregion

        #region Other Global Variables
        List<CompanyMember> companyMemberList = new List<CompanyMember>();
        #endregion

        #region Receive Sentence One by One
        bool boAskPasswordOrderHistory = true;
        #endregion

        #region Print Receipt
        string CallerIDInput = "";
        #endregion

        #region Constructor, Initializer

        public frmSales()
        {
            // InitializeComponent must run first, because the later steps read designer controls
            // such as tlMain, tlBuffer and the menu buttons.
            InitializeComponent();

            // Any exception in the steps below is shown in a message box and skips the remaining
            // steps, but the form is still constructed.
            try
            {
                // The Tick handlers are attached once here; this constructor does not start any of
                // the timers.
                doubleClickTimer.Interval = 100;
                doubleClickTimer.Tick += doubleClickTimer_Tick;
                doubleClickTimerTO.Interval = 100;
                doubleClickTimerTO.Tick += doubleClickTimerTO_Tick;
                tableBlinkingTimer.Interval = 1300;
                tableBlinkingTimer.Tick += tableBlinkingTimer_Tick;

                // The main layout gets two columns and tlBuffer is hidden at zero width.
                // adjust_tlMainBar later sizes column 1 from the height of row 0.
                tlMain.ColumnCount = 2;
                tlBuffer.Visible = false;
                tlBuffer.Width = 0;

                loadPanels();

                // FindAll and ToList build new lists, so the filtering below leaves the Global.pos
                // lists as they are. The form keeps only entries whose HideOption is 0.
                menuCategoryList = Global.pos.menuCategoryList;
                serviceItemList = Global.pos.serviceItemList;
                inventoryItemList = Global.pos.inventoryItemList;
                modGroupList = Global.pos.modGroupList;
                modifierList = Global.pos.modifierList;

                menuCategoryList = menuCategoryList.FindAll(x => x.HideOption == 0).ToList();
                // When NFCCardType equals 2, a second filter keeps only categories whose BOption1
                // is true, on top of the HideOption filter.
                if (Store.NFCCardType == 2)
                {
                    menuCategoryList = menuCategoryList.FindAll(x => x.BOption1 == true).ToList();
                }
                serviceItemList = serviceItemList.FindAll(x => x.HideOption == 0).ToList();
                inventoryItemList = inventoryItemList.FindAll(x => x.HideOption == 0).ToList();
                modGroupList = modGroupList.FindAll(x => x.HideOption == 0).ToList();
                modifierList = modifierList.FindAll(x => x.HideOption == 0).ToList();
                // The employee list is taken as it is, with no HideOption filter.
                employeesList = Global.pos.employeeList;


                // The button lists are built only after the menu lists have been filtered.
                createListforButtons();
                createListforTopCategoryButtons();
                createListforCategoryButtons();
                createListforTakeOutButtons();

                // Table groups and tables are taken without a HideOption filter.
                tableGroupList = Global.pos.tableGroupList;
                tableList = Global.pos.tableList;

                setButtonStyle2();
                backupTopCatetoryImage();
                arrangeTopCategoryButtons();

                resetServiceItemTax();
                selfOrderIDList = new List<int>();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }



        #endregion
        #region Image Setting

        /// <summary>
        /// back up default top menu button images
        /// </summary>
        private void backupTopCatetoryImage()
        {
            // An exception here shows a message box and returns, so image fields assigned before
            // the failing line keep their new values and the rest keep their earlier ones.
            try
            {
                // Normal-state images come from btnMenu1 to btnMenu5, and selected-state images
                // come from the matching dining, takeout, quick, delivery and bar *2 buttons.
                imageDining = btnMenu1.ImageOptions.Image;
                imageTakeout = btnMenu2.ImageOptions.Image;
                imageQuickorder = btnMenu3.ImageOptions.Image;
                imageDelivery = btnMenu4.ImageOptions.Image;
                imageBar = btnMenu5.ImageOptions.Image;
                imageDiningSelect = btnDining2.ImageOptions.Image;
                imageTakeoutSelect = btnTakeout2.ImageOptions.Image;
                imageQuickorderSelect = btnQuick2.ImageOptions.Image;
                imageDeliverySelect = btnDelivery2.ImageOptions.Image;
                imageBarSelect = btnBar2.ImageOptions.Image;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }
        #endregion
        #region Adjust UI

        private void adjust_tlMainBar()
        {
            try
            {
                // Column 1 is made as wide as row 0 is tall plus 10; for example, a 60-pixel row
                // gives a 70-pixel column.
                int bottomPanelHeight = tlMain.GetRowHeights()[0];
                tlMain.ColumnStyles[1].Width = bottomPanelHeight + 10;

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace and leaves handling to the caller.
                throw;
            }
        }

        #endregion
        #region Order History

        private void createDonePanel_OH()
        {
            try
            {
                // The panel is created once as a floating DevExpress dock panel. After that,
                // showDonePanel and hideDonePanel only change its visibility, button split and
                // position.
                plOrderHistoryDone = myDockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
                plOrderHistoryDone.Text = "";
                plOrderHistoryDone.Options.ShowAutoHideButton = false;
                plOrderHistoryDone.Options.ShowCloseButton = true;
                plOrderHistoryDone.Options.ShowMaximizeButton = false;
                // The size follows existing controls: with bPayment 200 wide and btnMenu1 50 tall,
                // the panel is 360 by 80.
                plOrderHistoryDone.FloatSize = new System.Drawing.Size(bPayment.Width * 2 - 40, btnMenu1.Height + 30);
                plOrderHistoryDone.Options.AllowFloating = false;

                SimpleButton btnDone = new SimpleButton();
                btnDone.Text = "Done";
                btnDone.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
                btnDone.Dock = DockStyle.Fill;
                btnDone.Click += btnDone_Click;

                SimpleButton btnUnDone = new SimpleButton();
                btnUnDone.Text = "Undone";
                btnUnDone.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 129);
                btnUnDone.Dock = DockStyle.Fill;
                btnUnDone.Click += btnUnDone_Click;

                // Both buttons share one row at 50 percent each. showDonePanel later rewrites
                // these two percentages so that one button takes nearly all the width.
                TableLayoutPanel myTL = new TableLayoutPanel();
                myTL.ColumnCount = 2;
                myTL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                myTL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                myTL.Dock = DockStyle.Fill;
                myTL.Controls.Add(btnDone, 0, 0);
                myTL.Controls.Add(btnUnDone, 1, 0);

                // The layout must be the first control in the container, because showDonePanel
                // reaches it through Controls[0].
                plOrderHistoryDone.ControlContainer.Controls.Add(myTL);
                // The panel stays hidden until showDonePanel is called.
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Hides the panel without saving or changing the invoice.
        /// </summary>
        private void btnHideDone_Click(object sender, EventArgs e)
        {
            hideDonePanel();
        }

        private void updateStatusAtOrdersDalmeRia(Invoice parInvoice, bool parComplete)
        {
            try
            {
                // ServicePointManager settings apply to the whole process, so forcing TLS 1.2 here
                // also affects later requests made through it.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(Store.OrdersKD_URL + "/api/order-status");
                UTF8Encoding encoding = new UTF8Encoding();
                string strComplete = "";
                // True posts status C and false posts V; btnDone_Click passes true and
                // btnUnDone_Click passes false.
                if (parComplete)
                {
                    strComplete = "C";
                }
                else
                {
                    strComplete = "V";
                }
                // The body is a JSON object with id set to the order number, status set to the
                // letter above, and a fixed onlinestorename.
                var stringData = JsonConvert.SerializeObject(new { id = parInvoice.OrderNo, status = strComplete, onlinestorename = "orders.shop.example" });
                // A copy of the body is written to the current directory before sending.
                // WriteAllText overwrites any earlier file for the same order, so order 42 leaves
                // update42.json holding its latest status.
                string strFile = "update" + parInvoice.OrderNo.ToString() + ".json";
                File.WriteAllText(@Path.Combine(Directory.GetCurrentDirectory(), strFile), stringData);
                // ContentLength must be the UTF-8 byte count, which can exceed the string length
                // when the text has non-ASCII characters.
                var data = encoding.GetBytes(stringData);
                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.ContentLength = data.Length;

                // The body is written and the stream closed before GetResponse, which sends the
                // request and waits for the reply.
                var stream = httpWebRequest.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();

                // GetResponse throws a WebException for error HTTP statuses and network failures,
                // and the catch below passes it on.
                using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    var ss = response.ToString();
                    using (var sr = new StreamReader(response.GetResponseStream()))
                    {
                        var responseString = "";
                        string line = null;
                        // The reply is read line by line until ReadLine returns null, and the
                        // lines are joined without their line breaks.
                        while ((line = sr.ReadLine()) != null)
                        {
                            responseString += line;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors are rethrown, so the Undone and Done handlers show them in a message box,
                // the Done handler after the invoice is already saved.
                throw;
            }

        }

        internal void btnUnDone_Click(object sender, EventArgs e)
        {
            try
            {
                // The row handle is saved before the reload so that the same grid position can be
                // refocused, reclicked and selected at the end. It is only a position, so after
                // refiltering it may point at a different invoice.
                int index = gvOrderHistory.FocusedRowHandle;
                Invoice myInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                // With no focused row there is nothing to change.
                if (myInvoice == null)
                {
                    return;
                }
                // Clearing BOption2 marks the invoice not done, and it is saved before the reload,
                // refilter and online count refresh.
                myInvoice.BOption2 = false;
                myInvoice.saveInvoiceToDB(1, false, false, -1, false);

                getTodayOrderAndItemsList();
                filterOrderHistory();
                showOnlineCount();

                // Status V is posted only when the store setting is on and StationID lies between
                // 9999991 and 9999993 inclusive. Unlike Done, a failure here goes to the outer
                // catch and skips hiding the panel and refocusing.
                if (Store.UpdateCompleteAtDalmeria)
                {
                    if (myInvoice.StationID >= 9999991 && myInvoice.StationID <= 9999993)
                    {
                        updateStatusAtOrdersDalmeRia(myInvoice, false);
                    }
                }

                hideDonePanel();

                gvOrderHistory.FocusedRowHandle = index;
                this.gvOrderHistory_Clicked_Programmatically();
                gvOrderHistory.SelectRow(index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        internal void btnDone_Click(object sender, EventArgs e)
        {
            // Unlike Undone, only the remote post is wrapped in a try. A failed post is shown, and
            // the panel is still hidden and the row refocused.
            int index = gvOrderHistory.FocusedRowHandle;

            Invoice myInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);

            if (myInvoice == null)
            {
                return;
            }

            // A text goes out only when the setting is "1" and SOption2 has at least 10 characters
            // after stripping brackets, dashes, spaces and the !@# and @#$ tokens. For example,
            // "(555) 123-4567" becomes 5551234567, length 10, and qualifies. The text is sent
            // before the invoice is saved.
            if (Store.SMS_SendTextNotify == "1" && myInvoice.SOption2.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "").Replace("!@#", "").Replace("@#$", "").Trim().Length >= 10)
            {
                Util.sendReadyNotification(myInvoice, "");
            }
            // Setting BOption2 marks the invoice done; showDonePanel reads this flag to decide
            // which button fills the panel.
            myInvoice.BOption2 = true;

            myInvoice.saveInvoiceToDB(1, false, false, -1, false);

            getTodayOrderAndItemsList();
            filterOrderHistory();
            showOnlineCount();

            if (Store.UpdateCompleteAtDalmeria)
            {
                if (myInvoice.StationID >= 9999991 && myInvoice.StationID <= 9999993)
                {
                    try
                    {
                        updateStatusAtOrdersDalmeRia(myInvoice, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }

            hideDonePanel();

            gvOrderHistory.FocusedRowHandle = index;
            this.gvOrderHistory_Clicked_Programmatically();
            gvOrderHistory.SelectRow(index);
        }

        /// <summary>
        /// Done invoices get a 2/98 split so Undone fills the panel, while other invoices get 100/0
        /// so only Done shows.
        /// </summary>
        private void showDonePanel()
        {
            try
            {
                Invoice myInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                if (myInvoice.BOption2)
                {
                    TableLayoutPanel myTL = plOrderHistoryDone.ControlContainer.Controls[0] as TableLayoutPanel;
                    myTL.ColumnStyles[0].Width = 2;
                    myTL.ColumnStyles[1].Width = 98;
                }
                else
                {
                    TableLayoutPanel myTL = plOrderHistoryDone.ControlContainer.Controls[0] as TableLayoutPanel;
                    myTL.ColumnStyles[0].Width = 100;
                    myTL.ColumnStyles[1].Width = 0;
                }

                // The panel is made visible before its position is found, so if no cell info comes
                // back it stays visible at its earlier place.
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                GridCellInfo clickedCell = ((GridViewInfo)gvOrderHistory.GetViewInfo()).GetGridCellInfo(gvOrderHistory.FocusedRowHandle, gvOrderHistory.Columns["Finish"]) as GridCellInfo;
                if (clickedCell == null) return;
                Rectangle clickedCellBounds = clickedCell.CellValueRect;
                // The point is the cell's value rectangle shifted into form coordinates: 20 left
                // of it, and down by the filter combo and menu button heights. With the grid at
                // (10,100), the cell at (300,40), a combo 30 tall and a button 50 tall, the result
                // is (290,220).
                Point relativePoint = new Point(gcOrderHistory.Location.X + clickedCellBounds.X - 20, gcOrderHistory.Location.Y + clickedCellBounds.Y + cboOrderTypeFilter.Height + btnMenu1.Height);

                // MakeFloat moves the existing panel to that point; no new panel is created.
                plOrderHistoryDone.MakeFloat(relativePoint);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same cell position as showDonePanel shifted 80 left, and shows a separate modal
        /// dlgDoneUndone instead of the dock panel. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void showDonePanel_NEW()
        {
            try
            {
                GridCellInfo clickedCell = ((GridViewInfo)gvOrderHistory.GetViewInfo()).GetGridCellInfo(gvOrderHistory.FocusedRowHandle, gvOrderHistory.Columns["Finish"]) as GridCellInfo;
                if (clickedCell == null) return;
                Rectangle clickedCellBounds = clickedCell.CellValueRect;
                Point relativePoint = new Point(gcOrderHistory.Location.X + clickedCellBounds.X - 80, gcOrderHistory.Location.Y + clickedCellBounds.Y + cboOrderTypeFilter.Height + btnMenu1.Height);

                dlgDoneUndone myDialog = new dlgDoneUndone();
                myDialog.StartPosition = FormStartPosition.Manual;
                myDialog.Location = relativePoint;
                myDialog.TopMost = true;
                myDialog.Owner = this;
                myDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void hideDonePanel()
        {
            try
            {
                // Hiding keeps the panel and its buttons for the next showDonePanel call.
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void createCustomerInfoPanel_OH()
        {
            try
            {
                // Built like the Done panel but on myDockManager2, as wide as gcSalesHistory and
                // 90 high, and hidden at the end of this method.
                plOrderHistoryCustomerInfo = myDockManager2.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
                plOrderHistoryCustomerInfo.Text = "";
                plOrderHistoryCustomerInfo.Options.ShowAutoHideButton = false;
                plOrderHistoryCustomerInfo.Options.ShowCloseButton = true;
                plOrderHistoryCustomerInfo.Options.ShowMaximizeButton = false;
                plOrderHistoryCustomerInfo.FloatSize = new System.Drawing.Size(gcSalesHistory.Width, 90);
                plOrderHistoryCustomerInfo.Options.AllowFloating = false;

                // The three labels are kept in form fields and start empty, so their text can be
                // set after creation. Each one docks to fill its row.
                chowlyCustomerName = new Label();
                chowlyCustomerName.Text = "";
                chowlyCustomerName.ForeColor = Color.DarkBlue;
                chowlyCustomerName.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 129);
                chowlyCustomerName.Dock = DockStyle.Fill;

                chowlyCustomerPhoneNo = new Label();
                chowlyCustomerPhoneNo.Text = "";
                chowlyCustomerPhoneNo.ForeColor = Color.DarkBlue;
                chowlyCustomerPhoneNo.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 129);
                chowlyCustomerPhoneNo.Dock = DockStyle.Fill;

                chowlyCustomerAddress = new Label();
                chowlyCustomerAddress.Text = "";
                chowlyCustomerAddress.ForeColor = Color.DarkBlue;
                chowlyCustomerAddress.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 129);
                chowlyCustomerAddress.Dock = DockStyle.Fill;

                TableLayoutPanel myTL = new TableLayoutPanel();
                myTL.ColumnCount = 1;
                myTL.RowCount = 3;
                myTL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                // The rows split 34/33/33, with the name label on top, then the phone number, then
                // the address.
                myTL.RowStyles.Add(new RowStyle(SizeType.Percent, 34));
                myTL.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                myTL.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                myTL.Dock = DockStyle.Fill;
                myTL.Controls.Add(chowlyCustomerName, 0, 0);
                myTL.Controls.Add(chowlyCustomerPhoneNo, 0, 1);
                myTL.Controls.Add(chowlyCustomerAddress, 0, 2);

                plOrderHistoryCustomerInfo.ControlContainer.Controls.Add(myTL);
                plOrderHistoryCustomerInfo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
    }
}
