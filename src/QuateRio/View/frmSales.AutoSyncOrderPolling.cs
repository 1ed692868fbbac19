/*
 * Runs the sales form's timed background work: a scheduler tick alternates between starting the
 * online-order worker and the KD and self-order workers, then reloads and redraws whichever order
 * panel is showing. Each worker's DoWork handler calls a readAndSubmit method and sets Result to
 * "Updated" when it returns true. The completion handlers then refresh the counter labels, enable
 * the one-second timer that flashes those labels, and play a sound. todayOrdersList, iTimer and
 * iCountForTimer are shared across ticks. Separate checks open daily sync and auto-batch time
 * windows from the Store settings.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region AutoSync
        /// <summary>
        /// Passes the slot number (1 or 2 from checkAutoSync) to cloudBackGroundWorker as its
        /// argument. If the worker is still busy, the request is simply ignored; a later call while
        /// the slot's window is still open can start it.
        /// </summary>
        private void runAutoSync(int iSyncTime)
        {
            try
            {
                if (!cloudBackGroundWorker.IsBusy)
                {
                    cloudBackGroundWorker.RunWorkerAsync(iSyncTime);
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Checks two independent sync slots. A slot is considered only when its time is not
        /// "NONE", its last synced date is non-empty and StationSetting.ServerFlag is set. It fires
        /// when it has not synced today and the current time lies strictly inside the ten minutes
        /// after its scheduled time. For example, SyncTime "02:00" opens an exclusive window from
        /// 02:00 to 02:10. Returns true if either slot is configured; returns false otherwise or on
        /// any exception.
        /// </summary>
        private bool checkAutoSync()
        {
            try
            {
                bool bConfigured = false;
                if (Store.SyncTime != "NONE" && Store.SyncedDate != "" && StationSetting.ServerFlag)
                {
                    if (Store.SyncedDate != DateTime.Today.ToShortDateString())
                    {
                        // DateTime.Parse reads today's short date string joined to the stored time
                        // in the current culture. If the time text does not parse, control goes to
                        // the catch, which returns false and skips the second slot.
                        DateTime dtCheck = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.SyncTime);
                        DateTime dtCheck_End = dtCheck.AddMinutes(10);
                        if (DateTime.Now > dtCheck && DateTime.Now < dtCheck_End)
                        {
                            runAutoSync(1);
                        }
                    }
                    // Slot 1 counts as configured even when its window is not open; slot 2 returns
                    // true directly below.
                    bConfigured = true;
                }
                if (Store.SyncTime2 != "NONE" && Store.SyncedDate2 != "" && StationSetting.ServerFlag)
                {
                    if (Store.SyncedDate2 != DateTime.Today.ToShortDateString())
                    {
                        DateTime dtCheck = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.SyncTime2);
                        DateTime dtCheck_End = dtCheck.AddMinutes(10);
                        if (DateTime.Now > dtCheck && DateTime.Now < dtCheck_End)
                        {
                            runAutoSync(2);
                        }
                    }
                    return true;
                }
               
                return bConfigured;
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        /// <summary>
        /// The batch window is centred on AutoBatchTime, from five minutes before to five after,
        /// both ends exclusive. For "23:00" that is 22:55 to 23:05. Inside the window it calls
        /// ForceHomepage and returns true; the scheduler uses that true to skip polling. "Manual",
        /// or a null or empty BatchedDate, disables the check, and any exception yields false.
        /// </summary>
        private bool checkAutoBatch()
        {
            try
            {
                if (Store.AutoBatchTime != "Manual" && Store.BatchedDate != null && Store.BatchedDate != "")
                {
                    if (Store.BatchedDate != DateTime.Today.ToShortDateString())
                    {
                        DateTime dtCheck = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + Store.AutoBatchTime);
                        DateTime dtCheck_Start = dtCheck.AddMinutes(-5);
                        DateTime dtCheck_End = dtCheck_Start.AddMinutes(10);
                        if (DateTime.Now > dtCheck_Start && DateTime.Now < dtCheck_End)
                        {
                            ForceHomepage();
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        #endregion AutoSync

        #region Timers & Polling
        /// <summary>
        /// iCountForTimer counts consecutive blocked ticks. While it is 1 to 5, an open auto-batch
        /// window or PageJoinTable returns early without resetting it. On the sixth blocked tick it
        /// reaches 6, the guards are bypassed and polling runs anyway. Any tick that is not blocked
        /// resets it to 0 and polls.
        /// </summary>
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            // The order count is taken before getTodayOrderAndItemsList reloads the list, so the
            // order history grid can tell whether orders were added.
            int iCountRestaurantOrder = todayOrdersList.Count();

            iCountForTimer++;
            if (iCountForTimer < 6)
            {
                if (checkAutoBatch() == true) //don't do polling when is autobatch time
                {
                    return;
                }
                if (PageJoinTable == true)
                {
                    //don't do polling when cashier is at Dining Page joining table
                    return;
                }
            }
            iCountForTimer = 0;
            // iTimer alternates between 0 and 1, so each polling tick starts only one group of
            // workers. The online-order worker and the KD and self-order workers therefore each
            // run every second polling tick.
            switch (iTimer)
            {
                case 0:
                    iTimer = 1;

                    if (Store.UseOnlineOrder == "1" && _bgWorkerOnlineOrder.IsBusy == false)
                    {
                        // When this station is not the polling station or the URL is empty, the
                        // counters are refreshed from local data instead of fetching.
                        if(QuateRio.Common.StationSetting.PollingStationForOnlineOrder && Store.OnlineOrderUrl != "")
                            _bgWorkerOnlineOrder.RunWorkerAsync();
                        else
                            showOnlineCount();
                    }
                    break;

                case 1:
                    iTimer = 0;

                    // The worker is started only when it is idle, so a slow fetch is never
                    // overlapped by another.
                    if (Store.EnableOrdersKD && _bgWorkerOrdersDalmeRia.IsBusy == false) 
                    {
                        if (QuateRio.Common.StationSetting.PollingStationForOnlineOrder && Store.OrdersKDstoreCode != "" && Store.OrdersKD_URL != "")
                            _bgWorkerOrdersDalmeRia.RunWorkerAsync();
                        else
                            showOnlineCount();
                    }

                    //Check if Server has updated self order
                    if (QuateRio.Common.StationSetting.PollingStationForOnlineOrder && Store.SelfOrderUrl != "0.0.0.0" && Store.SelfOrderUrl != "" && Store.SelfOrderUsername != "" && Store.SelfOrderPassword != "" && _bgWorkerSelfOrder.IsBusy == false)
                    {
                        _bgWorkerSelfOrder.RunWorkerAsync();
                    } 

                    break;
            }
            // While the main sales page is visible, the order list reload and all panel refreshes
            // below are skipped.
            if (plSales.Visible)//no need to refresh any panel if user is at main sales page
                return;

            getTodayOrderAndItemsList();
            int iNewCountRestaurantOrder = todayOrdersList.Count();

            if (plDining.Visible)
            {
                refreshDiningPanel();
            }
            if (plTakeout.Visible)
            {
                refreshTakeOutPanel();
            }
            // The order history grid is rebuilt only when the order count changed. The focused row
            // handle is saved before the rebuild and restored afterwards, and the programmatic
            // click runs again so dependent details follow. The handle is a row position, so the
            // restored focus follows position rather than a particular order.
            if (plOrderHistory.Visible) //if still at opening order history page and have new orders to be added
            {
                if (iNewCountRestaurantOrder != iCountRestaurantOrder)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridView3;
                    // selectedInvoice only tests that gridView3 has a row at index 0; if it has
                    // none, or no row was focused, the selection is cleared.
                    InvoiceItem selectedInvoice = (InvoiceItem)view.GetRow(0);

                    int selectedRowHandle = gvOrderHistory.FocusedRowHandle;

                    refreshOrderHistoryForDate();
                    
                    if (selectedInvoice != null && selectedRowHandle >= 0)
                    {
                        gvOrderHistory.FocusedRowHandle = selectedRowHandle;
                        gvOrderHistory_Clicked_Programmatically();
                        gvOrderHistory.SelectRow(selectedRowHandle);
                    }
                    else
                        gvOrderHistory.ClearSelection();
                }
            }
        }
        /// <summary>
        /// Rebuilds the order history for the date, then counts orders in todayOrdersList whose
        /// BOption2 is false, grouped by StationID values, and writes each count to its label. Any
        /// exception is shown in a message box.
        /// </summary>
        private void showOnlineCount()
        {
            try
            {
                int iCount = 0;
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridView3;
                InvoiceItem selectedInvoice = (InvoiceItem)view.GetRow(0);

                int selectedRowHandle = gvOrderHistory.FocusedRowHandle;

                refreshOrderHistoryForDate();
                int iCount_Y = todayOrdersList.FindAll(x => x.StationID >=9999981 && !x.BOption2).Count();
                // The caption carries markup tags that show the count in larger type on its own
                // line above the text. The count covers every StationID of 9999981 or higher.
                btnMenu6.Text = "<size=20>" + iCount_Y.ToString() + "</size><br>ONLINE ORDER";

                iCount_Y = todayOrdersList.FindAll(x => x.StationID ==9999999 && !x.BOption2).Count();
                lCountOnlineKitchen.Text = iCount_Y.ToString();

                ////Order from DoorDash
                iCount = 0;
                iCount_Y = todayOrdersList.FindAll(x => x.StationID ==9999997 && !x.BOption2).Count();
                iCount += todayOrdersList.FindAll(x => x.StationID == 9999983 && !x.BOption2).Count();
                lCountDoor.Text = iCount_Y.ToString();

                ////Order from Uber Eats
                iCount = 0;
                iCount_Y = todayOrdersList.FindAll(x => x.StationID == 9999996 && !x.BOption2).Count(); 
                iCount += todayOrdersList.FindAll(x => x.StationID == 9999981 && !x.BOption2).Count();
                // This label shows the sum of orders from two StationID values.
                lCountUber.Text = (iCount_Y + iCount).ToString();
                
                iCount = 0;
                iCount_Y = todayOrdersList.FindAll(x => x.StationID == 9999998 && !x.BOption2).Count();
                iCount += todayOrdersList.FindAll(x => x.StationID == 9999982 && !x.BOption2).Count();
                lCountGrub.Text = (iCount_Y + iCount).ToString();

                ///Others(Mr Delivery and Direct Web)
                iCount = 0;   
                // iCount is zero here, so lOthers shows only orders with either of the two
                // StationIDs matched together.
                iCount_Y = todayOrdersList.FindAll(x => (x.StationID == 9999989 || x.StationID == 9999988) && !x.BOption2).Count();
                lOthers.Text = (iCount_Y + iCount).ToString(); 

                ////DalmeRia orders
                iCount = 0;
                iCount_Y = todayOrdersList.FindAll(x => x.StationID == 9999991 && !x.BOption2).Count();
                iCount += todayOrdersList.FindAll(x => x.StationID == 9999992 && !x.BOption2).Count();
                iCount += todayOrdersList.FindAll(x => x.StationID == 9999993 && !x.BOption2).Count();
               
                // Sums orders from three StationID values into one label.
                lCountKong.Text = (iCount_Y + iCount).ToString();  

                // Restores the grid selection captured before refreshOrderHistoryForDate, using
                // the same rule as the scheduler tick.
                if (plOrderHistory.Visible) //if still at opening order history page and have new orders to be added
                {
                    if (selectedInvoice != null && selectedRowHandle >= 0)
                    {
                        gvOrderHistory.FocusedRowHandle = selectedRowHandle;
                        gvOrderHistory_Clicked_Programmatically();
                        gvOrderHistory.SelectRow(selectedRowHandle);
                    }
                    else
                        gvOrderHistory.ClearSelection();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Sets all six online counter labels to light pink in a single chained assignment.
        /// </summary>
        private void OnlineCountRed()
        {
            try
            {
                lCountUber.BackColor = lCountDoor.BackColor = lCountGrub.BackColor = lOthers.BackColor = lCountKong.BackColor = lCountOnlineKitchen.BackColor = System.Drawing.Color.LightPink;
            }
            catch (Exception ex)
            {
                throw;
            }
            
        }
        /// <summary>
        /// Uses label21's background as the normal colour, which timer_1Second_Tick compares
        /// against to decide the next state.
        /// </summary>
        private void OnlineCountBlue()
        {
            try
            {
                lCountUber.BackColor = lCountDoor.BackColor = lCountGrub.BackColor = lOthers.BackColor = lCountKong.BackColor = lCountOnlineKitchen.BackColor = label21.BackColor;
            }
            catch (Exception ex)
            {
                throw;
            }
            
        }
        /// <summary>
        /// Flashes the counters by flipping all six labels each tick, using lCountUber as the
        /// reference for their current colour. The completion handlers enable this timer when a
        /// worker reports new orders.
        /// </summary>
        private void timer_1Second_Tick(object sender, EventArgs e)
        {
            if(lCountUber.BackColor == label21.BackColor)
            {
                OnlineCountRed();        
            }
            else
            {
                OnlineCountBlue();
            }
        }
        #endregion Timers & Polling

        #region Online Order
        /// <summary>
        /// Runs when the online-order worker finishes. It refreshes the counters every time,
        /// whether or not anything arrived. On "Updated" it starts the flashing, refreshes again
        /// and plays the sound unless OffOnlineSound is not "0".
        /// </summary>
        private void CompleteWorkerOnlineOrder(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {                
                showOnlineCount();
                
                if (e.Result != null)
                {
                    if (e.Result.ToString() == "Updated")
                    {
                        timer_1Second.Enabled = true;
                        showOnlineCount();

                        if (Store.OffOnlineSound == "0")
                        {
                            player.Play();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same as the online-order completion, except the counters are refreshed only when the
        /// worker reported "Updated".
        /// </summary>
        private void CompleteWorkerOrdersDalmeRia(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (e.Result.ToString() == "Updated")
                    {
                        timer_1Second.Enabled = true;
                        showOnlineCount();

                        if (Store.OffOnlineSound == "0")
                        {
                            player.Play();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Ignores the self-order worker's Result, so new self orders neither flash the counters
        /// nor play a sound here.
        /// </summary>
        private void CompleteWorkerSelfOrder(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            
        }
        /// <summary>
        /// Runs on the worker thread. Result becomes "Updated" only when
        /// readAndSubmit_ordersDalmeRia returns true; otherwise it stays null. A failure is logged
        /// unless invoiceItemList_OnlineOrder is an empty list.
        /// </summary>
        private void ExecuteWorkerOrdersDalmeRia(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (readAndSubmit_ordersDalmeRia())
                    e.Result = "Updated";
                else
                {
                    if (invoiceItemList_OnlineOrder == null || invoiceItemList_OnlineOrder.Count != 0)
                    {
                        // The daily log name joins month, day and year without padding or
                        // separators; month 3, day 5 begins "35" and is followed by the year.
                        string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                        Common.Util.writeLogToFile("Error - Online DalmeRia Order Collection", logFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the log and never leave the worker, so Result stays
                // null and the completion handler treats the run as having no update.
                if (ex.ToString().Contains("Invalid URI"))
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Online Orders - Invalid Web Address.", logFile);
                }
                else
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Online Orders - Invalid Web Address.", logFile);
                }
            }
        }
        private void ExecuteWorkerOnlineOrder(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reading .Result blocks the worker thread until the task finishes. A fault
                // arrives as an AggregateException, and its ToString includes the inner
                // exceptions, so the "Invalid URI" text check can still match.
                if (readAndSubmit_onlineOrder().Result)
                    e.Result = "Updated";
                else
                {
                    if (invoiceItemList_OnlineOrder == null || invoiceItemList_OnlineOrder.Count != 0)
                    {
                        string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                        Common.Util.writeLogToFile("Error - Online Order Collection", logFile);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.ToString().Contains("Invalid URI"))
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Online Orders - Invalid Web Address.", logFile);
                }
                else
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-onlineOrderLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Online Orders - Invalid Web Address.", logFile);
                }
            }
        }
        /// <summary>
        /// Self-order failures go to the "-CardLog.txt" file, and a false return is not logged.
        /// </summary>
        private void ExecuteWorkerSelfOrder(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (readAndSubmit_SelfOrder().Result)
                    e.Result = "Updated";
            }
            catch (Exception ex)
            {
                if (ex.ToString().Contains("Invalid URI"))
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-CardLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Self Orders - Invalid Web Address.", logFile);
                }
                else
                {
                    string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-CardLog.txt";
                    Common.Util.writeLogToFile(ex.ToString() + " collect New Self Orders - Invalid Web Address.", logFile);
                }
            }
        }
        /// <summary>
        /// Returns false without querying when parOrderID is not a valid long. Otherwise it looks
        /// for orders dated from one day before to one day after now whose IOption5 equals the id,
        /// and returns true when the reader has any rows. Database errors are shown in a message
        /// box and leave the result false, and the connection is closed in finally either way.
        /// </summary>
        private bool orderExisted(string parOrderID)
        {
            bool bRet = false;
            try
            {
                long lOrderID;
                if (!long.TryParse(parOrderID, out lOrderID))
                    return false;

                SqlServerDB sqlDB = new SqlServerDB();
                // Only the parsed lOrderID is written into the SQL text, so the inserted value is
                // always a formatted integer. The "s" format gives sortable date-time strings for
                // the range bounds.
                string sql = "Select * From orders where orderdate between '" + DateTime.Now.AddDays(-1).ToString("s") + "' And '" + DateTime.Now.AddDays(1).ToString("s") + "' And IOption5 = " + lOrderID.ToString();
                try
                {
                    if (sqlDB.DbConnect())
                    {
                        sqlDB.DbOpen();
                        if (sqlDB.DbCommand(sql))
                        {
                            if (!sqlDB.DbExecuteReader().HasRows)
                            {
                                bRet = false;
                            }
                            else
                            {
                                bRet = true;
                            }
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
            catch (Exception ex)
            {
                throw;
            }
            return bRet;
        }
        #endregion Online Order
    }
}
