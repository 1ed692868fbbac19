namespace QuateRio.View
{
    partial class frmCombineOrders
    {
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftBottomMenu;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftInvoice;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryTotalSummary;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lTax3OH;
        private System.Windows.Forms.Label lTax2OH;
        private System.Windows.Forms.Label lTax1OH;
        private System.Windows.Forms.Label lFinalPriceOH;
        private System.Windows.Forms.Label lTotalOH;
        private System.Windows.Forms.Label lDiscountOH;
        private System.Windows.Forms.Label lTaxOH;
        private System.Windows.Forms.Label lblCommentOrderHistory;
        private System.Windows.Forms.Label lblCommentOH;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private System.Windows.Forms.Label label1;
    }
}
