/*
 * Fills the order-history filter combos, resets the payment summary labels, and reacts to clicks
 * in the order-history grid. When a row in gvOrderHistory is focused, gvOrderHistoryClicked stores
 * it in the shared invoice field and shows paid amounts by tender for some statuses. It then calls
 * showSelectedInvoiceToHistoryGrid, which loads that invoice's item lines, tags them with category
 * display orders from the Global.pos lists, and passes them to showVirtualInvoice to bind
 * gcSalesHistory. A floating dock panel with Done, Undone and close buttons is built by
 * createDonePanel_OH, which must run before showDonePanel or hideDonePanel touch
 * plOrderHistoryDone. Other handlers page the grid, send ready notifications and reload the list
 * through filterOrderHistory, and one method posts an order's status as JSON over HTTP.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dapper;
using Newtonsoft.Json;
using QuateRio.Common;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using QuateRio.View;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSalesOrderHistory : Form
    {
        #region Done Panel

        /// <summary>
        /// Puts every order-history total label back to zero. The amount labels get a plain "0.00",
        /// while the four tender labels get a dollar sign, which matches the currency text that
        /// gvOrderHistoryClicked writes into them.
        /// </summary>
        private void resetOHLabels()
        {
            lTotalOH.Text = "0.00";
            lDiscountOH.Text = "0.00";
            lTipOH.Text = "0.00";
            lTaxOH.Text = "0.00";
            lTax1OH.Text = "0.00";
            lTax2OH.Text = "0.00";
            lTaxExemptOH.Text = "0.00";
            lTaxExemptOH.Text = "0.00";
            lFinalPriceOH.Text = "0.00";
            lDeliveryFeeOH.Text = "0.00";
            lOHCash.Text = "$0.00";
            lOHCCard.Text = "$0.00";
            lOHCheck.Text = "$0.00";
            lOHOthers.Text = "$0.00";
        }

        /// <summary>
        /// Appends the fixed order-type filter choices, with "ALL" first so that it sits at index 0
        /// on an empty combo. Items is not cleared here, so each call appends the whole list again.
        /// </summary>
        private void fillCboOrderTypeFilter()
        {
            cboOrderTypeFilter.Items.Add("ALL");
            cboOrderTypeFilter.Items.Add("DINING");
            cboOrderTypeFilter.Items.Add("TAKEOUT");
            cboOrderTypeFilter.Items.Add("QUICK ORDER");
            cboOrderTypeFilter.Items.Add("ONLINE ORDERS - ALL");
            cboOrderTypeFilter.Items.Add("UBEREATS");
            cboOrderTypeFilter.Items.Add("POSTMATES");
            cboOrderTypeFilter.Items.Add("GRUBHUB");
            cboOrderTypeFilter.Items.Add("SEAMLESS");
            cboOrderTypeFilter.Items.Add("DOORDASH");
            cboOrderTypeFilter.Items.Add("CAVIAR");
            cboOrderTypeFilter.Items.Add("KTOWN");
            cboOrderTypeFilter.Items.Add("OTHER ONLINE ORDERS");
            cboOrderTypeFilter.Items.Add("ONLINE KITCHEN");
            cboOrderTypeFilter.Items.Add("ORDERS.DALMERIA");
            cboOrderTypeFilter.Items.Add("SELF ORDER");
        }

        private void comboBoxToALL()
        {
            cboOrderTypeFilter.Items.Add("ALL");
            cboStationNo.Items.Add("ALL");

            // The pay-status combo is set to its first entry when PagePayStatus_OH is "ALL". Any
            // other value is written directly into its Text.
            if (PagePayStatus_OH == "ALL")
                cboPayOrderHistory.SelectedIndex = 0;
            else
                cboPayOrderHistory.Text = PagePayStatus_OH;

            // When bOnlineCount is set, the pay-status combo is forced back to index 0, which
            // overrides the choice made above, and the order type is selected by its text.
            // Otherwise the order type goes to index 0.
            if (bOnlineCount)
            {
                cboPayOrderHistory.SelectedIndex = 0;
                cboOrderTypeFilter.Text = "ONLINE ORDERS - ALL";
            }
            else
                cboOrderTypeFilter.SelectedIndex = 0;

            // Setting SelectedIndex to 0 requires each of these combos to hold at least one item.
            // On an empty combo it throws ArgumentOutOfRangeException, and nothing here catches
            // it.
            cboPayTypeOrderHistory.SelectedIndex = 0;
            cboEmployees.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns invoices paid only through the first "other" tender with the given method. Cash,
        /// card, check and gift must all be zero, PaidOther1 must be positive, and the trimmed
        /// PaidMethod must equal parPayType exactly as given. For example, PaidOther1 12.50 with
        /// PaidMethod " X " matches parPayType "X", but not " X". Results are sorted by CreateDate,
        /// then OrderNo. On any exception the message is shown and null is returned, so callers
        /// must check for null.
        /// </summary>
        private List<Invoice> getCustomPayHistory(List<Invoice> parOrderHistory, string parPayType)
        {
            List<Invoice> lRet = null;
            try
            {
                lRet = parOrderHistory.FindAll(x => x.PaidCash == 0 && x.PaidCard == 0 && x.PaidCheck == 0 && x.PaidGift == 0 && x.PaidOther1 > 0
                    && x.PaidMethod.Trim() == parPayType).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                lRet = null;
            }
            return lRet;
        }
        #endregion

        #region OrderHistory
        /// <summary>
        /// Delegates to gvOrderHistoryClicked, which holds all the work of showing the focused
        /// order.
        /// </summary>
        private void gvOrderHistory_Click(object sender, EventArgs e)
        {
            gvOrderHistoryClicked();
        }

        private void gvOrderHistoryClicked()
        {
            try
            {
                
                #region Pay with Cash, Card, Check, Others from Other Payment
                // The tender labels are reset before the focus check, so an earlier order's
                // amounts are cleared even when the method returns early.
                lOHCash.Text = "$0.00";
                lOHCCard.Text = "$0.00";
                lOHCheck.Text = "$0.00";
                lOHOthers.Text = "$0.00";

                // A negative handle means no data row is focused, for example when the grid is
                // empty. In that case the items grid and the order-number box are left as they
                // were.
                if (gvOrderHistory.FocusedRowHandle < 0)
                    return;
                
                // Clearing the items grid here keeps it empty when the selected order turns out to
                // have no item lines.
                gcSalesHistory.DataSource = null;
                // The focused invoice is kept in the shared invoice field and its ID in
                // clickedOrderid. showSelectedInvoiceToHistoryGrid and showVirtualInvoice read
                // that field and do not take it as a parameter.
                invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                clickedOrderid = this.invoice.OrderID.ToString();
                lblCommentOH.Text = "";

                // For status codes 87, 88, 89 and 99, or a Memos text containing "OnlinePaid",
                // each tender label shows the paid amount plus its tip. Gift and the three other
                // tenders, with their tips, are summed into a single Others figure. For example,
                // PaidCash 20 and PaidCashTip 3 show as $23.00 when the culture is en-US.
                if ((this.invoice.Status == 87) ||
                    (this.invoice.Status == 88) ||
                    (this.invoice.Status == 89) ||
                    (this.invoice.Status == 99) ||
                    (this.invoice.Memos.Contains("OnlinePaid")) )
                {
                    lOHCash.Text = (this.invoice.PaidCash + this.invoice.PaidCashTip).ToString("C");
                    lOHCCard.Text = (this.invoice.PaidCard + this.invoice.PaidCardTip).ToString("C");
                    lOHCheck.Text = (this.invoice.PaidCheck + this.invoice.PaidCheckTip).ToString("C");
                    lOHOthers.Text = (this.invoice.PaidGift + this.invoice.PaidOther1 + this.invoice.PaidOther2 + this.invoice.PaidOther3 + this.invoice.PaidGiftTip + this.invoice.PaidOther1Tip + this.invoice.PaidOther2Tip + this.invoice.PaidOther3Tip).ToString("C");
                }
                else if (this.invoice.Status == 2)
                {
                    lOHCash.Text = (this.invoice.PaidCash + this.invoice.PaidCashTip).ToString("C");
                    lOHCCard.Text = (this.invoice.PaidCard + this.invoice.PaidCardTip).ToString("C");
                    lOHCheck.Text = (this.invoice.PaidCheck + this.invoice.PaidCheckTip).ToString("C");
                    lOHOthers.Text = (this.invoice.PaidGift + this.invoice.PaidOther1 + this.invoice.PaidOther2 + this.invoice.PaidOther3 + this.invoice.PaidGiftTip + this.invoice.PaidOther1Tip + this.invoice.PaidOther2Tip + this.invoice.PaidOther3Tip).ToString("C");
                }
                else if (this.invoice.Status == 1 && invoice.Memo3 != null)
                {
                    if (invoice.Memo3.Contains("VoidPayment"))
                    {
                        ; // Void
                    }
                }
                #endregion

                // This call must come after the invoice field is assigned, because it loads items
                // by invoice.OrderID.
                showSelectedInvoiceToHistoryGrid();

                
                // A StationID of 9999981 or above, other than 9999999, puts SOption5 in the
                // order-number box instead of OrderNo. For example, station 9999990 shows
                // SOption5, while 9999999 and 5 show OrderNo.
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999)
                    txtOrderNo.Text = invoice.SOption5.ToString();
                else
                    txtOrderNo.Text = invoice.OrderNo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void showSelectedInvoiceToHistoryGrid()
        {
            try
            {
                // Regular and voided item lines are fetched separately by OrderID. If both lists
                // come back empty the method returns without binding, so the items grid keeps the
                // empty state the caller set.
                List<InvoiceItem> liRet = new List<InvoiceItem>();
                InvoiceItem ii = new InvoiceItem();

                List<InvoiceItem> voidItemList = new List<InvoiceItem>();
                ii.GetEditInvoiceItemsInfo_Voided(voidItemList, invoice.OrderID.ToString());
                ii.GetEditInvoiceItemsInfo(liRet, invoice.OrderID.ToString(), null);

                if (liRet.Count + voidItemList.Count == 0)
                    return;

                // The invoice field is replaced with the last entry in gridOrderHistoryinvoiceList
                // that has the same OrderID. If none matches, the field becomes null.
                invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == invoice.OrderID);

                invoiceItemList = new BindingList<InvoiceItem>(liRet);
                // Each line gets the DispOrder of its menu category. MenuID is looked up in the
                // service-item list to get a CategoryID, and that ID is then looked up in the
                // category list. A missing service item falls back to CategoryID 0. When no
                // category matches, 9999 is used, which puts such lines after the real categories
                // in an ascending sort on this value.
                foreach (InvoiceItem ii2 in invoiceItemList)
                {
                    ServiceItem serviceItem = Global.pos.serviceItemList.FirstOrDefault(x => x.ID == ii2.MenuID);
                    int iCategoryID = 0;
                    if (serviceItem != null)
                        iCategoryID = serviceItem.CategoryID;
                    MenuCategory mc = Global.pos.menuCategoryList.FirstOrDefault(x => x.ID == iCategoryID);
                    if (mc == null)
                        ii2.CategoryDisplayOrder = 9999;
                    else
                        ii2.CategoryDisplayOrder = (int)mc.DispOrder;

                }
                // "Order History" is the only parSort value that showVirtualInvoice binds.
                showVirtualInvoice(invoiceItemList, "Order History");

                // The customer text joins CustomerName and SOption2 with a space. TrimStart
                // removes the leading space left when only SOption2 is present: empty and "B"
                // gives "B", while "Ann" and "B" gives "Ann B". Nothing is added when both are
                // empty.
                string custInf = "";
                if (invoice.CustomerName != null && invoice.CustomerName.Length > 0)
                    custInf += invoice.CustomerName;

                if (invoice.SOption2 != null && invoice.SOption2.Length > 0)
                    custInf = custInf + " " + invoice.SOption2;

                custInf = custInf.TrimStart();
                // The text is appended to lblCommentOH. The caller cleared that label before this
                // call, so the text does not pile up across clicks.
                if (custInf.Length > 0)
                    lblCommentOH.Text += " Customer: " + custInf;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the lines in a new BindingList and binds it to gcSalesHistory only when parSort is
        /// "Order History" and the current invoice has a non-empty OrderID. An empty OrderID clears
        /// the grid, and any other parSort leaves it unchanged.
        /// </summary>
        private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem, string parSort)
        {
            try
            {
                BindingList<InvoiceItem> sortinvoiceITemList = new BindingList<InvoiceItem>(parInvoiceItem);
                foreach (InvoiceItem ii in sortinvoiceITemList)
                {
                    ii.Description = ii.Description;
                    ii.Description2 = ii.Description2;
                }

                if (parSort == "Order History")
                {
                    if (invoice.OrderID != System.Guid.Empty)
                    {
                        gcSalesHistory.DataSource = null;
                        gcSalesHistory.DataSource = sortinvoiceITemList;
                    }
                    else
                    {
                        gcSalesHistory.DataSource = null;
                    }
                }

                // Row selection in the order grid and in gridView3 is cleared after every call,
                // whether or not anything was bound.
                gvOrderHistory.ClearSelection();
                gridView3.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region OrderHistory Grid Events
        private void gvOrderHistory_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if (gvOrderHistory.FocusedRowHandle < 0)
                    return;

                Invoice iTemp = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                if (iTemp == null)
                    return;

                // The column is matched on the text of FocusedColumn.ToString(), so the case
                // labels must equal that text exactly.
                string columnname = gvOrderHistory.FocusedColumn.ToString();
                switch (columnname)
                {
                    case "Notification Status":
                        // Only after a Yes is the ready notification sent and the list reloaded
                        // through filterOrderHistory. A No leaves the grid untouched.
                        if (new frmMessageYesNoSmall() { Message = "ORDER # " + iTemp.OrderNoH + "\nDo you want to send Ready Notification?" }.ShowDialog() == DialogResult.Yes)
                        {
                            Util.sendReadyNotification(iTemp, "true");
                            filterOrderHistory();
                        }
                        break;
                    case "ORDER TIME":
                        if (Store.SMS_SendTextNotify == "0")
                            return;

                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Posts the order's status as JSON to the order-status endpoint under Store.OrdersKD_URL.
        /// The body holds the OrderNo as id and "C" when parComplete is true, otherwise "P". Any
        /// failure is rethrown to the caller, including a non-success HTTP status, because
        /// GetResponse throws WebException for those.
        /// </summary>
        private void updateStatusAtOrdersDalmeRia(Invoice parInvoice, bool parComplete)
        {
            try
            {
                try
                {
                    #region Send Ready

                    // ServicePointManager settings are process-wide, so forcing TLS 1.2 here also
                    // applies to every later request in the application.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    HttpWebRequest httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(Store.OrdersKD_URL + "/api/order-status");

                    UTF8Encoding encoder = new UTF8Encoding();

                    string strDataFromSrv = "";
                    if (parComplete)
                        strDataFromSrv = "C";
                    else
                        strDataFromSrv = "P";

                    var dataToServer = new { id = parInvoice.OrderNo, status = strDataFromSrv, store = "orders.dalmeria.example" };
                    string inputJsonPage = JsonConvert.SerializeObject(dataToServer);

                    string sBuff = "update" + parInvoice.OrderNo.ToString() + ".json";
                    string path = Path.Combine(Environment.CurrentDirectory, sBuff);

                    Byte[] requestData = encoder.GetBytes(inputJsonPage);
                    httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                    httpWebRequest.Method = "POST";
                    httpWebRequest.ContentType = "application/json";
                    // ContentLength comes from the UTF-8 byte array rather than the string length,
                    // because non-ASCII characters take more than one byte each.
                    httpWebRequest.ContentLength = requestData.Length;

                    Stream sendStream = httpWebRequest.GetRequestStream();
                    sendStream.Write(requestData, 0, requestData.Length);
                    sendStream.Close();

                    HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    string strResponse = httpWebResponse.ToString();

                    StreamReader rdr = new StreamReader(httpWebResponse.GetResponseStream());

                    string s = "", sret = null;
                    // ReadLine strips line breaks, so s holds the response body joined without
                    // them.
                    while ((sret = rdr.ReadLine()) != null)
                        s += sret;

                    #endregion
                }
                catch (Exception )
                {

                    throw;
                }
            }
            catch (Exception )
            {
                throw;
            }
        }

        #endregion

        #region OrderHistory Done Panel
        /// <summary>
        /// Builds a floating dock panel that holds a two-by-two table. The X button sits top right
        /// in the 40% row, and Done and Undone fill the 60% bottom row. The panel starts hidden,
        /// and showDonePanel later shows it and places it. Floating is switched off in Options, and
        /// myDockManager1_StartDocking cancels docking, so the user cannot move the panel into a
        /// dock.
        /// </summary>
        private void createDonePanel_OH()
        {
            try
            {
                plOrderHistoryDone = myDockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Float);
                plOrderHistoryDone.Text = "";
                plOrderHistoryDone.Options.ShowAutoHideButton = false;
                plOrderHistoryDone.Options.ShowCloseButton = false;
                plOrderHistoryDone.Options.ShowMaximizeButton = false;
                plOrderHistoryDone.FloatSize = new Size(400, 150);
                plOrderHistoryDone.Options.AllowFloating = false;

                DevExpress.XtraEditors.SimpleButton btnDone = new DevExpress.XtraEditors.SimpleButton();
                btnDone.Text = "Done";
                btnDone.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                btnDone.Dock = DockStyle.Fill;
                btnDone.Click += new EventHandler(btnDone_Click);

                DevExpress.XtraEditors.SimpleButton btnUnDone = new DevExpress.XtraEditors.SimpleButton();
                btnUnDone.Text = "Undone";
                btnUnDone.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                btnUnDone.Dock = DockStyle.Fill;
                btnUnDone.Click += new EventHandler(btnUnDone_Click);

                DevExpress.XtraEditors.SimpleButton btnExitDone = new DevExpress.XtraEditors.SimpleButton();
                btnExitDone.Text = "X";
                btnExitDone.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                btnExitDone.Dock = DockStyle.Fill;
                // With Dock set to Fill, the 100-pixel left margin and 10-pixel bottom margin
                // shrink the close button inside its cell.
                btnExitDone.Margin = new Padding(100, 0, 0, 10);
                btnExitDone.Click += new EventHandler(btnExit_Click);

                TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
                tableLayoutPanel1.RowCount = 2;
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
                tableLayoutPanel1.ColumnCount = 2;
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tableLayoutPanel1.Dock = DockStyle.Fill;

                // Controls.Add takes the column before the row, so X lands in column 1, row 0, and
                // the top-left cell stays empty.
                tableLayoutPanel1.Controls.Add(btnExitDone,1,0);
                tableLayoutPanel1.Controls.Add(btnDone,0,1);
                tableLayoutPanel1.Controls.Add(btnUnDone, 1, 1);

                plOrderHistoryDone.ControlContainer.Controls.Add(tableLayoutPanel1);
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region DonePanel
        private void btnUnDone_Click(object sender, EventArgs e)
        {
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only hides the panel. The panel and its buttons stay in place for showDonePanel to show
        /// again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                hideDonePanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Pop up Panel

        /// <summary>
        /// Makes the panel visible, then floats it beside the focused row's Finish cell. The
        /// position is the grid control's location plus the cell's value rectangle, moved 10 px
        /// right and down by the filter combo's height plus 60 px. For example, a grid at (12, 80),
        /// a cell at (300, 40) and a 30 px combo give (322, 210). If no cell info is returned, the
        /// panel stays visible where it was.
        /// </summary>
        private void showDonePanel()
        {
            try
            {
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                GridCellInfo gridCell = ((GridViewInfo)gvOrderHistory.GetViewInfo())
                            .GetGridCellInfo(gvOrderHistory.FocusedRowHandle,
                            gvOrderHistory.Columns["Finish"]);
                if (gridCell == null)
                    return;

                Rectangle rCellBound = gridCell.CellValueRect;
                Point p = new Point(gcOrderHistory.Location.X + rCellBound.X + 10,
                  gcOrderHistory.Location.Y + rCellBound.Y + (cboOrderTypeFilter.Height) + 60);
                plOrderHistoryDone.MakeFloat(p);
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
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #endregion

        #region btn
        /// <summary>
        /// Clears the selection and clickedOrderid, moves focus up one page, then scrolls so that
        /// the newly focused row becomes the top visible row. btnDownOH_Click does the same one
        /// page down.
        /// </summary>
        private void btnUpOH_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            gvOrderHistory.ClearSelection();
            clickedOrderid = "";
            gvOrderHistory.MovePrevPage();
            gvOrderHistory.TopRowIndex = gvOrderHistory.FocusedRowHandle;
        }

        private void btnDownOH_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            gvOrderHistory.ClearSelection();
            clickedOrderid = "";
            gvOrderHistory.MoveNextPage();
            gvOrderHistory.TopRowIndex = gvOrderHistory.FocusedRowHandle;
        }


        #endregion btn

        #region Other Events
        /// <summary>
        /// Cancels any docking attempt on the done panel so it stays floating at the place
        /// showDonePanel chose. Other panels dock normally.
        /// </summary>
        private void myDockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            if (e.Panel == plOrderHistoryDone)
            {
                e.Cancel = true;
            }
        }

        private void gvOrderHistory_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Asks before sending the ready notification for the focused order. filterOrderHistory
        /// reloads the list whether the answer is Yes or No. Exceptions from either step are
        /// rethrown to the caller.
        /// </summary>
        private void btnDoneUndone_Click(object sender, EventArgs e)
        {
            Invoice iTemp = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
            if (iTemp == null)
                return;
            try
            {
                if (new frmMessageYesNoSmall() { Message = "ORDER # " + iTemp.OrderNoH + "\nDo you want to send Ready Notification?" }.ShowDialog() == DialogResult.Yes)
                {
                    Util.sendReadyNotification(iTemp, "true");
                }
                filterOrderHistory();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void gvOrderHistory_TopRowChanged(object sender, EventArgs e)
        {
        }
        #endregion OtherEvents

        /// <summary>
        /// When disposing is true, the designer component container is disposed if one was created.
        /// The base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
