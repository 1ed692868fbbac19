/*
 * Defines a DevExpress XtraReport subclass whose layout is made of margin, header and detail bands
 * holding labels and lines, with the figures it shows supplied through many named Parameter
 * objects. Data flows one way: a caller creates the report, fills the parameters, then previews,
 * prints or exports it, and the report engine reads the parameter values while rendering the
 * bands. The constructor runs InitializeComponent before anything else, and every band, control
 * and parameter field here stays null until something assigns it. The public Kinds integer is the
 * one value kept outside the DevExpress component model.
 */
using System.ComponentModel;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline20NewKD : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for designer-created components; it is declared without an initializer, so it
        /// holds null until it is assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The top and bottom margin bands are repeated on every rendered page, so anything placed
        /// in them appears once per page rather than once per report.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// The detail band prints once per row of the report's data source; when no data source is
        /// bound it prints a single time, so figures fed only by parameters appear exactly once.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The report header band prints once, at the start of the first page, before any detail
        /// output.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Numbered XRLabel fields are plain text controls; their numbers carry no order, so a
        /// label's role is known only from the band it is placed in and the text or expression it
        /// is given.
        /// </summary>
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private XRLabel xrLabel4;
        /// <summary>
        /// fromDate and toDate are the range parameters, with reportDate as a separate value; the
        /// code applies no ordering check between them, so a from value later than the to value is
        /// accepted as is.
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
        /// <summary>
        /// XRLine controls only draw separators between label groups and hold no data.
        /// </summary>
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
        /// Sales figures are declared as parameter pairs sharing a stem and differing only in the
        /// last letter (A and C here); each member of a pair is an independent Parameter, so
        /// setting one never changes the other.
        /// </summary>
        private Parameter grossSalesA;
        private Parameter grossSalesC;
        private Parameter refundA;
        private Parameter refundC;
        private Parameter discountA;
        private Parameter discountC;
        private Parameter netSalesA;
        /// <summary>
        /// Field names are case sensitive, so netsalesC is a different identifier from any
        /// netSales-spelled field; code that refers to it must use this exact spelling.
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
        /// giftRedeemN is paired with giftRedeemA, and giftRedeemT appears further down, so the
        /// gift-redeem stem has three separate values rather than an A/C pair.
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
        /// The cashPay, creditcard, check and amtPay stems each gain T and R members here, so each
        /// of those stems has up to four parameters (A, C, T, R) that must all be filled for a
        /// complete report.
        /// </summary>
        private Parameter cashPayT;
        private Parameter creditcardT;
        private Parameter checkT;
        private Parameter cashPayR;
        private Parameter creditcardR;
        private Parameter checkR;
        private Parameter amtPayT;
        private Parameter amtPayR;
        /// <summary>
        /// amtCollectA2 is a separate parameter from amtCollectA; both exist side by side, and
        /// filling one leaves the other at its own value.
        /// </summary>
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
        /// The otherPay slots come as four fixed Name/A parameter pairs, so at most four named
        /// other-payment lines can be shown; a fifth entry has no parameter to go into.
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
        /// These eight labels mirror the four otherPay Name/A parameter pairs one to one, a name
        /// label and an amount label for each slot.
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
        private XRLabel xrNoOfInvoices;
        private XRLabel xrNoOfCustomers;
        private XRLabel xrLabel69;
        private XRLabel xrLabel68;
        /// <summary>
        /// noOfCustomers and noOfInvoices sit beside the two dedicated labels xrNoOfCustomers and
        /// xrNoOfInvoices declared just above.
        /// </summary>
        private Parameter noOfCustomers;
        private Parameter noOfInvoices;
        private XRLabel xrLabel70;
        private XRLabel xrLabel71;
        /// <summary>
        /// aveTicketAmount is a parameter in its own right; nothing in this class computes it from
        /// other fields, so whoever fills the parameters must supply it already worked out.
        /// </summary>
        private Parameter aveTicketAmount;
        private XRLabel xrLabel80;
        private XRLabel xrLabel79;
        private XRLine xrLine7;
        private XRLabel xrLabel78;
        private XRLabel xrLabel77;
        private XRLabel xrLabel72;
        /// <summary>
        /// The self-prefixed parameters form their own group, with selfPos members for the
        /// POS-prefixed variants; they are separate objects from the unprefixed sales parameters
        /// above.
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
        private Parameter selfPosCashPayA;
        private Parameter selfPosCreditcardPayA;
        private XRLabel xrLabel29;
        private XRLabel xrLabel27;
        private XRLabel xrLabel25;
        private Parameter selfGSTotalA;
        private Parameter selfNSTotalA;
        private Parameter selfTaxTotalA;
        private Parameter selfACTotalA;
        private XRLabel xrLabel75;
        private XRLabel xrLabel74;
        private XRLabel xrLabel73;
        /// <summary>
        /// The online-prefixed totals mirror the self totals stem for stem (GS, NS, Tax, AC),
        /// giving the two groups the same shape.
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
        /// <summary>
        /// These five parameters pair with the xrTotalDining, xrTotalTakeout, xrTotalQuick,
        /// xrTotalDelivery and xrTotalBar labels declared just above.
        /// </summary>
        private Parameter totalDining;
        private Parameter totalTakeout;
        private Parameter totalQuick;
        private Parameter totalDelivery;
        private Parameter totalBar;
        private XRLabel xrLabel92;
        private Parameter selfTipTotalA;
        private XRLabel xrLabel93;
        private Parameter cashPayTotal;
        private Parameter creditcardPayTotal;
        private Parameter checkPayTotal;
        private XRLabel xrLabel94;
        /// <summary>
        /// payGrandTotal and the grandTotal-prefixed parameters are stored values like all others;
        /// no code here sums the per-method totals into them.
        /// </summary>
        private Parameter payGrandTotal;
        private XRLabel xrLabel98;
        private XRLabel xrLabel97;
        private XRLabel xrLabel96;
        private XRLabel xrLabel95;
        private Parameter otherPayTotal;
        private XRLabel xrLabel101;
        private XRLabel xrLabel100;
        private XRLabel xrLabel99;
        private Parameter grandTotalTip;
        private Parameter grandTotalRefund;
        private Parameter grandTotalTotal;
        private XRLabel xrLabel102;
        private Parameter onlineTipTotalA;
        private XRLabel xrLabel103;
        private XRLabel xrLabel113;
        private XRLabel xrLabel112;
        private XRLabel xrLabel111;
        private XRLabel xrLabel110;
        private XRLabel xrLabel109;
        private XRLabel xrLabel108;
        private XRLabel xrLabel107;
        private XRLabel xrLabel106;
        private XRLabel xrLabel105;
        private XRLabel xrLabel104;
        private Parameter onlineRefundTotalA;
        private Parameter onlinePosCashTipA;
        private Parameter onlinePosCreditcardTipA;
        /// <summary>
        /// The online group splits tips, refunds and totals three ways (onlinePosCash,
        /// onlinePosCredit, onlineKitchen), giving nine related parameters over these declarations.
        /// </summary>
        private Parameter onlineKitchenCreditcardTip;
        private Parameter onlinePosCashRefundA;
        private Parameter onlinePosCreditcardRefundA;
        private Parameter onlineKitchenCreditcardRefund;
        private Parameter onlinePosCashTotal;
        private Parameter onlinePosCreditTotal;
        private Parameter onlineKitchenTotal;
        private XRLabel xrLabel114;
        private Parameter onlineDiscountTotalA;
        private XRLabel xrLabel119;
        private XRLabel xrLabel117;
        private XRLabel xrLabel116;
        private XRLabel xrLabel115;
        private Parameter payoutTotal;
        private XRLabel xrLabel26;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel15;
        private Parameter netTotalA;
        private XRLabel xrLabel23;
        private Parameter selfPosCashPayT;
        private Parameter selfPosCashPayTotal;
        private Parameter selfPosCreditcardPayT;
        private Parameter selfPosCreditcardPayTotal;
        private XRLabel xrLabel120;
        private Parameter selfGrossSalesTotal;
        private XRLabel xrLabel121;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private Parameter giftcardSold;
        private XRLine xrLine2;
        private XRLabel xrLabel35;
        private XRLabel xrLabel33;
        private XRLabel xrLabel36;
        private Parameter totalCreditCardCombined;
        private XRLabel xrLabel76;
        private Parameter onlineNetTotalA;
        private XRLabel xrLabel37;
        private XRLabel xrLabel118;
        private Parameter selfNetTotalA;
        private XRLabel xrLabel122;
        private Parameter totalTaxCombined;
        private XRLabel xrlTotal;
        private XRLabel lTotalPOS;
        private XRLabel xrLabel142;
        private XRLabel xrLabel141;
        private XRLabel xrLabel140;
        private XRLabel xrLabel139;
        private XRLabel xrLabel138;
        private XRLabel xrLabel137;
        private XRLabel xrLabel136;
        private XRLabel xrLabel135;
        private XRLabel xrLabel134;
        private XRLabel xrLabel133;
        private XRLabel xrLabel132;
        private XRLabel xrLabel131;
        private XRLabel xrLabel130;
        private XRLabel xrLabel129;
        private XRLabel xrLabel128;
        private XRLabel xrLabel127;
        private XRLabel xrLabel126;
        private XRLabel xrLabel125;
        private XRLabel xrLabel124;
        private XRLabel xrLabel123;
        /// <summary>
        /// The uber, door, grub and otherOnline stems each have GrossSalesA, CreditcardTip,
        /// CreditcardRefund and Total members; the grub refund value is split between
        /// CreditcardRefund and grubCreditcardRefund, which are distinct fields.
        /// </summary>
        private Parameter uberGrossSalesA;
        private Parameter uberCreditcardTip;
        private Parameter uberCreditcardRefund;
        private Parameter uberTotal;
        private Parameter doorGrossSalesA;
        private Parameter doorCreditcardTip;
        private Parameter doorCreditcardRefund;
        private Parameter doorTotal;
        private Parameter grubGrossSalesA;
        private Parameter grubCreditcardTip;
        private Parameter CreditcardRefund;
        private Parameter grubTotal;
        private Parameter otherOnlineGrossSalesA;
        private Parameter otherOnlineCreditcardTip;
        private Parameter otherOnlineCreditcardRefund;
        private Parameter otherOnlineTotal;
        private Parameter grubCreditcardRefund;
        /// <summary>
        /// Total labels come in l-prefixed and xrl-prefixed forms (lTotalOnline with
        /// xrlTotalOnline, lTotalKiosk with xrlTotalKiosk); each name is its own control.
        /// </summary>
        private XRLabel lTotalOnline;
        private XRLabel xrlTotalOnline;
        private XRLabel lTotal;
        private XRLabel xrlTotal3;
        private XRLabel lTotalKiosk;
        private XRLabel xrlTotalKiosk;
        private XRLabel xrlTotal2;
        private XRLabel lTotalPOSOnline;
        private XRLabel xrLabel157;
        private XRLabel xrLabel156;
        private XRLabel xrLabel155;
        private XRLabel xrLabel154;
        private XRLabel xrLabel153;
        private XRLabel xrLabel152;
        private XRLabel xrLabel151;
        private XRLabel xrLabel150;
        private XRLabel xrLabel149;
        private XRLabel xrLabel148;
        private XRLabel xrLabel147;
        private XRLabel xrLabel146;
        private XRLabel xrLabel145;
        private XRLabel xrLabel144;
        private XRLabel xrLabel143;
        /// <summary>
        /// The kd parameters cover three groups (kdPickup, kdDelivery, kdFD/kdFirstDelivery), each
        /// with gross sales, tip, refund, total and a surcharge value, for fifteen parameters over
        /// these declarations.
        /// </summary>
        private Parameter kdPickupGrossSalesA;
        private Parameter kdPickupCreditcardTip;
        private Parameter kdPickupCreditcardRefund;
        private Parameter kdPickupTotal;
        private Parameter kdDeliveryTotal;
        private Parameter kdDeliveryCreditcardRefund;
        private Parameter kdDeliveryCreditcardTip;
        private Parameter kdDeliveryGrossSalesA;
        private Parameter kdFirstDeliveryTotal;
        private Parameter kdFDCreditcardRefund;
        private Parameter kdFDCreditcardTip;
        private Parameter kdFDGrossSalesA;
        private Parameter kdDeliverySurcharge;
        /// <summary>
        /// kdFDSurchage is spelled without the r found in the other surcharge fields, so any
        /// reference to it must use this exact spelling.
        /// </summary>
        private Parameter kdFDSurchage;
        private Parameter kdPickupSurcharge;
        private XRLabel xrLabel159;
        private XRLabel xrLabel158;
        /// <summary>
        /// feesA and selfRefundA are single parameters without the C or T companions that many
        /// other stems have.
        /// </summary>
        private Parameter feesA;
        private XRLabel xrLabel160;
        private Parameter selfRefundA;
        private XRLabel xrLabel161;

        /// <summary>
        /// Kinds is a plain auto-property that starts at 0 and takes any int a caller assigns; this
        /// class applies no range check to it.
        /// </summary>
        public int Kinds { get; set; } = 0;
        /// <summary>
        /// Takes no arguments, so every figure must be supplied through the parameters after
        /// construction rather than through the constructor.
        /// </summary>
        public SalesSummaryOthersSelfOnline20NewKD()
        {
            // Runs first and alone; touching a band, label or parameter field before this call
            // would find null.
            InitializeComponent();
        }

    }
}
