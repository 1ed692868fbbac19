/*
 * Filters the cached order-history invoices by order type, employee and payment status, and binds
 * a sorted copy to the history grid. Also sets fonts and border styles on the menu, category,
 * navigation and option buttons, from either the station's menu font size or the store's button
 * style and font size. Gathers the dine-in table and table-group buttons into the tableButtons and
 * tableGroupButtons lists, so later code can address them by position. The filter handler and
 * getOrderHistoryAEmployee share the employeeID field and the gridOrderHistoryinvoiceList cache.
 * The table lists must be filled before tableButtonsDisable, fillTableGroupButtons or
 * hideTableGroupButtons run, because those loops index entries up to 69 and 7.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuateRio.Model;
using QuateRio.Common;

using Zen.Barcode;


using PrinterUtility;
using Microsoft.VisualBasic;



namespace QuateRio.View
{
	public partial class frmSales : System.Windows.Forms.Form
	{

        private void cboPayOrderHistory_TextChanged(object sender, EventArgs e)
        {
            // Returns while no status is chosen (SelectedIndex is -1), so the grid keeps whatever
            // rows it already shows instead of being filtered against an empty status text.
            if(cboPayOrderHistory.SelectedIndex <0) return;
            // The chosen employee goes into the shared employeeID field, which
            // getOrderHistoryAEmployee also filters by, so it keeps this value after the handler
            // ends.
            employeeID = cboEmployees.SelectedValue.ToString();
            if (cboEmployees.Text == "ALL")
            {
                // With "ALL" the field is set to -1; the branches below skip the employee test
                // whenever the combo text is "ALL", so -1 is never compared inside this handler.
                employeeID = "-1";
            }
            string strOrderType = cboOrderTypeFilter.Text;
            // The order-type filter compares OrderTypeH with "Quick" when the combo shows "Quick
            // Order"; every other type name is compared exactly as displayed.
            if (strOrderType == "Quick Order") strOrderType = "Quick";

            try
            {
                // Exactly one of the eight branches below matches, one for each combination of the
                // three combos reading "ALL" or not. Each builds l from
                // gridOrderHistoryinvoiceList, sorted by CreateDate and then OrderNo. For example,
                // type "Quick Order", employee "ALL" and a status X select the branch that keeps
                // invoices with OrderTypeH "Quick" and StatusH X.
                List<Invoice> l = new List<Invoice>();

                if (cboOrderTypeFilter.Text == "ALL" && cboEmployees.Text == "ALL" && cboPayOrderHistory.Text == "ALL")
                {
                    // No filter is active, so the whole cache is shown, only reordered.
                    l = gridOrderHistoryinvoiceList.OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                if (cboOrderTypeFilter.Text == "ALL" && cboEmployees.Text == "ALL" && cboPayOrderHistory.Text != "ALL")
                {
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.StatusH == cboPayOrderHistory.Text)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                if (cboOrderTypeFilter.Text == "ALL" && cboEmployees.Text != "ALL" && cboPayOrderHistory.Text == "ALL")
                {
                    // Employees are matched by comparing OrderEmp's string form with employeeID,
                    // so an OrderEmp of 7 matches a selected value that prints as "7".
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderEmp.ToString() == employeeID)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                if (cboOrderTypeFilter.Text != "ALL" && cboEmployees.Text == "ALL" && cboPayOrderHistory.Text == "ALL")
                {
                    // The branches test cboOrderTypeFilter.Text against "ALL" but match invoices
                    // on strOrderType, the shortened form built above.
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderTypeH == strOrderType )).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }                              

                if (cboOrderTypeFilter.Text == "ALL" && cboEmployees.Text != "ALL" && cboPayOrderHistory.Text != "ALL")
                {
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderEmp.ToString() == employeeID && x.StatusH == cboPayOrderHistory.Text)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                if (cboOrderTypeFilter.Text != "ALL" && cboEmployees.Text == "ALL" && cboPayOrderHistory.Text != "ALL")
                {
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                if (cboOrderTypeFilter.Text != "ALL" && cboEmployees.Text != "ALL" && cboPayOrderHistory.Text == "ALL")
                {
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
               
                if (cboOrderTypeFilter.Text != "ALL" && cboEmployees.Text != "ALL" && cboPayOrderHistory.Text != "ALL")
                {
                    l = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }


                // FindAll, OrderBy and ToList each build new lists, so the cached invoice list
                // itself is never filtered or reordered. Rebinding replaces the grid's rows every
                // time the handler runs.
                gcOrderHistory.DataSource = l;

            }
            catch (Exception ex)
            {
                // Any failure while filtering or binding shows the full exception text, including
                // the stack trace, and returns. If the failure comes before the binding, the grid
                // keeps its previous data source.
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Filters by employeeID alone and ignores the order-type and status combos, using the same
        /// CreateDate then OrderNo ordering as the handler above. The caller has to set employeeID
        /// first, because this method reads the field as it stands.
        /// </summary>
        private void getOrderHistoryAEmployee()
        {
            try
            {
                List<Invoice> l1 = new List<Invoice>();
                l1 = gridOrderHistoryinvoiceList.FindAll(x => (x.OrderEmp.ToString() == employeeID)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                gcOrderHistory.DataSource = l1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
     
        }

        /// <summary>
        /// Maps a size code to a point size: SS is 9, S is 10, M is 11, L is 12 and XL is 13. Any
        /// other code, including null or a different letter case, gets the default of 12, the same
        /// as L.
        /// </summary>
        int convertFontSize(string parFontSize)
        {
            int k = 12;

            switch (parFontSize)
            {
                case "SS":
                    k = 9;
                    break;
                case "S":
                    // "S" sits between "SS" and "M" as a fixed size.
                    k = 10;
                    break;
                case "M":
                    k = 11;
                    break;
                case "L":
                    k = 12;
                    break;
                case "XL":
                    k = 13;
                    break;
            }

            return k;
        }


    

        /// <summary>
        /// Changes only fonts, made bold at the station's MenuFontSize converted through
        /// convertFontSize, and leaves border styles as they are. Category buttons are updated only
        /// for indexes below both PageCategoryNos and PageButtonNos, so category buttons beyond the
        /// item-button count keep their old font.
        /// </summary>
        private void setButtonStyle2()
        {
            for (int i = 0; i < PageButtonNos; i++)
            {
                itemButtons[i].Font = new Font(itemButtons[i].Font.FontFamily, convertFontSize(StationSetting.MenuFontSize), FontStyle.Bold);
                if (i < PageCategoryNos)
                {
                    categoryButtons[i].Appearance.Font = new Font(categoryButtons[i].Font.FontFamily, convertFontSize(StationSetting.MenuFontSize), FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Sets one border style on all the item, category, page, option and up/down/delete
        /// buttons, based on Store.ButtonStyle. "Default" and "Simple" map to the DevExpress styles
        /// of the same name, "3D Style" maps to Flat, and any other text maps to Style3D. Font size
        /// comes from Store.MenuButtonFontSize through Convert.ToInt16, which throws on text that
        /// is not a number.
        /// </summary>
        private void setButtonStyle()
        {
            if (Store.ButtonStyle == "Default")
            {
                for (int i = 0; i < PageButtonNos; i++)
                {
                    itemButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    // This uses the store-wide font size, while setButtonStyle2 uses the station's
                    // size code, so whichever of the two runs last decides the font.
                    itemButtons[i].Font = new Font(itemButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    // The category buttons share the item-button index, so only the first
                    // PageCategoryNos of them are styled within this loop.
                    if (i < PageCategoryNos)
                    {

                        categoryButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        categoryButtons[i].Appearance.Font = new Font(categoryButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    }
                }

                bMenuN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bCatN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                bOption1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                bOption8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }

            else if (Store.ButtonStyle == "Simple")
            {
                for (int i = 0; i < PageButtonNos; i++)
                {
                    itemButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    itemButtons[i].Font = new Font(itemButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {

                        categoryButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        categoryButtons[i].Appearance.Font = new Font(categoryButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    }
                }

                bMenuN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bCatN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                bOption1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                bOption8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            }

            else if (Store.ButtonStyle == "3D Style")
            {
                for (int i = 0; i < PageButtonNos; i++)
                {
                    itemButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                    // In this branch the item buttons switch to the Courier family, while the
                    // category buttons keep their own family and change only size and weight.
                    itemButtons[i].Font = new Font("Courier", Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {

                        categoryButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                        categoryButtons[i].Appearance.Font = new Font(categoryButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    }
                }

                bMenuN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bCatN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;

                btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;

                bOption1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                bOption8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;

                btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            }

            else
            {
                for (int i = 0; i < PageButtonNos; i++)
                {
                    itemButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                    itemButtons[i].Font = new Font(itemButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    if (i < PageCategoryNos)
                    {

                        categoryButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                        categoryButtons[i].Appearance.Font = new Font(categoryButtons[i].Font.FontFamily, Convert.ToInt16(Store.MenuButtonFontSize), FontStyle.Bold);
                    }
                }

                bMenuN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bCatN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;

                btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;

                bOption1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                bOption8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;

                btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            }

        }


        private void checkScreenResolution()
        {
            int hz = Screen.PrimaryScreen.Bounds.Width;
            int vt = Screen.PrimaryScreen.Bounds.Height;
        }

         

        /// <summary>
        /// Fixes the order btnDineM1 to btnDineM8 at positions 0 to 7. fillTableGroupButtons and
        /// hideTableGroupButtons rely on that order and assume exactly eight entries.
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
        /// Position i holds bT(i+1), giving 70 buttons. The loop here and the one in
        /// tableButtonsDisable both hard-code 70, so adding or removing a table button means
        /// changing those counts too.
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


            // Every table button gets Style3D no matter what Store.ButtonStyle says, because
            // setButtonStyle never touches these buttons.
            for (int i = 0; i < 70; i++)
            {
                tableButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            }

        }

        /// <summary>
        /// Resets all 70 table buttons to a blank state: empty text, tooltip and tag, and a silver
        /// background. Tag is set to an empty string, not null, so code reading Tag as text sees ""
        /// for a cleared button.
        /// </summary>
        private void tableButtonsDisable()
        {
            for (int i = 0; i < 70; i++)
            {
                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = "";
                tableButtons[i].BackColor = Color.Silver;
                tableButtons[i].Tag = "";
            }
        }


        private void fillTableGroupButtons()
        {
            // With no groups the method returns before hiding anything, so buttons shown by an
            // earlier fill stay visible.
            if (tableGroupList.Count < 1) return;

            // All eight buttons are hidden first, so slots left over from a longer earlier list
            // disappear. Only the slots filled below are shown again.
            hideTableGroupButtons();
            int k = 0;
            foreach (TableGroup tg in tableGroupList)
            {
                // k counts the buttons filled so far, so at most eight groups appear. Groups after
                // the eighth shown one are still iterated but skipped.
                if (k < 8)
                {
                    // Groups with status 3 are skipped and take no slot. For example, statuses 1,
                    // 3, 1 fill buttons 0 and 1 with the first and third groups.
                    if (tg.TableGroupStatus != 3)
                    {
                        tableGroupButtons[k].Text = tg.GroupName;
                        // The group's ID is kept as text in the button's ToolTip, so each visible
                        // button carries the ID of the group it shows.
                        tableGroupButtons[k].ToolTip = tg.ID.ToString();
                        tableGroupButtons[k].Visible = true;
                        k++;
                    }
                }
            }
        }

        private void hideTableGroupButtons()
        {
            // Covers exactly eight slots, matching the buttons added in
            // createListforTableGroupButtons.
            for (int i = 0; i < 8; i++)
            {
                tableGroupButtons[i].Visible = false;
            }
        }
 

    }
}
