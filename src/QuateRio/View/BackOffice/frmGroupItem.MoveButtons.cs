/*
 * Lets the user reorder group-item buttons by swapping two items' display positions. The Move
 * button toggles a move mode held in boMoveFlag. moveButtons swaps the DispOrder of the items
 * whose IDs are in FirstClick_GI_MenuID and SecondClick_GI_MenuID, renumbers the list, marks every
 * item updated and redraws the buttons. The paint handler outlines the button matching the current
 * index.
 */
using DevExpress.XtraEditors;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmGroupItem : Form
    {
        #region Button Move Group Item Event

        private void bGIMenu_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton b = (SimpleButton)sender;
            // Compares the button name after its first seven characters with the current index as
            // text; a shorter name would throw.
            if (b.Name.Substring(7) == intCurrent_GI_ButtonIndex.ToString())
            {
                Graphics g = e.Graphics;
                // Inset one pixel and shrunk by three so the 3-pixel border stays inside the clip
                // area.
                Rectangle rect = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));

                Pen p = new Pen(b.Appearance.BorderColor);
                p.Width = 3.0f;
                g.DrawRectangle(p, rect);
                p.Dispose();
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if (!boMoveFlag)
            {
                boMoveFlag = true;
                btnMove.Appearance.BackColor = Color.Orange;
            }
            else
                releaseMoveButton();
        }

        private void moveButtons()
        {
            // -1 marks a missing selection, so an incomplete pair cancels move mode instead of
            // swapping.
            if (FirstClick_GI_MenuID == -1 || SecondClick_GI_MenuID == -1)
            {
                releaseMoveButton();
                return;
            }

            ServiceItem siSecondClick = groupItemList.Single(x => x.ID == SecondClick_GI_MenuID);
            int iIndex_back = siSecondClick.DispOrder;

            ServiceItem siFirstClick = groupItemList.Single(x => x.ID == FirstClick_GI_MenuID);
            int iIndex_start = siFirstClick.DispOrder;

            siFirstClick.DispOrder = iIndex_back;
            siSecondClick.DispOrder = iIndex_start;

            groupItemList = groupItemList.OrderBy(x => x.DispOrder).ToList();

            // Renumbering after sorting keeps orders contiguous from 1, e.g. 2, 5, 9 become 1, 2,
            // 3.
            int iDispOrder = 1;
            foreach (var g in groupItemList)
            {
                g.DispOrder = iDispOrder++;
                g.ItemStatus = (int)ServiceItem.enumMenuItemStatus.IS_UPDATED;
            }

            show_GI_Buttons();

            FirstClick_GI_MenuID = SecondClick_GI_MenuID = -1;
            boMoveFlag = false;
        }

        private void releaseMoveButton()
        {
            boMoveFlag = false;
            btnMove.Appearance.BackColor = Color.Blue;
            FirstClick_GI_MenuID = -1;
            SecondClick_GI_MenuID = -1;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
