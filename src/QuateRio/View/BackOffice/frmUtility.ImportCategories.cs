/*
 * Creates one menu category per run of consecutive rows in the shared table dt that share the same
 * column-22 value, saving each through saveCategoryToDB and rewriting the table so later steps see
 * new category IDs. The first row of each run supplies the name (column 0) and button colour
 * (column 20); the following rows in the run receive that category's new ID and name. Any
 * exception ends the loop and reports the failing row.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.BackOffice {
    public partial class frmUtility : Form {
        private void insertCategory() {
            int index = 0;
            try {
                int i = 1;
                // Holds the original column-22 value of the current run, kept before that cell is
                // overwritten so the next rows compare against it.
                string parentID = "0";
                int id = 0;
                string name = "";
                for (int j = 0; j < dt.Rows.Count; j++) {
                    index = j;
                    // Row 0 always creates a category, even if its column 22 already equals the
                    // starting "0".
                    if (j == 0) {
                        MenuCategory category = new MenuCategory();
                        category.Name = dt.Rows[j][0].ToString();
                        category.Name2 = "";
                        category.StoreID = Convert.ToInt32(Store.StoreID);
                        category.Tax = 0;
                        category.Tax2 = 0;
                        category.Tax3 = 0;
                        category.LabelID = 0;
                        // Display order counts created categories from 1, e.g. column-22 values A,
                        // A, B give orders 1 and 2.
                        category.DispOrder = i++;
                        category.ButtonColor = dt.Rows[j][20].ToString();
                        category.HideOption = 0;
                        category.Inventory = false;
                        category.saveCategoryToDB(0);
                        parentID = Convert.ToString(dt.Rows[j][22]);
                        dt.Rows[j][22] = category.NewID;
                        id = category.NewID;
                        name = Convert.ToString(dt.Rows[j][0]);
                    }
                    else if (parentID != dt.Rows[j][22].ToString()) {
                        MenuCategory category = new MenuCategory();
                        category.Name = dt.Rows[j][0].ToString();
                        category.Name2 = "";
                        category.StoreID = Convert.ToInt32(Store.StoreID);
                        category.Tax = 0;
                        category.Tax2 = 0;
                        category.Tax3 = 0;
                        category.LabelID = 0;
                        category.DispOrder = i++;
                        category.ButtonColor = dt.Rows[j][20].ToString();
                        category.HideOption = 0;
                        category.Inventory = false;
                        category.saveCategoryToDB(0);
                        parentID = Convert.ToString(dt.Rows[j][22]);
                        dt.Rows[j][22] = category.NewID;
                        id = category.NewID;
                        name = Convert.ToString(dt.Rows[j][0]);
                    }
                    else {
                        dt.Rows[j][22] = id.ToString();
                        dt.Rows[j][0] = name;
                    }
                }
            }
            catch (Exception) {
                // Categories saved before the failure stay saved, and rows already rewritten keep
                // their new values.
                MessageBox.Show("Category - " + index);
            }
        }

    }
}
