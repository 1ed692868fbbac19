/*
 * Handles the kitchen display form's touch actions: clearing or marking orders on the eight order
 * panels, moving between pages of eight orders, opening the history and settings dialogs, and
 * recoloring panel borders, page buttons and order headers. Actions that change an order write it
 * through updateInvoiceKD_Confirm_Done, and the clear, recall and settings paths then call
 * getOrdersFromDB before showPage so the panels are redrawn from fresh data. Page navigation only
 * changes iCurrentPageNo before calling showPage. Order buttons are matched to their panel by the
 * digits after the 10-character name prefix, and several handlers show exceptions in a message box
 * instead of letting them propagate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.Common;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain : Form
    {
        /// <summary>
        /// Asks for confirmation and then removes an order from the display; it works for whichever
        /// order button raised it, because the panel comes from the sender's name.
        /// </summary>
        void btnOrderNo1_DoubleClick(object sender, EventArgs e)
        {
            SimpleButton btnOrderNo1 = (SimpleButton)sender;

            try
            {
                // Takes the text after the first 10 characters of the name and turns it into a
                // zero-based index, so a button named btnOrderNo3 maps to orderPanels[2].
                int iIndex = Convert.ToInt16(btnOrderNo1.Name.Substring(10)) - 1;

                // A panel without a grid control holds no order, so there is nothing to remove.
                if (orderPanels[iIndex].GControl == null)
                    return;

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Remove";
                args.Text = "*                               Remove " + orderPanels[iIndex].OrderNo.Text + " ?                               *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                // changeBorderColor numbers its panels from 1, hence iIndex + 1.
                changeBorderColor(iIndex + 1, "White");

                // update done value
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex].OrderID, 9);

                // The order list is reloaded before redrawing so the removed order no longer takes
                // a slot on the page.
                getOrdersFromDB();
                showPage();

                // Moves focus to the page label so the order button does not stay focused.
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Each numbered page button is ignored while disabled, so a page with no orders can't be
        /// selected.
        /// </summary>
        void btnPage1_Click(object sender, EventArgs e)
        {
            if (!btnPage1.Enabled)
                return;

            iCurrentPageNo = 1;
            showPage();
        }

        void btnPage2_Click(object sender, EventArgs e)
        {
            if (!btnPage2.Enabled)
                return;

            iCurrentPageNo = 2;
            showPage();
        }

        void btnPage3_Click(object sender, EventArgs e)
        {
            if (!btnPage3.Enabled)
                return;

            iCurrentPageNo = 3;
            showPage();
        }

        void btnPage4_Click(object sender, EventArgs e)
        {
            if (!btnPage4.Enabled)
                return;

            iCurrentPageNo = 4;
            showPage();
        }

        void btnPage5_Click(object sender, EventArgs e)
        {
            if (!btnPage5.Enabled)
                return;

            iCurrentPageNo = 5;
            showPage();
        }

        /// <summary>
        /// Steps back one page and stops at page 1.
        /// </summary>
        void btnPrev_Click(object sender, EventArgs e)
        {
            if (iCurrentPageNo == 1)
                return;

            iCurrentPageNo--;
            showPage();
        }

        /// <summary>
        /// Pages hold eight orders, so a next page exists only when there are more orders than the
        /// current page's last slot. With 17 orders on page 2, 17 &lt;= 16 is false and the view
        /// moves to page 3; on page 3, 17 &lt;= 24 is true and nothing happens.
        /// </summary>
        void btnNext_Click(object sender, EventArgs e)
        {
            if (openOrdersList.Count() <= iCurrentPageNo * 8)
                return;

            iCurrentPageNo++;
            showPage();
        }

        /// <summary>
        /// Opens the history dialog with today's orders and lines, sized to a content row and
        /// placed over panel 7, offset down by the top bar's height.
        /// </summary>
        void btnQueue_Click(object sender, EventArgs e)
        {
            frmHistory frmHistory = new frmHistory();
            frmHistory.todayOrdersList = todayOrdersList;
            frmHistory.todayOrdersItemsList = todayOrdersItemsList;
            frmHistory.SizeHeight = tlContent8.Height;
            frmHistory.LocationX = tlContent7.Left - 30;
            frmHistory.LocationY = tlContent7.Top + tlTop.Height;
            frmHistory.ShowDialog();

            // The view is reloaded and reset to its default page only when the dialog reports that
            // an order was recalled.
            if (frmHistory.Recalled)
            {
                getOrdersFromDB();
                initDefaultPage();
                showPage();
            }
        }

        void btnOrderNo4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the settings dialog modally; once it closes, orders are reloaded and redrawn
        /// before the new font settings are applied to the panels.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            frmKDSSettings frm = new frmKDSSettings();
            frm.SizeHeight = tlContent1.Height;
            frm.LocationX = tlContent1.Left;
            frm.LocationY = tlContent1.Top + tlTop.Height;
            frm.ShowDialog();

            getOrdersFromDB();
            showPage();
            adjustSettingValues();
        }

        /// <summary>
        /// Applies the station's font settings to every order panel: the order number gets a new
        /// font of the configured size, and each grid column gets the configured size delta.
        /// </summary>
        private void adjustSettingValues()
        {
            try
            {
                foreach (KDItem orderPanel in orderPanels)
                {
                    // Convert.ToInt16 throws on a non-numeric setting, which ends the loop and
                    // leaves the remaining panels unchanged.
                    orderPanel.OrderNo.Appearance.Font = new System.Drawing.Font(orderPanel.OrderNo.Appearance.Font.FontFamily, Convert.ToInt16(StationSetting.KDS_Font_OrderNo));

                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in orderPanel.GView.Columns)
                    {
                        column.AppearanceCell.FontSizeDelta = Convert.ToInt16(StationSetting.KDS_Font_Grid);
                    }
                    // Adds 2 pixels of padding above and below each grid cell.
                    orderPanel.GView.UserCellPadding = new Padding(0, 2, 0, 2);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Marks an order as done. Unlike the double-click handler, the index parsed here is
        /// 1-based, so each array access subtracts 1.
        /// </summary>
        void btnOrderNo1_Click(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;

            try
            {
                int iIndex = Convert.ToInt16(button.Name.Substring(10));

                // When priority is applied, the border shows the order's priority: 1 is white, 2
                // is red, 3 is blue, and any other value leaves the border unchanged.
                if (Store.KDS_ApplyPriority == "1")
                {   // switch border color which is priority color
                    switch (orderPanels[iIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1: changeBorderColor(iIndex, "White"); break;
                        case 2: changeBorderColor(iIndex, "Red"); break;
                        case 3: changeBorderColor(iIndex, "Blue"); break;
                    }
                }
                
                // update done value
                updateInvoiceKD_Confirm_Done(orderPanels[iIndex - 1].OrderID, 1);

                // Updates the in-memory order as well, so the panel can be redrawn without
                // reloading from the database.
                orderPanels[iIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iIndex - 1]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the border of panel 1 to 8 to the named color. The call does nothing when the
        /// priority display mode is "None" or the index is outside 1 to 8.
        /// </summary>
        private void changeBorderColor(int parIndex, string parColor)
        {
            try
            {
                if (Store.KDS_PriorityWay == "None")
                    return;

                // A color name other than Red, Blue or White leaves this as the default Color
                // value.
                System.Drawing.Color color = new System.Drawing.Color();

                if (parColor == "Red")
                    color = System.Drawing.Color.Red;
                else if (parColor == "Blue")
                    color = System.Drawing.Color.Blue;
                else if (parColor == "White")
                    color = System.Drawing.Color.White;

                switch (parIndex)
                {
                    case 1: tlGridContent1.BackColor = color; break;
                    case 2: tlGridContent2.BackColor = color; break;
                    case 3: tlGridContent3.BackColor = color; break;
                    case 4: tlGridContent4.BackColor = color; break;
                    case 5: tlGridContent5.BackColor = color; break;
                    case 6: tlGridContent6.BackColor = color; break;
                    case 7: tlGridContent7.BackColor = color; break;
                    case 8: tlGridContent8.BackColor = color; break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Highlights the given page button in light green; other page buttons are not reset here,
        /// and an index outside 1 to 5 changes nothing.
        /// </summary>
        private void changePageColor(int parIndex)
        {
            try
            {
                switch (parIndex)
                {
                    case 1: btnPage1.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                    case 2: btnPage2.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                    case 3: btnPage3.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                    case 4: btnPage4.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                    case 5: btnPage5.Appearance.BackColor = System.Drawing.Color.LightGreen; break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns all eight panel borders to white, the color changeBorderColor also uses for
        /// priority 1.
        /// </summary>
        private void resetBorderColor()
        {
            tlGridContent1.BackColor = System.Drawing.Color.White;
            tlGridContent2.BackColor = System.Drawing.Color.White;
            tlGridContent3.BackColor = System.Drawing.Color.White;
            tlGridContent4.BackColor = System.Drawing.Color.White;
            tlGridContent5.BackColor = System.Drawing.Color.White;
            tlGridContent6.BackColor = System.Drawing.Color.White;
            tlGridContent7.BackColor = System.Drawing.Color.White;
            tlGridContent8.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Gives every panel's order number and header labels the same light yellow background,
        /// RGB(255, 255, 192).
        /// </summary>
        private void resetOrderNoColor()
        {
            foreach (KDItem orderPanel in orderPanels)
            {
                orderPanel.OrderNo.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);

                orderPanel.TableNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                orderPanel.GuestNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                orderPanel.Server.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                orderPanel.PassedTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                orderPanel.OrderTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            }
        }


        private void tlTop_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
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
