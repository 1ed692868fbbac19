using QuateRio.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    /// <summary>
    /// Kitchen display options of the store, saved to zSystemSetting through
    /// Store.saveKitchenDisplayInfo.
    /// </summary>
    public partial class frmKDSSettings : Form
    {
        public int SizeHeight;
        public int LocationX;
        public int LocationY;

        public frmKDSSettings()
        {
            InitializeComponent();
        }

        private void frmKDSSettings_Load(object sender, EventArgs e)
        {
            Location = new Point(LocationX, LocationY);
            if (SizeHeight > 0) Height = SizeHeight;

            // The font sizes are the station's, which the display draws with and Save sets.
            txtFontOrderNo.Text = StationSetting.KDS_Font_OrderNo;
            txtFontGrid.Text = StationSetting.KDS_Font_Grid;
            txtOrderNoSymbol.Text = Store.KDS_OrderNoSymbol;
            txtSoundTimes.Text = Store.KDS_SoundTimes;
            cboPriorityWay.Text = Store.KDS_PriorityWay;
            cboHowDoneItem.SelectedIndex = Store.KDS_HowDoneItem == 2 ? 1 : 0;
            chkApplyPriority.Checked = Store.KDS_ApplyPriority == "1";
            chkSortByCategory.Checked = Store.KDS_SortByCategory == "1";
            chkDoneWithTablePay.Checked = Store.KDS_DoneWithTablePay == "1";
            chkShowChangePriority.Checked = Store.KDS_ShowChangePriority == "1";
            chkDisableCloseTable.Checked = Store.KDS_DisableCloseTable == "1";
            chkClearPaidTakeout.Checked = Store.KDS_ClearPaidTakeout == "1";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Store.KDS_Font_OrderNo = txtFontOrderNo.Text;
            Store.KDS_Font_Grid = txtFontGrid.Text;
            Store.KDS_OrderNoSymbol = txtOrderNoSymbol.Text;
            Store.KDS_SoundTimes = txtSoundTimes.Text;
            Store.KDS_PriorityWay = cboPriorityWay.Text;
            Store.KDS_HowDoneItem = cboHowDoneItem.SelectedIndex == 1 ? 2 : 1;
            Store.KDS_ApplyPriority = chkApplyPriority.Checked ? "1" : "0";
            Store.KDS_SortByCategory = chkSortByCategory.Checked ? "1" : "0";
            Store.KDS_DoneWithTablePay = chkDoneWithTablePay.Checked ? "1" : "0";
            Store.KDS_ShowChangePriority = chkShowChangePriority.Checked ? "1" : "0";
            Store.KDS_DisableCloseTable = chkDisableCloseTable.Checked ? "1" : "0";
            Store.KDS_ClearPaidTakeout = chkClearPaidTakeout.Checked ? "1" : "0";
            // The display draws its fonts from the station values, so they follow at once.
            StationSetting.KDS_Font_OrderNo = Store.KDS_Font_OrderNo;
            StationSetting.KDS_Font_Grid = Store.KDS_Font_Grid;

            if (Store.saveKitchenDisplayInfo())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
