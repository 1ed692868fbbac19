using System;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmUtility : Form
    {
        /// <summary>
        /// Plain layout: the four tab pages above, Cancel and Save below; each page lists the
        /// settings and buttons declared with it (Util.flowDeclaredControls).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Util.createDeclaredControls(this);
            SuspendLayout();

            tpData.Text = "Cloud && Data";
            tpData2.Text = "KDS && Online Orders";
            tpData3.Text = "Integrations";
            tpData4.Text = "Options";
            tcControl.TabPages.Add(tpData);
            tcControl.TabPages.Add(tpData2);
            tcControl.TabPages.Add(tpData3);
            tcControl.TabPages.Add(tpData4);
            tcControl.Dock = DockStyle.Fill;

            btnCancel.Text = "Cancel";
            btnOK.Text = "Save && Return";
            tlStoreBottom.ColumnCount = 3;
            tlStoreBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlStoreBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlStoreBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlStoreBottom.Controls.Add(btnCancel, 0, 0);
            tlStoreBottom.Controls.Add(btnOK, 2, 0);
            btnCancel.Dock = btnOK.Dock = tlStoreBottom.Dock = DockStyle.Fill;

            tlUtility.ColumnCount = 1;
            tlUtility.RowCount = 2;
            tlUtility.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlUtility.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tlUtility.Controls.Add(tcControl, 0, 0);
            tlUtility.Controls.Add(tlStoreBottom, 0, 1);
            tlUtility.Dock = DockStyle.Fill;

            lblSyncProcess.Visible = false;
            txtCloudPassword.PasswordChar = '*';
            // Store.NFCCardType is the index: 0 none, 1 ID cards read at the station, 2 RF meal
            // cards (the 02 member screens).
            cboNFCType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboNFCType.Items.AddRange(new object[] { "None", "ID Card", "RF Meal Card" });
            Util.flowDeclaredControls(this, null);

            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnConnectCloud.Click += new EventHandler(btnConnectCloud_Click);
            btnFrom.Click += new EventHandler(btnFrom_Click);
            btnTo.Click += new EventHandler(btnTo_Click);
            txtCloudSyncFrom.TextChanged += new EventHandler(txtFrom_TextChanged);
            txtCloudSyncTo.TextChanged += new EventHandler(txtTo_TextChanged);
            btnSync.Click += new EventHandler(btnSync_Click);
            btnSyncTimecard.Click += new EventHandler(btnSyncTimecard_Click);
            btnSyncMenu.Click += new EventHandler(btnSyncMenu_Click);
            btnSyncEmployee.Click += new EventHandler(btnSyncEmployee_Click);
            btnSyncCompany.Click += new EventHandler(btnSyncCompany_Click);
            btnCreditcard.Click += new EventHandler(btnCreditcard_Click);
            btnSyncInventory.Click += new EventHandler(btnSyncInventory_Click);
            btnRFTransactions.Click += new EventHandler(btnRFTransactions_Click);
            btnPayHistory.Click += new EventHandler(btnPayHistory_Click);
            btnClearKDSOrders.Click += new EventHandler(btnClearKDSOrders_Click);
            btnClearKDSOrderHistory.Click += new EventHandler(btnClearKDSOrderHistory_Click);
            chkKeycardManagement.CheckedChanged += new EventHandler(chkKeycardManagement_CheckedChanged);
            btnCardClose.Click += new EventHandler(btnCardClose_Click);
            btnOnlineOrders.Click += new EventHandler(btnOnlineOrders_Click);
            chkOnlineOrder.CheckedChanged += new EventHandler(chkOnlineOrder_CheckedChanged);
            chkChowly.CheckedChanged += new EventHandler(chkChowly_CheckedChanged);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnSlideFolder.Click += new EventHandler(btnSlideFolder_Click);
            btnMenuExport.Click += new EventHandler(btnMenuExport_Click);
            btnUpdateChowlyMenu.Click += new EventHandler(btnUpdateChowlyMenu_Click);
            btnExcelChowlyMenu.Click += new EventHandler(btnExcelChowlyMenu_Click);
            btnExcelOrderKDMenu.Click += new EventHandler(btnExcelOrderKDMenu_Click);
            btnUpdateOrderKDMenu.Click += new EventHandler(btnUpdateOrderKDMenu_Click);
            btnUpdateOrderKDInfo.Click += new EventHandler(btnUpdateOrderKDInfo_Click);
            btnDeleteDalmeRia.Click += new EventHandler(btnDeleteDalmeRia_Click);

            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(tlUtility);
            Name = "frmUtility";
            Text = "Utility";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmUtility_Load);
            Shown += new EventHandler(frmUtility_Shown);
            ResumeLayout(false);
        }
    }
}
