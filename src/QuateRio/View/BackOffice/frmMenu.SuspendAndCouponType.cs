/*
 * Keeps the menu editor's selected item in step with its coupon-type and suspend-until controls,
 * and hands out new modifier IDs. Edits are written to selectedItemLocal and to the matching
 * entries in currentCategoryItemsList and serviceItemList, so all three views of the item hold the
 * same values.
 */
#region

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Speech.Synthesis;
using System.Windows.Forms;
using QuateRio.Model;

#endregion

namespace QuateRio.View.BackOffice
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Returns the next modifier ID, never below temporaryModifierID. For example, a largest ID
        /// of 5 with temporaryModifierID 3 gives 6, and a largest ID of 2 gives 3. If an exception
        /// is shown, the function returns 1.
        /// </summary>
        private int getMaxModifierID()
        {
            var output = 1;
            try
            {
                // An empty list has no maximum, so the temporary ID is used as it is.
                if (modifierList.Count == 0)
                {
                    output = temporaryModifierID;
                    return output;
                }
                output = modifierList.Max(x => x.ID);
                if (output >= temporaryModifierID)
                    output += 1;
                else
                    output = temporaryModifierID;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return output;
        }

        private void txtUntil_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedItemLocal == null) return;
                var selectedNow =
                    currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID);
                var selectedItem = serviceItemList.FindLast(x => x.ID == selectedItemLocal.ID);

                selectedItemLocal.SuspendUntil = txtUntil.Text;
                selectedNow.SuspendUntil = txtUntil.Text;
                selectedItem.SuspendUntil = txtUntil.Text;
                // Only an unchanged item becomes updated, so an item marked as added keeps that
                // status.
                if (selectedItemLocal.ItemStatus == (int)ServiceItem.enumMenuItemStatus.IS_NONE)
                    selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cbCouponType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentCategoryItemsList.FindLast(x => x.ID == selectedItemLocal.ID) == null) return;
                if (intMenuID == -1) return;

                // These lookups match on intMenuID, while the guard above matches on the selected
                // item's ID.
                var index = currentCategoryItemsList.FindIndex(x => x.ID == intMenuID);
                var selectedNow = currentCategoryItemsList.ElementAt(index);


                var index2 = serviceItemList.FindIndex(x => x.ID == intMenuID);
                var item = serviceItemList.ElementAt(index2);


                // Any status other than added becomes updated.
                if (selectedItemLocal.ItemStatus != (int)ServiceItem.enumMenuItemStatus.IS_ADDED) selectedItemLocal.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
                // The combo box index itself is stored as the coupon type.
                selectedItemLocal.IOption5 = cbCouponType.SelectedIndex;
                selectedNow.IOption5 = selectedItemLocal.IOption5;
                item.IOption5 = selectedItemLocal.IOption5;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
        }

        /// <summary>
        /// Releases the designer's components before the base form is disposed.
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
