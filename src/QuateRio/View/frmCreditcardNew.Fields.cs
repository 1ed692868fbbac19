using System.Windows.Forms;

namespace QuateRio.View
{
    // Fields of the controls that InitializeComponent creates.
    partial class frmCreditcardNew
    {
        private TextBox txtPay;
        private DevExpress.XtraEditors.SimpleButton btnCharge;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnChange;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton b00;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b7;
        private TableLayoutPanel tlCreditcard;
        private DevExpress.XtraEditors.SimpleButton btnOrderNo;
        private Label lblInv_Ref;
        private Label lblMessage;
        private Label lblCancelMessage;
    }
}
