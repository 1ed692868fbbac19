/*
 * Declares a DevExpress report type made up of fields: four bands, many XRLabel and XRLine
 * controls, and a large set of report Parameter objects whose names cover sales, refunds, tax,
 * tips, payment kinds, self and online totals, and order-type totals. The only executable code is
 * the parameterless constructor, which calls InitializeComponent. None of the control or parameter
 * fields has an initializer, so each one is null until something assigns it. Kinds is a plain
 * settable integer with no logic attached to it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace QuateRio.View.Report
{
    /// <summary>
    /// Summary description for SalesSummaryOthersSelfOnlineNew.
    /// </summary>
    public partial class SalesSummaryOthersSelfOnlineNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Auto-property with no validation or side effects, so it accepts any int, negative values
        /// included. It is 0 on a new instance until a caller sets it.
        /// </summary>
        public int Kinds { get; set; }
        /// <summary>
        /// Explicitly null. It holds a container only after something assigns one, so any code that
        /// uses it must allow for the null case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Margin bands fill the top and bottom page margins and print on every generated page,
        /// unlike the report header.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A DetailBand prints once for each row of the report's data source, or a single time when
        /// the report has no data source. Controls placed in it repeat along with the data.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the document, before the first detail
        /// band.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// XRLabel controls display text, either fixed or bound through an expression. The numbered
        /// fields are not declared in numeric order (xrLabel6 comes before xrLabel4), so find a
        /// label by its name rather than by its position here.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// A Parameter holds a named value for the report. Once it is in the report's Parameters
        /// collection, label expressions can reference it, and a visible one is requested in the
        /// preview's parameter panel. Declaring the field alone does neither.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter fromDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// toDate is declared apart from fromDate, with two labels between them. Field order has no
        /// effect on how the report uses either one.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter toDate;
        private DevExpress.XtraReports.Parameters.Parameter reportDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// XRLine draws a straight divider. It has no text of its own and nothing to bind.
        /// </summary>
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
        /// From here on, parameters mostly come in pairs whose names end in A and C, such as
        /// grossSalesA and grossSalesC. netsalesC differs in case from netSalesA, and C# names are
        /// case-sensitive, so refer to it by its exact spelling.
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
        private DevExpress.XtraReports.Parameters.Parameter amtPayA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.Parameters.Parameter amtPayC;
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemA;
        /// <summary>
        /// giftRedeemA is paired with giftRedeemN rather than a C-suffixed name, so the A/C pairing
        /// cannot be assumed for every parameter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemN;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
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
        /// cashPay, creditcard, check and amtPay each get a T and an R parameter here. The same
        /// pair appears later for other, as otherT and otherR.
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
        /// amtCollectA2 is a separate Parameter from amtCollectA, not an alias of it. Assigning one
        /// leaves the other unchanged.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.Parameters.Parameter otherA;
        private DevExpress.XtraReports.Parameters.Parameter otherT;
        private DevExpress.XtraReports.Parameters.Parameter otherR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        /// <summary>
        /// Four numbered sets follow, each made up of a Name parameter and an A parameter. Below
        /// them are four xrOtherPayNName labels and four xrOtherPayNAmt labels, and the numbers 1
        /// to 4 line up across the parameters and the labels.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter otherPay1Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay1A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay2Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay2A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay3Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay3A;
        private DevExpress.XtraReports.Parameters.Parameter otherPay4Name;
        private DevExpress.XtraReports.Parameters.Parameter otherPay4A;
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
        /// <summary>
        /// giftRedeemT is a third gift-redeem parameter, alongside giftRedeemA and giftRedeemN
        /// declared earlier.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemT;
        /// <summary>
        /// xrNoOfInvoices and xrNoOfCustomers share their names with the noOfInvoices and
        /// noOfCustomers parameters below. Matching names do not bind a label to a parameter; that
        /// takes an expression on the label.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrNoOfInvoices;
        private DevExpress.XtraReports.UI.XRLabel xrNoOfCustomers;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.Parameters.Parameter noOfCustomers;
        private DevExpress.XtraReports.Parameters.Parameter noOfInvoices;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.Parameters.Parameter aveTicketAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        /// <summary>
        /// Self values come in two sets of separate fields. One uses the self prefix
        /// (selfGrossSalesA, selfNetSalesA, selfTaxA, selfAmtCollectA), and the other uses selfPos
        /// (selfPosGrossSalesA, selfPosNetSalesA, selfPosTaxA, selfPosAmtCollectA).
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfNetSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfTaxA;
        private DevExpress.XtraReports.Parameters.Parameter selfAmtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        /// <summary>
        /// selfGSTotalA, selfNSTotalA, selfTaxTotalA and selfACTotalA form a set of four. The
        /// online side repeats the set at onlineGSTotalA through onlineACTotalA.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfNSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfTaxTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfACTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.Parameters.Parameter onlineGSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter onlineNSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter onlineTaxTotalA;
        private DevExpress.XtraReports.Parameters.Parameter onlineACTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        /// <summary>
        /// onlinePosCashPayA and onlinePosCreditcardPayA mirror selfPosCashPayA and
        /// selfPosCreditcardPayA, one cash and one credit card value per side.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashPayA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardPayA;
        private DevExpress.XtraReports.Parameters.Parameter onlineGrossSalesA;
        /// <summary>
        /// Five order-type total labels are declared here, with five parameters of matching names
        /// at totalDining through totalBar. The two groups are declared in opposite order (labels
        /// start with Bar, parameters start with Dining), so match them by name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrTotalBar;
        private DevExpress.XtraReports.UI.XRLabel xrTotalDelivery;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        private DevExpress.XtraReports.UI.XRLabel xrLabel88;
        private DevExpress.XtraReports.UI.XRLabel xrTotalQuick;
        private DevExpress.XtraReports.UI.XRLabel xrTotalTakeout;
        private DevExpress.XtraReports.UI.XRLabel xrTotalDining;
        private DevExpress.XtraReports.UI.XRLabel xrLabel89;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        private DevExpress.XtraReports.Parameters.Parameter totalDining;
        private DevExpress.XtraReports.Parameters.Parameter totalTakeout;
        private DevExpress.XtraReports.Parameters.Parameter totalQuick;
        private DevExpress.XtraReports.Parameters.Parameter totalDelivery;
        private DevExpress.XtraReports.Parameters.Parameter totalBar;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.Parameters.Parameter selfTipTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        /// <summary>
        /// cashPayTotal, creditcardPayTotal and checkPayTotal are separate parameters, as are
        /// otherPayTotal and payGrandTotal declared further down. Each holds its own value
        /// independently.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter creditcardPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter checkPayTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.Parameters.Parameter payGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.Parameters.Parameter otherPayTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        /// <summary>
        /// grandTotalTip, grandTotalRefund and grandTotalTotal are separate fields from
        /// grandTotalA, which is declared earlier. Changing one does not change the others.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTip;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalRefund;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.Parameters.Parameter onlineTipTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        /// <summary>
        /// The online tip, refund and total parameters split three ways: onlinePosCash,
        /// onlinePosCreditcard and onlineKitchen. Only the two onlinePos tip and refund names end
        /// in A; onlineKitchenCreditcardTip and onlineKitchenCreditcardRefund do not, so check
        /// suffixes carefully when referring to them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlineRefundTotalA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashTipA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardTipA;
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashRefundA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardRefundA;
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenCreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashTotal;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditTotal;
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.Parameters.Parameter onlineDiscountTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        /// <summary>
        /// payoutTotal stands alone, with no A, C, T or R variant declared beside it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter payoutTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.Parameters.Parameter netTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        /// <summary>
        /// The selfPos cash and credit card values each have three parameters: the A one declared
        /// earlier, plus a T one and a Total one here. The three hold values independently of each
        /// other.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;

        /// <summary>
        /// The constructor takes no arguments. Kinds and every parameter value therefore have to be
        /// set on the instance after it has been constructed.
        /// </summary>
        public SalesSummaryOthersSelfOnlineNew()
        {
            // Runs before any other code can reach the instance. Every control, band and parameter
            // field above is null until it is assigned, so using a field that this call leaves
            // unset would throw a NullReferenceException.
            InitializeComponent();
        }
    }
}
