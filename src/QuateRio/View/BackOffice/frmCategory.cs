/*
 * Back-office screen for listing, adding, editing, deleting and renumbering menu categories. It
 * shares the category list held in Global.pos and rebuilds a grid of CCategory rows from it
 * whenever data changes. Clicking a row copies that category into the edit fields and records its
 * ID in intCategoryID; the value -1 marks "new", and Save uses it to choose between insert and
 * update. After each database change the list is reloaded and the grid is refilled, so the grid
 * always reflects the last read rather than in-memory edits. Return writes the list back to
 * Global.pos and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuateRio.Common;


using DevExpress.XtraEditors;
using QuateRio.Model;
using DevExpress.XtraGrid.Views.Base;

namespace QuateRio.View.BackOffice
{
    public partial class frmCategory : Form
    {
        /// <summary>
        /// ID of the category being edited, or -1 when the fields describe a new category; Save
        /// inserts on -1, and Delete does nothing on -1.
        /// </summary>
        int intCategoryID = -1;
        /// <summary>
        /// Set from the rows during each grid fill and used to propose the next display order as
        /// this value plus one.
        /// </summary>
        private float intMaxDispOrder = 0;
        /// <summary>
        /// Starts as the same List instance as Global.pos.menuCategoryList, because the constructor
        /// assigns the reference, so changes made to it are visible through Global.pos too.
        /// </summary>
        private List<MenuCategory> menuCategoryList = new List<MenuCategory>();
        /// <summary>
        /// Result flag for insertCategory, read by btnSave_Click to decide whether to reload and
        /// clear the fields after an insert attempt.
        /// </summary>
        private bool insertSaved = false;
        /// <summary>
        /// Row objects bound as the grid's DataSource; rebuilt on every fill rather than updated in
        /// place.
        /// </summary>
        List<CCategory> gcCategoryList = new List<CCategory>();

        public frmCategory()
        {
            InitializeComponent();
            menuCategoryList = Global.pos.menuCategoryList;
        }

        #region Event

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmCategory_Load(object sender, EventArgs e)
        {
            fillCategoryListToGrid();
            // With multi-select enabled the first row can come up selected after binding; this
            // clears it so nothing looks chosen before a click.
            this.gcCategoryView.UnselectRow(0);
            // Save and Delete stay disabled until a row is clicked or Add New is pressed, so there
            // is always either an ID or the -1 "new" marker to act on.
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
        }    

        private void frmCategory_Shown(object sender, EventArgs e)
        {        
            
        }    

        #endregion

        #region Method

        private void fillCategoryListToGrid()
        {
            // The DataSource is detached before the backing list is rebuilt, so the grid is not
            // bound to the list while it is being changed.
            gcCategoryList.Clear();
            gcCategory.DataSource = null;
            gcCategory.Refresh();
            CCategory item;

            MenuCategory mc = new MenuCategory();
            // The list passed here is the one iterated next, so whatever this call leaves in
            // menuCategoryList is what the grid shows.
            mc.GetMenuCategoryInfo(menuCategoryList);

            foreach (MenuCategory list in menuCategoryList)
            {
                item = new CCategory();
                item.ID = list.ID;
                // The leading spaces only pad the grid text; row clicks look the category up by
                // ID, so the stored name is unaffected.
                item.Name = "   " + list.Name;
                // intMaxDispOrder is overwritten on every row, so it ends as the DispOrder of the
                // last category in list order. For orders 1, 2, 5 it ends at 5, and clearFields
                // then proposes 6. An empty list leaves the previous value in place.
                item.DisplayOrder = intMaxDispOrder = list.DispOrder;
                gcCategoryList.Add(item);
            }
            gcCategory.DataSource = gcCategoryList;
            gcCategory.Refresh();
        }

        #endregion

        private void tlCategoryEdit_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Publishes the form's list back to the shared holder before closing, so other screens
            // read the same instance.
            Common.Global.pos.menuCategoryList = this.menuCategoryList;
        
            Close();
        }  

        #region Button

        private void btnAdd_Click(object sender, EventArgs e)
        {
            clearFields();
            // Forces the -1 "new" marker even if clearFields fails partway, so the next Save
            // inserts instead of updating the previously selected category.
            intCategoryID = -1;
            btnSave.Enabled = true;
            btnDelete.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means the fields came from Add New or a cleared form, so the record is
                // inserted; otherwise the clicked category is updated under its ID.
                if (intCategoryID == -1)
                {
                    insertCategory();
                    // A failed insert, caused by an empty name, a save error or a bad number,
                    // leaves the fields as typed so the user can correct them.
                    if (!insertSaved) return;
                    reloadCategoryFromDB();
                    // The fields are cleared only after the reload, so the proposed display order
                    // uses the refreshed intMaxDispOrder.
                    clearFields();
                    txtName.Focus();
                }
                else
                {
                    updateCategory();
                    reloadCategoryFromDB();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
         
        }

        private void updateCategory()
        {
            try
            {
                // An empty name is rejected before any conversion, so no database call is made.
                if (txtName.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs argsName = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    argsName.Caption = "Information";
                    argsName.Text = "*          Please entery category name.          *\n\n";
                    argsName.Buttons = new DialogResult[] {DialogResult.OK };
                    argsName.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                    DevExpress.XtraEditors.XtraMessageBox.Show(argsName).ToString();              
                    return;
                }

                MenuCategory category = new MenuCategory();

                category.Name = txtName.Text;
                category.Name2 = txtButtonName.Text;
                category.StoreID = 1;
                // Convert.ToDecimal throws on non-numeric text, for example "abc" or an empty box;
                // the catch below shows the exception and the record is not saved.
                category.Tax = Convert.ToDecimal(txtTax1.Text);
                category.Tax2 = Convert.ToDecimal(txtTax2.Text);
                category.Tax3 = Convert.ToDecimal(txtTax3.Text);
                if (txtDisplayOrder.Text == "")
                {
                    // A blank display order is filled with intMaxDispOrder + 1 and written back to
                    // the text box, so the user sees the number that was used.
                    txtDisplayOrder.Text = (intMaxDispOrder + 1).ToString();
                    category.DispOrder = Convert.ToSingle(txtDisplayOrder.Text);
                }
                else
                {
                    category.DispOrder = Convert.ToSingle(txtDisplayOrder.Text);
                } 
                
                category.ButtonColor = txtButtonColor.Text;
                // The current ID is passed so the existing record is updated; on failure the
                // category's ErrorMessage is shown and no confirmation appears.
                if (!category.saveCategoryToDB(intCategoryID))
                {
                    MessageBox.Show(category.ErrorMessage);
                    return;
                }
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                    Updated.                    *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void insertCategory()
        {
            // Reset first so any early return or exception leaves the flag false for
            // btnSave_Click.
            insertSaved = false;
            try
            {
                if (txtName.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs argsName = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    argsName.Caption = "Information";
                    argsName.Text = "*          Please entery category name.          *\n\n";
                    argsName.Buttons = new DialogResult[] { DialogResult.OK };
                    argsName.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                    DevExpress.XtraEditors.XtraMessageBox.Show(argsName).ToString();
                    return;
                }

                MenuCategory category = new MenuCategory();

                category.Name = txtName.Text;
                category.Name2 = txtButtonName.Text;
                category.StoreID = 1;
                category.Tax = Convert.ToDecimal(txtTax1.Text);
                category.Tax2 = Convert.ToDecimal(txtTax2.Text);
                category.Tax3 = Convert.ToDecimal(txtTax3.Text);
                if (txtDisplayOrder.Text == "")
                {
                    txtDisplayOrder.Text = (intMaxDispOrder + 1).ToString();
                    category.DispOrder = Convert.ToSingle(txtDisplayOrder.Text);
                } 
                else
                {
                    category.DispOrder = Convert.ToSingle(txtDisplayOrder.Text);
                }
                
                category.ButtonColor = txtButtonColor.Text;
                // Passing 0 instead of an existing ID requests a new record.
                if (!category.saveCategoryToDB(0))
                {
                    MessageBox.Show(category.ErrorMessage);
                    return;
                }
                // Set only after a successful save and before the confirmation dialog, so closing
                // that dialog cannot affect the result.
                insertSaved = true;

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                    Saved.                    *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted for a new, unsaved category, including right after Add New,
                // which enables the button but sets the ID to -1.
                if (intCategoryID == -1) return;

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Delete";
                args.Text = "Do you want to delete selected category?";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args);

                if (result == DialogResult.Yes)
                {
                    MenuCategory category = new MenuCategory();
                    category.deleteCategoryFromDB(intCategoryID);

                    // Refills the grid from the shared list after the delete.
                    fillCategoryListToGrid();
                    DevExpress.XtraEditors.XtraMessageBoxArgs args1 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args1.Caption = "Information";
                    args1.Text = "*                    Deleted.                    *\n\n";
                    args1.Buttons = new DialogResult[] { DialogResult.OK };
                    args1.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                    DevExpress.XtraEditors.XtraMessageBox.Show(args1).ToString();
                }
                else
                {
                    return;              
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        private void clearFields()
        {
            try
            {
                // Default button color for a new category, converted by Util.ColorConverter so the
                // sample button matches the text.
                txtButtonColor.Text = "#80FFFF";
                btnColorSample.Appearance.BackColor = Util.ColorConverter(txtButtonColor.Text);         
                txtButtonName.Text = "";
                txtName.Text = "";
                txtTax1.Text = "0";
                txtTax2.Text = "0";
                txtTax3.Text = "0";
                // Proposes the next display order from the last grid fill, and the user may
                // overwrite it.
                txtDisplayOrder.Text = (intMaxDispOrder + 1).ToString();
                intCategoryID = -1;
                txtName.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }         
        }

        private void gcCategoryView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
          
        }

        private void trysample()
        {
            try
            {
              
                
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.ToString());
            }
        }

        private void reloadCategoryFromDB()
        {
            MenuCategory category = new MenuCategory();
            if (!category.GetMenuCategoryInfo(menuCategoryList))
            {
                Global.pos.menuCategoryList = menuCategoryList;      
            }
            // fillCategoryListToGrid calls GetMenuCategoryInfo on the same list again before
            // rebuilding the rows.
            this.fillCategoryListToGrid();
        }

        private void gcCategoryView_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example a click on empty
                // grid space, so the fields are left unchanged.
                int controlIdx = this.gcCategoryView.FocusedRowHandle;
                if (controlIdx < 0) return;

                CCategory gcItem = (CCategory)this.gcCategoryView.GetRow(this.gcCategoryView.FocusedRowHandle);
                int ID = gcItem.ID;

                // The category is looked up by ID in the shared list rather than read from the
                // grid row, so the edit fields get the unpadded name and all tax and color values.
                // If no category matches, the fields and intCategoryID stay as they were.
                MenuCategory item = Global.pos.menuCategoryList.Find(x => x.ID == ID);
                if (item != null)
                {
                    txtName.Text = item.Name;
                    txtButtonName.Text = item.Name2;
                    txtTax1.Text = item.Tax.ToString();
                    txtTax2.Text = item.Tax2.ToString();
                    txtTax3.Text = item.Tax3.ToString();
                    txtDisplayOrder.Text = item.DispOrder.ToString();
                    txtButtonColor.Text = item.ButtonColor;
                    btnColorSample.Appearance.BackColor = Util.ColorConverter(txtButtonColor.Text);
                    intCategoryID = item.ID;
                    btnSave.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.ToString());
            }
        }

        private void btnRenumber_Click(object sender, EventArgs e)
        {
            MenuCategory cat = new MenuCategory();
            // After renumbering in the database, the list is reloaded so the grid and the next
            // proposed display order use the new numbers.
            cat.renumberDisplayOrderFromDB();
            reloadCategoryFromDB();
        }

        private void txtButtonColor_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the color box opens the picker. If the dialog is cancelled,
            // newColor stays White: the sample is painted white while the text keeps its previous
            // value.
            Color newColor = Color.White;
            ColorDialog MyDialog = new ColorDialog();

            MyDialog.FullOpen = true;
            DialogResult diaResult = MyDialog.ShowDialog();

            if (diaResult == DialogResult.OK)
            {
                newColor = MyDialog.Color;

                txtButtonColor.Text = Util.HexConverter(newColor);
            }
            btnColorSample.Appearance.BackColor = newColor;
            // Setting both colors paints the sample as a solid color instead of the designer's
            // vertical gradient.
            btnColorSample.Appearance.BackColor2 = newColor;
        }

        private void btnColorSample_Click(object sender, EventArgs e)
        {
            try
            {
                Color newColor = Color.White;
                ColorDialog MyDialog = new ColorDialog();

                MyDialog.FullOpen = true;
                // The dialog opens on the color currently written in the text box, so cancelling
                // starts from and keeps that value in the text.
                MyDialog.Color = Util.ColorConverter(txtButtonColor.Text);
                DialogResult diaResult = MyDialog.ShowDialog();

                if (diaResult == DialogResult.OK)
                {
                    newColor = MyDialog.Color;

                    txtButtonColor.Text = Util.HexConverter(newColor);
                }
                btnColorSample.Appearance.BackColor = newColor;
                // BackColor2 is reset to white, so this path shows the vertical gradient from the
                // chosen color to white, unlike the text-box path.
                btnColorSample.Appearance.BackColor2 = Color.White;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }         
        }
    }
}
