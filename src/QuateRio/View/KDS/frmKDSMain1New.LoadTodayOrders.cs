/*
 * Drives a kitchen display form that loads today's orders and their items from the database,
 * redraws them on a timer and flashes order headers that need attention. Load reads the display
 * settings, fetches orders, and configures the timers and the sound worker. Shown sets page 1,
 * draws it, starts the timers and applies font settings. Every 10 seconds the scheduler either
 * clears all orders, when the auto-clear hour passed less than a minute ago, or reloads and
 * redraws. Every second the blinking timer toggles header colours and, on about every third tick
 * with new orders or items, plays a notice sound.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// Asks for confirmation first. On Yes, both timers stop so nothing refreshes or blinks
        /// behind the hidden form. The main form is shown, and this form is closed when that main
        /// form closes.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs()
            {
                Caption = "Cancel",
                Text = "*                Do you want to exit Kitchen Display ?                *\n\n",
                Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No }
            };
            args.Showing += Util.Args_Showing_YesNo;

            if (XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                schedulerTimer.Stop();
                blinkingTimer.Stop();

                frmMainNew frm = new frmMainNew();
                frm.Closed += (s, e2) => this.Close();
                frm.Show();
                this.Hide();
            }
        }

        /// <summary>
        /// Timers get their intervals and handlers here but start only in Shown. This keeps
        /// refreshing and blinking from running before the first page is drawn.
        /// </summary>
        private void frmKDSMain1_Load(object sender, EventArgs e)
        {
            // Cleared so the blinking timer, which returns early while this flag is set, is not
            // blocked from the start.
            bRunningPageShow = false;

            this.doubleClickTimer.Interval = 100;
            this.doubleClickTimer.Tick += new EventHandler(doubleClickTimer_Tick);

            if (!Store.readKitchenDisplayInfo()) MessageBox.Show("Error - read Kitchen display info");
            lblTitle.Text = switchKDSName(StationSetting.KitchenDisplayName);


            initializePaneControls();
            // Orders are loaded before the panels are first drawn in Shown. Failures only show a
            // message, so the form still opens with empty or partial data.
            getOrdersFromDB();

            schedulerTimer.Interval = 10000;
            schedulerTimer.Tick += schedulerTimer_Tick;

            blinkingTimer.Interval = 1000;
            blinkingTimer.Tick += new EventHandler(blinkingTimer_Tick);

            // The counter and both lists must exist before the blinking timer starts, because
            // speechNewItem calls ForEach on the lists.
            i3rdTimes = 0;
            kdsInvoiceItemList = new List<Model.KDSInvoiceItem>();
            kdsInvoiceList = new List<Model.KDSInvoice>();

            _bgWorkerPlaySound = new BackgroundWorker();         
            _bgWorkerPlaySound.DoWork += new DoWorkEventHandler(ExecuteBgWorkerPlaySound);
        }

        /// <summary>
        /// The Enabled checks keep a second Shown from restarting timers that are already running.
        /// bLoadingDone is set only after settings are applied.
        /// </summary>
        private void frmKDSMain1_Shown(object sender, EventArgs e)
        {
            initDefaultPage();
            showPage();

            if (!schedulerTimer.Enabled) schedulerTimer.Start();
            if (!blinkingTimer.Enabled) blinkingTimer.Start();

            adjustSettingValues();
            bLoadingDone = true;
        }


        /// <summary>
        /// Maps "Display1" through "Display5" to "KDS1" through "KDS5". Any other name, including
        /// null, falls to default and gives an empty title.
        /// </summary>
        string switchKDSName(string parKitchenDisplayName)
        {
            string sReturn = "";

            try
            {
                switch (parKitchenDisplayName)
                {
                    case "Display1":
                        sReturn = "KDS1";
                        break;
                    case "Display2":
                        sReturn = "KDS2";
                        break;
                    case "Display3":
                        sReturn = "KDS3";
                        break;
                    case "Display4":
                        sReturn = "KDS4";
                        break;
                    case "Display5":
                        sReturn = "KDS5";
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return sReturn;
        }

        /// <summary>
        /// Sets row index 3 of each of the sixteen content layouts to zero height. Each layout must
        /// therefore have at least four row styles, or the indexer throws.
        /// </summary>
        private void hideGridBottom()
        {
            tlContent1.RowStyles[3].Height = 0; tlContent2.RowStyles[3].Height = 0;
            tlContent3.RowStyles[3].Height = 0; tlContent4.RowStyles[3].Height = 0;
            tlContent5.RowStyles[3].Height = 0; tlContent6.RowStyles[3].Height = 0;
            tlContent7.RowStyles[3].Height = 0; tlContent8.RowStyles[3].Height = 0;
            tlContent9.RowStyles[3].Height = 0; tlContent10.RowStyles[3].Height = 0;
            tlContent11.RowStyles[3].Height = 0; tlContent12.RowStyles[3].Height = 0;
            tlContent13.RowStyles[3].Height = 0; tlContent14.RowStyles[3].Height = 0;
            tlContent15.RowStyles[3].Height = 0; tlContent16.RowStyles[3].Height = 0;
        }

 
        private void readKDSSettingValues()
        {
        }


        /// <summary>
        /// Orders must be fetched before items, because the item query takes todayOrdersList as
        /// input. If the item query fails, todayOrdersItemsList becomes null rather than empty.
        /// </summary>
        private void getOrdersFromDB()
        {
            try
            {
                todayOrdersList = getTodayOrdersList();
                todayOrdersItemsList = getTodayOrdersItemsList();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

       
        /// <summary>
        /// Drops invoices whose KitchenDisplayDone is 99, the value ClearKDSOrders writes, so
        /// cleared orders stop appearing. On an exception, the list is returned as far as it was
        /// filled.
        /// </summary>
        private List<Model.Invoice> getTodayOrdersList()
        {
            List<Model.Invoice> lRe = new List<Model.Invoice>();

            try
            {
                Model.Invoice invoice = new Model.Invoice();
                invoice.GetInvoices_KDS_ViewInfo(lRe);
                lRe.RemoveAll(x => x.KitchenDisplayDone == 99);               
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersList : " + ex.ToString());
            }

            return lRe;
        }
        /// <summary>
        /// Queries invoices with status "1" in a window from yesterday to tomorrow. The dates are
        /// passed as strings in the current culture's default format.
        /// </summary>
        private List<Model.Invoice> getTodayOrdersList_OLD()
        {
            List<Model.Invoice> lRe = new List<Model.Invoice>();

            try
            {
                Model.Invoice invoice = new Model.Invoice();
                invoice.GetCurrentInvoicesInfo(lRe, DateTime.Today.AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString(), "1");     //status
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersList : " + ex.ToString());
            }

            return lRe;
        }

        /// <summary>
        /// Copies the five Display flags from the service item whose ID equals the item's MenuID.
        /// An item with no matching service item is skipped and keeps its own flag values. Any
        /// exception makes the method return null instead of an empty list.
        /// </summary>
        private List<Model.InvoiceItem> getTodayOrdersItemsList()
        {
            List<Model.InvoiceItem> lRe = new List<Model.InvoiceItem>();

            try
            {
                Model.InvoiceItem invoiceItem = new Model.InvoiceItem();
                invoiceItem.GetCurrentInvoicesItems_KDS_Info(lRe, todayOrdersList);

                foreach (var ii in lRe)
                {
                    var fsi = Global.pos.serviceItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    if (fsi == null)
                        continue;
                    ii.Display1 = fsi.Display1;
                    ii.Display2 = fsi.Display2;
                    ii.Display3 = fsi.Display3;
                    ii.Display4 = fsi.Display4;
                    ii.Display5 = fsi.Display5;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersItemsList : " + ex.ToString());
                lRe = null;
            }

            return lRe;
        }
        /// <summary>
        /// Same window as the orders query above. Here every item needs a matching service item: an
        /// item without one raises an exception, which the catch turns into a null result.
        /// </summary>
        private List<Model.InvoiceItem> getTodayOrdersItemsList_OLD()
        {
            List<Model.InvoiceItem> lRe = new List<Model.InvoiceItem>();

            try
            {
                Model.InvoiceItem invoiceItem = new Model.InvoiceItem();
                invoiceItem.GetCurrentInvoicesItemsInfo(lRe, todayOrdersList, DateTime.Today.AddDays(-1).ToString(), DateTime.Today.AddDays(1).ToString());

                foreach (var ii in lRe)
                {
                    var fsi = Global.pos.serviceItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    ii.Display1 = fsi.Display1;
                    ii.Display2 = fsi.Display2;
                    ii.Display3 = fsi.Display3;
                    ii.Display4 = fsi.Display4;
                    ii.Display5 = fsi.Display5;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" getTodayOrdersItemsList : " + ex.ToString());
                lRe = null;
            }

            return lRe;
        }


        /// <summary>
        /// Builds today's date plus KDS_AutoClearHour and measures how many seconds have passed
        /// since then. For example, with the hour "23:00", a tick at 23:00:05 gives 5 and clears; a
        /// tick at 23:01:00 gives 60 and reloads instead. Ticks are 10 seconds apart, so several
        /// ticks fall inside the open interval (0, 60) and the clear can run more than once. A
        /// value that cannot be parsed throws out of this handler.
        /// </summary>
        void schedulerTimer_Tick(object sender, EventArgs e)
        {
            var dtScheduleDateTime = Convert.ToDateTime(DateTime.Parse(DateTime.Now.ToShortDateString() + " " + Store.KDS_AutoClearHour));
            var dOverTime = (DateTime.Now - dtScheduleDateTime).TotalSeconds;

            if (Store.KDS_AutoClear == "1" && dOverTime < 60 && dOverTime > 0 )
            {
                // On clearing ticks, the panels, borders, order numbers and page buttons are reset
                // instead of being reloaded from the database.
                ClearKDSOrders();
                resetPanelItems();
                resetBorderColor();
                resetOrderNoColor();
                changePageButtonColor();
            }
            else
            {
                getOrdersFromDB();
                showPage();
            }
        }

        /// <summary>
        /// Sets KitchenDisplayDone to 99 for orders created in the last two days, up to now. The
        /// bounds use the invariant "yyyyMMdd HH:mm:ss" format. DbClose runs in finally even when
        /// DbConnect returned false or an exception was thrown.
        /// </summary>
        void ClearKDSOrders()
        {
            Model.SqlServerDB sqlServerDB = new Model.SqlServerDB();
            string cmdText = "Update Orders Set KitchenDisplayDone = 99 Where CreateDate Between '"+DateTime.Now.AddDays(-2).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)+"' And '"+DateTime.Now.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)+"'";

            try
            {
                if (sqlServerDB.DbConnect())
                {
                    sqlServerDB.DbOpen();

                    if (sqlServerDB.DbCommand(cmdText) == false) MessageBox.Show(sqlServerDB.ErrorMessage);
                }
            }
            catch (Exception q)
            {
                MessageBox.Show(q.ToString());
            }
            finally
            {
                sqlServerDB.DbClose();
            }
        }

        /// <summary>
        /// Paints the six header labels pale yellow (255, 255, 192), the same "off" colour the
        /// blinking timer uses. Errors go to a log file whose name joins month, day and year with
        /// no padding or separators.
        /// </summary>
        void resetYellowPanel(Model.KDItem item)
        {
            try
            {
                item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.TableNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.OrderType.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.PassedTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.OrderTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                item.GuestNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
             

            }
            catch (Exception ex)
            {
                string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day + DateTime.Now.Year + "-KDS.txt";
                Util.writeLogToFile("resetYellowPanel : " + ex.ToString(), fileName);
            }
        }
       

        /// <summary>
        /// Does nothing while bRunningPageShow is set. Because each branch flips between two
        /// colours once per tick, a blink cycle lasts two seconds. Exceptions, including those from
        /// the sound helpers, are logged to the daily file rather than shown.
        /// </summary>
        void blinkingTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (bRunningPageShow)
                    return;

                foreach (Model.KDItem item in orderPanels)
                {
                    if (item.Order != null)
                    {
                        // Status 99 orders that were not recalled blink pale violet red. This
                        // check comes first, so it wins over the green case below.
                        if (item.Order.Status == 99 && item.Order.KitchenDisplayOptionS1 != "Recalled")
                        {
                            if (item.OrderNo.Appearance.BackColor == Color.PaleVioletRed)
                            {
                                item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.TableNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.OrderType.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.PassedTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.OrderTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.GuestNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                            }
                            else
                            {
                                item.OrderNo.Appearance.BackColor = Color.PaleVioletRed;
                                item.TableNo.Appearance.BackColor = Color.PaleVioletRed;
                                item.OrderType.Appearance.BackColor = Color.PaleVioletRed;
                                item.PassedTime.Appearance.BackColor = Color.PaleVioletRed;
                                item.OrderTime.Appearance.BackColor = Color.PaleVioletRed;
                                item.GuestNo.Appearance.BackColor = Color.PaleVioletRed;
                            }
                        }
                        else if (item.OrderNo.Text != "" && item.Order.KitchenDisplayDone == 2)
                        {
                            if (item.OrderNo.Appearance.BackColor == Color.LightGreen)
                            {
                                item.OrderNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.TableNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.OrderType.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.PassedTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.OrderTime.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                                item.GuestNo.Appearance.BackColor = Color.FromArgb(255, 255, 192);

                            }
                            else
                            {
                                item.OrderNo.Appearance.BackColor = Color.LightGreen;
                                item.TableNo.Appearance.BackColor = Color.LightGreen;
                                item.OrderType.Appearance.BackColor = Color.LightGreen;
                                item.PassedTime.Appearance.BackColor = Color.LightGreen;
                                item.OrderTime.Appearance.BackColor = Color.LightGreen;
                                item.GuestNo.Appearance.BackColor = Color.LightGreen;
                            }
                        }
                    }
                }

                // checkNewOrderOrNewItems runs on every tick, because it is evaluated before the
                // modulo check. The sound fires only when the counter is 2, 5, 8 and so on, and
                // fires reset the counter to 0. Without new items the counter keeps growing, so
                // the next fire comes on the first later tick that has new items and a counter
                // equal to 2 modulo 3.
                if (checkNewOrderOrNewItems() == true && i3rdTimes % 3 == 2)
                {
                    speechNewItem();
                    i3rdTimes = 0;
                }
                else
                {
                    i3rdTimes += 1;
                }
            }
            catch (Exception ex)
            {
                string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day + DateTime.Now.Year + "-KDS.txt";
                Util.writeLogToFile("blinkingTimer_Tick : " + ex.ToString(), fileName);
            }
        }


        void initDefaultPage()
        {
            try
            {
                iCurrentPageNo = 1;
            }
            catch (Exception q)
            {
                MessageBox.Show(q.ToString());
            }
        }


        /// <summary>
        /// Runs on the worker thread. It plays Notice1.wav, found relative to the process's working
        /// directory.
        /// </summary>
        void ExecuteBgWorkerPlaySound(object sender, DoWorkEventArgs e)
        {
            try
            {
                SoundPlayer simpleSound = new SoundPlayer { SoundLocation = "Notice1.wav" };
                simpleSound.Play();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// A KDS_SoundTimes of 0 turns sound off and resets the count. Both wav files must exist,
        /// though only Notice1.wav is played. For example, with KDS_SoundTimes 2, two calls play
        /// the sound and the third plays nothing: it marks every KDS invoice and item as Ringed and
        /// resets the count. A non-numeric setting throws, and the caller's catch logs it.
        /// </summary>
        void speechNewItem()
        {
            if (Convert.ToInt16(Store.KDS_SoundTimes) == 0)
            {
                iHowManyTime = 0;
                return;
            }

            if (System.IO.File.Exists("Notice1.wav") == false ||
                System.IO.File.Exists("Notice2.wav") == false)
                return;

            if (iHowManyTime >= Convert.ToInt16(Store.KDS_SoundTimes))
            {
                kdsInvoiceItemList.ForEach(x => x.Ringed = true);
                kdsInvoiceList.ForEach(x => x.Ringed = true);
                iHowManyTime = 0;
                return;
            }

            try
            {
                // RunWorkerAsync throws while the worker is still busy. That case is caught and
                // shown, but the count below still increases.
                _bgWorkerPlaySound.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            iHowManyTime += 1;
        }

        /// <summary>
        /// Sets each panel's order number font to the KDS_Font_OrderNo size, keeping its font
        /// family. It also raises or lowers grid cell fonts by KDS_Font_Grid and pads each grid row
        /// by 2 pixels top and bottom. A setting that fails to convert stops the loop at that
        /// panel, leaving the remaining panels unchanged.
        /// </summary>
        void adjustSettingValues()
        {
            try
            {
                foreach (Model.KDItem item in orderPanels)
                {
                    item.OrderNo.Appearance.Font = new Font(item.OrderNo.Appearance.Font.FontFamily, Convert.ToInt16(StationSetting.KDS_Font_OrderNo));
                    foreach (GridColumn col in item.GView.Columns)
                        col.AppearanceCell.FontSizeDelta = Convert.ToInt16(StationSetting.KDS_Font_Grid);
                    item.GView.UserCellPadding = new Padding(0, 2, 0, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
