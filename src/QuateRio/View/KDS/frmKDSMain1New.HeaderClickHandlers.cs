/*
 * Handles taps and double-taps on the header controls and item grids of the kitchen display's
 * order panels. Each handler finds its panel by parsing the number at the end of the sender
 * control's Name and uses that number minus one as the index into orderPanels. A single tap marks
 * the order through updateInvoiceKD_Confirm_Done with 1 and, when KDS_ApplyPriority is "1",
 * recolours the panel border by priority before showPage redraws it. A confirmed double-tap passes
 * 9 instead and then reloads everything with getOrdersFromDB before showPage. Header buttons
 * routed through HeaderLabel_Click share headerLabelClicked, isFirstClick, isDoubleClick and
 * milliseconds with doubleClickTimer_Tick, which picks the single or double path once the system
 * double-click time has run out.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// Marks the tapped panel's order as handled. Substring(10) skips the ten characters in
        /// front of the panel number, so a button named btnOrderNo3 yields 3 and addresses
        /// orderPanels[2]. A panel with no Order is ignored.
        /// </summary>
        private void btnOrderNo_Click(object sender, EventArgs e)
        {
            SimpleButton btnOrderNo = sender as SimpleButton;
            try
            {
                int iIndex = Convert.ToInt16(btnOrderNo.Name.Substring(10));
                if (orderPanels[iIndex - 1].Order == null)
                    return;

                // Priority 1 gives a white border, 2 red and 3 blue; any other priority leaves the
                // border as it is. The border is only touched when the store setting is exactly
                // "1".
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iIndex, "Blue");
                            break;
                    }
                }
                // The database row is updated first, and then the in-memory order gets the same
                // KitchenDisplayDone value, so the redraw shows the new state without a reload.
                // The yellow highlight is cleared and iHowManyTime is reset to 0 before showPage
                // repaints the page.
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                // A non-numeric name suffix, a sender of another type, or a number outside
                // orderPanels all land here and are shown in full, stack trace included.
                MessageBox.Show(ex.ToString());
            }
        }


        private void btnOrderNo_DoubleClick(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Double-tap removal for an order-number button. The minus one is applied during parsing,
        /// so iIndex is already zero-based, and changeBorderColor, which takes the one-based
        /// number, gets iIndex + 1.
        /// </summary>
        private void btnOrderNo_DoubleClick_Original(object sender, EventArgs e)
        {
            SimpleButton btnOrderNo = sender as SimpleButton;
            try
            {
                int iIndex = Convert.ToInt16(btnOrderNo.Name.Substring(10)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                // Both the order and its grid control must exist; otherwise the method returns
                // without asking anything.
                if (orderPanels[iIndex].GControl == null)
                    return;
                // When KDS_DisableCloseTable is "1", an order whose OrderType is 1 cannot be
                // removed here. A popup explains this and nothing is changed.
                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }

                string msg = "";
                // An order with Status 99 gets the wording for a voided order; every other status
                // gets the plain remove prompt. Both use the panel's displayed order number.
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";
                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                // Util.Args_Showing_YesNo runs when the box is about to appear and receives the
                // XtraMessageShowingArgs for it.
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                // Only an explicit No cancels; any other result returned by the box continues with
                // the removal.
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                // The border is set back to white, the order is updated with 9, and the full order
                // list is reloaded from the database rather than patched in memory. Then the page
                // is redrawn and focus moves to lblPage.
                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same single-tap marking as btnOrderNo_Click, applied to the order-time label. The name
        /// prefix is twelve characters, so lblOrderTime2 yields 2 and orderPanels[1].
        /// </summary>
        private void lblOrderTime_Click(object sender, EventArgs e)
        {
            LabelControl lblOrderTime = sender as LabelControl;
            try
            {
                int iIndex = Convert.ToInt16(lblOrderTime.Name.Substring(12));
                if (orderPanels[iIndex - 1].Order == null)
                    return;
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iIndex, "Blue");
                            break;
                    }
                }
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lblOrderTime_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same confirm-and-remove sequence as btnOrderNo_DoubleClick_Original, for the order-time
        /// label. Its twelve-character prefix is stripped before the number is parsed and reduced
        /// by one.
        /// </summary>
        private void lblOrderTime_DoubleClick_Original(object sender, EventArgs e)
        {
            LabelControl lblOrderTime = sender as LabelControl;
            try
            {
                int iIndex = Convert.ToInt16(lblOrderTime.Name.Substring(12)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                if (orderPanels[iIndex].GControl == null)
                    return;
                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }

                // The caption is set before the message text is built; the order of these
                // assignments does not change the dialog.
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";

                string msg = "";
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Single-tap marking for the elapsed-time label. Its name prefix is thirteen characters,
        /// so lblPassedTime4 yields 4 and orderPanels[3].
        /// </summary>
        private void lblPassedTime_Click(object sender, EventArgs e)
        {
            LabelControl lblPassedTime = sender as LabelControl;
            try
            {
                int iIndex = Convert.ToInt16(lblPassedTime.Name.Substring(13));
                if (orderPanels[iIndex - 1].Order == null)
                    return;
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iIndex, "Blue");
                            break;
                    }
                }
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Performs exactly the same steps as lblPassedTime_Click: it parses past thirteen
        /// characters, recolours by priority, stores 1, clears the highlight, resets the counter
        /// and redraws.
        /// </summary>
        private void lblPassedTime_Click_Original(object sender, EventArgs e)
        {
            LabelControl lblPassedTime = sender as LabelControl;
            try
            {
                int iIndex = Convert.ToInt16(lblPassedTime.Name.Substring(13));
                if (orderPanels[iIndex - 1].Order == null)
                    return;
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iIndex, "Blue");
                            break;
                    }
                }
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lblPassedTime_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paints each grid cell normally and then adds a one-pixel gray rule under it.
        /// </summary>
        private void gv1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            Pen solidPen = new Pen(Color.Gray, 1);
            // The rule starts one pixel left of the cell and runs to its right edge, two pixels
            // below the cell's bottom, so adjacent cells form one continuous line.
            Point startPoint = new Point(e.Bounds.Location.X - 1, e.Bounds.Bottom + 2);
            Point endPoint = new Point(e.Bounds.Right, e.Bounds.Bottom + 2);

            // Default drawing has to run first so the line is painted over the cell. Setting
            // Handled to true stops the grid from painting the cell again on top of the line.
            e.DefaultDraw();
            e.Cache.DrawLine(solidPen, startPoint, endPoint);
            e.Handled = true;
        }

        /// <summary>
        /// Records the grid's scroll position on the order shown in its panel. The two-character
        /// prefix is skipped, so gv4 maps to orderPanels[3].
        /// </summary>
        private void gv_TopRowChanged(object sender, EventArgs e)
        {
            GridView gv = sender as GridView;
            try
            {
                int iIndex = Convert.ToInt16(gv.Name.Substring(2));
                // Empty order-number text means the panel shows no order, so nothing is stored and
                // Order is not read.
                if (orderPanels[iIndex - 1].OrderNo.Text == "")
                    return;

                orderPanels[iIndex - 1].Order.iTopRowIndex = gv.TopRowIndex;
                // Every entry in openOrdersList with the same OrderID receives the same
                // TopRowIndex. That way the panel's order and the open-orders list agree on where
                // the grid was scrolled.
                openOrdersList.Where(x => x.OrderID == orderPanels[iIndex - 1].Order.OrderID).ToList().ForEach(y => y.iTopRowIndex = gv.TopRowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            if (gv.FocusedRowHandle < 0)
                return;

            InvoiceItem selectedRow = (InvoiceItem)gv.GetRow(gv.FocusedRowHandle);
        }


        /// <summary>
        /// Returns true as soon as one order with KitchenDisplayDone 0 or 2 has an invoice or an
        /// invoice item in the KDS lists that is not yet Ringed. Otherwise it returns false.
        /// </summary>
        private bool checkNewOrderOrNewItems()
        {
            bool blnNewOrder = false;
            try
            {
                foreach (Model.Invoice item in finalOrdersList)
                {
                    // Orders with any other KitchenDisplayDone value are skipped. This includes 1,
                    // the value the single-tap handlers set.
                    if (item.KitchenDisplayDone != 2 && item.KitchenDisplayDone != 0)
                        continue;

                    // The header-level list is checked before the item list. A single unrung match
                    // in either list is enough to return true.
                    if (kdsInvoiceList.Any(x => x.OrderID == item.OrderID && !x.Ringed))
                        return true;
                    if (kdsInvoiceItemList.Any(x => x.OrderID == item.OrderID && !x.Ringed))
                        return true;
                }
            }
            catch (Exception ex)
            {
                // After an exception the message is shown and the method reports false.
                MessageBox.Show(ex.ToString());
            }
            return blnNewOrder;
        }




        /// <summary>
        /// Double-tap removal for the order-type button, whose twelve-character prefix is stripped.
        /// The final lblPage.Focus after the catch runs after a completed removal or a caught
        /// exception. It does not run when one of the early returns inside try is taken.
        /// </summary>
        private void btnOrderType_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SimpleButton btnOrderNo = sender as SimpleButton;
            try
            {
                int iIndex = Convert.ToInt16(btnOrderNo.Name.Substring(12)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                if (orderPanels[iIndex].GControl == null)
                    return;

                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;

                }

                string msg = "";
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";
                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            lblPage.Focus();
        }

        /// <summary>
        /// Double-tap removal for the table-number label, using a ten-character prefix. The rules
        /// are the same as the other removal handlers: a panel without an order or grid is ignored,
        /// table orders are refused when closing is disabled, and the user must not answer No.
        /// </summary>
        private void lblTableNo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LabelControl lblSign = sender as LabelControl;
            try
            {
                int iIndex = Convert.ToInt16(lblSign.Name.Substring(10)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                if (orderPanels[iIndex].GControl == null)
                    return;

                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }


                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";

                string msg = "";
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Mouse double-click removal for the order-number button. It parses past ten characters
        /// and then follows the same confirm, update-with-9, reload and redraw order as the other
        /// removal handlers.
        /// </summary>
        private void btnOrderNo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SimpleButton btnOrderNo = sender as SimpleButton;
            try
            {
                int iIndex = Convert.ToInt16(btnOrderNo.Name.Substring(10)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                if (orderPanels[iIndex].GControl == null)
                    return;

                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }


                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";

                string msg = "";
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Serves both time labels. A name containing OrderTime is parsed after twelve characters
        /// and any other name after thirteen. For example, lblPassedTime5 takes the second branch
        /// and yields orderPanels[4].
        /// </summary>
        private void lblOrderTime_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LabelControl lblSign = sender as LabelControl;
            try
            {
                int iIndex = 0;
                if (lblSign.Name.Contains("OrderTime"))
                    iIndex = Convert.ToInt16(lblSign.Name.Substring(12)) - 1;
                else
                    iIndex = Convert.ToInt16(lblSign.Name.Substring(13)) - 1;
                if (orderPanels[iIndex].Order == null)
                    return;
                if (orderPanels[iIndex].GControl == null)
                    return;

                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";

                string msg = "";
                if (orderPanels[iIndex].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";

                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }






        /// <summary>
        /// Header buttons do not rely on the control's own double-click. The first click starts
        /// doubleClickTimer, and a later click that arrives before milliseconds reaches the system
        /// double-click time flags a double click. The last clicked button is kept in
        /// headerLabelClicked for the tick handler.
        /// </summary>
        private void HeaderLabel_Click(object sender, EventArgs e)
        {
            headerLabelClicked = sender as SimpleButton;
            try
            {
                // Only the first click of a gesture starts the timer. isFirstClick stays false
                // until the tick handler finishes the gesture, so further clicks never restart it.
                if (isFirstClick)
                {
                    isFirstClick = false;
                    Invalidate();
                    doubleClickTimer.Start();
                }
                else
                {
                    // A second or later click sets isDoubleClick only if it comes before the
                    // threshold; clicks after that change nothing.
                    if (milliseconds < SystemInformation.DoubleClickTime)
                    {
                        isDoubleClick = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each tick adds 100 to milliseconds. For example, with a double-click time of 500 the
        /// fifth tick reaches 500, stops the timer and runs exactly one of the two header actions.
        /// </summary>
        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            milliseconds += 100;
            if (milliseconds >= SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();
                if (isDoubleClick)
                {
                    headerLabel_DoubleClicked();
                }
                else
                {
                    headerLabel_SingleClicked();
                }
                // All gesture state is cleared after the action, so the next click starts a new
                // gesture.
                isFirstClick = true;
                isDoubleClick = false;
                milliseconds = 0;
            }
        }

        /// <summary>
        /// Single-tap marking for whichever header button headerLabelClicked holds. The panel
        /// number is found from the button's name.
        /// </summary>
        private void headerLabel_SingleClicked()
        {
            try
            {
                SimpleButton obj = headerLabelClicked;

                int iIndex = 0;
                // Characters 3 to 9 of the name pick the prefix length. For example, btnOrderType2
                // gives OrderTy, so the number is read after twelve characters. A name shorter
                // than ten characters throws here and is reported by the catch.
                string name = obj.Name.Substring(3, 7);


                // A name that matches no case leaves iIndex at 0. The lookup at iIndex - 1 then
                // throws, and the catch reports it.
                switch (name)
                {
                    case "TableNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                    case "OrderTy":
                        iIndex = Convert.ToInt16(obj.Name.Substring(12));
                        break;
                    case "OrderNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                    case "OrderTi":
                        iIndex = Convert.ToInt16(obj.Name.Substring(12));
                        break;
                    case "PassedT":
                        iIndex = Convert.ToInt16(obj.Name.Substring(13));
                        break;
                    case "CustrNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                }

                // From here on the steps match btnOrderNo_Click: recolour by priority, store 1 in
                // the database and on the order, clear the highlight, reset iHowManyTime and
                // redraw.
                if (orderPanels[iIndex - 1].Order == null)
                    return;

                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iIndex, "Blue");
                            break;
                    }
                }
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Focus moves to lblTitle after success or a caught exception, but not after the early
            // return for an empty panel.
            lblTitle.Focus();
        }

        /// <summary>
        /// Confirmed removal for the header button held in headerLabelClicked. It parses the panel
        /// number in the same way as headerLabel_SingleClicked and applies the same checks for a
        /// missing order or grid and for table orders.
        /// </summary>
        private void headerLabel_DoubleClicked()
        {
            try
            {
                SimpleButton obj = headerLabelClicked;

                int iIndex = 0;
                string name = obj.Name.Substring(3, 7);


                switch (name)
                {
                    case "TableNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                    case "OrderTy":
                        iIndex = Convert.ToInt16(obj.Name.Substring(12));
                        break;
                    case "OrderNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                    case "OrderTi":
                        iIndex = Convert.ToInt16(obj.Name.Substring(12));
                        break;
                    case "PassedT":
                        iIndex = Convert.ToInt16(obj.Name.Substring(13));
                        break;
                    case "CustrNo":
                        iIndex = Convert.ToInt16(obj.Name.Substring(10));
                        break;
                }

                if (orderPanels[iIndex - 1].Order == null)
                    return;
                if (orderPanels[iIndex - 1].GControl == null)
                    return;

                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iIndex - 1].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }

                string msg = "";
                if (orderPanels[iIndex - 1].Order.Status == 99)
                    msg = "*                    Remove voided order " + orderPanels[iIndex - 1].OrderNo.Text + " ?                   *\n\n";
                else
                    msg = "*                          Remove " + orderPanels[iIndex - 1].OrderNo.Text + " ?                               *\n\n";

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";
                args.Text = msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                // The order is stored with 9 and the list is reloaded from the database before the
                // page is redrawn. No border colour is set on this path.
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 9);
                getOrdersFromDB();
                showPage();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            lblTitle.Focus();
        }
    }
}
