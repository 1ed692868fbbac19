/*
 * Runs the dining-screen modes of the sales form: joining tables, time-based karaoke billing,
 * timer colouring of tables and opening the special memo screen for a sale line. In join mode,
 * disableButtonsForJoin swaps the normal actions for Cancel and Join Tables, and
 * showDiningPanelforJoin redraws only the tables that have an open order, painting orders flagged
 * for joining yellow. Join Tables asks frmJoinTableConfirm for a target order, and
 * performJoinTables moves the other flagged orders' items into it and saves it.
 * enableButtonsForJoin then restores the buttons and clears every JoinTable flag. checkKaraoke and
 * checkTimer use the same open-order filter as the join panel, and they overwrite the shared
 * invoice and invoiceItemList fields as they walk the orders. Orders are matched to tableButtons
 * by the table ID stored in each button's ToolTip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using Dapper;
using System.Data;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;
using System.Speech.Synthesis;
using QuateRio.Common;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using QuateRio.Model;
using DevExpress.XtraScheduler;
using System.Media;
using System.ComponentModel;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Rebuilds the table buttons of the current group for join selection. Tables without an
        /// open order stay hidden. Each open table gets a colour, its seat count, order number,
        /// server initials, amount, waiting time and server first name, and the OrderID is stored
        /// in its Tag. It stops early if the clicked table is open at another station.
        /// </summary>
        private void showDiningPanelforJoin()
        {
            if (tableButtons.Count == 0)
            {
                return;
            }

            Model.Table checkTable = new Model.Table();
            // The clicked button's ToolTip holds the table ID that fillTableButtonsForJoin wrote,
            // so Convert.ToInt32 throws if that button was never filled.
            PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
            bool isTableOpened = checkTable.isTableOpened(PageTableID);
            if (isTableOpened)
            {
                Util.popupMessage("*                    This Table is being used in another station.                    *" + "\n" + "\n");
                return;
            }

            btnOrder.Enabled = true;
            returnMoveColorToNormal();
            List<Model.Invoice> _todayOrderLater = new List<Model.Invoice>();

            try
            {
                enableRightSideButtons();
                // Open orders are those with OrderType 1 and Status 1 in the current table group,
                // with SplitNo 0 and no "VoidPayment" in Memo3. They are sorted by CreateDate and
                // then OrderNo, so for two orders on one table the later one writes last.
                List<Model.Invoice> _todayOrders = todayOrdersList.FindAll(x => x.OrderType == 1 && (x.Status == 1) && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                returnTableButtonBorder();
                // This hides every button and resets the ones for this group to gray. Only buttons
                // matched to an order below are made visible again.
                fillTableButtonsForJoin();

                string lastItems = "";

                int index = 0;
                foreach (Model.Invoice _invoice in _todayOrders)
                {
                    getItemSummary(_invoice.OrderID, ref lastItems);

                    // When no button's ToolTip equals the order's TableID, FindIndex gives -1 and
                    // the order is skipped.
                    index = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());
                    if (index >= 0)
                    {
                        // The colour checks run in order, and the first match wins: flagged for
                        // joining is yellow, then split (SplitCount above 0) is pink, then Memos
                        // containing "@CH1" is lime green, and anything else is light blue.
                        if (_invoice.JoinTable)
                        {
                            tableButtons[index].Appearance.BackColor = Color.Yellow;
                        }
                        else if (_invoice.SplitCount > 0)
                        {
                            tableButtons[index].Appearance.BackColor = Color.LightPink;
                        }
                        else if (_invoice.Memos.Contains("@CH1"))
                        {
                            tableButtons[index].Appearance.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            tableButtons[index].Appearance.BackColor = Color.LightBlue;
                        }

                        tableButtons[index].Text = tableButtons[index].Text;
                        tableButtons[index].Enabled = true;
                        tableButtons[index].Visible = true;

                        // This finds the "(n)" seat count that fillTableButtonsForJoin put after
                        // the table name and swaps in the order's Seats. For example, "(4)"
                        // becomes "(6)" when the order has 6 seats, and the table default stays
                        // when Seats is 0.
                        string pattern = @"\((\d+)\)";
                        if (_invoice.Seats > 0)
                        {
                            tableButtons[index].Text = System.Text.RegularExpressions.Regex.Replace(tableButtons[index].Text, pattern, @"(" + _invoice.Seats + ")");
                        }

                        // Builds initials from the first letter of each name with a dot after
                        // each. A first name starting with A and a last name starting with L give
                        // "A.L.", and an empty first name gives just "L.".
                        string sEmpShortName = "";
                        if (_invoice.OrderEmpFirstName.Length > 0)
                        {
                            sEmpShortName = _invoice.OrderEmpFirstName.Substring(0, 1) + ".";
                        }
                        else
                        {
                            sEmpShortName = "";
                        }

                        if (_invoice.OrderEmpLastName.Length > 0)
                        {
                            sEmpShortName = sEmpShortName + _invoice.OrderEmpLastName.Substring(0, 1) + ".";
                        }
                        else
                        {
                            sEmpShortName = sEmpShortName ?? "";
                        }

                        tableButtons[index].Text = tableButtons[index].Text + "<Size=" + convertFontSize(StationSetting.TableFontSize) + "><br><b>#" + _invoice.OrderNo.ToString() + " [" + sEmpShortName + "]</b>";

                        // Pattern 1 of NumberFormatInfo formats negative currency as "-$n" rather
                        // than in parentheses.
                        Util.minusFormat.CurrencyNegativePattern = 1;
                        // Karaoke orders show Total minus Tax. Other orders show the full Total.
                        if (_invoice.Karaoke)
                        {
                            tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + (_invoice.Total - _invoice.Tax).ToString("C", Util.minusFormat) + "</b>";
                        }
                        else
                        {
                            tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + _invoice.Total.ToString("C", Util.minusFormat) + "</b>";
                        }

                        // Removing ">0H " after a tag drops a zero-hour prefix from the
                        // waiting-time text, so only minutes are shown for orders under an hour.
                        tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + getWaitingTime(_invoice.CreateDate).Replace(">0H ", ">") + "</b>";

                        tableButtons[index].Text = tableButtons[index].Text + "<br><b>" + _invoice.OrderEmpFirstName + "</b></size>";

                        // The OrderID in Tag lets later clicks on the button find the order
                        // without looking up the table again.
                        tableButtons[index].Tag = _invoice.OrderID;
                    }
                }

                // This runs after every button is drawn, so in join mode the order, pay and print
                // actions stay off.
                disableOrderPayPrintButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes each table of the current group into tableButtons in list order, as hidden gray
        /// buttons. The button's ToolTip is the table ID that the other methods use as the match
        /// key. Any exception is shown as a message box.
        /// </summary>
        private void fillTableButtonsForJoin()
        {
            if (tableList.Count < 1)
            {
                return;
            }

            try
            {
                hideTableButtons();
                int i = 0;
                // Table i goes to button i, so this expects tableButtons to have at least as many
                // entries as the group has tables. Otherwise indexing throws, and the catch below
                // reports it.
                currentTablesList = tableList.Where(X => X.GroupID == PageTableGroupID).ToList();

                foreach (Model.Table _table in currentTablesList)
                {
                    // Screens taller than 850 pixels get size 22 for the table name, and others
                    // get size 18. The seat count in parentheses is always size 12, and the seat
                    // regex in showDiningPanelforJoin relies on that parenthesised number.
                    if (Util.screenHeight > 850)
                    {
                        tableButtons[i].Text = "<size=22>" + _table.TableName + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";
                    }
                    else
                    {
                        tableButtons[i].Text = "<size=18>" + _table.TableName + "</size> <size=12>(" + _table.Seats.ToString() + ")</size>";

                    }
                    tableButtons[i].ToolTip = _table.ID.ToString();
                    tableButtons[i].Appearance.BackColor = Color.DarkGray;
                    // Buttons start hidden. showDiningPanelforJoin shows only the tables that have
                    // an open order.
                    tableButtons[i].Visible = false;
                    i++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form into join mode. It disables category and navigation buttons, hides the
        /// dining action buttons, and shows the two option buttons as Cancel and Join Tables.
        /// enableButtonsForJoin reverses each of these changes.
        /// </summary>
        private void disableButtonsForJoin()
        {
            for (int i = 0; i < topCategoryButtons.Count; i++)
            {
                topCategoryButtons[i].Enabled = false;
            }
            btnMoveTable.Enabled = false;
            btnOpenDrawer.Enabled = false;
            btnOrder.Enabled = false;
            bPayment.Enabled = false;
            btnPrintCheck.Enabled = false;
            bOrderHistory.Enabled = false;
            btnHome.Enabled = false;
            btnJoinTable.Enabled = false;

            btnMoveTable.Visible = false;
            btnOpenDrawer.Visible = false;
            btnJoinTable.Visible = false;

            btnItemTransfer.Visible = false;
            btnSplit_Dining.Visible = false;
            btnResend_Dining.Visible = false;


            btnPartial_Dining.Visible = false;
            btnSendAll_Dining.Visible = false;
            btnVoidDining.Visible = false;
            btnToTakeout.Visible = false;

            btnDiningOption1.Text = "Cancel"; // Cancel
            btnDiningOption1.Enabled = true;
            btnDiningOption1.Visible = true;

            btnDiningOption2.Text = "Join Tables";// Join
            btnDiningOption2.Enabled = true;
            btnDiningOption2.Visible = true;
        }

        /// <summary>
        /// Cancel in join mode writes a log line to a daily dining log. When PageJoinTable is set,
        /// it restores the normal dining buttons, which also drops all join selections.
        /// </summary>
        private void btnDiningOption1_Click(object sender, EventArgs e)
        {
            try
            {
                string currentPath = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                // The log name is month, day and year joined without padding, followed by
                // "-DiningLog.txt".
                string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt";
                string strLog = " : Cancel Join Button Clicked       : ";
                Util.writeLogToFile(strLog, logFile);

                if (PageJoinTable)
                {
                    enableButtonsForJoin();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Leaves join mode. It re-enables and re-shows what disableButtonsForJoin turned off,
        /// hides the two option buttons, clears join state and redraws the normal dining panel.
        /// bPayment is also made visible here, though disableButtonsForJoin only disables it.
        /// </summary>
        private void enableButtonsForJoin()
        {
            for (int i = 0; i < topCategoryButtons.Count; i++)
            {
                topCategoryButtons[i].Enabled = true;
            }
            btnMoveTable.Enabled = true;
            btnOpenDrawer.Enabled = true;
            btnOrder.Enabled = true;
            bPayment.Enabled = true;
            bPayment.Visible = true;
            btnPrintCheck.Enabled = true;
            bOrderHistory.Enabled = true;
            btnHome.Enabled = true;
            btnJoinTable.Enabled = true;

            btnMoveTable.Visible = true;
            btnOpenDrawer.Visible = true;
            btnJoinTable.Visible = true;

            btnItemTransfer.Visible = true;
            btnSplit_Dining.Visible = true;
            btnResend_Dining.Visible = true;

            btnPartial_Dining.Visible = true;
            btnSendAll_Dining.Visible = true;
            btnVoidDining.Visible = true;
            btnToTakeout.Visible = true;

            btnDiningOption1.Text = "Cancel";
            btnDiningOption1.Enabled = false;
            btnDiningOption1.Visible = false;

            btnDiningOption2.Text = "Join Tables";// Join
            btnDiningOption2.Enabled = false;
            btnDiningOption2.Visible = false;

            // Clearing JoinTable on every loaded order stops flags from one join session carrying
            // into the next panel draw or join.
            foreach (Model.Invoice _invoice in todayOrdersList)
            {
                _invoice.JoinTable = false;
            }
            PageJoinTable = false;
            showDiningPanel();
        }

        /// <summary>
        /// Join Tables in join mode logs the click and passes today's orders to the confirm dialog.
        /// On OK, it merges the flagged orders into the chosen target and then leaves join mode.
        /// </summary>
        private void btnDiningOption2_Click(object sender, EventArgs e)
        {
            try
            {
                string currentPath = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                string logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year.ToString() + "-DiningLog.txt";
                string strLog = " : Join Tables Button Clicked       : ";
                Util.writeLogToFile(strLog, logFile);

                if (PageJoinTable)
                {
                    frmJoinTableConfirm objJoinTableConfirm = new frmJoinTableConfirm();
                    objJoinTableConfirm.TodayOrdersList = todayOrdersList;
                    if (objJoinTableConfirm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's target becomes the form-wide invoice, which
                        // performJoinTables treats as the order that receives everything.
                        invoice = objJoinTableConfirm.TargetInvoice;
                        performJoinTables(invoice.OrderID.ToString());
                        // This must run after the merge, because performJoinTables picks its
                        // source orders by the JoinTable flags that this call clears.
                        enableButtonsForJoin();
                    }

                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Merges every order flagged JoinTable, other than the target, into the order whose ID is
        /// passed in. It loads the target's items, adds each source's seats and items, and marks
        /// each source inactive. It moves the source's modifier rows to the target ID and then
        /// saves the combined list as the target invoice. The ID passed in and the invoice field
        /// should name the same order, since the field's OrderID is used to skip the target.
        /// </summary>
        private void performJoinTables(string parTargetOrderID)
        {
            try
            {
                BindingList<Model.InvoiceItem> _invoiceItemList;
                List<Model.InvoiceItem> InvoiceItemModelList = new List<Model.InvoiceItem>();
                Model.InvoiceItem _invoiceItem = new Model.InvoiceItem();
                // The merged list starts from the target's stored items, and each source's items
                // are added after them.
                _invoiceItem.GetEditInvoiceItemsInfo(InvoiceItemModelList, parTargetOrderID);
                _invoiceItemList = new BindingList<Model.InvoiceItem>(InvoiceItemModelList);

                // ToList takes a snapshot of the flagged orders before the loop changes anything.
                foreach (Model.Invoice _invoice in todayOrdersList.Where(x=> x.JoinTable == true && x.OrderID != invoice.OrderID).ToList())
                {
                    // Seats add up across sources. For example, a 4-seat target joined with 2 and
                    // 3 seat orders ends with 9, and PageNoOfCustomersDining follows each step.
                    invoice.Seats = invoice.Seats + _invoice.Seats;
                    PageNoOfCustomersDining = invoice.Seats.ToString();

                    List<Model.InvoiceItem> InvoiceItemModelList2;
                    List<Model.InvoiceItem> InvoiceItemList2 = new List<Model.InvoiceItem>();
                    _invoiceItem.GetEditInvoiceItemsInfo(InvoiceItemList2, _invoice.OrderID.ToString());
                    InvoiceItemModelList2 = new List<Model.InvoiceItem>(InvoiceItemList2);

                    // A source with no items still adds its seats, but it is not deactivated and
                    // its modifier rows are not moved.
                    if (InvoiceItemModelList2 != null && InvoiceItemModelList2.Count > 0)
                    {
                        foreach(Model.InvoiceItem _invoiceItem2 in InvoiceItemModelList2)
                        {
                            _invoiceItemList.Add(_invoiceItem2);
                        }

                        Model.Database _database2 = new Model.Database();
                        string query2 = "Update Orders Set Active = 'false' where OrderID = '" + _invoice.OrderID.ToString() + "'";
                        if (!_database2.updateDatawithQuery(query2))
                        {
                            MessageBox.Show(_database2.ErrorMessage);
                            // A failed update leaves this source out of the merge and stops the
                            // loop. Sources already deactivated are still saved to the target.
                            foreach (Model.InvoiceItem _invoiceItem2 in InvoiceItemModelList2)
                            {
                                _invoiceItemList.Remove(_invoiceItem2);
                            }
                            invoice.Seats = invoice.Seats - _invoice.Seats;
                            PageNoOfCustomersDining = invoice.Seats.ToString();
                            break;
                        }

                        // Modifier rows are re-keyed to the target OrderID in one update. If this
                        // fails, the loop stops, but this source's items stay in the merged list
                        // and the source has already been set inactive.
                        query2 = "Update Order_Details_Modifiers Set OrderID = '" + parTargetOrderID + "' where OrderID = '" + _invoice.OrderID.ToString() + "'";
                        if (!_database2.updateDatawithQuery(query2))
                        {
                            MessageBox.Show(_database2.ErrorMessage);
                            break;
                        }

                    }
                }

                // This replaces the form's working item list with the merged one. The following
                // steps then redraw the sale grid, recompute totals, prepare the invoice for
                // merging and save it to the database before the dining panel is redrawn.
                invoiceItemList = _invoiceItemList;
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                setDataForMerge();
                updateInvoiceToDB();
                showDiningPanel();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the order history grid and acts as if its second row (handle 1) were clicked. It
        /// runs the click handler and then marks that row selected.
        /// </summary>
        private void simpleButton1_Click_3(object sender, EventArgs e)
        {
            this.ActiveControl = gcOrderHistory;
            gvOrderHistory.FocusedRowHandle = 1;
            gvOrderHistoryClicked();
            gvOrderHistory.SelectRow(1);

        }

        /// <summary>
        /// Makes a click inside a row toggle that row's selection. It does nothing when the grid
        /// has no focused row or the click is outside a row, and it marks the event handled so the
        /// grid's own selection does not also run.
        /// </summary>
        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            if (gridView3.FocusedRowHandle < 0)
            {
                return;
            }

            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            if (!hitInfo.InRow)
            {
                return;
            }
            ((DXMouseEventArgs)e).Handled = true;

            int rHandle = hitInfo.RowHandle;
            if (view.IsRowSelected(rHandle))
            {
                view.UnselectRow(rHandle);
            }
            else
            {
                view.SelectRow(rHandle);
            }

            // A void item cannot stay selected unless the current invoice's StationID is 8888888.
            // In every other case, a toggle that selected a void row is undone.
            if (((Model.InvoiceItem)gridView3.GetRow(rHandle)).IsVoid)
            {
                if (invoice.StationID != 8888888)
                {
                    view.UnselectRow(rHandle);
                    return;

                }
            }
        }

        /// <summary>
        /// Re-prices every running karaoke order in the current group and saves it, then writes the
        /// new amount into its table button. It returns at once when there are no table buttons or
        /// the dining panel is hidden. Exceptions are caught and ignored, so a failure ends the
        /// pass quietly.
        /// </summary>
        private void checkKaraoke()
        {
            if (tableButtons.Count == 0)
            {
                return;
            }
            if (!plDining.Visible)
            {
                return;
            }

            List<Model.Invoice> _todayOrderLater = new List<Model.Invoice>();

            try
            {
                List<Model.Invoice> _todayOrders = todayOrdersList.FindAll(x => x.OrderType == 1 && (x.Status == 1) && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();

                foreach (Model.Invoice _invoice in _todayOrders)
                {
                    // Prepaid karaoke orders are not re-priced.
                    if (_invoice.K_Prepaid == true)
                    {
                        continue;
                    }

                    int index = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());

                    if (_invoice.Karaoke == true)
                    {
                        // The order becomes the form-wide invoice, because the display, total and
                        // save steps below work on that field.
                        invoice = _invoice;
                        // calculateKaraokeCost reloads invoiceItemList with this order's items and
                        // writes the time-based price into the karaoke item. It must run first so
                        // the following steps use this order's updated items.
                        decimal cost = calculateKaraokeCost(_invoice);

                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");
                        setDataForDining_Edit();
                        updateInvoiceToDB();

                        // The returned cost is replaced by the recomputed invoice Total, so the
                        // button shows the whole order amount rather than just the karaoke charge.
                        cost = invoice.Total;

                        // While schedulerTimer is running, the text is left alone. Otherwise every
                        // "$d.dd" amount in the button text is replaced with the new Total.
                        if (!schedulerTimer.Enabled)
                        {
                            string pattern = @"\$\d+\.\d{2}";
                            tableButtons[index].Text = System.Text.RegularExpressions.Regex.Replace(tableButtons[index].Text, pattern, cost.ToString("C"));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Colours each timed order's table button in the current group. Red means the elapsed time
        /// from getWaitingTime2 is past TimerSetPeriod, purple means prepaid and under the limit,
        /// and orange means every other timed order. Exceptions are ignored as in checkKaraoke, and
        /// the invoice field is left pointing at the last timed order.
        /// </summary>
        private void checkTimer()
        {
            if (tableButtons.Count == 0)
            {
                return;
            }
            if (!plDining.Visible)
            {
                return;
            }

            List<Model.Invoice> _todayOrderLater = new List<Model.Invoice>();

            try
            {
                List<Model.Invoice> _todayOrders = todayOrdersList.FindAll(x => x.OrderType == 1 && (x.Status == 1) && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();

                foreach (Model.Invoice _invoice in _todayOrders)
                {
                    int index = tableButtons.FindIndex(x => x.ToolTip == _invoice.TableID.ToString());


                    if (_invoice.Timer == true)
                    {
                        invoice = _invoice;

                        // The overdue check comes before the prepaid check, so a prepaid order
                        // past its period still turns red.
                        if (getWaitingTime2(_invoice) > Convert.ToInt16(_invoice.TimerSetPeriod))
                        {
                            tableButtons[index].Appearance.BackColor = Color.Red;
                        }
                        else if (_invoice.K_Prepaid)
                        {
                            tableButtons[index].Appearance.BackColor = Color.MediumPurple;
                        }
                        else
                        {
                            tableButtons[index].Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works out the time charge for the first karaoke item of the order. It counts billable
        /// minutes after a warm-up period in fixed unit lengths and writes the result into that
        /// item's Price. It returns 0 when no karaoke item matches, and shows a message and returns
        /// 0 on an exception.
        /// </summary>
        private decimal calculateKaraokeCost(Model.Invoice parInvoice)
        {
            try
            {
                decimal cost = 0;

                List<Model.InvoiceItem> InvoiceItemModelList = new List<Model.InvoiceItem>();
                Model.InvoiceItem _invoiceItem = new Model.InvoiceItem();
                _invoiceItem.GetEditInvoiceItemsInfo(InvoiceItemModelList, parInvoice.OrderID.ToString());
                // The form's invoiceItemList is replaced here, and the price changes below are
                // made on those same objects, so the caller's totals pick them up.
                invoiceItemList = new BindingList<Model.InvoiceItem>(InvoiceItemModelList);

                foreach (Model.InvoiceItem _invoiceItem2 in invoiceItemList)
                {
                    if (_invoiceItem2.Karaoke == true)
                    {
                        // Only orders created at this station (StationID text equal to
                        // StationSetting.StationNo) are priced. Karaoke items on orders from other
                        // stations are skipped, and the method ends up returning 0.
                        if (parInvoice.StationID.ToString() == StationSetting.StationNo)
                        {
                            TimeSpan ts = DateTime.Now - parInvoice.CreateDate;
                            // Elapsed minutes are truncated, so 14 minutes 59 seconds counts as
                            // 14.
                            int minutesDifference = (int)ts.TotalMinutes;
                            // Within the warm-up minutes, the item's existing Price is returned
                            // unchanged.
                            if (minutesDifference <= _invoiceItem2.K_WarmMinute)
                            {
                                return _invoiceItem2.Price;
                            }

                            minutesDifference = minutesDifference - _invoiceItem2.K_WarmMinute;
                            // K_Option2 selects the unit length through getKaraokeUnitMinute. An
                            // unknown code maps to 0, which sets the price to 0 below.
                            int _unitMinute = getKaraokeUnitMinute(_invoiceItem2.K_Option2);
                            if (_unitMinute == 0)
                            {
                                _invoiceItem2.Price = 0;
                                return _invoiceItem2.Price;
                            }

                            int _res = minutesDifference % _unitMinute;

                            // With K_Prorate 1, every started unit is charged, including a
                            // just-finished one. For example, with 10 warm-up minutes, 47 elapsed,
                            // a 15-minute unit and a unit price of 5, 37 minutes gives 37/15 = 2,
                            // plus 1 is 3 units, so 15. An exact 30 minutes would also charge 3
                            // units.
                            if (_invoiceItem2.K_Prorate == 1)
                            {
                                minutesDifference = minutesDifference / _unitMinute;
                                _invoiceItem2.Price = minutesDifference * _invoiceItem2.K_UnitPrice;
                                _invoiceItem2.Price = _invoiceItem2.Price + _invoiceItem2.K_UnitPrice;
                                return _invoiceItem2.Price;
                            }

                            // Otherwise, exact multiples are charged as they are, and a remainder
                            // rounds up only when K_Round is set and the remainder reaches it.
                            // With 37 minutes and 15-minute units (remainder 7), K_Round 5 gives
                            // (37+8)/15 = 3 units, while K_Round 10 or 0 gives (37-7)/15 = 2
                            // units.
                            if (_res == 0)
                            {
                                minutesDifference = minutesDifference / _unitMinute;
                            }
                            else if ((_invoiceItem2.K_Round > 0) && (_res >= _invoiceItem2.K_Round))
                            {
                                minutesDifference = (minutesDifference + (_unitMinute - _res)) / _unitMinute;
                            }
                            else
                            {
                                minutesDifference = (minutesDifference - _res) / _unitMinute;
                            }

                            _invoiceItem2.Price = minutesDifference * _invoiceItem2.K_UnitPrice;
                            return _invoiceItem2.Price;
                        }
                    }
                }
                return cost;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Maps the unit option code to minutes: 0→0, 1→1, 2→5, 3→10, 4→15, 5→30 and 6→60. Any
        /// other code returns 0.
        /// </summary>
        private int getKaraokeUnitMinute(int parProrate)
        {
            int unitMinute = 0;

            switch (parProrate)
            {
                case 0:
                    unitMinute = 0;
                    break;
                case 1:
                    unitMinute = 1;
                    break;
                case 2:
                    unitMinute = 5;
                    break;
                case 3:
                    unitMinute = 10;
                    break;
                case 4:
                    unitMinute = 15;
                    break;
                case 5:
                    unitMinute = 30;
                    break;
                case 6:
                    unitMinute = 60;
                    break;
            }
            return unitMinute;
        }

        /// <summary>
        /// Stores the focused sale row before opening the memo, so the rest of the form knows which
        /// line was being edited.
        /// </summary>
        private void btnSpecialMemo_Click(object sender, EventArgs e)
        {
            PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
            specialMemo();

        }

        /// <summary>
        /// Prepares the item, menu entry and modifier lists that openSpecialMemoScreen uses, then
        /// opens it. A new item uses the last line of the sale, and an edit uses the line focused
        /// in the sales grid. It stops without opening when there is no current menu ID (-1), no
        /// sale lines, or a line with MenuID 999999999.
        /// </summary>
        private void specialMemo()
        {
            try
            {
                if (intCurrentMenuID == -1)
                {
                    return;
                }

                Model.InvoiceItem _invoiceItem;

                if (invoiceItemList.Count == 0)
                {
                    return;
                }

                if (invoiceItemList.Count > 0)
                {
                    if (invoiceItemList.Any(x => x.MenuID == 999999999))
                    {
                        return;
                    }
                }


                // A newItemOrEditItem of 0 means the item just added. It is taken as the last
                // entry in invoiceItemList.
                if (newItemOrEditItem == 0)
                {
                    _invoiceItem = invoiceItemList.Last();
                    currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                    if(currentItem == null)
                    {
                        // The service lookup uses intCurrentMenuID, but this inventory fallback
                        // uses the last line's MenuID.
                        currentItem = inventoryItemList.FindLast(x => x.ID == _invoiceItem.MenuID);
                    }

                    // The Util.DeepClone copy of the current modifiers is kept in
                    // escapedCurrentInvoiceItemModifierList. A null list gives an empty copy.
                    if (currentInvoiceItemModifierList != null)
                    {
                        escapedCurrentInvoiceItemModifierList = Util.DeepClone(currentInvoiceItemModifierList);
                    }
                    else
                    {
                        escapedCurrentInvoiceItemModifierList = new List<Model.InvoiceItemModifier>();
                    }
                }
                else
                {
                    // In edit mode, a negative handle, such as when no row is focused, leaves
                    // without opening the memo screen.
                    GridView gviewSales = gcSales.MainView as GridView;
                    int rHandle = gviewSales.FocusedRowHandle;
                    if (rHandle < 0)
                    {
                        return;
                    }

                    // The grid row handle is used directly as the index into invoiceItemList, so
                    // this expects the grid rows to follow the list order.
                    _invoiceItem = invoiceItemList[rHandle];
                    currentItem = serviceItemList.FindLast(x => x.ID == _invoiceItem.MenuID);
                    if (currentItem == null)
                    {
                        currentItem = inventoryItemList.FindLast(x => x.ID == _invoiceItem.MenuID);
                    }

                    // The edited line's own Modifiers become the current modifier list, and the
                    // copy below is taken from it.
                    currentInvoiceItemModifierList = _invoiceItem.Modifiers;

                    if (currentInvoiceItemModifierList != null)
                    {
                        escapedCurrentInvoiceItemModifierList = Util.DeepClone(currentInvoiceItemModifierList);
                    }
                    else
                    {
                        escapedCurrentInvoiceItemModifierList = new List<Model.InvoiceItemModifier>();
                    }
                }

                // Both branches have set currentItem and the two modifier lists by this point, and
                // the memo screen reads them from the form.
                openSpecialMemoScreen();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
