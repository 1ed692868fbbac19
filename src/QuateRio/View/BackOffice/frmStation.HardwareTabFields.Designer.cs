namespace QuateRio.View.BackOffice
{
    partial class frmStation
    {
        private DevExpress.XtraTab.XtraTabPage tpHardware;
        private System.Windows.Forms.TextBox txtNoOfReceipt;

    }
}
