/*
 * Fills a sales-summary XtraReport from totals computed by the caller. InitData copies most
 * arguments straight into report parameters. Where it must derive a figure, it strips "$" from the
 * currency strings, parses them to decimal, and formats the result with "C". Those figures are net
 * tip, amount collected, gift card net, refund and per-payment totals, the self-order and online
 * sums, and a grand total. It then hides empty other-payment rows, pulls the count and order-type
 * controls up when Kinds is 0, and adds one row of labels per labelList entry below xrLabel70 and
 * xrLabel71.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using QuateRio.Model;
using DevExpress.XtraReports.UI;
using System.Drawing.Drawing2D;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline3 : XtraReport
    {
        /// <summary>
        /// Currency strings used in arithmetic go through Replace("$", "") and Convert.ToDecimal.
        /// If one is null or not numeric after that, the method throws partway through, and
        /// parameters assigned before that point keep their new values. The decimal arguments are
        /// only summed and formatted.
        /// </summary>
        public void InitData(
            string pFromDate,
            string pToDate,
            string pReportDate,
            string pGrossSalesAmount,
            string pGrossSalesTip,
            string pGrossSalesTotal,
            string pTaxAmount,
            string pTaxTip,
            string pTaxTotal,
            string pGiftCardAmount,
            string pGiftCardTip,
            string pGiftCardTotal,
            string pNetSalesAmount,
            string pNetSalesTip,
            string pNetSalesTotal,
            string pCashPayAmount,
            string pCashPayTip,
            string pCashPayTotal,
            string pCCardPayAmount,
            string pCCardPayTip,
            string pCCardPayTotal,
            string pCheckPayAmount,
            string pCheckPayTip,
            string pCheckPayTotal,
            string pTotalPayAmount,
           string pTotalPayTip,
           string pTotalPayTotal,
            string pDiscountTotal,
            string pRefundTotal,
            string pTipTotal,
            string pRefundTipTotal,
            string pTakeoutcharge,
            string pDeliveryFee,
            string pServiceFee,
            string pAmtCollect,
            string pVoidTotal,
            string pCashRefund,
            string pCCardRefund,
            string pCheckRefund,
            string pOthersPayAmount,
            string pOthersPayTip,
            string pOthersPayRefund,
            string pOtherPay1Name, string pOtherPay1Amount,
            string pOtherPay2Name, string pOtherPay2Amount,
            string pOtherPay3Name, string pOtherPay3Amount,
            string pOtherPay4Name, string pOtherPay4Amount,
            string pGiftCardTax,
            string pDiningTotal,
            string pTakeoutTotal,
            string pQuickTotal,
            string pDeliveryTotal,
            string pBarTotal,
            string pNoOfCustomers,
            string pNoOfInvoices,
            string pAveTicketAmount,


            List<CDictionary> labelList,

            decimal pSelforderGrossSalesAmount,
            decimal pSelforderNetSalesAmount,
            decimal pSelforderTaxAmount,
            decimal pSelforderTipAmount,
            decimal pSelforderAmtCollect,
            decimal pGrandTotal,

            decimal pSelfPOSGrossSalesAmount,
            decimal pSelfPOSNetSalesAmount,
            decimal pSelfPOSTaxSalesAmount,
            decimal pSelfPOSAmtCollect,
            decimal pSelfPOSCashPayTotal,
            decimal pSelfPOSCreditcardPayTotal,

            decimal pOnlineKitchenGrossSalesAmount,
            decimal pOnlineKitchenNetSalesAmount,
            decimal pOnlineKitchenTaxAmount,
            decimal pOnlineKitchenTipAmount,
            decimal pOnlineKitchenAmtCollect,

            decimal pOnlinePOSGrossSalesAmount,
            decimal pOnlinePOSNetSalesAmount,
            decimal pOnlinePOSTaxSalesAmount,
            decimal pOnlinePOSTipSalesAmount,
            decimal pOnlinePOSAmtCollect,
            decimal pOnlinePOSCashPayTotal,
            decimal pOnlinePOSCreditcardPayTotal

            )
        {
            // The three dates are passed through as text, with no parsing or checking.
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;

            grossSalesA.Value = pGrossSalesAmount;
            // Gross sales, refund and discount set their paired C parameter to 1, tip and service
            // charge to 0, and net sales and tax to an empty string.
            grossSalesC.Value = 1;

            refundA.Value = pRefundTotal;
            refundC.Value = 1;


            discountA.Value = pDiscountTotal;
            discountC.Value = 1;

            netSalesA.Value = pNetSalesAmount;
            netsalesC.Value = "";

            taxA.Value = pTaxAmount;
            taxC.Value = "";

            // Net tip is the tip total minus refunded tips. For example, "$50.00" and "$5.00" give
            // 45.00, shown as "$45.00" in the current culture's currency format.
            var tip = Convert.ToDecimal(pTipTotal.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", ""));
            tipA.Value = tip.ToString("C");
            tipC.Value = 0;

            serviceChargeA.Value = pServiceFee;
            serviceChargeC.Value = 0;


            // Amount collected also has refunded tips subtracted. Common.Util.minusFormat is
            // passed as the format provider, so a negative result follows its rendering. For
            // example, "$300.00" minus "$5.00" gives 295.00.
            var amtCollect = Convert.ToDecimal(pAmtCollect.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", ""));
            amtCollectA.Value = amtCollect.ToString("C", Common.Util.minusFormat);


            cashPayA.Value = pCashPayAmount;
            creditcardA.Value = pCCardPayAmount;
            checkA.Value = pCheckPayAmount;
            amtPayA.Value = pTotalPayAmount;

            giftRedeemA.Value = pGiftCardAmount;
            // Gift card net is the redeemed amount minus its tax, so "$100.00" and "$8.00" give
            // 92.00.
            giftRedeemN.Value = ( Convert.ToDecimal(pGiftCardAmount.Replace("$", "")) - Convert.ToDecimal(pGiftCardTax.Replace("$", "")) ).ToString("C", Common.Util.minusFormat);
            giftRedeemT.Value = pGiftCardTax;

            voidTotalA.Value = pVoidTotal;

            cashPayR.Value = pCashRefund;
            creditcardR.Value = pCCardRefund;
            checkR.Value = pCheckRefund;
            otherR.Value = pOthersPayRefund;
            // The refund total sums the four refund strings; for example, 10 + 20 + 0 + 5 gives
            // "$35.00". It is formatted without minusFormat, and grandTotalRefund later copies
            // this value.
            amtPayR.Value = (Convert.ToDecimal(pCashRefund.Replace("$", "")) + Convert.ToDecimal(pCCardRefund.Replace("$", ""))
                + Convert.ToDecimal(pCheckRefund.Replace("$", "")) + Convert.ToDecimal(pOthersPayRefund.Replace("$", ""))).ToString("C");


            cashPayT.Value = pCashPayTip;
            creditcardT.Value = pCCardPayTip;
            checkT.Value = pCheckPayTip;
            // The tip row total takes pTipTotal as given, not net of refunded tips as tipA is
            // above.
            amtPayT.Value = pTipTotal;

            otherA.Value = pOthersPayAmount;
            otherT.Value = pOthersPayTip;

            // Each payment type's total is amount plus tip minus refund. For example, cash
            // "$200.00" + "$10.00" - "$15.00" gives 195.00. The grand total adds the four type
            // totals.
            var tCashPayTotal = Convert.ToDecimal(pCashPayAmount.Replace("$", "")) + Convert.ToDecimal(pCashPayTip.Replace("$", "")) - Convert.ToDecimal(pCashRefund.Replace("$", ""));
            var tCreditcardPayTotal = Convert.ToDecimal(pCCardPayAmount.Replace("$", "")) + Convert.ToDecimal(pCCardPayTip.Replace("$", "")) - Convert.ToDecimal(pCCardRefund.Replace("$", ""));
            var tCheckPayTotal = Convert.ToDecimal(pCheckPayAmount.Replace("$", "")) + Convert.ToDecimal(pCheckPayTip.Replace("$", "")) - Convert.ToDecimal(pCheckRefund.Replace("$", ""));
            var tOtherPayTotal = Convert.ToDecimal(pOthersPayAmount.Replace("$", "")) + Convert.ToDecimal(pOthersPayTip.Replace("$", "")) - Convert.ToDecimal(pOthersPayRefund.Replace("$", ""));
            decimal tGrandTotal = tCashPayTotal + tCreditcardPayTotal + tCheckPayTotal + tOtherPayTotal;

            cashPayTotal.Value = tCashPayTotal.ToString("C", Common.Util.minusFormat);
            creditcardPayTotal.Value = tCreditcardPayTotal.ToString("C", Common.Util.minusFormat);
            checkPayTotal.Value = tCheckPayTotal.ToString("C", Common.Util.minusFormat);
            otherPayTotal.Value = tOtherPayTotal.ToString("C", Common.Util.minusFormat);
            payGrandTotal.Value = tGrandTotal.ToString("C", Common.Util.minusFormat);

            // Names and amounts are always copied; rows with no name are hidden just below.
            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount;

            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount;

            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount;

            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount;

            // A name equal to "" hides both that row's name and amount labels. A null name does
            // not equal "", so its row stays visible.
            if (pOtherPay1Name == "")
            {
                xrOtherPay1Name.Visible = false;
                xrOtherPay1Amt.Visible = false;
            }

            if (pOtherPay2Name == "")
            {
                xrOtherPay2Name.Visible = false;
                xrOtherPay2Amt.Visible = false;
            }

            if (pOtherPay3Name == "")
            {
                xrOtherPay3Name.Visible = false;
                xrOtherPay3Amt.Visible = false;
            }

            if (pOtherPay4Name == "")
            {
                xrOtherPay4Name.Visible = false;
                xrOtherPay4Amt.Visible = false;
            }

            // selfGrossSalesA is given the self-order amount collected, not the self-order gross
            // sales argument.
            selfGrossSalesA.Value = pSelforderAmtCollect.ToString("C");

            // Each self total adds the self-order and self-POS figures. The tip total uses only
            // the self-order tip, since no self-POS tip is passed in.
            selfGSTotalA.Value = (pSelforderGrossSalesAmount + pSelfPOSGrossSalesAmount).ToString("C");
            selfNSTotalA.Value = (pSelforderNetSalesAmount + pSelfPOSNetSalesAmount).ToString("C");
            selfTaxTotalA.Value = (pSelforderTaxAmount + pSelfPOSTaxSalesAmount).ToString("C");
            selfTipTotalA.Value = pSelforderTipAmount.ToString("C");
            selfACTotalA.Value = (pSelforderAmtCollect + pSelfPOSAmtCollect).ToString("C");

            selfPosCashPayA.Value = pSelfPOSCashPayTotal.ToString("C");
            selfPosCreditcardPayA.Value = pSelfPOSCreditcardPayTotal.ToString("C");


            // onlineGrossSalesA likewise takes the online kitchen amount collected. The totals
            // below add the kitchen and POS figures, and here the tip includes both.
            onlineGrossSalesA.Value = pOnlineKitchenAmtCollect.ToString("C");

            onlineGSTotalA.Value = (pOnlineKitchenGrossSalesAmount + pOnlinePOSGrossSalesAmount).ToString("C");
            onlineNSTotalA.Value = (pOnlineKitchenNetSalesAmount + pOnlinePOSNetSalesAmount).ToString("C");
            onlineTaxTotalA.Value = (pOnlineKitchenTaxAmount + pOnlinePOSTaxSalesAmount).ToString("C");
            onlineTipTotalA.Value = (pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount).ToString("C");
            onlineACTotalA.Value = (pOnlineKitchenAmtCollect + pOnlinePOSAmtCollect).ToString("C");
            onlinePosCashPayA.Value = (pOnlinePOSCashPayTotal).ToString("C");
            onlinePosCreditcardPayA.Value = (pOnlinePOSCreditcardPayTotal).ToString("C");

            // The grand total shows pGrandTotal as passed in, not the tGrandTotal computed above
            // from payment types.
            grandTotalA.Value = (pGrandTotal).ToString("C");

            // The grand tip adds the online-POS tip to the tip total, without subtracting refunded
            // tips.
            grandTotalTip.Value = (Convert.ToDecimal( pTipTotal.Replace("$","")) + pOnlinePOSTipSalesAmount).ToString("C");
            grandTotalRefund.Value = amtPayR.Value;


    // This reads back the formatted text of the three grand-total parameters, strips "$" and
    // parses it. For example, "$1,000.00" + "$60.00" - "$35.00" gives 1,025.00. It must run after
    // those parameters are set, and it depends on their formatted text parsing back to a number.
    decimal  GrndTotal = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) - Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = GrndTotal.ToString("C");

            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            aveTicketAmount.Value = pAveTicketAmount;

            totalDining.Value = pDiningTotal;
            totalTakeout.Value = pTakeoutTotal;
            totalQuick.Value = pQuickTotal;
            totalDelivery.Value = pDeliveryTotal;
            totalBar.Value = pBarTotal;

            // When Kinds is 0, xrLabel63 is hidden and the controls below take over its Y
            // position. The customer, invoice and average-ticket pairs stack from there 20 units
            // apart, and the dining, takeout, quick, delivery and bar pairs do the same. For
            // example, if xrLabel63 sits at Y=100, xrLabel68 moves to 100, xrLabel69 to 120 and
            // xrLabel70 to 140.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                // xrLabel70 and xrLabel71 are placed relative to xrLabel69's new position, so this
                // line must follow the move above it. The dynamic rows added later are positioned
                // from xrLabel70 and xrLabel71, so they follow this shift too.
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

                xrLabel90.LocationF = new PointF(xrLabel90.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel91.LocationF = new PointF(xrLabel91.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);

                // Each order-type pair is placed relative to the label just moved above it, so
                // these lines must stay in this order.
                xrLabel89.LocationF = new PointF(xrLabel89.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrTotalQuick.LocationF = new PointF(xrTotalQuick.LocationF.X, xrLabel91.LocationF.Y + 20);

                xrLabel88.LocationF = new PointF(xrLabel88.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new PointF(xrTotalDelivery.LocationF.X, xrLabel89.LocationF.Y + 20);

                xrLabel87.LocationF = new PointF(xrLabel87.LocationF.X, xrLabel88.LocationF.Y + 20);
                xrTotalBar.LocationF = new PointF(xrTotalBar.LocationF.X, xrLabel88.LocationF.Y + 20);
            }


            // The arrays are sized to the list. An empty list gives zero-length arrays, and no
            // heading or rows are added.
            XRLabel[] detailLabelArr = new XRLabel[labelList.Count];
            XRLabel[] detailValueArr = new XRLabel[labelList.Count];
            XRLabel[] detailV2Arr = new XRLabel[labelList.Count];
            XRLine labelLine = new XRLine();


            int rowHeight = 25;
            int titleOffset = 30;

            // The dotted separator and the "Report Label Sales" heading are added only when
            // labelList has entries. They go 25 and 30 units below xrLabel70.
            if (labelList.Count > 0)
            {
                labelLine.SizeF = new SizeF(645, 7);
                labelLine.LineStyle = DashStyle.Dot;
                labelLine.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);
                Detail.Controls.Add(labelLine);

                XRLabel tXRLabel = new XRLabel();
                tXRLabel.Name = "ReporLabelSales";
                tXRLabel.Text = "Report Label Sales";
                tXRLabel.WidthF = xrLabel70.WidthF;
                tXRLabel.TextAlignment = xrLabel70.TextAlignment;
                tXRLabel.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(tXRLabel);
            }


            // Each entry gets a row of three labels: its name at xrLabel70's X + 20, its Price at
            // xrLabel71's X, and its Total just right of xrLabel71. Row i's Y is the base Y + 30 +
            // (i + 1) × 25. With a base Y of 140, the first row lands at 195 and the second at
            // 220.
            for (int i = 0; i < labelList.Count; i++)
            {
                detailLabelArr[i] = new XRLabel();
                // Control names come from the entry's Name, with "V" added for the price label and
                // "T" for the total label.
                detailLabelArr[i].Name = labelList[i].Name;
                detailLabelArr[i].Text = labelList[i].Name;
                detailLabelArr[i].WidthF = xrLabel70.WidthF;
                detailLabelArr[i].TextAlignment = xrLabel70.TextAlignment;
                detailLabelArr[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + titleOffset +  ((i + 1) * rowHeight));
                Detail.Controls.Add(detailLabelArr[i]);

                detailValueArr[i] = new XRLabel();
                detailValueArr[i].Name = labelList[i].Name + "V";
                detailValueArr[i].Text = labelList[i].Price.ToString("C");
                detailValueArr[i].WidthF = xrLabel71.WidthF;
                detailValueArr[i].TextAlignment = xrLabel71.TextAlignment;
                detailValueArr[i].LocationF = new PointF(xrLabel71.LocationF.X ,  xrLabel71.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                Detail.Controls.Add(detailValueArr[i]);

               // The total label starts at xrLabel71's right edge, so it sits directly beside the
               // price column.
               var  withTaxX = xrLabel71.LocationF.X + xrLabel71.WidthF;

                detailV2Arr[i] = new XRLabel();
                detailV2Arr[i].Name = labelList[i].Name + "T";
                // PadLeft(11) right-aligns the currency text in 11 characters before the suffix.
                // For example, "$12.50" gets five leading spaces and becomes "     $12.50(w/Tax)".
                // The label is 100 units wider than xrLabel71.
                detailV2Arr[i].Text = labelList[i].Total.ToString("C").PadLeft(11) +"(w/Tax)" ;
                detailV2Arr[i].WidthF = xrLabel71.WidthF + 100;
                detailV2Arr[i].TextAlignment = xrLabel71.TextAlignment;
                detailV2Arr[i].LocationF = new PointF(withTaxX, xrLabel71.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                Detail.Controls.Add(detailV2Arr[i]);
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and components is not null. The
            // base Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
