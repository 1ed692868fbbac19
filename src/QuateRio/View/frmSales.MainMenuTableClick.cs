/*
 * Handles the sales form's top menu buttons and the table buttons on the dining panel.
 * MainMenu_Click may ask to confirm leaving an open order and may void a new takeout order. It
 * then clears order state, hides every mode panel through panelResetToBuffer and restyles the top
 * buttons. After any password prompt, it shows the one panel that matches the clicked button's
 * text. loadPanels stacks those panels in a single host, so only the visible one shows. Table
 * clicks pass through Table_Click and doubleClickTimer_Tick, which count timer ticks against the
 * system double-click time and then call the single-click or double-click handler, sharing
 * PageSelectedOrderID, PageCurrentEmployee and invoiceItemList with the rest of the form.
 */
using DevExpress.XtraEditors;
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.Utils;
using Microsoft.Win32;

using System.Net.Http;
using System.Xml.Serialization;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Main Panel Clicked
        /// <summary>
        /// Click handler for the top menu buttons; it works from the button's Text. The sender cast
        /// sits before the try block, so a sender that is not a SimpleButton raises its exception
        /// outside the local catch.
        /// </summary>
        private void MainMenu_Click(object sender, EventArgs e)
        {
            SimpleButton b = (SimpleButton)sender;

            // In the "Order Status" operation type only the order history button gets through;
            // this test upper-cases the text, while the switch below compares the text exactly.
            if (StationSetting.OperationType == "Order Status" && b.Text.ToUpper() != "ORDER HISTORY")
            {
                return;
            }
            try
            {
                #region Check Order In Progress
                // The confirmation appears only while the sales panel is visible, the exit flag is
                // not set and no void is in progress; answering No returns before any state is
                // reset, so the open order stays as it was.
                if (!bVoidOrderClicked)
                {
                    if (plSales.Visible && !bClickedExit)
                    {
                        var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                        args.Caption = "  Information";
                        args.Text = "*               Do you want to Exit this order ?              *\n\n";

                        args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                        args.Showing += Util.Args_Showing_YesNo;
                        if (XtraMessageBox.Show(args) == DialogResult.No)
                            return;
                    }
                }
                #endregion

                // A new takeout order with a real OrderID is voided when the user leaves takeout,
                // and today's order and item lists are reloaded right after so they reflect the
                // void.
                if (PageCurrentOrderOptions == "Takeout" && boNewTakeOutOrder 
                    && invoice != null && invoice.OrderID != Guid.Empty)
                {
                    #region Void New Takeout Order
                    voidTakeoutNewOrder();
                    getTodayOrderAndItemsList();
                    #endregion
                }

                // These resets run for every button before the switch, so a password prompt
                // cancelled further down returns with guest fields cleared, the selected order
                // emptied and every mode panel hidden.
                strTakeoutGuestName = "";
                strTakeoutGuestPhoneNo = "";
                strTakeoutCustomerNameOrPhoneNo = "";
                OH_InvoiceStatus = 0;
                resetForNewOrders();
                PageSelectedOrderID = Guid.Empty;

                // All panels are hidden and the top buttons are set back to blue with white text;
                // the clicked button then gets the inverted look of a grey background with blue
                // text to mark it as selected.
                panelResetToBuffer();
                topCategoryButtonResetColor();
                b.Appearance.BackColor = System.Drawing.Color.FromArgb(208, 210, 211);
                b.Appearance.BackColor2 = System.Drawing.Color.FromArgb(208, 210, 211);
                b.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);

                // The pay/check buttons are shown and refresh is hidden as defaults; only the
                // ORDER HISTORY case reverses both.
                showPay_CheckButton();
                btnRefresh.Visible = false;

                // Cases match the exact, case-sensitive text; a button whose text matches no case
                // leaves every panel hidden.
                switch (b.Text)
                {
                    case "DINING":
                        // When KeepPasswordTillLogout is "1", the prompt appears only while no
                        // employee is stored; once checkPassword stores one, later clicks skip it.
                        if (Store.KeepPasswordTillLogout == "1" && PageCurrentEmployee == null)
                        {
                            if (!checkPassword())
                                return;
                        }
                        b.ImageOptions.Image = imageDiningSelect;
                        setDefaultTableGroupButton();
                        PageCurrentOrderOptions = "Dining";
                        // The tooltip is parsed below as a table group ID; when it is empty the
                        // dining panel stays hidden even though the order option is already
                        // "Dining".
                        if (btnDineM1.ToolTip != "")
                        {
                            plDining.Visible = true;

                            // The default group is used unless it is -1; otherwise the first group
                            // button's ID is used if groups exist, and if neither applies
                            // PageTableGroupID keeps its previous value. A tooltip that is not
                            // numeric or is out of Int16 range throws, and the catch at the end
                            // reports it.
                            if (PageDefalutTableGroupID != -1)
                            {
                                PageTableGroupID = PageDefalutTableGroupID;
                            }
                            else if (tableGroupList.Count > 0)
                            {
                                PageTableGroupID = Convert.ToInt16(btnDineM1.ToolTip);
                            }

                            showDiningPanel();
                        }
                        break;
                    case "TAKEOUT":
                        if (Store.KeepPasswordTillLogout == "1" && PageCurrentEmployee == null)
                        {
                            if (!checkPassword())
                                return;
                        }
                        b.ImageOptions.Image = imageTakeoutSelect;
                        PageCurrentOrderOptions = "Takeout";
                        plTakeout.Visible = true;

                        showTakeOutPanel();
                        break;
                    // Delivery and Bar only switch the option and show their panel, with no
                    // password check and no data refresh.
                    case "DELIVERY":
                        b.ImageOptions.Image = imageDeliverySelect;
                        PageCurrentOrderOptions = "Delivery";
                        plDelivery.Visible = true;
                        break;
                    case "BAR":
                        b.ImageOptions.Image = imageBarSelect;
                        PageCurrentOrderOptions = "Bar";
                        plBar.Visible = true;
                        break;
                    case "QUICK ORDER":
                        b.ImageOptions.Image = imageQuickorderSelect;
                        // With RequirePasswordOrdering set to "1", Quick Order prompts on every
                        // click even when an employee is already stored; otherwise the
                        // keep-till-logout rule applies.
                        if (Store.RequirePasswordOrdering == "1")
                        {
                            #region Check Password
                            if (!checkPassword())
                                return;
                            #endregion
                        }
                        else
                        {
                            if (Store.KeepPasswordTillLogout == "1" && PageCurrentEmployee == null)
                            {
                                if (!checkPassword())
                                    return;
                            }
                        }

                        // The three buttons are disabled after enableRightSideButtons, so they
                        // stay disabled whatever that call enabled.
                        enableRightSideButtons();
                        PageCurrentOrderOptions = "Quick";
                        plSales.Visible = true;
                        btnOrder.Enabled = false;
                        btnSendSome.Enabled = false;
                        btnSave.Enabled = false;
                        break;
                    case "ORDER HISTORY":
                        // This undoes showPay_CheckButton from above; order history is the only
                        // mode that shows the refresh button.
                        hidePay_CheckButton();
                        #region Order History
                        resetOHLabels();
                        comboBoxToALL();

                        bPayment.Visible = false;
                        btnRefresh.Visible = true;
                        // Under RequirePasswordOrdering the OrderHistory-level prompt appears
                        // whenever the flag is set, whatever employee is stored; cancelling
                        // returns with every panel hidden.
                        if (Store.RequirePasswordOrdering == "1" && boAskPasswordOrderHistory)
                        {
                            frmPassword frmPassword = new frmPassword();
                            frmPassword.WhatLevelCheck = (int)PasswordLevel.OrderHistory;    //Order History level check
                            frmPassword.ShowDialog();
                            if (frmPassword.DialogResult == DialogResult.Cancel)
                                return;

                            PageCurrentEmployee = frmPassword.CurrentEmployee;
                            boAskPasswordOrderHistory = true;
                        }
                        else
                        {
                            // Under keep-till-logout the stored employee is reused when it has
                            // Level_AbleToOpenOrderHistory; a prompt is shown only when there is
                            // no employee or it lacks that right.
                            if (Store.KeepPasswordTillLogout == "1" && boAskPasswordOrderHistory)
                            {
                                if (PageCurrentEmployee == null || !PageCurrentEmployee.Level_AbleToOpenOrderHistory)
                                {
                                    frmPassword frmPassword = new frmPassword();
                                    frmPassword.WhatLevelCheck = (int)PasswordLevel.OrderHistory;    //Order History level check
                                    frmPassword.ShowDialog();
                                    if (frmPassword.DialogResult == DialogResult.Cancel)
                                        return;

                                    PageCurrentEmployee = frmPassword.CurrentEmployee;
                                    boAskPasswordOrderHistory = true;
                                }
                            }
                        }
                        
                        // The panel is shown first and its selection cleared; then the data for
                        // the chosen date is reloaded and the saved pay status is put back into
                        // the combo before filterOrderHistory, so the filter runs on fresh rows
                        // with the saved status.
                        disableRightButtons();
                        btnOrder.Enabled = true;
                        PageCurrentOrderOptions = "Order History";
                        plOrderHistory.Visible = true;
                        showOrderHistoryPanel();
                        gvOrderHistory.ClearSelection();
                        refreshOrderHistoryForDate();
                        cboPayOrderHistory.Text = PagePayStatus_OH;
                        filterOrderHistory();
                        #endregion
                        break;
                    
                }
                // This runs for every button that gets past its password prompt, not just order
                // history.
                gvOrderHistory.FocusedRowHandle = -1;

            }
            catch (Exception ex)
            {
                // Only the message is shown; steps that already ran, such as hiding panels and
                // clearing the order, are not undone.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Restores the order history filter combos. An "ALL" pay status selects the first entry
        /// and any other value is set as text. When bOnlineCount is set, the pay status is forced
        /// back to the first entry and the order type is set to "ONLINE ORDERS - ALL". Pay type and
        /// employee always go back to their first entry.
        /// </summary>
        private void comboBoxToALL()
        {
            if (PagePayStatus_OH == "ALL")
            {
                cboPayOrderHistory.SelectedIndex = 0;
            }
            else
            {
                cboPayOrderHistory.Text = PagePayStatus_OH;
            }

            if (bOnlineCount)
            {
                cboPayOrderHistory.SelectedIndex = 0;
                cboOrderTypeFilter.Text = "ONLINE ORDERS - ALL";
            }
            else
            {
                cboOrderTypeFilter.SelectedIndex = 0;
            }

            cboPayTypeOrderHistory.SelectedIndex = 0;

            cboEmployees.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the password form at level 500 and returns true for any dialog result other than
        /// Cancel. On success it stores the employee and switches the logout button to its logout
        /// image and text. An exception shows its full text and the method returns false.
        /// </summary>
        private bool checkPassword()
        {
            bool r = false;
            try
            {
                frmPassword frmPassword = new frmPassword();
                frmPassword.WhatLevelCheck = 500;//booking level
                frmPassword.ShowDialog();
                if (frmPassword.DialogResult == DialogResult.Cancel)
                {
                    r = false;
                }
                else
                {
                    PageCurrentEmployee = frmPassword.CurrentEmployee;
                    r = true;
                    btnLogout.ImageOptions.Image = btnLogoutR.ImageOptions.Image;
                    btnLogout.Text = "LOGOUT";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return r;
        }
        /// <summary>
        /// Hides all seven mode panels; each caller then makes the one it needs visible.
        /// </summary>
        private void panelResetToBuffer()
        {
            plDining.Visible = false;
            plDelivery.Visible = false;
            plTakeout.Visible = false;
            plSales.Visible = false;
            plBar.Visible = false;
            plQuick.Visible = false;
            plOrderHistory.Visible = false;
        }

        /// <summary>
        /// Returns the five configurable menu buttons and the order history button to the
        /// unselected blue-and-white look. Each configurable button then gets the unselected image
        /// for its StationSetting; any setting other than Dining, Takeout or Quick Order leaves
        /// that button's current image in place.
        /// </summary>
        private void topCategoryButtonResetColor()
        {
            btnMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu2.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu3.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu4.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu5.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            bOrderHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);

            btnMenu1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            btnMenu5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            bOrderHistory.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);

            btnMenu1.Appearance.ForeColor = System.Drawing.Color.White;
            btnMenu2.Appearance.ForeColor = System.Drawing.Color.White;
            btnMenu3.Appearance.ForeColor = System.Drawing.Color.White;
            btnMenu4.Appearance.ForeColor = System.Drawing.Color.White;
            btnMenu5.Appearance.ForeColor = System.Drawing.Color.White;
            bOrderHistory.Appearance.ForeColor = System.Drawing.Color.White;

            switch (StationSetting.MenuCategoryButton1)
            {
                case "Dining": btnMenu1.ImageOptions.Image = imageDining; break;
                case "Takeout": btnMenu1.ImageOptions.Image = imageTakeout; break;
                case "Quick Order": btnMenu1.ImageOptions.Image = imageQuickorder; break;
            }
            switch (StationSetting.MenuCategoryButton2)
            {
                case "Dining": btnMenu2.ImageOptions.Image = imageDining; break;
                case "Takeout": btnMenu2.ImageOptions.Image = imageTakeout; break;
                case "Quick Order": btnMenu2.ImageOptions.Image = imageQuickorder; break;
            }
            switch (StationSetting.MenuCategoryButton3)
            {
                case "Dining": btnMenu3.ImageOptions.Image = imageDining; break;
                case "Takeout": btnMenu3.ImageOptions.Image = imageTakeout; break;
                case "Quick Order": btnMenu3.ImageOptions.Image = imageQuickorder; break;
            }
            switch (StationSetting.MenuCategoryButton4)
            {
                case "Dining": btnMenu4.ImageOptions.Image = imageDining; break;
                case "Takeout": btnMenu4.ImageOptions.Image = imageTakeout; break;
                case "Quick Order": btnMenu4.ImageOptions.Image = imageQuickorder; break;
            }
            switch (StationSetting.MenuCategoryButton5)
            {
                case "Dining": btnMenu5.ImageOptions.Image = imageDining; break;
                case "Takeout": btnMenu5.ImageOptions.Image = imageTakeout; break;
                case "Quick Order": btnMenu5.ImageOptions.Image = imageQuickorder; break;
            }
        }
        /// <summary>
        /// Sets both gradient colours of the ten category buttons to white, so none of them looks
        /// selected.
        /// </summary>
        private void CategoryButtonsResetColor()
        {
            bCat1.Appearance.BackColor = Color.White;
            bCat2.Appearance.BackColor = Color.White;
            bCat3.Appearance.BackColor = Color.White;
            bCat4.Appearance.BackColor = Color.White;
            bCat5.Appearance.BackColor = Color.White;
            bCat6.Appearance.BackColor = Color.White;
            bCat7.Appearance.BackColor = Color.White;
            bCat8.Appearance.BackColor = Color.White;
            bCat9.Appearance.BackColor = Color.White;
            bCat10.Appearance.BackColor = Color.White;
            bCat1.Appearance.BackColor2 = Color.White;
            bCat2.Appearance.BackColor2 = Color.White;
            bCat3.Appearance.BackColor2 = Color.White;
            bCat4.Appearance.BackColor2 = Color.White;
            bCat5.Appearance.BackColor2 = Color.White;
            bCat6.Appearance.BackColor2 = Color.White;
            bCat7.Appearance.BackColor2 = Color.White;
            bCat8.Appearance.BackColor2 = Color.White;
            bCat9.Appearance.BackColor2 = Color.White;
            bCat10.Appearance.BackColor2 = Color.White;
        }
        /// <summary>
        /// All panels share cell (0, 2) of tlMain through one host panel that fills it, each panel
        /// fills the host, and only the one made visible shows. Each starts at screen size and starts hidden.
        /// </summary>
        private void loadPanels()
        {
            plDining.Visible = false;
            plDelivery.Visible = false;
            plTakeout.Visible = false;
            plSales.Visible = false;
            plBar.Visible = false;
            plQuick.Visible = false;
            plOrderHistory.Visible = false;
            // These sizes hold only until the panels are docked to Fill below, after which the
            // host panel's size decides their bounds.
            plDining.Size = new Size(Util.screenWidth, Util.screenHeight);
            plDelivery.Size = new Size(Util.screenWidth, Util.screenHeight);
            plTakeout.Size = new Size(Util.screenWidth, Util.screenHeight);
            plBar.Size = new Size(Util.screenWidth, Util.screenHeight);
            plQuick.Size = new Size(Util.screenWidth, Util.screenHeight);
            plSales.Size = new Size(Util.screenWidth, Util.screenHeight);
            plOrderHistory.Size = new Size(Util.screenWidth, Util.screenHeight);

            Panel plHost = new Panel();
            plHost.Dock = DockStyle.Fill;
            plHost.Margin = new Padding(0);
            this.tlMain.Controls.Add(plHost, 0, 2);
            // Every panel is docked to Fill in the same host, so they overlap completely and the
            // order they are added in does not matter while only one is visible.
            plHost.Controls.Add(this.plDining);
            plDining.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plDelivery);
            plDelivery.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plTakeout);
            plTakeout.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plQuick);
            plQuick.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plBar);
            plBar.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plSales);
            plSales.Dock = DockStyle.Fill;
            plHost.Controls.Add(this.plOrderHistory);
            plOrderHistory.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// PerformClick raises btnMenu1's Click event, so this button acts exactly like pressing
        /// btnMenu1.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            btnMenu1.PerformClick();
        }
        #endregion

        #region Dining/Take-Out/Delivery Panel Click Events
        /// <summary>
        /// The table index comes from the button name after its first two characters, made
        /// zero-based; for example "bt7" gives 7 and then 6. Items load for the current
        /// PageSelectedOrderID, which this method does not change.
        /// </summary>
        private void Table_Click_OLD(object sender, EventArgs e)
        {
            returnTableButtonBorder();

            SimpleButton b = (SimpleButton)sender;
            List<InvoiceItem> uiInvoiceItemList = new List<InvoiceItem>();

            b.Appearance.BorderColor = Color.DarkBlue;

            PageCurrentTableIndex = Convert.ToInt16(b.Name.Substring(2));
            PageCurrentTableIndex -= 1;
            PageTableID = Convert.ToInt32(b.ToolTip);

            #region Set Invoice Items
            InvoiceItem ii = new InvoiceItem();
            ii.GetEditInvoiceItemsInfo(uiInvoiceItemList, PageSelectedOrderID.ToString());
            invoiceItemList = new BindingList<InvoiceItem>(uiInvoiceItemList);
            #endregion
        }
        /// <summary>
        /// The first click records the button, starts the timer and disables ordering; a second
        /// click that arrives before the counted time reaches the double-click time sets
        /// isDoubleClick. Both are only acted on when the timer resolves. Because every click
        /// replaces tableButtonClicked, clicks on two different buttons resolve against the second
        /// one.
        /// </summary>
        private void Table_Click(object sender, EventArgs e)
        {
            tableButtonClicked = (SimpleButton)sender;
            try
            {
                if (isFirstClick)
                {
                    isFirstClick = false;
                    this.Invalidate();
                    this.Invalidate();
                    doubleClickTimer.Start();
                    btnOrder.Enabled = false;
                }
                else
                {
                    if (milliseconds < (SystemInformation.DoubleClickTime))
                        isDoubleClick = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each tick adds 100 to the counter and the click is resolved once it reaches the system
        /// double-click time; for example, with a 500 ms setting the fifth tick reaches 500 and
        /// stops the timer.
        /// </summary>
        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            milliseconds += 100;
            if (milliseconds >= SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();

                if (isDoubleClick)
                {
                    tableButton_DoubleClicked();
                }
                else
                {
                    //PayNow select가 dining에서 제대로 안되어 강제 적용
                    if (tableButtonClicked.Appearance.BackColor == Color.Yellow)
                    {
                        tableButton_SingleClicked();
                    }
                    else
                    {
                        // A table in none of the six order colours and with an empty Tag has no
                        // order, so even one click on it goes to the double-click handler; any
                        // other table goes to the single-click handler.
                        if (!(tableButtonClicked.Appearance.BackColor == Color.LightBlue || tableButtonClicked.Appearance.BackColor == Color.LimeGreen
                        || tableButtonClicked.Appearance.BackColor == Color.Plum || tableButtonClicked.Appearance.BackColor == Color.Red
                        || tableButtonClicked.Appearance.BackColor == Color.Orange || tableButtonClicked.Appearance.BackColor == Color.MediumPurple)
                        && tableButtonClicked.Tag.ToString() == "")
                        {
                            tableButton_DoubleClicked();
                        }
                        else
                        {
                            tableButton_SingleClicked();
                        }
                    }
                }

                //Reset milliseconds and double click for next event.
                isFirstClick = true;
                // The three fields are reset after the handler runs, so a click made during the
                // handler's dialogs still counts toward the current cycle.
                isDoubleClick = false;
                milliseconds = 0;
            }
        }
        /// <summary>
        /// Selects the clicked table or, depending on the mode, completes an item transfer or
        /// toggles a join. The split button is hidden for Plum tables and shown otherwise unless
        /// join mode is on, in which case it is left as it is.
        /// </summary>
        private void tableButton_SingleClicked()
        {
            try
            {
                if (tableButtonClicked.Appearance.BackColor == Color.Plum)
                    btnSplit_Dining.Visible = false;
                else if(!PageJoinTable)
                    btnSplit_Dining.Visible = true;

                #region Item Transfer, Same Table Select Error
                // Item transfer mode: if a first order is already selected, this click supplies
                // the second order from the button's Tag. Choosing the same order is rejected and
                // transfer mode stays on. Otherwise the transfer dialog runs, and whatever it
                // returns, both IDs are cleared and the mode ends. With no first order selected,
                // the mode simply ends and the click goes on as a normal selection.
                if (PageItemTransfer == 1)
                {
                    if (PageSelectedOrderID != Guid.Empty)
                    {
                        // The Tag must hold a Guid here; anything else throws and is reported by
                        // the catch at the end of the method.
                        Page2ndSelectedOrderID = (Guid)tableButtonClicked.Tag;
                        if (PageSelectedOrderID == Page2ndSelectedOrderID)
                        {
                            Page2ndSelectedOrderID = Guid.Empty;
                            Util.popupMessage("\n*               Please select a different table.               *\n\n");
                            return;
                        }
                        frmItemTransfer frmItemTransfer = new frmItemTransfer();
                        frmItemTransfer.leftOrderID = PageSelectedOrderID;
                        frmItemTransfer.rightOrderID = Page2ndSelectedOrderID;
                        frmItemTransfer.currentEmployee = PageCurrentEmployee;
                        if (frmItemTransfer.ShowDialog() == DialogResult.Yes)
                        {
                            // Lists and the dining panel are reloaded only when the transfer
                            // dialog returns Yes.
                            getTodayOrderAndItemsList();
                            refreshDiningPanel();
                        }
                        PageItemTransfer = 0;
                        Page2ndSelectedOrderID = PageSelectedOrderID = Guid.Empty;
                        returnTableButtonBorder();
                        // Setting the button back to grey (209, 211, 212) shows that transfer mode
                        // is off.
                        btnItemTransfer.Appearance.BackColor = btnItemTransfer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 211, 212);
                        resetForNewOrders();
                        return;
                    }
                    else
                    {
                        PageItemTransfer = 0;
                        btnItemTransfer.Appearance.BackColor = btnItemTransfer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 211, 212);
                    }
                }
                #endregion

                List<InvoiceItem> uiInvoiceItemList;

                // Join mode only flips JoinTable on the clicked order in todayOrdersList and
                // redraws the panel for joining; no items are loaded and the order and pay buttons
                // are not touched.
                if (PageJoinTable)
                {
                    PageSelectedOrderID = (Guid)tableButtonClicked.Tag;
                    Invoice invoice = todayOrdersList.Where(x => x.OrderID == PageSelectedOrderID).SingleOrDefault();
                    if (!invoice.JoinTable)
                    {
                        invoice.JoinTable = true;
                    }
                    else
                    {
                        invoice.JoinTable = false;
                    }

                    showDiningPanelforJoin();
                }
                else
                {
                    #region Show In Dining page
                    // A LightPink table gets payment and print-check buttons with ordering
                    // disabled; further down the same colour also opens payment automatically.
                    if (tableButtonClicked.Appearance.BackColor == Color.LightPink)
                    {
                        btnOrder.Enabled = false;
                        bPayment.Enabled = true;
                        bPayment.Visible = true;
                        btnPrintCheck.Enabled = true;
                    }
                    else
                    {
                        enableOrderPayPrintButtons();
                    }

                    returnTableButtonBorder();

                    uiInvoiceItemList = new List<InvoiceItem>();

                    tableButtonClicked.Appearance.BorderColor = Color.Red;

                    // Same index rule as above, so "bt12" gives index 11; PageTableID comes from
                    // the tooltip.
                    PageCurrentTableIndex = Convert.ToInt16(tableButtonClicked.Name.Substring(2));
                    PageCurrentTableIndex -= 1;
                    PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);

                    // An order colour or a non-empty Tag selects the order from the Tag and sets
                    // the status to Dining; otherwise PageSelectedOrderID keeps its earlier value,
                    // which MainMenu_Click and the transfer path reset to empty.
                    if (tableButtonClicked.Appearance.BackColor == Color.LightBlue || tableButtonClicked.Appearance.BackColor == Color.Plum ||  
                        tableButtonClicked.Appearance.BackColor == Color.LimeGreen || tableButtonClicked.Appearance.BackColor == Color.LightPink
                        || tableButtonClicked.Appearance.BackColor == Color.MediumPurple || tableButtonClicked.Appearance.BackColor == Color.Orange ||
                        tableButtonClicked.Appearance.BackColor == Color.Red || tableButtonClicked.Tag.ToString() != "")
                    {
                        PageSelectedOrderID = (Guid)tableButtonClicked.Tag;
                        InvoiceStatus = (int)QuateRio.View.Status.Dining;
                    }

                    // The log name joins month, day and year with no separators or zero padding.
                    string logFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
                    Util.writeLogToFile(" : Table Single Clicked       : OrderID :" + PageSelectedOrderID.ToString() , logFileName);
                    
                    #region Set Invoice Items
                    InvoiceItem ii = new InvoiceItem();
                    ii.GetEditInvoiceItemsInfo(uiInvoiceItemList, PageSelectedOrderID.ToString());
                    invoiceItemList = new BindingList<InvoiceItem>(uiInvoiceItemList);
                    #endregion

                    #region Partial & Send All Qty
                    // Items of the PaymentMenu kind and items with BOption1 set count as 0; for
                    // example, quantities of 2 for a normal item, 1 for a payment item and 3 for a
                    // BOption1 item give 2, so partial and send all stay enabled.
                    int totQty = invoiceItemList.Sum(x => (x.Kind == (int)ItemType.PaymentMenu || x.BOption1) ? 0 : x.Quantity);
                    if (totQty == 0)
                    {
                        btnPartial_Dining.Enabled = false;
                        btnSendAll_Dining.Enabled = false;
                    }
                    else
                    {
                        btnPartial_Dining.Enabled = true;
                        btnSendAll_Dining.Enabled = true;
                    }
                    #endregion

                    // The automatic payment for LightPink tables is skipped while table move or
                    // item transfer mode is active.
                    if (PageMoveTable != 1 && PageItemTransfer != 1 && tableButtonClicked.Appearance.BackColor == Color.LightPink) //Dine Collect
                    {
                        Payment_Click();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown and the selection state set so far is kept.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
