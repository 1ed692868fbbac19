/*
 * Handles a double-click on a table button by reading the table's index from the button's name and
 * its ID from its tooltip. A light blue button loads the invoice items of the order whose Guid is
 * in its Tag, opens the sales panel with them, shows totals and sets InvoiceStatus to 1. Any other
 * colour only resets and opens the sales panel.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        void Table_DoubleClick_OLD(object sender, EventArgs e)
        {
            SimpleButton tableButton = (SimpleButton)sender;
            List<InvoiceItem> editInvoiceItemList = new List<InvoiceItem>();

            tableButton.Appearance.BorderColor = Color.White;

            // A name such as "tb12" yields 12 after dropping its first two characters; the next
            // line makes it zero-based, so 11.
            PageCurrentTableIndex = Convert.ToInt16(tableButton.Name.Substring(2)); //tb1 ~ tb999
            PageCurrentTableIndex--;
            // A non-numeric tooltip throws here, before the try, so the message box below never
            // shows it.
            PageTableID = Convert.ToInt32(tableButton.ToolTip);

            try
            {
                if (tableButton.BackColor == System.Drawing.Color.LightBlue)
                {
                    PageSelectedOrderID = (Guid)tableButton.Tag;
                    InvoiceItem invoiceItem = new InvoiceItem();
                    // Fills editInvoiceItemList in place with the items of the selected order.
                    invoiceItem.GetEditInvoiceItemsInfo(editInvoiceItemList, PageSelectedOrderID.ToString());

                    resetForNewOrders();
                    panelResetToBuffer();
                    plSales.Visible = true;

                    //VIRTUAL INVOICE Service
                    invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList);

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    InvoiceStatus = 1;
                }
                else
                {
                    resetForNewOrders();
                    panelResetToBuffer();
                    plSales.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                // Shows the whole exception text, including the stack trace.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        
    }
}
