using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using QuateRio.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System;
using System.Drawing;

namespace QuateRio.View
{
    partial class frmSales
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void findAnInvoice()
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = gcOrderHistory.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    view.UnselectRow(i);
                }

                Model.Invoice invoiceSelect = new Model.Invoice();

                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    object val = gvOrderHistory.GetRowCellValue(i, "OrderNo");

                    if (val.ToString() == this.txtOrderNo.Text)
                    {
                        invoiceSelect = (Model.Invoice)gvOrderHistory.GetRow(i);

                        gvOrderHistory.SelectRow(i);

                        break;
                    }
                }

                PageSelectedOrderID = invoiceSelect.OrderID;
                showSelectedInvoiceToHistoryGrid();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        private void findAnInvoice_OLD()
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = gcOrderHistory.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    view.UnselectRow(i);
                }

                Model.Invoice invoiceSelect = new Model.Invoice();

                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    object val = view.GetRowCellValue(i, "OrderNo");

                    if (val.ToString() == this.txtOrderNo.Text)
                    {
                        invoiceSelect = (Model.Invoice)gvOrderHistory.GetRow(i);
                        view.SelectRow(i);
                        view.Focus();
                        break;
                    }
                }


                PageSelectedOrderID = invoiceSelect.OrderID;
                showSelectedInvoiceToHistoryGrid();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        private void FocusRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            view.FocusedRowHandle = rowHandle;
        }

        private void txtOrderNo_TextChanged(object sender, EventArgs e)
        {
        }
        private void tlOrderHistory_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnUpOH_Click(object sender, EventArgs e)
        {
            gvOrderHistory.MovePrevPage();
        }

        private void btnDownOH_Click(object sender, EventArgs e)
        {
            gvOrderHistory.MoveNextPage();
        }

        private void tlTopMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (invoice.OrderType == 0) return;
            if (invoice.Status != 2 && invoice.Status != 88 && invoice.Status != 89) return;
            OH_InvoiceStatus = 2;
            InvoiceStatus = 1;
            PageSelectedOrderID = invoice.OrderID;

            switch (invoice.OrderType)
            {
                case 1:
                    tableButton_DoubleClicked();
                    break;
                case 2:
                    takeoutButton_DoubleClicked();
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    quickOrder_DoubleClicked();
                    break;
            }
        }

        private void gvOrderHistory_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle == View.FocusedRowHandle)
            {
            }
        }

        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle == View.FocusedRowHandle)
            {
            }
        }

        private void tlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gcSales_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void btnSplitCheckMain_Click(object sender, EventArgs e)
        {
            invoice = todayOrdersList.FindLast(x=> x.OrderID == PageSelectedOrderID);

            showSplit();
        }

        private void lFinalPrice_Click(object sender, EventArgs e)
        {

        }

        private void btnFromOH_Click(object sender, EventArgs e)
        {
            Report.frmCalendar frm = new Report.frmCalendar();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.SelectedDateTime = Convert.ToDateTime(btnFromOH.Text);
            DialogResult result = frm.ShowDialog();
            this.btnFromOH.Text = frm.SelectedDateTime.ToString("MM/dd/yy");

            try
            {
                List<Model.Invoice> todayOrdersinvoiceList = new List<Model.Invoice>();
                Model.Invoice invoice = new Model.Invoice();
                invoice.GetCurrentInvoicesInfo(todayOrdersinvoiceList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString("MM/dd/yy"), "1");
                gcOrderHistory.DataSource = todayOrdersinvoiceList;
                gridOrderHistoryinvoiceList = todayOrdersinvoiceList;
                gvOrderHistory.ClearSelection();
               
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }


        }

        private void btnToOH_Click(object sender, EventArgs e)
        {
            Report.frmCalendar frm = new Report.frmCalendar();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.SelectedDateTime = Convert.ToDateTime(btnToOH.Text);
            DialogResult result = frm.ShowDialog();
            this.btnToOH.Text = frm.SelectedDateTime.ToString("MM/dd/yy");

            try
            {
                List<Model.Invoice> todayOrdersinvoiceList = new List<Model.Invoice>();
                Model.Invoice invoice = new Model.Invoice();
                invoice.GetCurrentInvoicesInfo(todayOrdersinvoiceList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString("MM/dd/yy"), "1");
                gcOrderHistory.DataSource = todayOrdersinvoiceList;
                gridOrderHistoryinvoiceList = todayOrdersinvoiceList;
                gvOrderHistory.ClearSelection();
               
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }

        }


        private void btnMoveTable_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (PageMoveTable == 0)
                {
                    PageMoveTable = 1;
                    button.Appearance.BackColor = PageSelectColor;
                    button.Appearance.BackColor2 = PageSelectColor;
                }
                else if (PageMoveTable == 1)
                {
                    PageMoveTable = 0;
                    button.Appearance.BackColor = PageDefaultColor;
                    button.Appearance.BackColor2 = PageDefaultColor;
                }


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }


        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            button.Appearance.BackColor = System.Drawing.Color.LightCyan;
            button.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
        }

        private void simpleButton1_Click_2(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
            try
            {
                if (PageMoveTable == 0)
                {
                    PageMoveTable = 1;
                    button.Appearance.BackColor = PageSelectColor;
                    button.Appearance.BackColor2 = PageSelectColor;
                }
                else if (PageMoveTable == 1)
                {
                    PageMoveTable = 0;
                    button.Appearance.BackColor = PageDefaultColor;
                    button.Appearance.BackColor2 = PageDefaultColor;
                }


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
        }

        private void plSales_SizeChanged(object sender, EventArgs e)
        {
            bCat1.PerformClick();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < invoiceItemList.Count; i++)
            {
                if (invoiceItemList[i].RefundThisTime == false && invoiceItemList[i].Refund == false)
                {
                    invoiceItemList[i].Refund = true;
                    invoiceItemList[i].RefundThisTime = true;

                }
                else if (invoiceItemList[i].RefundThisTime == true)
                {
                    invoiceItemList[i].Refund = false;
                    invoiceItemList[i].RefundThisTime = false;
                }
            }
            showVirtualInvoice(invoiceItemList, "Sales");
            calculateTotal("Sales");
            calculateRefund("Sales");
        }

        private void btnSeperate_Click(object sender, EventArgs e)
        {
            if (bSeperate == false)
            {
                bSeperate = true;
                btnSeperate.Appearance.BackColor = Color.Aquamarine;
            }
            else
            {
                bSeperate = false;
                btnSeperate.Appearance.BackColor = SystemColors.Control;
            }
        }

        private void lblCommentOH_Click(object sender, EventArgs e)
        {

        }

        private void plDining_VisibleChanged(object sender, EventArgs e)
        {
            if (plDining.Visible == true && schedulerTimer.Enabled == false) schedulerTimer.Start();
        }

        private void plTakeout_VisibleChanged(object sender, EventArgs e)
        {
            if (plTakeout.Visible == true && schedulerTimer.Enabled == false) schedulerTimer.Start();
        }
        #endregion

        public System.Guid PageSelectedOrderID;
        private int PageMoveTable;
        private Panel plTakeout;
        private Panel plDining;
        private DevExpress.XtraEditors.SimpleButton bCat1;
        private TextBox txtOrderNo;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Refund;
        private DevExpress.XtraEditors.SimpleButton btnFromOH;
        private DevExpress.XtraEditors.SimpleButton btnToOH;
        private DevExpress.XtraEditors.SimpleButton btnSeperate;
        private int InvoiceStatus;
        private int OH_InvoiceStatus;
        private BindingList<Model.InvoiceItem> invoiceItemList;
        private Model.Invoice invoice;
        private List<Model.Invoice> todayOrdersList;
        private Color PageDefaultColor;
        private Color PageSelectColor;
        private Timer schedulerTimer;
        private List<Model.Invoice> gridOrderHistoryinvoiceList;
      

        private bool bSeperate;
    }
}
