/*
 * Defines a DevExpress XtraReport for a sales summary page. Its layout is four bands: top margin,
 * report header, detail and bottom margin. The bands hold XRLabel and XRLine controls and a large
 * set of report Parameter objects carrying figures such as gross sales, refunds, discounts, tax,
 * tips, payment-method amounts, self-order and self-POS amounts, order-type totals and grand
 * totals. A caller constructs the report, which runs InitializeComponent, then fills the
 * parameters before the document is generated. Kinds is a plain integer auto-property that nothing
 * in this class reads.
 */
#region

using System.ComponentModel;
using DevExpress.XtraReports.UI;

#endregion

namespace QuateRio.View.Report
{
    /// <summary>
    /// </summary>
    public partial class SalesSummaryOthersSelfOrderNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Standard IContainer field; disposing an IContainer disposes every component that was
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each band prints at a fixed point. Margin bands print at the top and bottom of every
        /// page, the report header prints once at the start, and the detail band prints once per
        /// data row, or once when the report has no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Labels and lines are named only by number, and the numbers follow neither page position
        /// nor declaration order; for example, xrLabel6 is declared before xrLabel4. Find a control
        /// by its field name, not by where it sits in this list.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// fromDate, toDate and reportDate are Parameter objects like the figures below. Parameter
        /// values are read when the document is generated, so set them before CreateDocument or a
        /// preview. A value changed afterwards does not show until the document is generated again.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter fromDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter toDate;
        private DevExpress.XtraReports.Parameters.Parameter reportDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// From here most figures are declared as pairs that differ only by the suffix A or C, from
        /// grossSalesA/grossSalesC through amtPayA/amtPayC. The casing is not uniform: netSalesA
        /// pairs with netsalesC. Code referring to these fields must use that exact spelling.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter grossSalesC;
        private DevExpress.XtraReports.Parameters.Parameter refundA;
        private DevExpress.XtraReports.Parameters.Parameter refundC;
        private DevExpress.XtraReports.Parameters.Parameter discountA;
        private DevExpress.XtraReports.Parameters.Parameter discountC;
        private DevExpress.XtraReports.Parameters.Parameter netSalesA;
        private DevExpress.XtraReports.Parameters.Parameter netsalesC;
        private DevExpress.XtraReports.Parameters.Parameter taxA;
        private DevExpress.XtraReports.Parameters.Parameter taxC;
        private DevExpress.XtraReports.Parameters.Parameter tipA;
        private DevExpress.XtraReports.Parameters.Parameter tipC;
        private DevExpress.XtraReports.Parameters.Parameter serviceChargeA;
        private DevExpress.XtraReports.Parameters.Parameter serviceChargeC;
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter amtCollectC;
        private DevExpress.XtraReports.Parameters.Parameter cashPayA;
        private DevExpress.XtraReports.Parameters.Parameter cashPayC;
        private DevExpress.XtraReports.Parameters.Parameter creditcardA;
        private DevExpress.XtraReports.Parameters.Parameter creditcardC;
        private DevExpress.XtraReports.Parameters.Parameter checkA;
        private DevExpress.XtraReports.Parameters.Parameter checkC;
        /// <summary>
        /// amtPayA and amtPayC are split by two label fields but still form a pair like the ones
        /// above.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amtPayA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.Parameters.Parameter amtPayC;
        /// <summary>
        /// giftRedeemA pairs with giftRedeemN rather than a C-suffixed field. A third gift field,
        /// giftRedeemT, is declared further down among the label fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemA;
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemN;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        /// <summary>
        /// voidTotalA and voidTotalC follow the same A/C pairing as the sales figures.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter voidTotalA;
        private DevExpress.XtraReports.Parameters.Parameter voidTotalC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        /// <summary>
        /// Here the payment figures gain T and R variants: cashPayT/cashPayR,
        /// creditcardT/creditcardR, checkT/checkR and amtPayT/amtPayR. These sit beside the A and C
        /// fields above, so cash, for example, has four separate parameters: cashPayA, cashPayC,
        /// cashPayT and cashPayR.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cashPayT;
        private DevExpress.XtraReports.Parameters.Parameter creditcardT;
        private DevExpress.XtraReports.Parameters.Parameter checkT;
        private DevExpress.XtraReports.Parameters.Parameter cashPayR;
        private DevExpress.XtraReports.Parameters.Parameter creditcardR;
        private DevExpress.XtraReports.Parameters.Parameter checkR;
        private DevExpress.XtraReports.Parameters.Parameter amtPayT;
        private DevExpress.XtraReports.Parameters.Parameter amtPayR;
        /// <summary>
        /// amtCollectA2 is a separate parameter from amtCollectA. Setting one leaves the other
        /// unchanged.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        /// <summary>
        /// otherA, otherT and otherR carry the same A/T/R suffixes as the cash, credit card and
        /// check fields just above.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter otherA;
        private DevExpress.XtraReports.Parameters.Parameter otherT;
        private DevExpress.XtraReports.Parameters.Parameter otherR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        /// <summary>
        /// Other payment methods use exactly four fixed slots, each a Name parameter and an amount
        /// parameter (otherPay1Name/otherPay1A through otherPay4Name/otherPay4A). Showing a fifth
        /// method takes a new parameter pair and a new label pair; nothing here lists them
        /// dynamically.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter otherPay1Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay1A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay2Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay2A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay3Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay3A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay4Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay4A;
        /// <summary>
        /// The eight xrOtherPay labels mirror the four slots, one Name label and one Amt label per
        /// slot, so each slot number appears in four fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay1Amt;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay1Name;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay4Amt;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay3Amt;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay2Amt;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay4Name;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay3Name;
        private DevExpress.XtraReports.UI.XRLabel xrOtherPay2Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemT;
        /// <summary>
        /// xrNoOfInvoices and xrNoOfCustomers are the labels named after the noOfInvoices and
        /// noOfCustomers parameters declared a few fields below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrNoOfInvoices;
        private DevExpress.XtraReports.UI.XRLabel xrNoOfCustomers;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.Parameters.Parameter noOfCustomers;
        private DevExpress.XtraReports.Parameters.Parameter noOfInvoices;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        /// <summary>
        /// aveTicketAmount is a parameter, not a value computed in this class. Whatever the caller
        /// passes is the figure available to the report.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter aveTicketAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        /// <summary>
        /// The self* parameters form a second block of sales figures beside the A/C fields. They
        /// cover gross, net, tax and amount collected. grandTotalA follows them, and selfTipA is
        /// declared later.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfNetSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfTaxA;
        private DevExpress.XtraReports.Parameters.Parameter selfAmtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// The selfPos* parameters form a third block with the same four figures: amount collected,
        /// gross, net and tax. Cash and credit card amounts follow them at the next parameter
        /// group.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosAmtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosNetSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosTaxA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        /// <summary>
        /// Five order-type totals each have a label here and a matching parameter below:
        /// xrTotalDining with totalDining, and likewise for Takeout, Quick, Delivery and Bar.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTotalDining;
        private DevExpress.XtraReports.UI.XRLabel xrTotalTakeout;
        private DevExpress.XtraReports.UI.XRLabel xrTotalQuick;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrTotalDelivery;
        private DevExpress.XtraReports.UI.XRLabel xrTotalBar;
        /// <summary>
        /// Each total* parameter is the counterpart of the xrTotal label with the same stem.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter totalDining;
        private DevExpress.XtraReports.Parameters.Parameter totalTakeout;
        private DevExpress.XtraReports.Parameters.Parameter totalQuick;
        private DevExpress.XtraReports.Parameters.Parameter totalDelivery;
        private DevExpress.XtraReports.Parameters.Parameter totalBar;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.Parameters.Parameter selfTipA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        /// <summary>
        /// cashPayTotal, creditcardPayTotal, checkPayTotal and otherPayTotal are separate from the
        /// A/C/T/R payment fields above. payGrandTotal, declared after the next labels, belongs
        /// with them. The report does no arithmetic in the constructor, so these totals are only as
        /// consistent as the values the caller sets.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter creditcardPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter checkPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter otherPayTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.Parameters.Parameter payGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        /// <summary>
        /// grandTotalTip, grandTotalRefund and grandTotalTotal are grand-total parameters alongside
        /// grandTotalA and payGrandTotal. No relation between them is enforced here.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTip;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalRefund;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        /// <summary>
        /// payoutTotal is a single parameter with no A/C or T/R counterpart.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter payoutTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        /// <summary>
        /// netTotalA has no C partner, unlike netSalesA, which pairs with netsalesC.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter netTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        /// <summary>
        /// selfPosCashPayT/selfPosCashPayTotal and selfPosCreditcardPayT/selfPosCreditcardPayTotal
        /// extend the selfPosCashPayA and selfPosCreditcardPayA fields with the T and Total
        /// suffixes used elsewhere.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayTotal;
        /// <summary>
        /// selfGrossSalesTotal and selfGrossSalesTip extend selfGrossSalesA. They are distinct
        /// parameters, so each must be set on its own.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesTotal;
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesTip;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;

        /// <summary>
        /// Kinds is an ordinary int with no validation and a default of zero. Nothing in this class
        /// reads it, so changing it has no effect on the report here.
        /// </summary>
        public int Kinds { get; set; }

        /// <summary>
        /// </summary>
        public SalesSummaryOthersSelfOrderNew()
        {
            // Every field above starts as null, and this call is the constructor's only step. Code
            // that reads or writes a parameter or label must therefore run on a constructed
            // instance.
            InitializeComponent();
        }
    }
}
