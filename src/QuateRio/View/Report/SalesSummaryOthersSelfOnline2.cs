/*
 * Defines a DevExpress XtraReport for a sales summary. Its members are the report's layout
 * controls (margin, header and detail bands, labels and lines), a large set of report Parameter
 * fields, and an integer Kinds property. The constructor's only step is calling
 * InitializeComponent. None of the fields is assigned anywhere else in this class, so each stays
 * null until that call runs. No member declared here computes totals; figures reach the report
 * only as parameter values.
 */
using QuateRio.Model;
using System.ComponentModel;

using System.Resources;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;


namespace QuateRio.View.Report
{
    /// <summary>
    /// Sales Summary (others, self, other online) version 2
    /// </summary>
    public partial class SalesSummaryOthersSelfOnline2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the IContainer that designer-style component code conventionally disposes together
        /// with the report; the constructor never sets it directly.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The bands split the page into regions: top and bottom margins, a report header printed
        /// once, and a detail band repeated per data row. With no data source bound, a detail band
        /// prints once.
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
        /// Date parameters for the reporting range and print date. In XtraReports, a caller sets
        /// these through the report's Parameters collection before the document is created, and any
        /// label bound to them shows whatever value was set.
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
        private XRLabel xrLabel15;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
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
        private XRLabel xrLabel36;
        private XRLabel xrLabel34;
        private XRLabel xrLabel32;
        private XRLabel xrLabel30;
        private XRLabel xrLabel28;
        private XRLabel xrLabel26;
        private XRLabel xrLabel24;
        private XRLabel xrLabel22;
        /// <summary>
        /// These parameters come in pairs whose names differ only by an A or C suffix. Each pair is
        /// a separate Parameter, and setting one member of a pair does not affect the other.
        /// </summary>
        private Parameter grossSalesA;
        private Parameter grossSalesC;
        private Parameter refundA;
        private Parameter refundC;
        private Parameter discountA;
        private Parameter discountC;
        private Parameter netSalesA;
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
        private Parameter giftRedeemN;
        private XRLabel xrLabel49;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private Parameter voidTotalA;
        private Parameter voidTotalC;
        private XRLabel xrLabel59;
        private XRLabel xrLabel41;
        private XRLabel xrLabel53;
        private XRLabel xrLabel52;
        private XRLine xrLine5;
        /// <summary>
        /// Payment parameters with T and R suffixes extend the A and C pairs above. Any relation
        /// among their values is not enforced here, so the caller must supply consistent numbers.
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
        private XRLabel xrLabel61;
        private XRLabel xrLabel55;
        private XRLabel xrLabel39;
        private Parameter otherA;
        private Parameter otherT;
        private Parameter otherR;
        private XRLabel xrLabel63;
        /// <summary>
        /// Four name/amount parameter pairs, indexed 1 to 4. The name of each slot's label and its
        /// amount are passed separately, and nothing here checks that a name comes with a matching
        /// amount.
        /// </summary>
        private Parameter otherPay1Name;
        private Parameter otherPay1A;
        private Parameter otherPay2Name;
        private Parameter otherPay2A;
        private Parameter otherPay3Name;
        private Parameter otherPay3A;
        private Parameter otherPay4Name;
        private Parameter otherPay4A;
        /// <summary>
        /// Labels for the four extra payment slots. The field names follow the same 1 to 4
        /// numbering as the parameter pairs above.
        /// </summary>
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
        /// <summary>
        /// Labels for counts of invoices and customers, declared next to the noOfInvoices and
        /// noOfCustomers parameters further down.
        /// </summary>
        private XRLabel xrNoOfInvoices;
        private XRLabel xrNoOfCustomers;
        private XRLabel xrLabel69;
        private XRLabel xrLabel68;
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
        private XRLabel xrLabel72;
        /// <summary>
        /// Parameters with a self or selfPos prefix form a separate block of figures from the
        /// unprefixed ones. Each is an independent value that the caller sets.
        /// </summary>
        private Parameter selfGrossSalesA;
        private Parameter selfNetSalesA;
        private Parameter selfTaxA;
        private Parameter selfAmtCollectA;
        private Parameter grandTotalA;
        private XRLabel xrLabel9;
        private Parameter selfPosAmtCollectA;
        private Parameter selfPosGrossSalesA;
        private Parameter selfPosNetSalesA;
        private Parameter selfPosTaxA;
        private XRLabel xrLabel37;
        private XRLabel xrLabel35;
        private XRLabel xrLabel33;
        private XRLabel xrLabel31;
        private Parameter selfPosCashPayA;
        private Parameter selfPosCreditcardPayA;
        private XRLabel xrLabel29;
        private XRLabel xrLabel27;
        private XRLabel xrLabel25;
        private XRLabel xrLabel23;
        private XRLine xrLine2;
        /// <summary>
        /// Total parameters for the self block. They are supplied directly rather than summed from
        /// the parameters above, so they match those figures only if the caller makes them match.
        /// </summary>
        private Parameter selfGSTotalA;
        private Parameter selfNSTotalA;
        private Parameter selfTaxTotalA;
        private Parameter selfACTotalA;
        private XRLabel xrLabel76;
        private XRLabel xrLabel75;
        private XRLabel xrLabel74;
        private XRLabel xrLabel73;
        /// <summary>
        /// Total parameters for the online block, following the same pattern as the self totals.
        /// </summary>
        private Parameter onlineGSTotalA;
        private Parameter onlineNSTotalA;
        private Parameter onlineTaxTotalA;
        private Parameter onlineACTotalA;
        private XRLabel xrLabel86;
        private XRLabel xrLabel85;
        private XRLabel xrLabel84;
        private XRLabel xrLabel81;
        private XRLabel xrLabel82;
        private XRLabel xrLabel83;
        private Parameter onlinePosCashPayA;
        private Parameter onlinePosCreditcardPayA;
        private Parameter onlineGrossSalesA;
        /// <summary>
        /// Labels for totals split by bar, delivery, quick, takeout and dining, each paired by name
        /// with a total parameter declared below.
        /// </summary>
        private XRLabel xrTotalBar;
        private XRLabel xrTotalDelivery;
        private XRLabel xrLabel87;
        private XRLabel xrLabel88;
        private XRLabel xrTotalQuick;
        private XRLabel xrTotalTakeout;
        private XRLabel xrTotalDining;
        private XRLabel xrLabel89;
        private XRLabel xrLabel90;
        private XRLabel xrLabel91;
        private Parameter totalDining;
        private Parameter totalTakeout;
        private Parameter totalQuick;
        private Parameter totalDelivery;
        private Parameter totalBar;
        private Parameter selfTipTotalA;
        private XRLabel xrLabel62;
        private XRLabel xrLabel60;
        private XRLabel xrLabel58;
        private XRLabel xrLabel57;
        private XRLabel xrLabel56;
        private XRLabel xrLabel92;
        private XRLabel xrLabel54;
        /// <summary>
        /// Payment totals and a grand total, all passed in as parameters rather than derived inside
        /// this class.
        /// </summary>
        private Parameter cashPayTotal;
        private Parameter creditcardPayTotal;
        private Parameter checkPayTotal;
        private Parameter otherPayTotal;
        private Parameter payGrandTotal;

        /// <summary>
        /// Public integer setting on the report. Nothing in this class reads it, so its effect
        /// depends entirely on code elsewhere that consults it.
        /// </summary>
        public int Kinds { get; set; }

        /// <summary>
        /// Creates the report with its layout and parameters in place. Parameter values must be
        /// assigned after construction.
        /// </summary>
        public SalesSummaryOthersSelfOnline2()
        {
            // Must run before any field is used, because every control, band and parameter field
            // is null until this call runs.
            InitializeComponent();
        }

    }
}
