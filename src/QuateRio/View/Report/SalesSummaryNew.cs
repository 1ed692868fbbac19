using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    /// <summary>Sales summary e-mailed and saved as a file: every figure the caller formats is one parameter
    /// shown by one label; the report labels (CDictionary Name, Price, Tax, Total) are rows of the Detail band.</summary>
    public partial class SalesSummaryNew : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRLabel xrFromTo;
        private XRLabel xrReportDate;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrGrossSalesA;
        private XRLabel xrGrossSalesT;
        private XRLabel xrGrossSalesTotal;
        private XRLabel xrLabel6;
        private XRLabel xrTaxA;
        private XRLabel xrTaxT;
        private XRLabel xrTaxTotal;
        private XRLabel xrLabel7;
        private XRLabel xrGiftCardA;
        private XRLabel xrGiftCardT;
        private XRLabel xrGiftCardTotal;
        private XRLabel xrLabel8;
        private XRLabel xrNetSalesA;
        private XRLabel xrNetSalesT;
        private XRLabel xrNetSalesTotal;
        private XRLabel xrLabel9;
        private XRLabel xrCashPayA;
        private XRLabel xrCashPayT;
        private XRLabel xrCashPayTotal;
        private XRLabel xrLabel10;
        private XRLabel xrCreditcardPayA;
        private XRLabel xrCreditcardPayT;
        private XRLabel xrCreditcardPayTotal;
        private XRLabel xrLabel11;
        private XRLabel xrCheckPayA;
        private XRLabel xrCheckPayT;
        private XRLabel xrCheckPayTotal;
        private XRLabel xrLabel12;
        private XRLabel xrTotalPayA;
        private XRLabel xrTotalPayT;
        private XRLabel xrTotalPayTotal;
        private XRLabel xrOtherFigures;
        private XRLabel xrLabel13;
        private XRLabel xrDiscountA;
        private XRLabel xrLabel14;
        private XRLabel xrRefundBeforeTaxA;
        private XRLabel xrLabel15;
        private XRLabel xrTipA;
        private XRLabel xrLabel16;
        private XRLabel xrTakeoutChargeA;
        private XRLabel xrLabel17;
        private XRLabel xrDeliveryFeeA;
        private XRLabel xrLabel18;
        private XRLabel xrServiceFeeA;
        private XRLabel xrLabel19;
        private XRLabel xrAmtCollectA;
        private XRLabel xrLabel20;
        private XRLabel xrVoidA;
        private XRLabel xrLabel21;
        private XRLabel xrCashRefundA;
        private XRLabel xrLabel22;
        private XRLabel xrCreditcardRefundA;
        private XRLabel xrLabel23;
        private XRLabel xrCheckRefundA;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrNoOfCustomers;
        private XRLabel xrLabel26;
        private XRLabel xrNoOfInvoices;
        private XRLabel xrLabel27;
        private XRLabel xrAveTicketAmount;
        private DevExpress.XtraReports.Parameters.Parameter fromDate;
        private DevExpress.XtraReports.Parameters.Parameter toDate;
        private DevExpress.XtraReports.Parameters.Parameter reportDate;
        private DevExpress.XtraReports.Parameters.Parameter grossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter grossSalesT;
        private DevExpress.XtraReports.Parameters.Parameter grossSalesTotal;
        private DevExpress.XtraReports.Parameters.Parameter taxA;
        private DevExpress.XtraReports.Parameters.Parameter taxT;
        private DevExpress.XtraReports.Parameters.Parameter taxTotal;
        private DevExpress.XtraReports.Parameters.Parameter giftCardA;
        private DevExpress.XtraReports.Parameters.Parameter giftCardT;
        private DevExpress.XtraReports.Parameters.Parameter giftCardTotal;
        private DevExpress.XtraReports.Parameters.Parameter netSalesA;
        private DevExpress.XtraReports.Parameters.Parameter netSalesT;
        private DevExpress.XtraReports.Parameters.Parameter netSalesTotal;
        private DevExpress.XtraReports.Parameters.Parameter cashPayA;
        private DevExpress.XtraReports.Parameters.Parameter cashPayT;
        private DevExpress.XtraReports.Parameters.Parameter cashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter creditcardPayA;
        private DevExpress.XtraReports.Parameters.Parameter creditcardPayT;
        private DevExpress.XtraReports.Parameters.Parameter creditcardPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter checkPayA;
        private DevExpress.XtraReports.Parameters.Parameter checkPayT;
        private DevExpress.XtraReports.Parameters.Parameter checkPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter totalPayA;
        private DevExpress.XtraReports.Parameters.Parameter totalPayT;
        private DevExpress.XtraReports.Parameters.Parameter totalPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter discountA;
        private DevExpress.XtraReports.Parameters.Parameter refundBeforeTaxA;
        private DevExpress.XtraReports.Parameters.Parameter tipA;
        private DevExpress.XtraReports.Parameters.Parameter takeoutChargeA;
        private DevExpress.XtraReports.Parameters.Parameter deliveryFeeA;
        private DevExpress.XtraReports.Parameters.Parameter serviceFeeA;
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter voidA;
        private DevExpress.XtraReports.Parameters.Parameter cashRefundA;
        private DevExpress.XtraReports.Parameters.Parameter creditcardRefundA;
        private DevExpress.XtraReports.Parameters.Parameter checkRefundA;
        private DevExpress.XtraReports.Parameters.Parameter noOfCustomers;
        private DevExpress.XtraReports.Parameters.Parameter noOfInvoices;
        private DevExpress.XtraReports.Parameters.Parameter aveTicketAmount;

        public SalesSummaryNew()
        {
            InitializeComponent();
        }

        public void InitData(string pFromDate, string pToDate, string pReportDate, string pGrossSalesA, string pGrossSalesT, string pGrossSalesTotal, string pTaxA, string pTaxT, string pTaxTotal, string pGiftCardA, string pGiftCardT, string pGiftCardTotal, string pNetSalesA, string pNetSalesT, string pNetSalesTotal, string pCashPayA, string pCashPayT, string pCashPayTotal, string pCreditcardPayA, string pCreditcardPayT, string pCreditcardPayTotal, string pCheckPayA, string pCheckPayT, string pCheckPayTotal, string pTotalPayA, string pTotalPayT, string pTotalPayTotal, string pDiscountA, string pRefundBeforeTaxA, string pTipA, string pTakeoutChargeA, string pDeliveryFeeA, string pServiceFeeA, string pAmtCollectA, string pVoidA, string pCashRefundA, string pCreditcardRefundA, string pCheckRefundA, string pNoOfCustomers, string pNoOfInvoices, string pAveTicketAmount, List<CDictionary> labelList)
        {
            this.fromDate.Value = pFromDate;
            this.toDate.Value = pToDate;
            this.reportDate.Value = pReportDate;
            this.grossSalesA.Value = pGrossSalesA;
            this.grossSalesT.Value = pGrossSalesT;
            this.grossSalesTotal.Value = pGrossSalesTotal;
            this.taxA.Value = pTaxA;
            this.taxT.Value = pTaxT;
            this.taxTotal.Value = pTaxTotal;
            this.giftCardA.Value = pGiftCardA;
            this.giftCardT.Value = pGiftCardT;
            this.giftCardTotal.Value = pGiftCardTotal;
            this.netSalesA.Value = pNetSalesA;
            this.netSalesT.Value = pNetSalesT;
            this.netSalesTotal.Value = pNetSalesTotal;
            this.cashPayA.Value = pCashPayA;
            this.cashPayT.Value = pCashPayT;
            this.cashPayTotal.Value = pCashPayTotal;
            this.creditcardPayA.Value = pCreditcardPayA;
            this.creditcardPayT.Value = pCreditcardPayT;
            this.creditcardPayTotal.Value = pCreditcardPayTotal;
            this.checkPayA.Value = pCheckPayA;
            this.checkPayT.Value = pCheckPayT;
            this.checkPayTotal.Value = pCheckPayTotal;
            this.totalPayA.Value = pTotalPayA;
            this.totalPayT.Value = pTotalPayT;
            this.totalPayTotal.Value = pTotalPayTotal;
            this.discountA.Value = pDiscountA;
            this.refundBeforeTaxA.Value = pRefundBeforeTaxA;
            this.tipA.Value = pTipA;
            this.takeoutChargeA.Value = pTakeoutChargeA;
            this.deliveryFeeA.Value = pDeliveryFeeA;
            this.serviceFeeA.Value = pServiceFeeA;
            this.amtCollectA.Value = pAmtCollectA;
            this.voidA.Value = pVoidA;
            this.cashRefundA.Value = pCashRefundA;
            this.creditcardRefundA.Value = pCreditcardRefundA;
            this.checkRefundA.Value = pCheckRefundA;
            this.noOfCustomers.Value = pNoOfCustomers;
            this.noOfInvoices.Value = pNoOfInvoices;
            this.aveTicketAmount.Value = pAveTicketAmount;
            if (labelList.Count == 0) return;
            float y = 10;
            this.Detail.Controls.Add(new XRLine { Name = "xrLine2", LocationF = new PointF(20F, y), SizeF = new SizeF(620F, 5F), LineStyle = System.Drawing.Drawing2D.DashStyle.Dot });
            this.Detail.Controls.Add(new XRLabel { Name = "xrLabelSales", Text = "* Report Label Sales", Font = new Font("Arial", 12F, FontStyle.Bold), LocationF = new PointF(20F, y + 10), SizeF = new SizeF(300F, 20F) });
            string[] heads = { "Sales", "Tax", "Total" };
            for (int c = 0; c < 3; c++)
                this.Detail.Controls.Add(new XRLabel { Name = "xrLabelHead" + c, Text = heads[c], Font = new Font("Arial", 9F, FontStyle.Bold), LocationF = new PointF(230F + 140 * c, y + 30), SizeF = new SizeF(130F, 20F), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight });
            for (int i = 0; i < labelList.Count; i++)
            {
                CDictionary l = labelList[i];
                float ry = y + 50 + 20 * i;
                string[] cells = { l.Name, l.Price.ToString("C", Util.minusFormat), l.Tax.ToString("C", Util.minusFormat), l.Total.ToString("C", Util.minusFormat) };
                for (int c = 0; c < 4; c++)
                    this.Detail.Controls.Add(new XRLabel { Name = "xrLabel" + l.Name + c, Text = cells[c], Font = new Font("Arial", 9F), LocationF = new PointF(c == 0 ? 40F : 90F + 140 * c, ry), SizeF = new SizeF(c == 0 ? 180F : 130F, 20F), TextAlignment = c == 0 ? DevExpress.XtraPrinting.TextAlignment.TopLeft : DevExpress.XtraPrinting.TextAlignment.MiddleRight });
            }
        }
    }
}
