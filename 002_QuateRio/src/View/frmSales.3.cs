using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using QuateRio.Common;
using QuateRio.KitchenDevice;
using QuateRio.Model;
using ParkSquare.POS.Drivers;
using POSLink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZebraPrinter;
namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Clears every per-order field, the totals display and the item lists so that nothing
        /// carries over to the next order. The invoice view is redrawn for both Sales and Order
        /// History with the new empty list, and today's orders are reloaded.
        /// </summary>
        private void resetForNewOrders()
        {

            PageCurrentCategoryID = -1;
            intCurrentMenuID = -1;
            intCurrentButtonIndex = -1;
            PageCurrentCatePageNo = 1;
            PageCurrentMenuPageNo = 1;
            newItemOrEditItem = 0;

            InvoiceStatus = 0;
            SavedInvoice = 0;
            boPrintedCheckForQuick = false;
            Page_keyPadClickStarted = false;

            lTotal.Text = "0.00";
            lDiscount.Text = "0.00";
            lTax.Text = "0.00";
            lFinalPrice.Text = "0.00";
            lTaxExempt.Text = "0.00";
            lblComment.Text = "";


            invoice = new Invoice();
            payment = new Payment();
          
            ordersHistory = new List<InvoiceItem>();
            invoiceItemList = new BindingList<InvoiceItem>();
            voidInvoiceItemList = new List<InvoiceItem>();
            currentItemModifierList = new List<Modifier>();
            currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
            Page_keyPadClickStarted = false;



            // Resets the discount amount, total and type first, then the reserved discount button
            // and name, so no discount from the previous order stays active.
            resetDiscountVariables();
            PageInvoiceReservedDiscountButtonIndex = -1;
            PageInvoiceReservedDiscountName = "";

            // tax exempt
            PageInvoiceTaxExemptButtonIndex = -1;
            PageInvoiceTaxExemptIDNumber = "";
            PageInvoiceTaxExemptName = "";

            PageRefundClicked = 0;

            showVirtualInvoice(invoiceItemList, "Sales");

            txtOrderNo.Text = "";
            showVirtualInvoice(invoiceItemList, "Order History");
            getTodayOrderAndItemsList();


        }
        /// <summary>
        /// The list order sets which slot each menu item is shown in, with index 0 at bMenu1.
        /// Calling this more than once adds the buttons again.
        /// </summary>
        private void createListforButtons()
        {
            itemButtons.Add(bMenu1);
            itemButtons.Add(bMenu2);
            itemButtons.Add(bMenu3);
            itemButtons.Add(bMenu4);
            itemButtons.Add(bMenu5);
            itemButtons.Add(bMenu6);
            itemButtons.Add(bMenu7);
            itemButtons.Add(bMenu8);
            itemButtons.Add(bMenu9);
            itemButtons.Add(bMenu10);
            itemButtons.Add(bMenu11);
            itemButtons.Add(bMenu12);
            itemButtons.Add(bMenu13);
            itemButtons.Add(bMenu14);
            itemButtons.Add(bMenu15);
            itemButtons.Add(bMenu16);
            itemButtons.Add(bMenu17);
            itemButtons.Add(bMenu18);
            itemButtons.Add(bMenu19);
            itemButtons.Add(bMenu20);
            itemButtons.Add(bMenu21);
            itemButtons.Add(bMenu22);
            itemButtons.Add(bMenu23);
            itemButtons.Add(bMenu24);
            itemButtons.Add(bMenu25);
            itemButtons.Add(bMenu26);
            itemButtons.Add(bMenu27);
            itemButtons.Add(bMenu28);
            itemButtons.Add(bMenu29);
            itemButtons.Add(bMenu30);
            itemButtons.Add(bMenu31);
            itemButtons.Add(bMenu32);
            itemButtons.Add(bMenu33);
            itemButtons.Add(bMenu34);
        }
        private void createListforTopCategoryButtons()
        {
            topCategoryButtons.Add(btnMenu1);
            topCategoryButtons.Add(btnMenu2);
            topCategoryButtons.Add(btnMenu3);
            topCategoryButtons.Add(btnMenu4);
            topCategoryButtons.Add(btnMenu5);

        }
        private void createListforCategoryButtons()
        {
            categoryButtons.Add(bCat1);
            categoryButtons.Add(bCat2);
            categoryButtons.Add(bCat3);
            categoryButtons.Add(bCat4);
            categoryButtons.Add(bCat5);
            categoryButtons.Add(bCat6);
            categoryButtons.Add(bCat7);
            categoryButtons.Add(bCat8);
            categoryButtons.Add(bCat9);
            categoryButtons.Add(bCat10);

        }
        private void createListforTakeOutButtons()
        {


            takeOutOrderButtons.Add(bTO1);
            takeOutOrderButtons.Add(bTO2);
            takeOutOrderButtons.Add(bTO3);
            takeOutOrderButtons.Add(bTO4);
            takeOutOrderButtons.Add(bTO5);
            takeOutOrderButtons.Add(bTO6);
            takeOutOrderButtons.Add(bTO7);
            takeOutOrderButtons.Add(bTO8);
            takeOutOrderButtons.Add(bTO9);
            takeOutOrderButtons.Add(bTO10);
            takeOutOrderButtons.Add(bTO11);
            takeOutOrderButtons.Add(bTO12);
            takeOutOrderButtons.Add(bTO13);
            takeOutOrderButtons.Add(bTO14);
            takeOutOrderButtons.Add(bTO15);
            takeOutOrderButtons.Add(bTO16);
            takeOutOrderButtons.Add(bTO17);
            takeOutOrderButtons.Add(bTO18);
            takeOutOrderButtons.Add(bTO19);
            takeOutOrderButtons.Add(bTO20);
            takeOutOrderButtons.Add(bTO21);
            takeOutOrderButtons.Add(bTO22);
            takeOutOrderButtons.Add(bTO23);
            takeOutOrderButtons.Add(bTO24);
            takeOutOrderButtons.Add(bTO25);
            takeOutOrderButtons.Add(bTO26);
            takeOutOrderButtons.Add(bTO27);
            takeOutOrderButtons.Add(bTO28);

        }
        /// <summary>
        /// PageButtonNos must not be more than the number of buttons in itemButtons, or indexing
        /// throws.
        /// </summary>
        private void resetItemButtonsColor()
        {
            for (int c = 0; c < PageButtonNos; c++)
            {
                itemButtons[c].Appearance.BackColor = Color.White;
                itemButtons[c].Appearance.BackColor2 = Color.White;
            }
        }
        private void resetDiscountVariables()
        {
            PageInvoiceDiscountHowMuch = 0;
            PageInvoiceDiscountTotalAmount = 0;
            PageInvoiceDiscountType = "";
        }

        /// <summary>
        /// Going home from an open sale asks for confirmation first. The sales form is hidden, not
        /// closed, and it closes itself when the main form closes.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {

            if (plSales.Visible == true)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs
                {
                    Caption = "  Information",
                    Text = "*          Do you want to cancel this order ?         *\n\n",
                    Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No }
                };
                args.Showing += Util.Args_Showing_YesNo;
                DialogResult dr = XtraMessageBox.Show(args);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    frmMain fm = new frmMain();
                    fm.Closed += (s, closedArgs) => this.Close();
                    fm.Show();
                    this.Hide();
                }
            }
            else
            {
                frmMain fm = new frmMain();
                fm.Closed += (s, args) => this.Close();
                fm.Show();
                this.Hide();
            }
        }
        private void btnTable_Click(object sender, EventArgs e)
        {

        }
        private void btnTakeOut_Click(object sender, EventArgs e)
        {

        }
        private void btnDelivery_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the table button lists before filling the groups, then clicks the first group so
        /// that its tables are shown.
        /// </summary>
        private void setTables()
        {
            createListforTableGroupButtons();
            createListforTableButtons();

            tableButtonsDisable();

            fillTableGroupButtons();

            btnDineM1.PerformClick();
        }
        private void getOwnerEmployeeInfo()
        {
            try
            {
                Employee employee = new Employee();
                List<Employee> employeeList = new List<Employee>();
                employee.GetEmployeeInfo(employeeList, "", "0");
                // First() throws when no employee is returned. The catch shows the message and
                // leaves PageCurrentEmployee unchanged.
                PageCurrentEmployee = employeeList.First();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void MainMenu_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
            OH_InvoiceStatus = 0;

            // Asks before leaving an order only while the sales panel is showing and a different
            // mode is chosen. Pressing Quick Order again while already in Quick mode skips the
            // prompt because the stored mode is "Quick", not the button text.
            if (!(PageCurrentOrderOptions == "Quick" && simpleButton.Text == "Quick Order")
                && plSales.Visible == true && PageCurrentOrderOptions != simpleButton.Text)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs
                {
                    Caption = "  Information",
                    Text = "*          Do you want to CANCEL this order ?         *\n\n",
                    Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No }
                };
                args.Showing += Util.Args_Showing_YesNo;
                DialogResult dr = XtraMessageBox.Show(args);
                if (dr == System.Windows.Forms.DialogResult.No) return;
            }

            try
            {
                // Everything past the prompt discards the current order. The reset and panel
                // hiding must happen before the new panel is made visible, since each case only
                // turns its own panel on.
                resetForNewOrders();
                panelResetToBuffer();

                groupButtonResetColor();

                todayOrdersList = getTodayOrdersList();
                todayOrdersItemsList = getTodayOrdersItemsList();
               


                // The switch matches the button's visible text, so renaming a button's caption
                // stops its mode from working.
                simpleButton.Appearance.BackColor = Color.Aquamarine;
                switch (simpleButton.Text)
                {
                    case "Dining":
                        PageCurrentOrderOptions = "Dining";
                        plDining.Visible = true;
                        // The table group ID is kept in ToolTip. An empty tooltip leaves
                        // PageTableGroupID unchanged, and a non-numeric one throws into the catch.
                        if (btnDineM1.ToolTip != "")
                        {
                            PageTableGroupID = Convert.ToInt16(btnDineM1.ToolTip);
                        }
                        showDiningPanel();
                        break;
                    case "Takeout":
                        PageCurrentOrderOptions = "Takeout";
                        plTakeout.Visible = true;
                        showTakeOutPanel();
                        break;
                    case "Delivery":
                        PageCurrentOrderOptions = "Delivery";
                        plDelivery.Visible = true;
                        break;
                    case "Bar":
                        PageCurrentOrderOptions = "Bar";
                        plBar.Visible = true;
                        break;
                    case "Quick Order":
                        // The store setting is compared with the string "1". If the password check
                        // fails, the method returns with the panels already hidden and the order
                        // already reset.
                        if (Store.RequirePasswordOrdering == "1")
                        {
                            if (!checkPassword()) return;
                        }

                        enableRightSideButtons();
                        PageCurrentOrderOptions = "Quick";
                        plSales.Visible = true;
                        btnOrder.Enabled = false;
                        break;
                    case "Order History":

                        if (Store.RequirePasswordOrdering == "1")
                        {
                            // Order History checks at level 5 and takes the employee from the
                            // dialog. Cancel returns with all panels hidden.
                            frmPassword newfrmPassword = new frmPassword();
                            newfrmPassword.WhatLevelCheck = 5;
                            newfrmPassword.ShowDialog();
                            if (newfrmPassword.DialogResult == DialogResult.Cancel) return;
                            else PageCurrentEmployee = newfrmPassword.CurrentEmployee;
                        }

                        disableRightButtons();
                        PageCurrentOrderOptions = "Order History";
                        plOrderHistory.Visible = true;
                        showOrderHistoryPanel();
                        gvOrderHistory.ClearSelection();
                        break;
                }
                
                // Clears grid focus so that no history row looks selected after a mode switch.
                gvOrderHistory.FocusedRowHandle = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Returns true only when the dialog closes with a result other than Cancel, and then
        /// records the employee who signed in. An exception is shown and counts as a failure.
        /// </summary>
        private bool checkPassword()
        {

            bool boolPass = false;

            try
            {
                frmPassword dfPassword = new frmPassword();
                dfPassword.ShowDialog();

                if (dfPassword.DialogResult == DialogResult.Cancel)
                {
                    boolPass = false;
                    return boolPass;
                }
                else
                {
                    boolPass = true;
                    PageCurrentEmployee = dfPassword.CurrentEmployee;
                    return boolPass;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return boolPass;
        }
        /// <summary>
        /// Stopping the scheduler timer is tied to leaving the current panel.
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
            schedulerTimer.Stop();
        }
        private void groupButtonResetColor()
        {
            btnMenu1.Appearance.BackColor = Color.White;
            btnMenu2.Appearance.BackColor = Color.White;
            btnMenu3.Appearance.BackColor = Color.White;
            btnMenu4.Appearance.BackColor = Color.White;
            btnMenu5.Appearance.BackColor = Color.White;
        }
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
        private void loadPanels()
        {
            plDining.Visible = false;
            plDelivery.Visible = false;
            plTakeout.Visible = false;
            plSales.Visible = false;
            plBar.Visible = false;
            plQuick.Visible = false;
            plOrderHistory.Visible = false;

            plDining.Size = new Size(Util.screenWidth, Util.screenHeight);
            plDelivery.Size = new Size(Util.screenWidth, Util.screenHeight);
            plTakeout.Size = new Size(Util.screenWidth, Util.screenHeight);
            plBar.Size = new Size(Util.screenWidth, Util.screenHeight);
            plQuick.Size = new Size(Util.screenWidth, Util.screenHeight);
            plSales.Size = new Size(Util.screenWidth, Util.screenHeight);
            plOrderHistory.Size = new Size(Util.screenWidth, Util.screenHeight);

            // All panels share cell (0, 2) of the layout and fill it. Only visibility decides
            // which one is shown.
            this.tlMain.Controls.Add(this.plDining, 0, 2);
            plDining.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plDelivery, 0, 2);
            plDelivery.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plTakeout, 0, 2);
            plTakeout.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plQuick, 0, 2);
            plQuick.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plBar, 0, 2);
            plBar.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plSales, 0, 2);
            plSales.Dock = DockStyle.Fill;
            this.tlMain.Controls.Add(this.plOrderHistory, 0, 2);
            plOrderHistory.Dock = DockStyle.Fill;

            this.tlMain.Visible = true;
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            btnMenu1.PerformClick();
        }

        private void Table_Click_OLD(object sender, EventArgs e)
        {
            returnTableButtonBorder();
            SimpleButton tableButton = (SimpleButton)sender;
            List<InvoiceItem> partOfInvoice = new List<InvoiceItem>();
            tableButton.Appearance.BorderColor = Color.DarkBlue;
            PageCurrentTableIndex = Convert.ToInt16(tableButton.Name.Substring(2));
            PageCurrentTableIndex--;
            PageTableID = Convert.ToInt32(tableButton.ToolTip);


            Model.InvoiceItem invoiceItem = new Model.InvoiceItem();
            invoiceItem.GetEditInvoiceItemsInfo(partOfInvoice, PageSelectedOrderID.ToString());

            invoiceItemList = new BindingList<Model.InvoiceItem>(partOfInvoice);

        }

        /// <summary>
        /// The first tap starts the timer and disables Order until the timer settles the tap. A
        /// second tap within the double-click time only sets a flag, and the timer tick decides
        /// what to do. Only the last tapped button is kept, so a second tap on another table
        /// retargets the action.
        /// </summary>
        private void Table_Click(object sender, EventArgs e)
        {
            tableButtonClicked = (SimpleButton)sender;

            if (isFirstClick == true)
            {
                isFirstClick = false;
                Invalidate();

                doubleClickTimer.Start();
                btnOrder.Enabled = false;
            }
            else
            {
                // milliseconds is counted up by the timer tick, so this compares the time since
                // the first tap with the system double-click time.
                if (milliseconds < SystemInformation.DoubleClickTime)
                {
                    isDoubleClick = true;
                }
            }
        }
        /// <summary>
        /// Polls every tick and adds 100 ms, so it assumes the timer interval is 100 ms. Once the
        /// count reaches the system double-click time, the click is settled as single or double and
        /// the state is cleared for the next tap.
        /// </summary>
        private void doubleClickTimer_Tick(object sender, EventArgs e)
        {
            milliseconds += 100;

            if (milliseconds >= SystemInformation.DoubleClickTime)
            {
                doubleClickTimer.Stop();

                if (isDoubleClick == true)
                {
                    tableButton_DoubleClicked();
                }
                else
                {
                    // A table whose color is neither LightBlue nor LightPink is handled as a
                    // double tap even if it was tapped once. Only colored tables can be
                    // single-tapped to select their order.
                    if (tableButtonClicked.Appearance.BackColor != Color.LightBlue && tableButtonClicked.Appearance.BackColor != Color.LightPink)
                    {
                        tableButton_DoubleClicked();
                    }
                    else
                    {
                        tableButton_SingleClicked();
                    }
                }

                // This reset must run after the handler, so the next tap on any table starts a new
                // timing window.
                isFirstClick = true;
                isDoubleClick = false;
                milliseconds = 0;
            }
        }
        private void tableButton_SingleClicked()
        {
            try
            {

                // In this method LightPink turns Order off and leaves Payment and Print Check on.
                // Any other color enables all three.
                if (tableButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    btnOrder.Enabled = false;
                    bPayment.Enabled = true;
                    btnPrintCheck.Enabled = true;

                }
                else
                {
                    enableOrderPayPrintButtons();
                }

                returnTableButtonBorder();
                List<Model.InvoiceItem> partOfInvoice = new List<Model.InvoiceItem>();
                tableButtonClicked.Appearance.BorderColor = Color.Red;
                // Takes the table number from the button name after its first two characters,
                // minus one for a zero-based index, for example "bT7" gives 6. A name whose tail
                // is not numeric throws, and the catch below reports it.
                PageCurrentTableIndex = Convert.ToInt16(tableButtonClicked.Name.Substring(2));
                PageCurrentTableIndex--;
                // The table ID is kept in ToolTip, so an empty or non-numeric tooltip throws here.
                PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);


                // Only LightBlue or LightPink tables carry an order Guid in Tag. For other colors
                // PageSelectedOrderID keeps its previous value, and its items are loaded below.
                if (tableButtonClicked.Appearance.BackColor == Color.LightBlue || tableButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    PageSelectedOrderID = (Guid)tableButtonClicked.Tag;

                    InvoiceStatus = 1;
                }


                Model.InvoiceItem invoiceItem = new Model.InvoiceItem();
                invoiceItem.GetEditInvoiceItemsInfo(partOfInvoice, PageSelectedOrderID.ToString());

                invoiceItemList = new BindingList<Model.InvoiceItem>(partOfInvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
