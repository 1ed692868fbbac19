/*
 * Puts the five category captions from StationSetting on btnMenu1 to btnMenu5 and hides any whose
 * caption is "None". It then rebuilds cboOrderTypeFilter as "ALL" followed by the usable captions
 * read from topCategoryButtons.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Media;
using System.Windows.Forms;
using QuateRio.View;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        private void arrangeCategoryButtons()
        {
            // The "None" checks below read these captions, so they must be set first.
            btnMenu1.Text = StationSetting.MenuCategoryButton1;
            btnMenu2.Text = StationSetting.MenuCategoryButton2;
            btnMenu3.Text = StationSetting.MenuCategoryButton3;
            btnMenu4.Text = StationSetting.MenuCategoryButton4;
            btnMenu5.Text = StationSetting.MenuCategoryButton5;


            // Only the exact text "None" hides a button, so an empty caption stays visible.
            if (btnMenu1.Text == "None")
            {
                btnMenu1.Visible = false;
            }
            else
            {
                btnMenu1.Visible = true;

            }

            if (btnMenu2.Text == "None")
            {
                btnMenu2.Visible = false;
            }
            else
            {
                btnMenu2.Visible = true;
            }

            if (btnMenu3.Text == "None")
            {
                btnMenu3.Visible = false;
            }
            else
            {
                btnMenu3.Visible = true;
            }

            if (btnMenu4.Text == "None")
            {
                btnMenu4.Visible = false;
            }
            else
            {
                btnMenu4.Visible = true;
            }

            if (btnMenu5.Text == "None")
            {
                btnMenu5.Visible = false;
            }
            else
            {
                btnMenu5.Visible = true;
            }

          

            // Clearing first stops repeated calls from adding duplicates, and "ALL" is always the
            // first item.
            cboOrderTypeFilter.Items.Clear();
            cboOrderTypeFilter.Items.Add("ALL");
            // topCategoryButtons must hold at least five entries. For example, captions "Dine",
            // "None", "", "Take" and "Bar" give ALL, Dine, Take, Bar.
            for (int i =0;i<5;i++) {
                if ((topCategoryButtons[i].Text != "None") && (topCategoryButtons[i].Text != ""))
                {
                    cboOrderTypeFilter.Items.Add(topCategoryButtons[i].Text);
                }
            }
        }
    }
}
