using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    // Fields of the controls that InitializeComponent creates.
    partial class frmMenu
    {
        private DevExpress.XtraEditors.CheckEdit chkHide;
        private Label label16;
        private DevExpress.XtraEditors.SimpleButton btnPriceCopy;
        private TextBox txtPriceQuick;
        private Label label12;
        private TextBox txtPriceTakeout;
        private Label label11;
        private DevExpress.XtraEditors.CheckEdit chkDisplay5;
        private DevExpress.XtraEditors.CheckEdit chkDisplay4;
        private DevExpress.XtraEditors.CheckEdit chkDisplay3;
        private DevExpress.XtraEditors.CheckEdit chkDisplay2;
        private DevExpress.XtraEditors.CheckEdit chkDisplay1;
        private DevExpress.XtraEditors.CheckEdit chkLabel1;
        private DevExpress.XtraEditors.CheckEdit chkLabel2;
        private DevExpress.XtraEditors.CheckEdit chkLabel3;
        private DevExpress.XtraEditors.CheckEdit chkDeliveryAppItem;
        private TextBox txtImageFileNameOrderKD;
        private TableLayoutPanel tlOrderKDSync1;
        private Label label21;
        private DevExpress.XtraEditors.SimpleButton btnSyncImageOrderKD;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label19;
        private DevExpress.XtraEditors.CheckEdit chkOutOfStock;
        private DevExpress.XtraEditors.CheckEdit chkAskGiftCertificateNo;
        private DevExpress.XtraEditors.CheckEdit chkExcludeQuickPrice;
        private DevExpress.XtraEditors.CheckEdit chkExcludeJson;
        private DevExpress.XtraEditors.CheckEdit chkOnlineItem;
        private DevExpress.XtraEditors.CheckEdit chkSelfOrderItem;
        private DevExpress.XtraEditors.CheckEdit chkCompanyItem;
        private TextBox txtImageFileNameDvApps;
        private TableLayoutPanel tlChowlySync1;
        private Label label18;
        private DevExpress.XtraEditors.SimpleButton btnSyncImage;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtUntil;
        private DevExpress.XtraEditors.SimpleButton btnUntil;
        private ComboBox cbCouponType;
        private Label label22;
        private TextBox txtBenefitAmount;
        private Label label20;
        private DevExpress.XtraEditors.CheckEdit chkCompanyBenefitItem;
        private TextBox txtInventory;
        private DevExpress.XtraEditors.SimpleButton btnTimer;
        private ComboBox cboTax2;
        private ComboBox cboTax3;
        private ComboBox cboTax1;
        private TableLayoutPanel tlOption2Buttons;
        private Label label10;
        private ComboBox cbLabelID;
        private DevExpress.XtraEditors.SimpleButton btnUpdateOnhand;
        private Label label17;
        private DevExpress.XtraEditors.SimpleButton btnGroupItem;
        private DevExpress.XtraEditors.SimpleButton btnSyncCloud;
        private DevExpress.XtraEditors.SimpleButton btnColorReset;
        private DevExpress.XtraEditors.SimpleButton btnCopyMenu;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
