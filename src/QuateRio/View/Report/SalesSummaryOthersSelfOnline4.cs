/*
 * Defines a DevExpress XtraReport that lays out one summary from a fixed set of bands, labels,
 * lines and parameters. The parameters carry the report's figures and dates, and the labels
 * display text on the printed page. The constructor only calls InitializeComponent, and every
 * control and parameter field is reached through that step. A public Kinds integer is the only
 * member outside the layout and parameter fields, and it is independent of them. None of the
 * fields has an initializer, so each stays null until something assigns it.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline4 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// An IContainer from System.ComponentModel; disposing a container disposes every component
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Margin bands print inside the page's top and bottom margins on every page, so content
        /// placed here repeats per page.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A DetailBand prints once per row of the report's data source, or a single time when
        /// there is no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report, before the first detail
        /// output.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// The numbered labels carry no role in their names; tell them apart by their Text,
        /// expression bindings and positions. Declaration order has no effect on where a control
        /// prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// A Parameter holds a typed Value. Report expressions and the Parameters collection find a
        /// parameter by its Name property, which need not equal this field name.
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
        /// <summary>
        /// XRLine controls draw rules between label rows and hold no data.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// From here, many parameters come in pairs with a shared stem and the suffixes A and C.
        /// Adding or removing a stem means handling both members of the pair and any label bound to
        /// either one.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter grossSalesC;
        private DevExpress.XtraReports.Parameters.Parameter refundA;
        private DevExpress.XtraReports.Parameters.Parameter refundC;
        private DevExpress.XtraReports.Parameters.Parameter discountA;
        private DevExpress.XtraReports.Parameters.Parameter discountC;
        private DevExpress.XtraReports.Parameters.Parameter netSalesA;
        /// <summary>
        /// Spelled netsalesC with a lower-case s, unlike netSalesA. C# identifiers and
        /// parameter-name lookups are case-sensitive, so references must use this exact spelling.
        /// </summary>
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
        /// The gift redeem stem uses the suffixes A and N here, and T further down, rather than the
        /// A and C pairing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemN;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        /// <summary>
        /// A further A and C pair, following the same pattern as the stems above it.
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
        /// cashPay, creditcard, check and amtPay each have four parameters, suffixed A, C, T and R.
        /// The T and R members are declared here, and the A and C members appear earlier.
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
        /// amtCollectA2 is a separate Parameter object from amtCollectA. Assigning a Value to one
        /// leaves the other unchanged.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        /// <summary>
        /// The other stem has A, T and R members but no C member.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter otherA;
        private DevExpress.XtraReports.Parameters.Parameter otherT;
        private DevExpress.XtraReports.Parameters.Parameter otherR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        /// <summary>
        /// Four numbered slots, each a Name parameter paired with an A parameter. By name, they
        /// line up with the xrOtherPay1 to xrOtherPay4 Name and Amt labels. A fifth slot would need
        /// both a new parameter pair and a new label pair.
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
        /// Declared in the order 1, 1, 4, 3, 2. Match each label to its slot by the number in its
        /// name, not by its position in this list.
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
        /// <summary>
        /// The T member of the gift redeem stem, declared apart from its A and N members.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemT;
        /// <summary>
        /// Labels named for the invoice and customer counts. The matching count parameters are
        /// declared just below them in the opposite order.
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
        /// Holds whatever value is assigned to it. Nothing in this class derives it from
        /// noOfInvoices or any other parameter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter aveTicketAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        /// <summary>
        /// The self stems GrossSales, NetSales, Tax and AmtCollect each carry only the A suffix.
        /// The selfPos group below repeats the same four stems.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfNetSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfTaxA;
        private DevExpress.XtraReports.Parameters.Parameter selfAmtCollectA;
        /// <summary>
        /// A single grand total parameter with the A suffix. It is separate from the grandTotalTip,
        /// grandTotalRefund and grandTotalTotal parameters declared later.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grandTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// The selfPos counterparts of the four self stems, declared in a different order:
        /// AmtCollect, GrossSales, NetSales and Tax.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosAmtCollectA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosNetSalesA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosTaxA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        /// <summary>
        /// Cash and credit card members of the selfPos group. It has no check member, unlike the
        /// four-suffix payment stems above.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayA;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Four self totals using the short stems GS, NS, Tax and AC. The online group below uses
        /// the same four stems.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfNSTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfTaxTotalA;
        private DevExpress.XtraReports.Parameters.Parameter selfACTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        /// <summary>
        /// The online counterparts of the four self totals, with the same stems and A suffix.
        /// </summary>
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
        /// The online stems include separate cash and credit card parameters, and a gross sales
        /// parameter outside the totals group.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashPayA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardPayA;
        private DevExpress.XtraReports.Parameters.Parameter onlineGrossSalesA;
        /// <summary>
        /// Five total labels named Bar, Delivery, Quick, Takeout and Dining, with unnamed labels
        /// declared among them. They match by stem the five total parameters declared below.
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
        /// <summary>
        /// Five parameters whose stems match the five xrTotal labels above. Dining, Takeout, Quick,
        /// Delivery and Bar must keep the same spellings in both groups.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter totalDining;
        private DevExpress.XtraReports.Parameters.Parameter totalTakeout;
        private DevExpress.XtraReports.Parameters.Parameter totalQuick;
        private DevExpress.XtraReports.Parameters.Parameter totalDelivery;
        private DevExpress.XtraReports.Parameters.Parameter totalBar;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        /// <summary>
        /// The tip total for the self group. Its online counterpart, onlineTipTotalA, is declared
        /// further down.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfTipTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        /// <summary>
        /// Payment totals by method: cash, credit card and check. otherPayTotal and payGrandTotal
        /// are declared separately near them.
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
        /// <summary>
        /// The total for the other-payment group, separate from the four numbered otherPay slots.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter otherPayTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        /// <summary>
        /// Three grand total parameters for tip, refund and total. They are distinct from
        /// grandTotalA.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTip;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalRefund;
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        /// <summary>
        /// The tip total for the online group. It sits next to the self group's selfTipTotalA in
        /// naming but not in placement.
        /// </summary>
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
        /// Online refund, tip and per-channel totals, split into cash, credit card and kitchen
        /// parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlineRefundTotalA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashTipA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardTipA;
        /// <summary>
        /// The onlineKitchen parameters, unlike most online parameters, have no A suffix. Lookups
        /// must use the names exactly as they stand.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashRefundA;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardRefundA;
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenCreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashTotal;
        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditTotal;
        private DevExpress.XtraReports.Parameters.Parameter onlineKitchenTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        /// <summary>
        /// The online discount total. It has no self counterpart among the fields declared here.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter onlineDiscountTotalA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        /// <summary>
        /// A standalone payout total with no suffix and no paired parameter.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter payoutTotal;

        /// <summary>
        /// An auto-property with a public getter and setter. It starts at 0 until assigned, and no
        /// other member of this class reads or writes it.
        /// </summary>
        public int Kinds { get; set; }
        /// <summary>
        /// The only constructor, and it takes no arguments. A caller gets a report whose fields are
        /// whatever InitializeComponent leaves in them.
        /// </summary>
        public SalesSummaryOthersSelfOnline4()
        {
            // Every band, label, line and parameter field is reached through this call. Code that
            // reads those fields, or sets parameter values, must run after construction.
            InitializeComponent();
        }
    }
}
