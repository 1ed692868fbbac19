/*
 * Pushes a label printer flag from a modifier group down to that group's modifiers. It is driven
 * by the three group-level check boxes. GroupLabel_Clicked writes the flag into the selected
 * group's copies in selectedGroupLocal, currentGroupList and modGroupList. It then writes the flag
 * into every matching modifier in currentModList and modifierList. changeModifiersLabel copies a
 * group check box state onto all modifiers in currentModList without touching any status. Both
 * methods depend on form state shared with the rest of the class: intGroupID, intModifierID, the
 * four lists and selectedGroupLocal.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.AccessControl;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using QuateRio.Model;
using MySql.Data.MySqlClient;

using DevExpress.XtraGrid.Views.Grid;
using System.Reflection.Emit;
using System.Drawing.Printing;

namespace QuateRio.View.BackOffice
{
    public partial class frmModifier : Form
    {
        /// <summary>
        /// Shared click handler for chkLabelGroup1 to chkLabelGroup3. It tells the boxes apart by
        /// control name, so a sender with any other name changes no flag and only reaches the
        /// status step below.
        /// </summary>
        private void GroupLabel_Clicked(object sender, EventArgs e)
        {
            var chkEdit = (CheckEdit)sender;
            var blnChecked = chkEdit.Checked;
            // An id of -1 means no group is selected, so nothing is written.
            if (intGroupID == -1)
                return;
            // The group with intGroupID must exist in both currentGroupList and modGroupList.
            // These lookups run before the try, so a -1 index from FindIndex makes ElementAt throw
            // out of the handler instead of reaching the message box.
            var selectedGroup = currentGroupList.FindIndex(x => x.ID == intGroupID);
            var priceChangedGrp = currentGroupList.ElementAt(selectedGroup);

            var selectedGroupFromModGroup = modGroupList.FindIndex(x => x.ID == intGroupID);
            var priceChangedGrpFromModList = modGroupList.ElementAt(selectedGroupFromModGroup);


            try
            {
                var chkBtnName = chkEdit.Name;
                switch (chkBtnName)
                {
                    case "chkLabelGroup1":
                        // The chained assignment gives all three group copies the inverse of the
                        // box's current Checked value. For example, if chkLabelGroup1.Checked is
                        // true, then LabelPrinter1 becomes false everywhere.
                        selectedGroupLocal.LabelPrinter1 = priceChangedGrpFromModList.LabelPrinter1 = priceChangedGrp.LabelPrinter1 = !chkLabelGroup1.Checked;

                        // Each modifier of the group in both lists receives the same flag and is
                        // marked Updated unconditionally, whatever status it had before.
                        foreach (var x in currentModList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter1 = !chkLabelGroup1.Checked;
                            }
                        }

                        foreach (var x in modifierList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter1 = !chkLabelGroup1.Checked;
                            }
                        }

                        // When a single modifier is selected (id above 0), its own label check box
                        // is set to the value just stored, so the modifier panel matches the
                        // group.
                        if (intModifierID > 0)
                            chkLabel1.Checked = !chkLabelGroup1.Checked;
                        break;
                    case "chkLabelGroup2":
                        selectedGroupLocal.LabelPrinter2 = priceChangedGrpFromModList.LabelPrinter2 = priceChangedGrp.LabelPrinter2 = !chkLabelGroup2.Checked;

                        foreach (var x in currentModList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter2 = !chkLabelGroup2.Checked;
                            }
                        }
                        foreach (var x in modifierList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter2 = !chkLabelGroup2.Checked;
                            }
                        }

                        if (intModifierID > 0)
                            chkLabel2.Checked = !chkLabelGroup2.Checked;
                        break;

                    case "chkLabelGroup3":
                        selectedGroupLocal.LabelPrinter3 = priceChangedGrpFromModList.LabelPrinter3 = priceChangedGrp.LabelPrinter3 = !chkLabelGroup3.Checked;

                        foreach (var x in currentModList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter3 = !chkLabelGroup3.Checked;
                            }
                        }
                        foreach (var x in modifierList)
                        {
                            if (x.ModGroupID == selectedGroupLocal.ID)
                            {
                                x.Status = (int)RecordStatus.Updated;
                                x.LabelPrinter3 = !chkLabelGroup3.Checked;
                            }
                        }
                        if (intModifierID > 0)
                            chkLabel3.Checked = !chkLabelGroup3.Checked;
                        break;
                }

                // Only an untouched group (None) is promoted to Updated. A group already carrying
                // another status keeps it, and its two list copies are updated together with the
                // local one.
                if (selectedGroupLocal.Status == (int)RecordStatus.None)
                {
                    selectedGroupLocal.Status = (int)RecordStatus.Updated;
                    priceChangedGrpFromModList.Status = priceChangedGrp.Status = (int)RecordStatus.Updated;
                }
            }
            catch (Exception ex)
            {
                // Any failure during the update is shown to the user as the full exception text,
                // and the handler returns normally.
                MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// Copies the current Checked state of the group box numbered parLabelNo onto every
        /// modifier in currentModList. Unlike the click handler, the value is not inverted and no
        /// status is changed. A number other than 1 to 3 leaves the modifiers as they are.
        /// </summary>
        private void changeModifiersLabel(int parLabelNo)
        {
            try
            {
                // A null or empty modifier list means there is nothing to copy, so the method
                // returns before touching anything.
                if (currentModList == null || currentModList.Count == 0)
                    return;

                var currentModifier = modifierList.FindLast(x => x.ID == intModifierID);
                foreach (var xModifier in currentModList)
                {
                    switch (parLabelNo)
                    {
                        case 1:
                            xModifier.LabelPrinter1 = chkLabelGroup1.Checked;
                            break;
                        case 2:
                            xModifier.LabelPrinter2 = chkLabelGroup2.Checked;
                            break;
                        case 3:
                            xModifier.LabelPrinter3 = chkLabelGroup3.Checked;
                            break;
                    }
                }

            }
            catch (Exception e)
            {
                throw;
            }
        }
        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal: the designer's components container is released only on an
        /// explicit dispose, and then the base Form cleanup runs.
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
