/*
 * Fills a DevExpress sales-summary report from precomputed totals. The totals cover in-store
 * payment methods, up to four named other-payment rows, self-order and self-POS sales, online
 * kitchen and online POS sales, and a combined grand total. Most amounts are written as currency
 * strings into report parameter or label Value properties, and several of them are derived here by
 * adding tips and subtracting refunds and payouts. The method then moves the customer-count and
 * order-type rows up when Kinds is 0. Last, it appends one row of labels per custom label entry,
 * placed relative to xrLabel70 and xrLabel71 after any such move.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline4 : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Takes every figure as an argument and does no data access, so the caller must pass the
        /// values already totalled for the date range. Money goes out as currency text, mostly
        /// through Util.minusFormat, while the counts and the date strings are passed through
        /// unchanged.
        /// </summary>
        public void InitData(
            string pFromDate,
            string pToDate,
            string pReportDate,
            decimal pGrossSalesAmount,
            decimal pGrossSalesTip,
            decimal pGrossSalesTotal,
            decimal pTaxAmount,
            decimal pTaxTip,
            decimal pTaxTotal,
            decimal pGiftCardAmount,
            decimal pGiftCardTip,
            decimal pGiftCardTotal,
            decimal pNetSalesAmount,
            decimal pNetSalesTip,
            decimal pNetSalesTotal,
            decimal pCashPayAmount,
            decimal pCashPayTip,
            decimal pCashPayTotal,
            decimal pCCardPayAmount,
            decimal pCCardPayTip,
            decimal pCCardPayTotal,
            decimal pCheckPayAmount,
            decimal pCheckPayTip,
            decimal pCheckPayTotal,
            decimal pTotalPayAmount,
            decimal pTotalPayTip,
            decimal pTotalPayTotal,
            decimal pDiscountTotal,
            decimal pRefundTotalBeforeTax,
            decimal pTipTotal,
            decimal pRefundTipTotal,
            decimal pTakeoutcharge,
            decimal pDeliveryFee,
            decimal pServiceFee,
            decimal pAmtCollect,
            decimal pVoidTotal,
            decimal pCashRefundWithTax,
            decimal pCCardRefundWithTax,
            decimal pCheckRefundWithTax,
            decimal pOthersPayAmount,
            decimal pOthersPayTip,
            decimal pOtherPayRefundWithTax,
            string pOtherPay1Name,
            decimal pOtherPay1Amount,
            string pOtherPay2Name,
            decimal pOtherPay2Amount,
            string pOtherPay3Name,
            decimal pOtherPay3Amount,
            string pOtherPay4Name,
            decimal pOtherPay4Amount,
            decimal pGiftCardTax,
            decimal pDiningTotal,
            decimal pTakeoutTotal,
            decimal pQuickTotal,
            decimal pDeliveryTotal,
            decimal pBarTotal,
            decimal pPayoutTotal,
            string pNoOfCustomers,
            string pNoOfInvoices,
            decimal pAveTicketAmount,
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
            decimal pOnlineKitchenRefundAmount,
            decimal pOnlineKitchenTipAmount,
            decimal pOnlineKitchenAmtCollect,
            decimal pOnlinePOSGrossSalesAmount,
            decimal pOnlinePOSNetSalesAmount,
            decimal pOnlinePOSTaxSalesAmount,
            decimal pOnlinePOSTipSalesAmount,
            decimal pOnlinePOSAmtCollect,
            decimal pOnlinePOSCashPayTotal,
            decimal pOnlinePOSCreditcardPayTotal,
            decimal pOnlinePOSDiscountAmount,
            decimal pOnlinePOSCashRefundBeforeTax,
            decimal pOnlinePOSCashRefundWithTax,
            decimal pOnlinePOSCashRefundTax,
            decimal pOnlinePOSCashRefundTip,
            decimal pOnlinePOSCreditcardRefundBeforeTax,
            decimal pOnlinePOSCreditcardRefundWithTax,
            decimal pOnlinePOSCreditcardRefundTax,
            decimal pOnlinePOSCreditcardRefundTip,
            decimal pOnlinePOSCashPayTip,
            decimal pOnlinePOSCreditcardPayTip
            )
        {
            // The dates are assigned as given, with no parsing, so whatever text the caller builds
            // is what prints.
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;

            grossSalesA.Value = pGrossSalesAmount.ToString("C", Util.minusFormat);
            grossSalesC.Value = 1;

            //discounts
            refundA.Value = pRefundTotalBeforeTax.ToString("C", Util.minusFormat);
            // Sets the displayed refund to the pre-tax refund less the refunded tips, for example
            // 120.00 − 20.00 = 100.00.
            refundA.Value = (pRefundTotalBeforeTax - pRefundTipTotal).ToString("C", Util.minusFormat);
            refundC.Value = 1;

            discountA.Value = pDiscountTotal.ToString("C", Util.minusFormat);
            discountC.Value = 1;

            netSalesA.Value = pNetSalesAmount.ToString("C", Util.minusFormat);
            netsalesC.Value = "";

            taxA.Value = pTaxAmount.ToString("C", Util.minusFormat);
            taxC.Value = "";

            // Tips shown are net of refunded tips. They are formatted with plain "C" and without
            // Util.minusFormat, so a negative value takes the culture's default currency pattern.
            decimal tipa = pTipTotal - pRefundTipTotal;
            tipA.Value = tipa.ToString("C");
            tipC.Value = 0;

            serviceChargeA.Value = pServiceFee.ToString("C", Util.minusFormat);
            serviceChargeC.Value = 0;

            // The payout is negated for display, so a payout of 30.00 prints as −30.00 under
            // Util.minusFormat.
            payoutTotal.Value = (pPayoutTotal * -1).ToString("C", Util.minusFormat);

            // Amount collected takes out both refunded tips and payouts, for example 500.00 −
            // 10.00 − 30.00 = 460.00.
            decimal amtCollect = pAmtCollect - pRefundTipTotal - pPayoutTotal;
            amtCollectA.Value = amtCollect.ToString("C", Util.minusFormat);

            cashPayA.Value = pCashPayAmount.ToString("C", Util.minusFormat);
            creditcardA.Value = pCCardPayAmount.ToString("C", Util.minusFormat);
            checkA.Value = pCheckPayAmount.ToString("C", Util.minusFormat);
            // The payment total row is also reduced by the payout, matching the grand total
            // computed below.
            amtPayA.Value = (pTotalPayAmount - pPayoutTotal).ToString("C", Util.minusFormat);

            giftRedeemA.Value = pGiftCardAmount.ToString("C", Util.minusFormat);
            // The gift-card net is the redeemed amount less its tax, so 53.00 redeemed with 3.00
            // tax shows 50.00 net.
            giftRedeemN.Value = (pGiftCardAmount - pGiftCardTax).ToString("C", Util.minusFormat);
            giftRedeemT.Value = pGiftCardTax.ToString("C", Util.minusFormat);

            voidTotalA.Value = pVoidTotal.ToString("C", Util.minusFormat);

            cashPayR.Value = pCashRefundWithTax.ToString("C", Util.minusFormat);
            creditcardR.Value = pCCardRefundWithTax.ToString("C", Util.minusFormat);
            checkR.Value = pCheckRefundWithTax.ToString("C", Util.minusFormat);
            otherR.Value = pOtherPayRefundWithTax.ToString("C", Util.minusFormat);
            // Sums the four per-method refunds that include tax. Like the tip row, it uses plain
            // "C" without Util.minusFormat.
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax+ pOtherPayRefundWithTax).ToString("C");

            cashPayT.Value = pCashPayTip.ToString("C", Util.minusFormat);
            creditcardT.Value = pCCardPayTip.ToString("C", Util.minusFormat);
            checkT.Value = pCheckPayTip.ToString("C", Util.minusFormat);
            amtPayT.Value = pTipTotal.ToString("C", Util.minusFormat);
            otherA.Value = pOthersPayAmount.ToString("C", Util.minusFormat);
            otherT.Value = pOthersPayTip.ToString("C", Util.minusFormat);

            // Each method's total is its amount plus its tip minus its tax-inclusive refund, for
            // example cash 200.00 + 15.00 − 20.00 = 195.00.
            decimal paymentCash = pCashPayAmount + pCashPayTip - pCashRefundWithTax;
            decimal paymentCard = pCCardPayAmount + pCCardPayTip - pCCardRefundWithTax;
            decimal paymentCheck = pCheckPayAmount + pCheckPayTip - pCheckRefundWithTax;
            decimal paymentOthers = pOthersPayAmount + pOthersPayTip - pOtherPayRefundWithTax;
            // The grand payment total adds the four method totals and subtracts the payout once,
            // for example 195.00 + 400.00 + 0 + 0 − 30.00 = 565.00.
            decimal paymeentGrandTotal = paymentCash + paymentCard + paymentCheck + paymentOthers - pPayoutTotal;

            cashPayTotal.Value = paymentCash.ToString("C", Util.minusFormat);
            creditcardPayTotal.Value = paymentCard.ToString("C", Util.minusFormat);
            checkPayTotal.Value = paymentCheck.ToString("C", Util.minusFormat);
            otherPayTotal.Value = paymentOthers.ToString("C", Util.minusFormat);

            payGrandTotal.Value = paymeentGrandTotal.ToString("C", Util.minusFormat);

            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount.ToString("C", Util.minusFormat);

            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount.ToString("C", Util.minusFormat);

            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount.ToString("C", Util.minusFormat);

            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount.ToString("C", Util.minusFormat);

            // A row is hidden only when its name equals the empty string. Its parameter value is
            // still set above, and a null name is not equal to "" and leaves the row visible.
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

            //Self Order
            selfGrossSalesA.Value = pSelforderAmtCollect.ToString("C");
            // The self totals add the self-order and self-POS figures pairwise. Tip has only a
            // self-order part, and selfGrossSalesA (set just above) shows the self-order amount
            // collected rather than a gross figure.
            selfGSTotalA.Value = (pSelforderGrossSalesAmount + pSelfPOSGrossSalesAmount).ToString("C");
            selfNSTotalA.Value = (pSelforderNetSalesAmount + pSelfPOSNetSalesAmount).ToString("C");
            selfTaxTotalA.Value = (pSelforderTaxAmount + pSelfPOSTaxSalesAmount).ToString("C");
            selfTipTotalA.Value = (pSelforderTipAmount).ToString("C");
            selfACTotalA.Value = (pSelforderAmtCollect + pSelfPOSAmtCollect).ToString("C");
            selfPosCashPayA.Value = (pSelfPOSCashPayTotal).ToString("C");
            selfPosCreditcardPayA.Value = (pSelfPOSCreditcardPayTotal).ToString("C");
            

            //online pay
            onlineGrossSalesA.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenRefundAmount).ToString("C");
            onlineKitchenCreditcardTip.Value = pOnlineKitchenTipAmount.ToString("C");
            onlineKitchenCreditcardRefund.Value = pOnlineKitchenRefundAmount.ToString("C");
            // The kitchen total is the amount collected plus the kitchen tip, and the kitchen
            // refund is not subtracted here.
            onlineKitchenTotal.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenTipAmount).ToString("C");
           
            onlineDiscountTotalA.Value = pOnlinePOSDiscountAmount.ToString("C", Util.minusFormat);
            onlineGSTotalA.Value = (pOnlineKitchenGrossSalesAmount + pOnlinePOSGrossSalesAmount).ToString("C");
            onlineRefundTotalA.Value = (pOnlinePOSCashRefundBeforeTax + pOnlinePOSCreditcardRefundBeforeTax).ToString("C");
            // The online net combines kitchen and POS net sales, minus both POS pre-tax refunds,
            // for example 300 + 200 − 15 − 5 = 480.
            decimal onlineNSTotal = pOnlineKitchenNetSalesAmount + pOnlinePOSNetSalesAmount - pOnlinePOSCashRefundBeforeTax - pOnlinePOSCreditcardRefundBeforeTax;
            onlineNSTotalA.Value = onlineNSTotal.ToString("C");
            // Only the POS tax is reduced by the refunded tax, while the kitchen tax is added as
            // given.
            decimal onlineTaxTotal = pOnlineKitchenTaxAmount + (pOnlinePOSTaxSalesAmount - pOnlinePOSCashRefundTax- pOnlinePOSCreditcardRefundTax);
            onlineTaxTotalA.Value = onlineTaxTotal.ToString("C");
            // Online tips likewise take the cash and card tip refunds off the POS side only.
            decimal onlineTipTotal = pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount - pOnlinePOSCashRefundTip - pOnlinePOSCreditcardRefundTip;
            onlineTipTotalA.Value = onlineTipTotal.ToString("C");
            // The online amount collected is rebuilt from the three adjusted totals, not taken
            // from the amt-collect arguments. For example 480 + 40 + 25 = 545.
            onlineACTotalA.Value = (onlineNSTotal + onlineTaxTotal + onlineTipTotal).ToString("C");
            onlinePosCashPayA.Value =  (pOnlinePOSCashPayTotal).ToString("C");
            onlinePosCashTipA.Value = (pOnlinePOSCashPayTip).ToString("C");
            onlinePosCreditcardPayA.Value = (pOnlinePOSCreditcardPayTotal).ToString("C");
            onlinePosCreditcardTipA.Value = (pOnlinePOSCreditcardPayTip).ToString("C");

            onlinePosCashRefundA.Value = (pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditcardRefundA.Value = (pOnlinePOSCreditcardRefundWithTax).ToString("C");

            // The online POS method totals follow the same pattern as the in-store ones: payment
            // plus tip minus the tax-inclusive refund.
            onlinePosCashTotal.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCashPayTip - pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditTotal.Value = (pOnlinePOSCreditcardPayTotal + pOnlinePOSCreditcardPayTip - pOnlinePOSCreditcardRefundWithTax).ToString("C");

            //summary
            grandTotalA.Value = (pGrandTotal - pPayoutTotal).ToString("C", Util.minusFormat);
            // The combined tip adds the in-store tip total to both online tip amounts, without
            // subtracting refunded tips.
            grandTotalTip.Value = (pTipTotal + pOnlinePOSTipSalesAmount + pOnlineKitchenTipAmount).ToString("C");
            // The receipt refunds are summed from the same four refund amounts shown in amtPayR.
            grandTotalRefund.Value = (
                (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax
                ) + 
                pOnlinePOSCashRefundWithTax +
                pOnlinePOSCreditcardRefundWithTax +
                pOnlineKitchenRefundAmount
                ).ToString("C", Util.minusFormat);
            // Reads the three grand-total values back from their formatted text, strips "$" and
            // parses each with Convert.ToDecimal. These labels must therefore be set first, and
            // their text must parse once "$" is removed. For example "$1,200.00" + "$80.00" −
            // "$50.00" gives 1,230.00.
            decimal grandtotal = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) - 
                Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = grandtotal.ToString("C", Util.minusFormat);


            // The customer and invoice counts arrive as strings and are shown unformatted.
            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            aveTicketAmount.Value = pAveTicketAmount.ToString("C", Util.minusFormat);

            totalDining.Value = pDiningTotal.ToString("C", Util.minusFormat);
            totalTakeout.Value = pTakeoutTotal.ToString("C", Util.minusFormat);
            totalQuick.Value = pQuickTotal.ToString("C", Util.minusFormat);
            totalDelivery.Value = pDeliveryTotal.ToString("C", Util.minusFormat);
            totalBar.Value = pBarTotal.ToString("C", Util.minusFormat);
        
            // With Kinds 0, xrLabel63 is hidden and both columns move up so that their first row
            // takes its Y. Each later row sits 20 units below the row before it, read after that
            // row has moved. For example, with xrLabel63 at Y 100, the counts land at 100, 120 and
            // 140 and the order types at 100, 120, 140, 160 and 180.
            if(Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);

                // xrLabel69 moves before xrLabel70 is placed, because the next step reads
                // xrLabel69's new Y.
                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);

                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

                xrLabel90.LocationF = new PointF(xrLabel90.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel91.LocationF = new PointF(xrLabel91.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);

                // The delivery and bar rows chain off the quick row's new Y, so these moves must
                // keep their order.
                xrLabel89.LocationF = new PointF(xrLabel89.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrTotalQuick.LocationF = new PointF(xrTotalQuick.LocationF.X, xrLabel91.LocationF.Y + 20);

                xrLabel88.LocationF = new PointF(xrLabel88.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new PointF(xrTotalDelivery.LocationF.X, xrLabel89.LocationF.Y + 20);

                xrLabel87.LocationF = new PointF(xrLabel87.LocationF.X, xrLabel88.LocationF.Y + 20);
                xrTotalBar.LocationF = new PointF(xrTotalBar.LocationF.X,xrLabel88.LocationF.Y + 20);
            }

            //customize
            XRLabel[] xrLabelList = new XRLabel[labelList.Count];
            XRLabel[] xrLabelPrice = new XRLabel[labelList.Count];
            XRLabel[] xrLabelTax = new XRLabel[labelList.Count];
            XRLabel[] xrLabelTotal = new XRLabel[labelList.Count];

            XRLine xrLule = new XRLine();

            // rowHeight sets the spacing between custom rows, and tempY offsets the custom section
            // below xrLabel70's current position. That position already reflects the Kinds
            // adjustment above.
            int rowHeight = 25;
            int tempY = 30;

            // The divider line and headings are added only when there is at least one entry, so an
            // empty list adds no controls at all.
            if (labelList.Count>0)
            {
                // A dotted 645-wide line sits 25 units below xrLabel70, just above the section
                // title placed at 30.
                xrLule.SizeF = new SizeF(645, 7);
                xrLule.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                xrLule.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y+25);
                Detail.Controls.Add(xrLule);
                
                XRLabel xrLabelReportHeadSales = new XRLabel();
                xrLabelReportHeadSales.Name = "ReporLabelSales";
                xrLabelReportHeadSales.Text = "Report Label Sales";
                xrLabelReportHeadSales.WidthF = xrLabel70.WidthF;
                xrLabelReportHeadSales.TextAlignment = xrLabel70.TextAlignment;
                xrLabelReportHeadSales.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y+ tempY);
                Detail.Controls.Add(xrLabelReportHeadSales);

                XRLabel xrLabelHeadSales = new XRLabel();
                xrLabelHeadSales.Name = "Sales";
                xrLabelHeadSales.Text = "Sales";
                xrLabelHeadSales.WidthF = xrLabel71.WidthF;
                xrLabelHeadSales.TextAlignment = xrLabelReportHeadSales.TextAlignment;
                // The column headings sit 40 units below xrLabel70, with fixed X offsets of 320,
                // 465 and 580 from its left edge.
                xrLabelHeadSales.LocationF = new PointF(xrLabel70.LocationF.X + 320, xrLabel70.LocationF.Y + 40);
                Detail.Controls.Add(xrLabelHeadSales);

                XRLabel xrLabelHeadSalesTax = new XRLabel();
                xrLabelHeadSalesTax.Name = "Tax";
                xrLabelHeadSalesTax.Text = "Tax";
                xrLabelHeadSalesTax.WidthF = xrLabel70.WidthF;
                xrLabelHeadSalesTax.TextAlignment = xrLabelReportHeadSales.TextAlignment;
                xrLabelHeadSalesTax.LocationF = new PointF(xrLabel70.LocationF.X + 465, xrLabel70.LocationF.Y + 40);
                Detail.Controls.Add(xrLabelHeadSalesTax);

                XRLabel xrLabelHeadSalesTotal = new XRLabel();
                xrLabelHeadSalesTotal.Name = "Total";
                xrLabelHeadSalesTotal.Text = "Total";
                xrLabelHeadSalesTotal.WidthF = xrLabel70.WidthF;
                xrLabelHeadSalesTotal.TextAlignment = xrLabelReportHeadSales.TextAlignment;
                xrLabelHeadSalesTotal.LocationF = new PointF(xrLabel70.LocationF.X + 580, xrLabel70.LocationF.Y + 40);
                Detail.Controls.Add(xrLabelHeadSalesTotal);
            }

            // Each entry adds four labels on one row. Row i sits at the anchor's Y + 30 +
            // (i+1)·25, so the first row is 55 below xrLabel70 and the second is 80 below.
            for (int i = 0; i < labelList.Count; i++)
            {
                xrLabelList[i] = new XRLabel();
                // The control names are built from the entry name plus the suffixes "", "V", "Tax"
                // and "T", so two entries with the same name give controls with the same names.
                xrLabelList[i].Name = labelList[i].Name;
                xrLabelList[i].Text = labelList[i].Name;
                xrLabelList[i].WidthF = xrLabel70.WidthF;
                xrLabelList[i].TextAlignment = xrLabel70.TextAlignment;
                // The name column is indented 20 units from xrLabel70, while the value columns
                // take their Y from xrLabel71.
                xrLabelList[i].LocationF = new PointF(xrLabel70.LocationF.X+20, xrLabel70.LocationF.Y+ tempY + (i+1) * rowHeight);
                Detail.Controls.Add(xrLabelList[i]);

                xrLabelPrice[i] = new XRLabel();
                xrLabelPrice[i].Name = labelList[i].Name + "V";
                xrLabelPrice[i].Text = labelList[i].Price.ToString("C");
                xrLabelPrice[i].WidthF = xrLabel71.WidthF;
                xrLabelPrice[i].TextAlignment = xrLabel71.TextAlignment;
                xrLabelPrice[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + tempY + (i+1)*rowHeight);
                Detail.Controls.Add(xrLabelPrice[i]);

                // The tax and total columns are offset 30 and 160 from xrLabel71's X and are 100
                // units wider than it.
                float posTax = (xrLabel71.LocationF.X + 30);

                xrLabelTax[i] = new XRLabel();
                xrLabelTax[i].Name = labelList[i].Name + "Tax";
                xrLabelTax[i].Text = labelList[i].Tax.ToString("C");
                xrLabelTax[i].WidthF = xrLabel71.WidthF+100;
                xrLabelTax[i].TextAlignment = xrLabel71.TextAlignment;
                xrLabelTax[i].LocationF = new PointF(posTax, xrLabel71.LocationF.Y + tempY + (i+1)*rowHeight);
                Detail.Controls.Add(xrLabelTax[i]);

                float posTotal = (xrLabel71.LocationF.X + 160);

                xrLabelTotal[i] = new XRLabel();
                xrLabelTotal[i].Name = labelList[i].Name + "T";
                // Price, tax and total come from the entry as given and are formatted with plain
                // "C". Nothing is summed across entries.
                xrLabelTotal[i].Text = labelList[i].Total.ToString("C");
                xrLabelTotal[i].WidthF = xrLabel71.WidthF+100;
                xrLabelTotal[i].TextAlignment = xrLabel71.TextAlignment;
                xrLabelTotal[i].LocationF = new PointF(posTotal, xrLabel71.LocationF.Y + tempY + (i+1)*rowHeight);
                Detail.Controls.Add(xrLabelTotal[i]);

            }
        }
    }
}
