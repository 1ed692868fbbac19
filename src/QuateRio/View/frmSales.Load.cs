using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Start-up of the order screen (Load/Shown wired in frmSales.ToolbarAndFormSettings.Designer.cs), the background
    /// workers the pieces run, the order-history float panels, and the order-screen commands
    /// wired in the designer whose handlers were missing (item/invoice discount, split checks).
    /// </summary>
    public partial class frmSales
    {
        private void frmSales_Load(object sender, EventArgs e)
        {
            try
            {
                createWorkers();
                discountSpecialList = Global.pos.discountSpecialList;
                discountSpecial_MenuList = Global.pos.discountSpecial_MenuList;

                setTables();
                resetCategloryANDassign();
                // Without keep-till-logout the store owner takes the orders until a password names
                // someone else, as the join-table and caller-ID paths do.
                if (Store.KeepPasswordTillLogout != "1") getOwnerEmployeeInfo();
                getTodayOrderAndItemsList();
                showEmployeeComboBox();
                resetOHLabels();
                // The order-history range starts on today, in the MM/dd/yy form the date buttons keep.
                btnFromOH.Text = btnToOH.Text = DateTime.Today.ToString("MM/dd/yy");

                // Filter handlers are attached after the combos are filled, as on frmSalesOrderHistory.
                // A choice in a drop-down list raises SelectedIndexChanged; under Mono it raises no
                // TextChanged, which left the filters unapplied.
                cboEmployees.SelectedIndexChanged += cboEmployees_TextChanged;
                cboOrderTypeFilter.SelectedIndexChanged += cboOrderTypeFilter_TextChanged;
                cboPayOrderHistory.SelectedIndexChanged += cboPayOrderHistory_TextChanged;
                cboPayTypeOrderHistory.SelectedIndexChanged += cboPayTypeOrderHistory_TextChanged;
                cboStationNo.SelectedIndexChanged += cboStationNo_TextChanged;
                cboDone.SelectedIndexChanged += cboDone_TextChanged;

                createDonePanel_OH();
                createCustomerInfoPanel_OH();
                createOrderNoPanel_OH();

                lblZeropay.Visible = lblZeropayAmt.Visible = Store.EnableZeropay;
                if (Store.EnableZeropay) lblZeropay.Text = Store.ZeropayDescription;

                openCallerIDPort();
                // The new-online-order alert played by the polling workers and stopped by a touch on a counter.
                player = new System.Media.SoundPlayer(Properties.Resources.Speech_On);

                schedulerTimer.Interval = 10000;
                schedulerTimer.Tick += schedulerTimer_Tick;
                startTimers();
                timer_1Min.Start();
                // Overdue timed tables blink on the dining map (Home and ForceHomepage stop it).
                tableBlinkingTimer.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void frmSales_Shown(object sender, EventArgs e)
        {
            try
            {
                adjust_tlMainBar();
                showOnlineCount();
                invokeFirstTopCategory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void createWorkers()
        {
            _bgWorkerOnlineOrder = new BackgroundWorker();
            _bgWorkerOnlineOrder.DoWork += ExecuteWorkerOnlineOrder;
            _bgWorkerOnlineOrder.RunWorkerCompleted += CompleteWorkerOnlineOrder;
            _bgWorkerOrdersDalmeRia = new BackgroundWorker();
            _bgWorkerOrdersDalmeRia.DoWork += ExecuteWorkerOrdersDalmeRia;
            _bgWorkerOrdersDalmeRia.RunWorkerCompleted += CompleteWorkerOrdersDalmeRia;
            _bgWorkerSelfOrder = new BackgroundWorker();
            _bgWorkerSelfOrder.DoWork += ExecuteWorkerSelfOrder;
            _bgWorkerSelfOrder.RunWorkerCompleted += CompleteWorkerSelfOrder;

            _bgWorkerLabelPtr1 = new BackgroundWorker();
            _bgWorkerLabelPtr1.DoWork += Label1Worker_DoWork;
            _bgWorkerLabelPtr1.RunWorkerCompleted += Label1Worker_RunWorkerComplete;
            _bgWorkerLabelPtr2 = new BackgroundWorker();
            _bgWorkerLabelPtr2.DoWork += Label2Worker_DoWork;
            _bgWorkerLabelPtr2.RunWorkerCompleted += Label2Worker_RunWorkerComplete;
            _bgWorkerLabelPtr3 = new BackgroundWorker();
            _bgWorkerLabelPtr3.DoWork += Label3Worker_DoWork;
            _bgWorkerLabelPtr3.RunWorkerCompleted += Label3Worker_RunWorkerComplete;

            // The resend callers set PageResendAllorItem before starting this worker. The tickets are
            // drawn on the screen's thread: under Mono, GDI+ text laid out on two threads at once
            // corrupts the heap.
            _bgWorkerResendKitchenPtr = new BackgroundWorker();
            _bgWorkerResendKitchenPtr.DoWork += (s, a) => Invoke((Action)resendItemsToKitchenPrinters);
            _bgWorkerBackup = new BackgroundWorker();
            _bgWorkerBackup.DoWork += (s, a) => Util.backup_database();

            cloudBackGroundWorker = new BackgroundWorker();
            // The day's cloud sync (checkAutoSync) is the main menu's, which stays open behind this screen.
            cloudBackGroundWorker.DoWork += (s, a) => Application.OpenForms.OfType<frmMainNew>().First().bw_DoCloudWork(s, a);
            cloudBGWorker_OrderUpdate = new BackgroundWorker();
            cloudBGWorker_OrderUpdate.DoWork += bw_DoCloudWork_OrderUpdate;
            cloudBGWorker_SalesInventory = new BackgroundWorker();
            cloudBGWorker_SalesInventory.DoWork += bw_DoCloudWork_SalesInventory;
            cloudBGWorker_SalesInventory.RunWorkerCompleted += (s, a) => { if (pendingSalesInventory.Count > 0) cloudBGWorker_SalesInventory.RunWorkerAsync(pendingSalesInventory.Dequeue()); };
            cloudBGWorker_PayHistory = new BackgroundWorker();
            cloudBGWorker_PayHistory.DoWork += bw_DoCloudWork_PayHistory;
            cloudBGWorker_MealCardTr = new BackgroundWorker();
            cloudBGWorker_MealCardTr.DoWork += bw_DoCloudWork_MealCardTr;
            breakMessageWorker = new BackgroundWorker();
            breakMessageWorker.DoWork += bw_DoBreakMessageWorker;
        }

        /// <summary>
        /// The caller-ID device is a serial port named by StationSetting.CallerID ("NONE" when
        /// there is none). Each line received is kept in CallerIDInput and shown on btnCallID as "Calling",
        /// which btnCallID_Click then acts on.
        /// </summary>
        private void openCallerIDPort()
        {
            if (StationSetting.CallerID.ToUpper() == "NONE") return;
            SerialPort_CallerID = new SerialPort(StationSetting.CallerID, 1200);
            SerialPort_CallerID.DataReceived += (s, a) =>
            {
                string text = SerialPort_CallerID.ReadExisting();
                BeginInvoke(new UpdateCallerIDCallback(showCallerID), text);
            };
            try { SerialPort_CallerID.Open(); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void showCallerID(string parCallText)
        {
            CallerIDInput = parCallText;
            btnCallID.Text = "Calling\n" + parCallText.Replace("[V]", "").Trim();
            btnCallID.Visible = true;
        }

        /// <summary>Maps the top menu caption to the page's order option, as MainMenu_Click does.</summary>
        private void setPageCurrentOrderOptions(string parCategoryName)
        {
            switch (parCategoryName.ToUpper())
            {
                case "DINING": PageCurrentOrderOptions = "Dining"; break;
                case "TAKEOUT": PageCurrentOrderOptions = "Takeout"; break;
                case "DELIVERY": PageCurrentOrderOptions = "Delivery"; break;
                case "BAR": PageCurrentOrderOptions = "Bar"; break;
                case "QUICK ORDER": PageCurrentOrderOptions = "Quick"; break;
                case "ORDER HISTORY": PageCurrentOrderOptions = "Order History"; break;
                default: PageCurrentOrderOptions = ""; break;
            }
        }

        #region Order history float panels (customer info, full order number)

        private void createOrderNoPanel_OH()
        {
            plOrderHistoryOrderNo = myDockManager3.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
            plOrderHistoryOrderNo.Text = "";
            plOrderHistoryOrderNo.Options.ShowAutoHideButton = false;
            plOrderHistoryOrderNo.Options.ShowCloseButton = true;
            plOrderHistoryOrderNo.Options.ShowMaximizeButton = false;
            plOrderHistoryOrderNo.FloatSize = new Size(gcSalesHistory.Width, 50);
            plOrderHistoryOrderNo.Options.AllowFloating = false;

            chowlyFullOrderNo = new Label();
            chowlyFullOrderNo.Text = "";
            chowlyFullOrderNo.ForeColor = Color.DarkBlue;
            chowlyFullOrderNo.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 129);
            chowlyFullOrderNo.Dock = DockStyle.Fill;
            plOrderHistoryOrderNo.ControlContainer.Controls.Add(chowlyFullOrderNo);
            plOrderHistoryOrderNo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>Shows a float panel beside the focused order-history row.</summary>
        private void showPanelAtFocusedRow(DevExpress.XtraBars.Docking.DockPanel parPanel)
        {
            parPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            var cell = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)gvOrderHistory.GetViewInfo())
                .GetGridCellInfo(gvOrderHistory.FocusedRowHandle, gvOrderHistory.FocusedColumn) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
            if (cell == null) return;
            Rectangle r = cell.CellValueRect;
            parPanel.MakeFloat(new Point(gcOrderHistory.Location.X + r.X, gcOrderHistory.Location.Y + r.Y + cboOrderTypeFilter.Height + btnMenu1.Height));
        }

        private void showCustomerInfoPanel() { showPanelAtFocusedRow(plOrderHistoryCustomerInfo); }

        private void hideCustomerInfoPanel() { plOrderHistoryCustomerInfo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden; }

        private void showOrderNoPanel() { showPanelAtFocusedRow(plOrderHistoryOrderNo); }

        private void hideOrderNoPanel() { plOrderHistoryOrderNo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden; }

        #endregion

        #region Item discount, invoice discount, split checks

        /// <summary>ITEM DISCOUNT: a percent or dollar discount (or a preset one) on the focused line.</summary>
        private void bOption1_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoiceItemList.Count == 0 || gridView1.FocusedRowHandle < 0) return;
                PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
                InvoiceItem ii = invoiceItemList[PageCurrentSaleGridIndex];
                decimal unitPrice = ii.Price + ii.Upcharge / (decimal)ii.Quantity;

                frmDiscount_Item frm = new frmDiscount_Item();
                frm.DiscountType = ii.DiscType ?? "";
                frm.HowMuchDiscount = (ii.DiscType == "$" ? ii.DiscAmount : (decimal)ii.DiscRate).ToString("0.##");
                frm.TotalAmount = unitPrice;
                frm.DiscountName = ii.ItemDiscountName ?? "";
                frm.DiscountButtonIndex = -1;
                frm.InvoiceItemList = invoiceItemList;
                frm.Item = ii;
                if (frm.ShowDialog() != DialogResult.OK) return;

                decimal howMuch = Convert.ToDecimal(frm.HowMuchDiscount);
                decimal discount = frm.DiscountType == "%" ? Math.Round(unitPrice * howMuch / 100, 2, MidpointRounding.AwayFromZero) : howMuch;

                // A previous item-discount marker is taken out of the name before the new one goes in.
                ii.Name = Regex.Replace(ii.Name, @"\n # [^\n]*#$", "");
                if (discount == 0)
                {
                    ii.DiscType = "";
                    ii.DiscRate = 0;
                    ii.DiscAmount = 0;
                    ii.ItemDiscountName = "";
                }
                else
                {
                    ii.DiscType = frm.DiscountType;
                    ii.DiscRate = frm.DiscountType == "%" ? (double)howMuch : 0;
                    ii.DiscAmount = frm.DiscountType == "$" ? howMuch : 0;
                    ii.ItemDiscountName = frm.DiscountName;
                    ii.Name = frm.BoReservedItemDiscount && frm.DiscountName != ""
                        ? getNewNameforReservedDiscount(ii, discount, frm.DiscountName)
                        : getNewNameforDiscount(ii, unitPrice - discount);
                }
                ii.Discount = ii.Discount - ii.ItemDiscount + discount;
                ii.ItemDiscount = discount;

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                gridView1.ClearSelection();
                gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                gridView1.SelectRow(PageCurrentSaleGridIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>INVOICE DISCOUNT: sets the page's invoice discount, as frmPayment.invoiceDiscount does.</summary>
        private void bOption8_Click(object sender, EventArgs e)
        {
            try
            {
                frmDiscount_Invoice frm = new frmDiscount_Invoice();
                frm.HowMuchDiscount = PageInvoiceDiscountHowMuch.ToString("0.##");
                frm.DiscountType = PageInvoiceDiscountType ?? "";
                frm.TotalAmount = Convert.ToDecimal(lTotal.Text.Replace("$", ""));
                frm.DiscountName = PageInvoiceReservedDiscountName ?? "";
                frm.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                if (frm.ShowDialog() != DialogResult.OK) return;

                PageInvoiceDiscountHowMuch = Convert.ToDecimal(frm.HowMuchDiscount);
                PageInvoiceDiscountTotalAmount = 0;
                PageInvoiceDiscountType = frm.DiscountType;
                PageInvoiceReservedDiscountName = frm.DiscountName;
                PageInvoiceReservedDiscountButtonIndex = frm.DiscountButtonIndex;
                calculateTotal("Sales");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>SPLIT CHECKS.</summary>
        private void bOption7_Click(object sender, EventArgs e)
        {
            showSplit();
        }

        /// <summary>
        /// Opens the split menu (by item, evenly, unevenly, merge) for the invoice being edited.
        /// Any completed choice changes the stored orders, so the sales screen is left through
        /// btnSalesCancel with ReturnFromSplit set, as showSplit_OLD does.
        /// </summary>
        private void showSplit()
        {
            if (!boEditingInvoice)
                return;

            ReturnFromSplit = false;
            frmSalesSplitMain fs = new frmSalesSplitMain();
            fs.invoiceItemList = invoiceItemList.ToList();
            fs.invoice = invoice;
            fs.InvoiceStatus = InvoiceStatus;
            fs.todayOrdersList = todayOrdersList;
            fs.todayOrdersItemsList = todayOrdersItemsList;
            fs.FinalTotal = Convert.ToDecimal(lFinalPrice.Text.Replace("$", ""));
            fs.TipTotal = Convert.ToDecimal(lTip.Text.Replace("$", ""));
            if (fs.ShowDialog() == DialogResult.OK)
            {
                ReturnFromSplit = true;
                btnSalesCancel.PerformClick();
            }
        }

        #endregion
    }
}
