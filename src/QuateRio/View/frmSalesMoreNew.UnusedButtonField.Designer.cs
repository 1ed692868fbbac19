namespace QuateRio.View
{
    partial class frmSalesMoreNew
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
