/*
 * Lets the user edit the quantity of one sales invoice line from the sales grid. A click on the
 * QTY column of a focused row calls changeQuantity, which picks the invoice item, looks up its
 * catalogue entry in currentItem, opens dlgChangeQty, and on OK rewrites quantity, price, benefit
 * and subtotal before the virtual invoice and totals are redrawn. Dispose releases the designer's
 * components.
 */
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSalesSelfLGNew : Form
    {
        private void changeQuantity()
        {
            try
            {
                // An empty invoice has no line to edit, so nothing is shown or recalculated.
                if (invoiceItemList.Count < 1)
                    return;
                int itemIndex = 0;
                InvoiceItem invoiceItem;
                // With a single line, that line is edited whatever row the grid has focused.
                if (invoiceItemList.Count == 1)
                {
                    invoiceItem = invoiceItemList.Last();
                    if (invoiceItem.Kind == (int)KindOfData.InventoryItem)
                    {
                        // FindLast returns the last catalogue entry with a matching ID if several
                        // share it; inventory items get no modifier list.
                        currentItem = inventoryItemList.FindLast(delegate (ServiceItem x) { return x.ID == invoiceItem.MenuID; });
                        currentInvoiceItemModifierList = null;
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == invoiceItem.MenuID; });
                    }
                    itemIndex = invoiceItemList.Count - 1;
                }
                else
                {
                    int focusedRowHandle = ((gcSales.MainView as GridView)).FocusedRowHandle;
                    // The focused row handle is used directly as the list index, so grid rows must
                    // stay in the same order as invoiceItemList.
                    invoiceItem = invoiceItemList[focusedRowHandle];
                    if (invoiceItem.Kind == (int)KindOfData.InventoryItem)
                    {
                        currentItem = inventoryItemList.FindLast(delegate (ServiceItem x) { return x.ID == invoiceItem.MenuID; });
                        currentInvoiceItemModifierList = null;
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == invoiceItem.MenuID; });
                        currentInvoiceItemModifierList = invoiceItem.Modifiers;
                    }
                    itemIndex = focusedRowHandle;
                }
                dlgChangeQty dlgChangeQty = new dlgChangeQty();
                dlgChangeQty.Quantity = invoiceItem.Quantity;
                dlgChangeQty.Title = "Change Quantity";
                dlgChangeQty.InvoiceItemList = invoiceItemList;
                dlgChangeQty.Index = itemIndex;
                dlgChangeQty.ShowDialog();
                // Cancel, or a quantity of zero or less, leaves the item as it was.
                if (dlgChangeQty.DialogResult == DialogResult.OK && dlgChangeQty.Quantity > 0)
                {
                    invoiceItem.Quantity = dlgChangeQty.Quantity;
                    invoiceItem.Quantity2 = dlgChangeQty.Quantity;
                    // Price comes from the catalogue entry, so the subtotal follows it: price 2.50
                    // and quantity 4 give 10.00.
                    invoiceItem.Price = currentItem.Price;
                    invoiceItem.BenefitAmount = currentItem.BenefitAmount;
                    invoiceItem.Subtotal = invoiceItem.Price * invoiceItem.Quantity;
                }
                // Runs even when the dialog was cancelled, so the grid and totals are always
                // redrawn.
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so no edit is started.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                // Columns are matched by their ToString text, and only "QTY" opens the quantity
                // dialog.
                switch (gridView1.FocusedColumn.ToString())
                {
                    case "QTY":
                        changeQuantity();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
