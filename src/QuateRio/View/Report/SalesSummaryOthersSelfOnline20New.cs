/*
 * Declares a DevExpress XtraReport subclass. Its body is almost all private fields for bands,
 * labels, lines and report parameters, plus one integer property and a constructor. The
 * constructor's single call to InitializeComponent is the only behaviour the class body runs, so
 * any layout, binding or value logic for the report is not carried by code in this body. The
 * parameter fields come in name families that share a stem and differ by suffix (A, C, T, R,
 * Total, Name), and several label groups are named to match them. Keep those spellings exactly
 * when referring to a field by name.
 */
namespace QuateRio.View.Report
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public partial class SalesSummaryOthersSelfOnline20New : XtraReport
    {
        /// <summary>
        /// A System.ComponentModel container disposes every component added to it when the
        /// container itself is disposed. Whatever is registered here shares that lifetime, so it
        /// should not be disposed separately.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// In XtraReports, the top and bottom margin bands take up the page margins and repeat on
        /// every printed page. Their heights set how much space is left at the top and bottom of
        /// each page.
        /// </summary>
        private TopMarginBand TopMargin;

        private BottomMarginBand BottomMargin;

        /// <summary>
        /// A DetailBand prints once for each row of the report's data source. With no data source
        /// bound, it prints once, which suits a summary whose values come from parameters.
        /// </summary>
        private DetailBand Detail;

        /// <summary>
        /// A ReportHeaderBand prints once, at the very start of the report, before the first detail
        /// band.
        /// </summary>
        private ReportHeaderBand ReportHeader;

        /// <summary>
        /// The numbered label fields are not declared in numeric order, and their numbers skip
        /// values. Find a control by its exact field name, not by its position in this list or by
        /// counting.
        /// </summary>
        private XRLabel xrLabel1;

        private XRLabel xrLabel2;

        private XRLabel xrLabel3;

        private XRLabel xrLabel6;

        private XRLabel xrLabel4;

        /// <summary>
        /// An XtraReports Parameter holds a single value in its object-typed Value property. Code
        /// that reads Value must cast it to the expected type, and a wrong cast fails at run time
        /// rather than at compile time.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter fromDate;

        private XRLabel xrLabel7;

        private XRLabel xrLabel5;

        private DevExpress.XtraReports.Parameters.Parameter toDate;

        /// <summary>
        /// reportDate is a separate parameter from the fromDate and toDate pair. Setting one of the
        /// three does not change the other two.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter reportDate;

        private XRLabel xrLabel10;

        private XRLabel xrLabel44;

        private XRLabel xrLabel11;

        private XRLabel xrLabel14;

        private XRLabel xrLabel8;

        /// <summary>
        /// An XRLine only draws a rule on the page. It shows no data and needs no binding.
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
        /// This stem-plus-suffix pattern starts here. The pairs grossSalesA/grossSalesC,
        /// refundA/refundC, discountA/discountC and so on each share a stem, and there are usually
        /// separate parameters for the A and C suffixes. Setting one member of a pair leaves the
        /// other unchanged.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grossSalesA;

        private DevExpress.XtraReports.Parameters.Parameter grossSalesC;

        private DevExpress.XtraReports.Parameters.Parameter refundA;

        private DevExpress.XtraReports.Parameters.Parameter refundC;

        private DevExpress.XtraReports.Parameters.Parameter discountA;

        private DevExpress.XtraReports.Parameters.Parameter discountC;

        private DevExpress.XtraReports.Parameters.Parameter netSalesA;

        /// <summary>
        /// This name is spelled netsalesC, with a lower-case s, unlike netSalesA. C# identifiers
        /// are case-sensitive, so refer to it with this exact casing.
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

        private XRLabel xrLabel48;

        private XRLabel xrLabel47;

        private DevExpress.XtraReports.Parameters.Parameter amtPayC;

        private DevExpress.XtraReports.Parameters.Parameter giftRedeemA;

        /// <summary>
        /// This partner of giftRedeemA ends in N rather than C. The same stem appears again as
        /// giftRedeemT further down, so that stem has three separate parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter giftRedeemN;

        private XRLabel xrLabel49;

        private XRLabel xrLabel51;

        private XRLabel xrLabel50;

        private DevExpress.XtraReports.Parameters.Parameter voidTotalA;

        private DevExpress.XtraReports.Parameters.Parameter voidTotalC;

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
        /// The T-suffixed and R-suffixed parameters repeat the payment stems cashPay, creditcard,
        /// checkPay's stem check and amtPay, and otherT/otherR follow the same pattern. Each is a
        /// separate parameter object, so each needs its own value.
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
        /// amtCollectA2 is a different parameter from amtCollectA. Despite the shared stem, the two
        /// do not share a value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter amtCollectA2;

        private XRLabel xrLabel43;

        private XRLabel xrLabel46;

        private XRLabel xrLabel62;

        private XRLabel xrLabel61;

        private XRLabel xrLabel55;

        private XRLabel xrLabel39;

        private DevExpress.XtraReports.Parameters.Parameter otherA;

        private DevExpress.XtraReports.Parameters.Parameter otherT;

        private DevExpress.XtraReports.Parameters.Parameter otherR;

        private XRLabel xrLabel63;

        /// <summary>
        /// Four numbered slots follow, each a Name parameter paired with an A parameter
        /// (otherPay1Name/otherPay1A through otherPay4Name/otherPay4A). Adding a fifth slot means
        /// adding both parameters and a matching label pair.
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
        /// The xrOtherPay labels mirror the four otherPay parameter slots by number, with one Name
        /// label and one Amt label per slot. Their declaration order here is not 1-to-4.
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

        private DevExpress.XtraReports.Parameters.Parameter giftRedeemT;

        /// <summary>
        /// This is an auto-property. It holds 0 until a caller assigns it, and it is the only
        /// public member besides the constructor.
        /// </summary>
        public int Kinds { get; set; }

        private XRLabel xrNoOfInvoices;

        private XRLabel xrNoOfCustomers;

        private XRLabel xrLabel69;

        private XRLabel xrLabel68;

        /// <summary>
        /// noOfCustomers and noOfInvoices sit beside the xrNoOfCustomers and xrNoOfInvoices labels
        /// declared just above. aveTicketAmount is a third, separate parameter, and nothing in this
        /// body calculates it from the other two.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter noOfCustomers;

        private DevExpress.XtraReports.Parameters.Parameter noOfInvoices;

        private XRLabel xrLabel70;

        private XRLabel xrLabel71;

        private DevExpress.XtraReports.Parameters.Parameter aveTicketAmount;

        private XRLabel xrLabel80;

        private XRLabel xrLabel79;

        private XRLine xrLine7;

        private XRLabel xrLabel78;

        private XRLabel xrLabel77;

        private XRLabel xrLabel72;

        /// <summary>
        /// The self-prefixed parameters form one group, and the selfPos-prefixed ones declared a
        /// little further down form another. A value set on a self parameter does not carry over to
        /// its selfPos counterpart.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesA;

        private DevExpress.XtraReports.Parameters.Parameter selfNetSalesA;

        private DevExpress.XtraReports.Parameters.Parameter selfTaxA;

        private DevExpress.XtraReports.Parameters.Parameter selfAmtCollectA;

        private DevExpress.XtraReports.Parameters.Parameter grandTotalA;

        private XRLabel xrLabel9;

        private DevExpress.XtraReports.Parameters.Parameter selfPosAmtCollectA;

        private DevExpress.XtraReports.Parameters.Parameter selfPosGrossSalesA;

        private DevExpress.XtraReports.Parameters.Parameter selfPosNetSalesA;

        private DevExpress.XtraReports.Parameters.Parameter selfPosTaxA;

        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayA;

        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayA;

        private XRLabel xrLabel29;

        private XRLabel xrLabel27;

        private XRLabel xrLabel25;

        /// <summary>
        /// These four self*TotalA parameters have online*TotalA counterparts with the same
        /// suffixes. A change to one group's set of totals usually needs the matching change in the
        /// other.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfGSTotalA;

        private DevExpress.XtraReports.Parameters.Parameter selfNSTotalA;

        private DevExpress.XtraReports.Parameters.Parameter selfTaxTotalA;

        private DevExpress.XtraReports.Parameters.Parameter selfACTotalA;

        private XRLabel xrLabel75;

        private XRLabel xrLabel74;

        private XRLabel xrLabel73;

        private DevExpress.XtraReports.Parameters.Parameter onlineGSTotalA;

        private DevExpress.XtraReports.Parameters.Parameter onlineNSTotalA;

        private DevExpress.XtraReports.Parameters.Parameter onlineTaxTotalA;

        private DevExpress.XtraReports.Parameters.Parameter onlineACTotalA;

        private XRLabel xrLabel86;

        private XRLabel xrLabel85;

        private XRLabel xrLabel84;

        private XRLabel xrLabel81;

        private XRLabel xrLabel82;

        private XRLabel xrLabel83;

        private DevExpress.XtraReports.Parameters.Parameter onlinePosCashPayA;

        private DevExpress.XtraReports.Parameters.Parameter onlinePosCreditcardPayA;

        private DevExpress.XtraReports.Parameters.Parameter onlineGrossSalesA;

        private XRLabel xrTotalBar;

        /// <summary>
        /// The five xrTotal labels (Dining, Takeout, Quick, Delivery, Bar) match the five total
        /// parameters declared just after them by suffix.
        /// </summary>
        private XRLabel xrTotalDelivery;

        private XRLabel xrLabel87;

        private XRLabel xrLabel88;

        private XRLabel xrTotalQuick;

        private XRLabel xrTotalTakeout;

        private XRLabel xrTotalDining;

        private XRLabel xrLabel89;

        private XRLabel xrLabel90;

        private XRLabel xrLabel91;

        private DevExpress.XtraReports.Parameters.Parameter totalDining;

        private DevExpress.XtraReports.Parameters.Parameter totalTakeout;

        private DevExpress.XtraReports.Parameters.Parameter totalQuick;

        private DevExpress.XtraReports.Parameters.Parameter totalDelivery;

        private DevExpress.XtraReports.Parameters.Parameter totalBar;

        private XRLabel xrLabel92;

        private DevExpress.XtraReports.Parameters.Parameter selfTipTotalA;

        private XRLabel xrLabel93;

        /// <summary>
        /// cashPayTotal, creditcardPayTotal and checkPayTotal are separate from cashPayT,
        /// creditcardT and checkT. The Total and T suffixes are distinct parameters, not aliases.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cashPayTotal;

        private DevExpress.XtraReports.Parameters.Parameter creditcardPayTotal;

        private DevExpress.XtraReports.Parameters.Parameter checkPayTotal;

        private XRLabel xrLabel94;

        private DevExpress.XtraReports.Parameters.Parameter payGrandTotal;

        private XRLabel xrLabel98;

        private XRLabel xrLabel97;

        private XRLabel xrLabel96;

        private XRLabel xrLabel95;

        private DevExpress.XtraReports.Parameters.Parameter otherPayTotal;

        private XRLabel xrLabel101;

        private XRLabel xrLabel100;

        private XRLabel xrLabel99;

        /// <summary>
        /// The grandTotal parameters for Tip, Refund and Total, along with grandTotalA declared
        /// earlier, are each independent values. No code in this body derives one from another.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter grandTotalTip;

        private DevExpress.XtraReports.Parameters.Parameter grandTotalRefund;

        private DevExpress.XtraReports.Parameters.Parameter grandTotalTotal;

        private XRLabel xrLabel102;

        private DevExpress.XtraReports.Parameters.Parameter onlineTipTotalA;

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

        /// <summary>
        /// The online group continues with refund, tip and kitchen parameters. Each stem
        /// (onlinePosCash, onlinePosCreditcard, onlineKitchenCreditcard) has its own Tip and Refund
        /// parameter, and onlinePosCashTotal, onlinePosCreditTotal and onlineKitchenTotal follow.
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

        private XRLabel xrLabel114;

        private DevExpress.XtraReports.Parameters.Parameter onlineDiscountTotalA;

        private XRLabel xrLabel119;

        private XRLabel xrLabel117;

        private XRLabel xrLabel116;

        private XRLabel xrLabel115;

        private DevExpress.XtraReports.Parameters.Parameter payoutTotal;

        private XRLabel xrLabel26;

        private XRLabel xrLabel13;

        private XRLabel xrLabel12;

        private XRLabel xrLabel15;

        private DevExpress.XtraReports.Parameters.Parameter netTotalA;

        private XRLabel xrLabel23;

        /// <summary>
        /// selfPosCashPayT and selfPosCashPayTotal, and likewise the creditcard pair, are four
        /// distinct parameters. The T and Total suffixes again name different objects.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCashPayTotal;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayT;
        private DevExpress.XtraReports.Parameters.Parameter selfPosCreditcardPayTotal;
        private XRLabel xrLabel120;
        private DevExpress.XtraReports.Parameters.Parameter selfGrossSalesTotal;
        private XRLabel xrLabel121;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private DevExpress.XtraReports.Parameters.Parameter giftcardSold;
        private XRLine xrLine2;
        private XRLabel xrLabel35;
        private XRLabel xrLabel33;
        private XRLabel xrLabel36;
        private DevExpress.XtraReports.Parameters.Parameter totalCreditCardCombined;
        private XRLabel xrLabel76;
        private DevExpress.XtraReports.Parameters.Parameter onlineNetTotalA;
        private XRLabel xrLabel37;
        private XRLabel xrLabel118;
        private DevExpress.XtraReports.Parameters.Parameter selfNetTotalA;
        private XRLabel xrLabel122;
        private DevExpress.XtraReports.Parameters.Parameter totalTaxCombined;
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
        /// Four families follow: uber, door, grub and otherOnline. Each declares GrossSalesA,
        /// CreditcardTip, CreditcardRefund and Total parameters, though not all in the same order,
        /// so grubCreditcardRefund appears further down.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter uberGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter uberCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter uberCreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter uberTotal;
        private DevExpress.XtraReports.Parameters.Parameter doorGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter doorCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter doorCreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter doorTotal;
        private DevExpress.XtraReports.Parameters.Parameter grubGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter grubCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter CreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter grubTotal;
        private DevExpress.XtraReports.Parameters.Parameter otherOnlineGrossSalesA;
        private DevExpress.XtraReports.Parameters.Parameter otherOnlineCreditcardTip;
        private DevExpress.XtraReports.Parameters.Parameter otherOnlineCreditcardRefund;
        private DevExpress.XtraReports.Parameters.Parameter otherOnlineTotal;
        private DevExpress.XtraReports.Parameters.Parameter grubCreditcardRefund;
        /// <summary>
        /// The total labels use two prefixes, l and xrl, with matching stems (Online, Kiosk) and
        /// numbered variants (xrlTotal2, xrlTotal3). These are separate controls, so keep the
        /// prefix when referring to one.
        /// </summary>
        private XRLabel lTotalOnline;
        private XRLabel xrlTotalOnline;
        private XRLabel lTotal;
        private XRLabel xrlTotal3;
        private XRLabel lTotalKiosk;
        private XRLabel xrlTotalKiosk;
        private XRLabel xrlTotal2;
        private XRLabel lTotalPOSOnline;
        private XRLabel xrLabel143;
        private XRLabel xrLabel144;
        /// <summary>
        /// feesA is declared on its own, with no C, T or R partner in this class.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter feesA;
        private XRLabel xrLabel146;
        private XRLabel xrLabel145;
        /// <summary>
        /// selfRefundA is the last field. Like the others, it is private, so outside code cannot
        /// reach it through any member of this class.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter selfRefundA;


        /// <summary>
        /// Reference-type fields start as null. This constructor does nothing besides calling
        /// InitializeComponent, so any code that touches these fields has to run after construction
        /// completes.
        /// </summary>
        public SalesSummaryOthersSelfOnline20New()
        {
            // This is the constructor's only statement. Any setup the instance needs before use
            // happens inside this call.
            this.InitializeComponent();

        }
    }
}
