/*
 * Builds ordered lists of the form's designer buttons (menu items, categories, top categories,
 * take-out orders, table groups and tables) so other code can address them by position, styles the
 * paging buttons from store settings, and resets per-order state. The list builders must run
 * before anything that indexes the lists: setButtonStyle, resetItemButtonsColor,
 * tableButtonsDisable, fillTableGroupButtons and hideTableGroupButtons all index by position, and
 * setTables shows that order for tables. resetForNewOrders clears flags, totals labels, invoice
 * and payment objects and item lists, then redraws the invoice views and the receipt.
 * ForceHomepage and btnHome_Click stop timers, may release the dining table, then open the main
 * form and hide this one until it closes. voidTakeoutNewOrder marks the current order with status
 * 99 and rolls the order-number counter back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Ports;
using QuateRio.Common;
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.View.BackOffice;
using PrinterUtility;
using DevExpress.XtraReports.UI;
using Dapper;
using DevExpress.XtraGrid.Columns;
using MySql.Data.MySqlClient;
using DPUruNet;
using System.Net.Http;
using Newtonsoft.Json;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Picks one of four DevExpress border styles by exact, case-sensitive comparison of
        /// Store.ButtonStyle: "Default" gives Default, "Simple" gives Simple, "3D Style" gives
        /// Flat, and any other value, null included, gives Style3D. The style goes on the first
        /// PageButtonNos item buttons, some category buttons, and a fixed set of paging and option
        /// buttons. Item and category fonts become bold at Store.MenuButtonFontSize, which must
        /// convert to a 16-bit integer or the conversion throws partway through styling.
        /// </summary>
        private void setButtonStyle()
        {
            if (Store.ButtonStyle == "Default")
            {
                // Category styling is nested in the item loop, so a category button is styled only
                // when its index is below both PageButtonNos and PageCategoryNos; with 34 and 10,
                // categories 0 to 9 are styled, but with PageButtonNos 6 only categories 0 to 5
                // would be.
                for (int i = 0; i < PageButtonNos; i++)
                { ((BaseButton)itemButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    ((Control)itemButtons[i]).Font = new System.Drawing.Font(((Control)itemButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {
                        ((BaseButton)categoryButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        ((BaseStyleControl)categoryButtons[i]).Appearance.Font = new System.Drawing.Font(((Control)categoryButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold); ;
                    }
                }
                ((BaseButton)bMenuN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bCatN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)btnMore).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption1).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption2).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption3).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption4).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption7).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)bOption8).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)btnUp).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)btnDown).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                ((BaseButton)btnDeleteItem).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }
            else if (Store.ButtonStyle == "Simple")
            {
                for (int i = 0; i < PageButtonNos; i++)
                {
                    ((BaseButton)itemButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    ((Control)itemButtons[i]).Font = new System.Drawing.Font(((Control)itemButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {
                        ((BaseButton)categoryButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        ((BaseStyleControl)categoryButtons[i]).Appearance.Font = new System.Drawing.Font(((Control)categoryButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold); ;
                    }
                }
                ((BaseButton)bMenuN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bCatN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)btnMore).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption1).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption2).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption3).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption4).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption7).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)bOption8).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)btnUp).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)btnDown).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                ((BaseButton)btnDeleteItem).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            }
            else if (Store.ButtonStyle == "3D Style")
            {
                // In this branch the item buttons get the Flat border and their font family is
                // replaced by "Courier", while category buttons keep their own family; the other
                // three branches keep each item button's current family.
                for (int i = 0; i < PageButtonNos; i++)
                {
                    ((BaseButton)itemButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                    ((Control)itemButtons[i]).Font = new System.Drawing.Font("Courier", Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {
                        ((BaseButton)categoryButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                        ((BaseStyleControl)categoryButtons[i]).Appearance.Font = new System.Drawing.Font(((Control)categoryButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold); ;
                    }
                }
                ((BaseButton)bMenuN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bCatN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)btnMore).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption1).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption2).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption3).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption4).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption7).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)bOption8).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)btnUp).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)btnDown).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                ((BaseButton)btnDeleteItem).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            }
            else
            {
                // Fallback for any unmatched style string, so a misspelled setting silently yields
                // Style3D instead of an error.
                for (int i = 0; i < PageButtonNos; i++)
                {
                    ((BaseButton)itemButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                    ((Control)itemButtons[i]).Font = new System.Drawing.Font(((Control)itemButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {
                        ((BaseButton)categoryButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                        ((BaseStyleControl)categoryButtons[i]).Appearance.Font = new System.Drawing.Font(((Control)categoryButtons[i]).Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), System.Drawing.FontStyle.Bold); ;
                    }
                }
                ((BaseButton)bMenuN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bCatN).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)btnMore).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption1).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption2).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption3).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption4).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption7).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)bOption8).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)btnUp).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)btnDown).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                ((BaseButton)btnDeleteItem).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            }
        }

        /// <summary>
        /// Reads the primary screen's pixel width and height into locals; nothing outside the
        /// method is changed.
        /// </summary>
        private void checkScreenResolution()
        {
            int iWidth = Screen.PrimaryScreen.Bounds.Width;
            int iHeight = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Index 0 is btnDineM1, the button setTables clicks after filling. Calling this again
        /// appends the same eight buttons a second time; positions 0 to 7 still refer to the same
        /// buttons.
        /// </summary>
        private void createListforTableGroupButtons()
        {
            tableGroupButtons.Add(btnDineM1);
            tableGroupButtons.Add(btnDineM2);
            tableGroupButtons.Add(btnDineM3);
            tableGroupButtons.Add(btnDineM4);
            tableGroupButtons.Add(btnDineM5);
            tableGroupButtons.Add(btnDineM6);
            tableGroupButtons.Add(btnDineM7);
            tableGroupButtons.Add(btnDineM8);
        }
        /// <summary>
        /// Position i holds bT(i+1), so the table at index 0 is bT1 and index 69 is bT70.
        /// </summary>
        private void createListforTableButtons()
        {
            tableButtons.Add(bT1);
            tableButtons.Add(bT2);
            tableButtons.Add(bT3);
            tableButtons.Add(bT4);
            tableButtons.Add(bT5);
            tableButtons.Add(bT6);
            tableButtons.Add(bT7);
            tableButtons.Add(bT8);
            tableButtons.Add(bT9);
            tableButtons.Add(bT10);
            tableButtons.Add(bT11);
            tableButtons.Add(bT12);
            tableButtons.Add(bT13);
            tableButtons.Add(bT14);
            tableButtons.Add(bT15);
            tableButtons.Add(bT16);
            tableButtons.Add(bT17);
            tableButtons.Add(bT18);
            tableButtons.Add(bT19);
            tableButtons.Add(bT20);
            tableButtons.Add(bT21);
            tableButtons.Add(bT22);
            tableButtons.Add(bT23);
            tableButtons.Add(bT24);
            tableButtons.Add(bT25);
            tableButtons.Add(bT26);
            tableButtons.Add(bT27);
            tableButtons.Add(bT28);
            tableButtons.Add(bT29);
            tableButtons.Add(bT30);
            tableButtons.Add(bT31);
            tableButtons.Add(bT32);
            tableButtons.Add(bT33);
            tableButtons.Add(bT34);
            tableButtons.Add(bT35);
            tableButtons.Add(bT36);
            tableButtons.Add(bT37);
            tableButtons.Add(bT38);
            tableButtons.Add(bT39);
            tableButtons.Add(bT40);
            tableButtons.Add(bT41);
            tableButtons.Add(bT42);
            tableButtons.Add(bT43);
            tableButtons.Add(bT44);
            tableButtons.Add(bT45);
            tableButtons.Add(bT46);
            tableButtons.Add(bT47);
            tableButtons.Add(bT48);
            tableButtons.Add(bT49);
            tableButtons.Add(bT50);
            tableButtons.Add(bT51);
            tableButtons.Add(bT52);
            tableButtons.Add(bT53);
            tableButtons.Add(bT54);
            tableButtons.Add(bT55);
            tableButtons.Add(bT56);
            tableButtons.Add(bT57);
            tableButtons.Add(bT58);
            tableButtons.Add(bT59);
            tableButtons.Add(bT60);
            tableButtons.Add(bT61);
            tableButtons.Add(bT62);
            tableButtons.Add(bT63);
            tableButtons.Add(bT64);
            tableButtons.Add(bT65);
            tableButtons.Add(bT66);
            tableButtons.Add(bT67);
            tableButtons.Add(bT68);
            tableButtons.Add(bT69);
            tableButtons.Add(bT70);
            // The bound 70 matches the number of buttons added above; each table button starts
            // with the Style3D border regardless of Store.ButtonStyle, which setButtonStyle does
            // not apply to tables.
            for (int i = 0; i < 70; i++)
            {
                ((BaseButton)tableButtons[i]).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            }
        }

        /// <summary>
        /// Blanks all 70 table buttons: empty text, tooltip and tag, and a silver background, so no
        /// table shows data from a previous fill. The list must already hold at least 70 entries.
        /// </summary>
        private void tableButtonsDisable()
        {
            for (int i = 0; i < 70; i++)
            {
                ((Control)tableButtons[i]).Text = "";
                ((SimpleButton)tableButtons[i]).ToolTip = "";
                ((Control)tableButtons[i]).BackColor = Color.Silver;
                ((Control)tableButtons[i]).Tag = "";
            }
        }

        /// <summary>
        /// Shows up to eight table groups, in list order, on the group buttons, putting the group
        /// name in the text and the group ID as a string in the tooltip. An empty tableGroupList
        /// returns before hiding anything, so the buttons keep their earlier visibility. Example:
        /// three groups with statuses 1, 3 and 1 show the first and third groups on buttons 0 and
        /// 1, and buttons 2 to 7 stay hidden.
        /// </summary>
        private void fillTableGroupButtons()
        {
            if (tableGroupList.Count < 1) return;
            hideTableGroupButtons();
            int arrangeNo = 0;

            foreach (QuateRio.Model.TableGroup tableGroup in tableGroupList)
            {
                // arrangeNo counts only groups actually placed, so a skipped status-3 group leaves
                // no gap, and any group after the eighth placed one is ignored.
                if (arrangeNo < 8 && tableGroup.TableGroupStatus != 3)
                {
                    ((Control)tableGroupButtons[arrangeNo]).Text = tableGroup.GroupName;
                    ((SimpleButton)tableGroupButtons[arrangeNo]).ToolTip = tableGroup.ID.ToString();
                    ((Control)tableGroupButtons[arrangeNo]).Visible = true;
                    arrangeNo++;
                }
            }
        }

        /// <summary>
        /// Hides all eight group buttons; fillTableGroupButtons then re-shows only the ones it
        /// fills.
        /// </summary>
        private void hideTableGroupButtons()
        {
            for (int i = 0; i < 8; i++)
            {
                ((Control)tableGroupButtons[i]).Visible = false;
            }
        }


        /// <summary>
        /// new Guid() gives the default Guid value, the same as Guid.Empty, not a freshly generated
        /// identifier; Guid.NewGuid() would be needed for that.
        /// </summary>
        private void resetForExit()
        {
            try
            {

                PageSelectedOrderID = new Guid();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Returns the form to a blank order: clears order flags and page counters, zeros the
        /// totals labels, replaces the invoice, payment and item lists with new empty instances,
        /// then redraws the sales and history views, the receipt and the pole display.
        /// setArrangeForOrderStatus runs last so it sees only the reset state.
        /// </summary>
        private void resetForNewOrders()
        {
            bKitchenPrinted = false;
            bVoidOrderClicked = false;
            bKDSItemButKaraoke = false;
            temporaryOrderID = Guid.Empty;
            PageItemTransfer = 0;
            decSelfOrderTip = 0;
            bAskCancel = true;
            PageGuestNo = 1;
            PageHereOrToGo = 0;
            // -1 marks that no category or menu is selected, while page numbers restart at 1, the
            // first page.
            PageCurrentCategoryID = -1;
            intCurrentMenuID = -1;
            PageCurrentCatePageNo = 1;
            PageCurrentMenuPageNo = 1;
            PageJoinTable = false;

            newItemOrEditItem = 0;
            InvoiceStatus = 0;
            SavedInvoice = 0;
            Page_keyPadClickStarted = false;

            // The totals labels are reset as text directly; they are not recomputed from the new
            // empty invoice.
            this.lTotal.Text = "0.00";
            this.lDiscount.Text = "0.00";
            this.lTax.Text = "0.00";
            this.lFinalPrice.Text = "0.00";
            this.lTaxExempt.Text = "0.00";
            this.lTip.Text = "0.00";
            this.lTax1.Text = "0.00";
            this.lTax2.Text = "0.00";
            this.lTax3.Text = "0.00";
            this.lblComment.Text = "";


            // These are new objects, not cleared ones, so any other code still holding the old
            // invoice, payment or list keeps the previous order's data.
            invoice = new Model.Invoice();
            payment = new Model.Payment();
            ordersHistory = new List<InvoiceItem>();

            // invoiceItemList is a BindingList, so bound grids track its changes; because the
            // reference is replaced here, showVirtualInvoice is called further down to show the
            // new empty list.
            invoiceItemList = new BindingList<InvoiceItem>();
            voidInvoiceItemList = new List<InvoiceItem>();

            currentItemModifierList = new List<Modifier>();
            currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

            Page_keyPadClickStarted = false;
            // Clears the discount amount, total and type; the reserved-discount and tax-exempt
            // selections are reset separately just below.
            resetDiscountVariables();

            // -1 means no reserved discount button and, below, no tax-exempt button is chosen; the
            // related names and ID number are cleared with them.
            PageInvoiceReservedDiscountButtonIndex = -1;
            PageInvoiceReservedDiscountName = "";

            PageInvoiceTaxExemptButtonIndex = -1;
            PageInvoiceTaxExemptIDNumber = "";
            PageInvoiceTaxExemptName = "";

            PageInvoiceCookTime = "";
            PageRefundClicked = 0;

            // Re-enables send and save, which order handling may have disabled, and clears the
            // save-only flag so the next order starts unrestricted.
            btnSendSome.Enabled = true;
            btnSave.Enabled = true;
            PageSaveOnlyClicked = false;

            this.btnOrder.Visible = true;

            boNewTakeOutOrder = false;

            // The same empty list is pushed to both the "Sales" and the "Order History" views, and
            // the order-number box is cleared between the two calls.
            showVirtualInvoice(invoiceItemList,"Sales");
            this.txtOrderNo.Text = "";
            showVirtualInvoice(invoiceItemList, "Order History");
            
            // Today's order list is reloaded only when boOrderHistoryGridClcked is false, so a
            // history-grid selection prevents the reload.
            if (!boOrderHistoryGridClcked)
            {
                getTodayOrderAndItemsList();
            }


            resetCategoryButtonColor();

            updateScreenReceipt();
            // The pole display is updated only when the station's PoleDisplay setting is not
            // "None".
            if (Common.StationSetting.PoleDisplay != "None")
            {
                Util.showPoleDisplay(99, "", "");
            }

            hideAllOnlinePanel();

            setArrangeForOrderStatus();
        }

        /// <summary>
        /// Position i holds bMenu(i+1). PageButtonNos must not exceed the 34 buttons added here,
        /// because setButtonStyle and resetItemButtonsColor index this list up to that count.
        /// </summary>
        private void createListforButtons()
        {
            //itemButtons list for 34 buttons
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

        /// <summary>
        /// Five top-level category buttons, held in order btnMenu1 to btnMenu5.
        /// </summary>
        private void createListforTopCategoryButtons()
        {
            topCategoryButtons.Add(btnMenu1);
            topCategoryButtons.Add(btnMenu2);
            topCategoryButtons.Add(btnMenu3);
            topCategoryButtons.Add(btnMenu4);
            topCategoryButtons.Add(btnMenu5);

        }

        /// <summary>
        /// Ten category buttons; PageCategoryNos must stay at or below 10, since setButtonStyle
        /// indexes this list with it.
        /// </summary>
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

        /// <summary>
        /// Position i holds bTO(i+1), 28 buttons in all.
        /// </summary>
        private void createListforTakeOutButtons()
        {
            //takeOutOrderButtons list for 28 buttons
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
        /// Sets both gradient colors of each of the first PageButtonNos item buttons to white and
        /// the text to black, so no highlight or gradient survives from an earlier selection.
        /// </summary>
        private void resetItemButtonsColor()
        {
            for (int i = 0; i < PageButtonNos; i++)
            {
                ((BaseStyleControl)itemButtons[i]).Appearance.BackColor = System.Drawing.Color.White;
                ((BaseStyleControl)itemButtons[i]).Appearance.BackColor2 = System.Drawing.Color.White;
                ((BaseStyleControl)itemButtons[i]).Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Zero and an empty type string mean no invoice-level discount is applied.
        /// </summary>
        private void resetDiscountVariables()
        {
            PageInvoiceDiscountHowMuch = 0;
            PageInvoiceDiscountTotalAmount = 0;
            PageInvoiceDiscountType = "";
        }

        /// <summary>
        /// Leaves for the main form without asking the user, following the same steps as the
        /// confirmed path of btnHome_Click. The timers are stopped first so they do not fire while
        /// this form is hidden. The item list is set to null before updateScreenReceipt, so the
        /// receipt is redrawn with no items. For a "Dining" order the table PageTableID is marked
        /// not opened so it can be used again.
        /// </summary>
        private void ForceHomepage()
        {
            try
            {

                timer_1Min.Enabled = false;
                this.schedulerTimer.Stop();
                this.tableBlinkingTimer.Stop();

                invoiceItemList = null;
                updateScreenReceipt();
                if (PageCurrentOrderOptions == "Dining")
                {
                    Table table = new Model.Table();
                    table.updateTableOpenedStatus(PageTableID, false);
                }
                // The Closed handler is attached before Show, so this hidden form closes when the
                // main form closes and stays in memory until then.
                frmMainNew fMain = new frmMainNew();
                fMain.Closed += (s, args) =>
                {
                    this.Close();
                };
                fMain.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns to the main form. With the sales panel visible the user must confirm cancelling
        /// the order, and answering No leaves everything as it is. With the panel hidden it leaves
        /// at once, without stopping tableBlinkingTimer or releasing a table.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (plSales.Visible)
                {
                    XtraMessageBoxArgs msgArgs = new XtraMessageBoxArgs
                    {
                        Caption = "  Information",
                        Text = "*          Do you want to cancel this order ?         *\n\n",
                        Buttons = new[] { DialogResult.Yes, DialogResult.No }
                    };
                    // Util.Args_Showing_YesNo runs as the box is shown; it is attached before
                    // XtraMessageBox.Show so the Showing event reaches it.
                    msgArgs.Showing += Util.Args_Showing_YesNo;

                    if (XtraMessageBox.Show(msgArgs) == DialogResult.Yes)
                    {

                        timer_1Min.Enabled = false;
                        this.schedulerTimer.Stop();
                        this.tableBlinkingTimer.Stop();

                        // Setting the item list to null before updateScreenReceipt redraws the
                        // receipt with no items, which discards the order being cancelled.
                        invoiceItemList = null;
                        updateScreenReceipt();
                        if (PageCurrentOrderOptions == "Dining")
                        {
                            Table table = new Model.Table();
                            table.updateTableOpenedStatus(PageTableID, false);
                        }

                        // With NFCCardType 2 the main form gets AutoSelfScreen 9999 before it is
                        // shown; otherwise both branches do the same thing.
                        if (Store.NFCCardType == 2)
                        {
                            frmMainNew fMain = new frmMainNew();
                            fMain.AutoSelfScreen = 9999;
                            fMain.Closed += (s, args) =>
                            {
                                this.Close();
                            };
                            fMain.Show();
                            this.Hide();

                        }
                        else
                        {
                            frmMainNew fMain = new frmMainNew();
                            fMain.Closed += (s, args) =>
                            {
                                this.Close();
                            };
                            fMain.Show();
                            this.Hide();

                        }
                    }
                }
                else
                {
                    // Only the one-minute and scheduler timers are stopped here, and no table
                    // status is changed, as no sales order is open on this path.
                    timer_1Min.Enabled = false;
                    this.schedulerTimer.Stop();


                    invoiceItemList = null;
                    updateScreenReceipt();


                    frmMainNew fMain = new frmMainNew();
                    fMain.Closed += (s, args) =>
                    {
                        this.Close();
                    };
                    fMain.Show();
                    this.Hide();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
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
        /// Order matters: the button lists must exist before tableButtonsDisable and
        /// fillTableGroupButtons index them, and PerformClick raises the Click event of the first
        /// group button, btnDineM1, after the groups are filled. Calling this more than once
        /// appends duplicate entries to both lists.
        /// </summary>
        private void setTables()
        {
            createListforTableGroupButtons();
            createListforTableButtons();
            tableButtonsDisable();
            fillTableGroupButtons();
            btnDineM1.PerformClick();
        }

        /// <summary>
        /// Sets PageCurrentEmployee to the employee with the highest LevelTotal in employeesList.
        /// The strict comparison keeps the first of any tied employees: levels 5, 9, 9 pick the
        /// second entry. An empty list leaves a newly constructed Employee.
        /// </summary>
        private void getOwnerEmployeeInfo()
        {
            try
            {
                Employee pEmployee = new QuateRio.Model.Employee();
                int ownEmployeeNo = 0;
                foreach (Employee item in employeesList)
                {
                    // ownEmployeeNo is only a counter that seeds pEmployee with the first list
                    // entry before any comparison.
                    if (ownEmployeeNo == 0) pEmployee = item;
                    if (item.LevelTotal > (pEmployee.LevelTotal))
                    {
                        pEmployee = item;

                    }
                    ownEmployeeNo++;
                }
                PageCurrentEmployee = pEmployee;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Two separate try blocks, so a failure in marking the order still lets the counter
        /// rollback run. The first sets the order's status to 99 and moves its OrderDate back 20
        /// years; the second steps the stored OrderNo setting down by one.
        /// </summary>
        private void voidTakeoutNewOrder()
        {
            try
            {
                string stSQL;
                stSQL = "Update Orders Set Status = 99 , OrderDate = '" + invoice.OrderDate.AddYears(-20) + "' Where OrderID = '" + invoice.OrderID.ToString() + "'";
                // A false result reports invoice.ErrorMessage to the user; an exception is shown
                // by the catch below.
                if (!invoice.updateInvoiceToDBwithQuery(stSQL))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            try
            {
                SqlServerDB sqlDB = new Model.SqlServerDB();
                // The Value condition makes the decrement conditional: with OrderNo 57 and a
                // stored 57, it becomes 56; if another order has already advanced it to 58, no row
                // matches and the counter is unchanged.
                string stSQL = "update zsetting set Value = Value-1 Where Description = 'OrderNo' and Value = " + invoice.OrderNo + ";";
                if (sqlDB.DbConnect())
                {
                    sqlDB.DbOpen();

                    // A failed counter update is only written to the debug output, with no message
                    // to the user; the connection is closed afterwards either way.
                    if (!sqlDB.DbCommand(stSQL))
                    {
                        Debug.WriteLine(sqlDB.ErrorMessage);
                    }
                    sqlDB.DbClose();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
