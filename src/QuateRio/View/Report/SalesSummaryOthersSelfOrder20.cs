
/*
 * Defines a DevExpress report layout built from margin, header and detail bands that hold labels
 * and lines, with its figures arriving through a large set of report Parameter fields for a date
 * range, sales, refunds, tax, tips, payments, counts and order-type totals. Callers set parameter
 * values before the document is generated, and the layout's controls read them then. The shown
 * code does no arithmetic of its own, so any sums or averages among these parameters must already
 * be worked out by whoever fills them.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOrder20 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// In XtraReports the top and bottom margin bands print on every page, the report header
        /// prints once at the start, and the detail band prints once per data source row, or once
        /// if there is no data source.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private XRLabel xrLabel4;
        /// <summary>
        /// Report parameters are read when the document is created, so changing fromDate, toDate or
        /// any other parameter after that takes effect only once the document is generated again.
        /// </summary>
        private Parameter fromDate;
        private XRLabel xrLabel7;
        private XRLabel xrLabel5;
        private Parameter toDate;
        private Parameter reportDate;
        private XRLabel xrLabel10;
        private XRLabel xrLabel44;
        private XRLabel xrLabel11;
        private XRLabel xrLabel14;
        private XRLabel xrLabel8;
        private XRLine xrLine1;
        private XRLine xrLine3;
        private XRLabel xrLabel16;
        private XRLine xrLine4;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel45;
        private XRLabel xrLabel42;
        private XRLabel xrLabel40;
        private XRLabel xrLabel38;
        private XRLabel xrLabel34;
        private XRLabel xrLabel30;
        private XRLabel xrLabel28;
        private XRLabel xrLabel24;
        private XRLabel xrLabel22;
        /// <summary>
        /// Most sales, adjustment and payment figures are declared as a pair of parameters ending
        /// in A and C under the same stem, so adding a figure in this style means adding both
        /// members.
        /// </summary>
        private Parameter grossSalesA;
        private Parameter grossSalesC;
        private Parameter refundA;
        private Parameter refundC;
        private Parameter discountA;
        private Parameter discountC;
        private Parameter netSalesA;
        /// <summary>
        /// Its casing differs from netSalesA, so any expression or caller referring to it must use
        /// this exact spelling.
        /// </summary>
        private Parameter netsalesC;
        private Parameter taxA;
        private Parameter taxC;
        private Parameter tipA;
        private Parameter tipC;
        private Parameter serviceChargeA;
        private Parameter serviceChargeC;
        private Parameter amtCollectA;
        private Parameter amtCollectC;
        private Parameter cashPayA;
        private Parameter cashPayC;
        private Parameter creditcardA;
        private Parameter creditcardC;
        private Parameter checkA;
        private Parameter checkC;
        private Parameter amtPayA;
        private XRLabel xrLabel48;
        private XRLabel xrLabel47;
        private Parameter amtPayC;
        private Parameter giftRedeemA;
        /// <summary>
        /// Unlike the other pairs, this gift redeem figure pairs A with N, and a third member,
        /// giftRedeemT, appears further down.
        /// </summary>
        private Parameter giftRedeemN;
        private XRLabel xrLabel49;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private Parameter voidTotalA;
        private Parameter voidTotalC;
        private XRLabel xrLabel60;
        private XRLabel xrLabel59;
        private XRLabel xrLabel58;
        private XRLabel xrLabel57;
        private XRLabel xrLabel56;
        private XRLabel xrLabel41;
        private XRLabel xrLabel54;
        private XRLabel xrLabel53;
        private XRLabel xrLabel52;
        private XRLine xrLine5;
        /// <summary>
        /// This block adds T and R members for the cash, credit card, check and payment total
        /// stems, which already have A and C members above.
        /// </summary>
        private Parameter cashPayT;
        private Parameter creditcardT;
        private Parameter checkT;
        private Parameter cashPayR;
        private Parameter creditcardR;
        private Parameter checkR;
        private Parameter amtPayT;
        private Parameter amtPayR;
        private Parameter amtCollectA2;
        private XRLabel xrLabel43;
        private XRLabel xrLabel46;
        private XRLabel xrLabel62;
        private XRLabel xrLabel61;
        private XRLabel xrLabel55;
        private XRLabel xrLabel39;
        private Parameter otherA;
        private Parameter otherT;
        private Parameter otherR;
        private XRLabel xrLabel63;
        /// <summary>
        /// Other payment methods get exactly four fixed slots, each a name parameter and an amount
        /// parameter, matched by number to the xrOtherPay labels below; a fifth method would need
        /// its own parameter pair and label pair.
        /// </summary>
        private Parameter otherPay1Name;
        private Parameter otherPay1A;
        private Parameter otherPay2Name;
        private Parameter otherPay2A;
        private Parameter otherPay3Name;
        private Parameter otherPay3A;
        private Parameter otherPay4Name;
        private Parameter otherPay4A;
        private XRLabel xrOtherPay1Amt;
        private XRLabel xrOtherPay1Name;
        private XRLabel xrOtherPay4Amt;
        private XRLabel xrOtherPay3Amt;
        private XRLabel xrOtherPay2Amt;
        private XRLabel xrOtherPay4Name;
        private XRLabel xrOtherPay3Name;
        private XRLabel xrOtherPay2Name;
        private XRLabel xrLabel64;
        private XRLabel xrLabel65;
        private XRLabel xrLabel66;
        private XRLine xrLine6;
        private XRLabel xrLabel67;
        private Parameter giftRedeemT;
        private XRLabel xrNoOfInvoices;
        private XRLabel xrNoOfCustomers;
        private XRLabel xrLabel69;
        private XRLabel xrLabel68;
        /// <summary>
        /// The customer and invoice counts and the average ticket amount all come in as parameters;
        /// nothing here computes the average from the counts.
        /// </summary>
        private Parameter noOfCustomers;
        private Parameter noOfInvoices;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        private Parameter aveTicketAmount;
        private XRLabel xrLabel80;
        private XRLabel xrLabel79;
        private XRLine xrLine7;
        private XRLabel xrLabel78;
        private XRLabel xrLabel77;
        private XRLabel xrLabel75;
        private XRLabel xrLabel74;
        private XRLabel xrLabel73;
        private XRLabel xrLabel72;
        /// <summary>
        /// The self and selfPos parameters form separate sets beside the ordinary sales figures, so
        /// those totals can be filled independently of the A and C pairs.
        /// </summary>
        private Parameter selfGrossSalesA;
        private Parameter selfNetSalesA;
        private Parameter selfTaxA;
        private Parameter selfAmtCollectA;
        private Parameter grandTotalA;
        private Parameter selfPosAmtCollectA;
        private Parameter selfPosGrossSalesA;
        private Parameter selfPosNetSalesA;
        private Parameter selfPosTaxA;
        private Parameter selfPosCashPayA;
        private Parameter selfPosCreditcardPayA;
        private XRLabel xrLabel81;
        private XRLabel xrLabel82;
        private XRLabel xrLabel83;
        /// <summary>
        /// Each order-type total label here is matched by name to a parameter declared just below,
        /// from totalDining through totalBar.
        /// </summary>
        private XRLabel xrTotalDining;
        private XRLabel xrTotalTakeout;
        private XRLabel xrTotalQuick;
        private XRLabel xrLabel84;
        private XRLabel xrLabel85;
        private XRLabel xrTotalDelivery;
        private XRLabel xrTotalBar;
        private Parameter totalDining;
        private Parameter totalTakeout;
        private Parameter totalQuick;
        private Parameter totalDelivery;
        private Parameter totalBar;
        private XRLabel xrLabel86;
        private Parameter selfTipA;
        private XRLabel xrLabel87;
        /// <summary>
        /// Per-method payment totals sit beside payGrandTotal as separate parameters, so the report
        /// shows whatever the caller passes for the grand total rather than a sum of these.
        /// </summary>
        private Parameter cashPayTotal;
        private Parameter creditcardPayTotal;
        private Parameter checkPayTotal;
        private Parameter otherPayTotal;
        private XRLabel xrLabel92;
        private XRLabel xrLabel91;
        private XRLabel xrLabel90;
        private XRLabel xrLabel89;
        private XRLabel xrLabel88;
        private Parameter payGrandTotal;
        private XRLabel xrLabel95;
        private XRLabel xrLabel94;
        private XRLabel xrLabel93;
        /// <summary>
        /// The grand total tip, refund and total are separate inputs as well, and their consistency
        /// with the other figures depends on the caller.
        /// </summary>
        private Parameter grandTotalTip;
        private Parameter grandTotalRefund;
        private Parameter grandTotalTotal;
        private XRLabel xrLabel96;
        private XRLabel xrLabel98;
        private XRLabel xrLabel97;
        private Parameter payoutTotal;
        private XRLabel xrLabel103;
        private XRLabel xrLabel102;
        private XRLabel xrLabel101;
        private XRLabel xrLabel12;
        private XRLabel xrLabel15;
        private Parameter netTotalA;
        private XRLabel xrLabel32;
        private XRLabel xrLabel29;
        private XRLabel xrLabel99;
        private Parameter selfPosCashPayT;
        private Parameter selfPosCashPayTotal;
        private Parameter selfPosCreditcardPayT;
        private Parameter selfPosCreditcardPayTotal;
        private Parameter selfGrossSalesTotal;
        private Parameter selfGrossSalesTip;
        private XRLabel xrLabel100;
        private XRLabel xrLabel13;
        private XRLabel xrLabel9;
        private XRLine xrLine2;
        private Parameter giftcardSold;
        private XRLabel xrLabel25;
        private XRLabel xrLabel23;
        /// <summary>
        /// Combined credit card and combined tax totals are passed in rather than derived from the
        /// ordinary and selfPos figures declared above.
        /// </summary>
        private Parameter totalCreditCardCombined;
        private XRLabel xrLabel27;
        private XRLabel xrLabel31;
        private Parameter selfNetTotalA;
        private XRLabel xrLabel33;
        private Parameter totalTaxCombined;
        private XRLabel xrLabel26;
        private XRLabel xrlTotal;
        private XRLabel lTotal;
        private XRLabel xrLabel76;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private Parameter giftRedeemTip;
        private XRLabel xrLabel104;
        private XRLabel xrLabel106;
        private XRLabel xrLabel105;
        private Parameter feesA;
        private XRLabel xrLabel108;
        private XRLabel xrLabel107;
        private Parameter selfRefundA;

        /// <summary>
        /// A plain auto-property that starts at 0; the constructor leaves it unchanged, so its
        /// value is whatever a caller assigns after construction.
        /// </summary>
        public int Kinds { get; set; }
        public SalesSummaryOthersSelfOrder20()
        {
            // The bands, labels, lines and parameters are all fields of this class, so they must
            // be set up by this call before a caller assigns parameter values or generates the
            // document.
            InitializeComponent();
        }
    }
}
