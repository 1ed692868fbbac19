/*
 * Fills the parameters of a sales summary report from totals passed in, some as decimals and some
 * as currency strings. It then derives payment, refund, tip, net and grand totals, first for the
 * POS side and then for a separate self-order and self-POS side, and combines the two. Many
 * figures are computed by reading back parameter values set earlier, removing "$" and parsing
 * them, so the order of assignments matters and each step works on values already rounded by the
 * "C" format. When Kinds is 0 it moves a block of labels upward. It adds one row of labels to the
 * Detail band for each labelList entry, may show an extra total, and finally writes several net
 * figures into static Util fields.
 */
#region using

using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace QuateRio.View.Report
{

    public partial class SalesSummaryOthersSelfOrder20 : XtraReport
    {
        /// <summary>
        /// Each string amount that gets parsed must be currency text that still parses as a decimal
        /// once "$" is removed, such as "$12.50". Text such as "" makes Convert.ToDecimal throw
        /// FormatException, and a null string throws on Replace before parsing. The parsed strings
        /// are the gift card amounts, tips, refunds and taxes, the discount, the service fee, the
        /// invoice count and the fourth other-payment amount.
        /// </summary>
        public void InitData(string pFromDate, string pToDate, string pReportDate, decimal pTaxAmount, decimal pTaxTip, decimal pTaxTotal, decimal pGiftcardSold
        , decimal pFeesAmount, string pGiftCardAmount, string pGiftCardTip, string pGiftCardTotal, string pGiftRefundWithTax, string pGiftRefundBeforeTax, string pGiftRefundTax, string pGiftRefundTip
        , string pNetSalesAmount, string pNetSalesTip, string pNetSalesTotal, decimal pCashPayAmount, decimal pCashPayTip, string pCashPayTotal, decimal pCCardPayAmount, decimal pCCardPayTip, string pCCardPayTotal, decimal pCheckPayAmount, decimal pCheckPayTip, string pCheckPayTotal, string pTotalPayAmount, string pTotalPayTip, string pTotalPayTotal, string pDiscountTotal, string pRefundTotal, decimal pTipTotal, decimal pRefundTipTotal, string pTakeoutcharge, string pDeliveryFee, string pServiceFee, string pAmtCollect, string pVoidTotal, decimal pCashRefundWithTax, decimal pCCardRefundWithTax, decimal pCheckRefundWithTax, decimal pOthersPayAmount, decimal pOthersPayTip, decimal pOtherPayRefundWithTax, decimal pCashRefundTip, decimal pCCardRefundTip, decimal pCheckRefundTip, decimal pOthersRefundTip, string pOtherPay1Name, string pOtherPay1Amount, string pOtherPay2Name, string pOtherPay2Amount, string pOtherPay3Name, string pOtherPay3Amount, string pOtherPay4Name, string pOtherPay4Amount, decimal pGiftCertificateTax, string pGiftCardTax, string pDiningTotal, string pTakeoutTotal, string pQuickTotal, string pDeliveryTotal, string pBarTotal, decimal pPayoutTotal, string pNoOfCustomers, string pNoOfInvoices, string pAveTicketAmount, List<CDictionary> labelList
        , decimal pSelforderGrossSalesAmount, decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount, decimal pSelforderTipAmount, decimal pSelforderAmtCollect, decimal pGrandTotal
        , decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount, decimal pSelfPOSTaxSalesAmount, decimal pSelfPOSAmtCollect
        , decimal pSelfPOSCashPayTotal, decimal pSelfPOSCashPayTip, decimal pSelfPOSCashTaxPayAmount, decimal pSelfPOSCreditcardPayTotal, decimal pSelfPOSCreditcardPayTip, decimal pSelfPOSCreditcardTaxPayAmount
        , decimal pSelfPOSCashRefundBeforeTax, decimal pSelfPOSCashRefundWithTax, decimal pSelfPOSCashRefundTax, decimal pSelfPOSCashRefundTip, decimal pSelfPOSCreditcardRefundBeforeTax, decimal pSelfPOSCreditcardRefundWithTax, decimal pSelfPOSCreditcardRefundTax, decimal pSelfPOSCreditcardRefundTip)
        {
            // ACS Expense
            feesA.Value = pFeesAmount.ToString("C");

            // Report Date
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;

            // 1. Discount
            discountA.Value = pDiscountTotal.Replace("-", "");
            // discountA, set just above, has every "-" removed, so "-$5.00" becomes "$5.00". It is
            // later parsed as a positive 5 in the optional total and in Util.M_Discount_Sales.
            discountC.Value = 1;
            // 2. Gift Redeemed
            // 2-1. Gift Redeemed Amount - Refund - Tip = Net Amount
            decimal giftRedeemAmt = Convert.ToDecimal(pGiftCardTip.Replace("$", ""));
            // Redeemed amount is the gift card amount minus the gift refund with tax, plus the
            // gift tip: $100.00 - $10.00 + $5.00 gives $95.00. The tip added here is taken out
            // again in the net below.
            decimal giftRedeemedAmount = Convert.ToDecimal(pGiftCardAmount.Replace("$", "")) - Convert.ToDecimal(pGiftRefundWithTax.Replace("$", "")) + giftRedeemAmt;
            // 2-2. Gift Redeemed Tax - Refund = Net Tax Amount
            decimal giftRedeemedTax = Convert.ToDecimal(pGiftCardTax.Replace("$", "")) - Convert.ToDecimal(pGiftRefundTax.Replace("$", ""));
            // 2-3. Gift Redeemed - Redeemed Tax = Net Amount
            decimal giftRedeemedNet = giftRedeemedAmount - giftRedeemedTax - giftRedeemAmt;
            // With redeemed $95.00, tax $6.00 and tip $5.00, the net is 95 - 6 - 5 = $84.00. Only
            // giftRedeemN is read back later, by the optional total and Util.M_Gift_Sales.
            giftRedeemA.Value = giftRedeemedAmount.ToString("C", Util.minusFormat);
            giftRedeemN.Value = giftRedeemedNet.ToString("C", Util.minusFormat);
            giftRedeemT.Value = giftRedeemedTax.ToString("C", Util.minusFormat);
            giftRedeemTip.Value = giftRedeemAmt.ToString("C", Util.minusFormat);
            // 3. Tax
            taxA.Value = pTaxAmount.ToString("C", Util.minusFormat);
            taxC.Value = "";
            // 16. Pay Out
            payoutTotal.Value = pPayoutTotal.ToString("C", Util.minusFormat);
            // 4. Void
            voidTotalA.Value = pVoidTotal;
            // 5. Tip
            decimal tipAmt = pTipTotal - pRefundTipTotal;
            tipA.Value = tipAmt.ToString("C");
            tipC.Value = 0;
            // 6. Service Fee
            serviceChargeA.Value = pServiceFee;
            serviceChargeC.Value = 0;
            // 7-1. Cash Payment
            cashPayA.Value = pCashPayAmount.ToString("C", Util.minusFormat);
            // 7-2. Cash Refund
            cashPayR.Value = (pCashRefundWithTax - pCashRefundTip).ToString("C", Util.minusFormat);
            // 7-3. Cash Tip
            cashPayT.Value = (pCashPayTip - pCashRefundTip).ToString("C", Util.minusFormat);
            // 8-1. Credit Card Payment
            creditcardA.Value = pCCardPayAmount.ToString("C", Util.minusFormat);
            // 8-2. Credit Card Refund
            creditcardR.Value = (pCCardRefundWithTax - pCCardRefundTip).ToString("C", Util.minusFormat);
            // 8-3. Credit Card Tip
            creditcardT.Value = (pCCardPayTip - pCCardRefundTip).ToString("C", Util.minusFormat);
            // 9-1. Check Payment
            checkA.Value = pCheckPayAmount.ToString("C", Util.minusFormat);
            // 9-2. Check Refund
            checkR.Value = (pCheckRefundWithTax - pCheckRefundTip).ToString("C", Util.minusFormat);
            // 9-3. Check Tip
            checkT.Value = (pCheckPayTip - pCheckRefundTip).ToString("C", Util.minusFormat);
            // 10-1. Other Payment
            otherA.Value = pOthersPayAmount.ToString("C", Util.minusFormat);
            // 10-2. Other Refund
            otherR.Value = (pOtherPayRefundWithTax - pOthersRefundTip).ToString("C", Util.minusFormat);
            // 10-3. Other Tip
            otherT.Value = (pOthersPayTip - pOthersRefundTip).ToString("C", Util.minusFormat);
            // 11-1. Payment Total Amount
            decimal amtPaySum = Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherA.Value.ToString().Replace("$", ""));
            // Adds the four payment amounts by parsing back the strings just formatted, so each
            // addend is already rounded to the currency's decimal places. For example, 12.3456 is
            // shown as "$12.35" and is added as 12.35.
            amtPayA.Value = amtPaySum.ToString("C", Util.minusFormat);
            // 11-2. Payment Total Refund
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax - pRefundTipTotal).ToString("C");
            // 12-1. Gross Sales Amount
            grossSalesA.Value = amtPayA.Value;
            // Gross sales is a copy of the payment total, and the gross refund below is a copy of
            // the payment refund. Both must be set after amtPayA and amtPayR.
            grossSalesC.Value = 1;
            // 12-2. Gross Sales Refund
            refundA.Value = amtPayR.Value;
            refundC.Value = 1;
            // 12-3. Gift Card Sold
            giftcardSold.Value = pGiftcardSold.ToString("C", Util.minusFormat);
            // 13. Net Sales
            netSalesA.Value = (Convert.ToDecimal(grossSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(refundA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(feesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // The net sales set just above is gross minus refund minus tax minus fees: 1000 - 50 -
            // 80 - 20 gives $850.00.
            netsalesC.Value = "";

            // 14-1. Tip
            decimal totalRefundTip = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOthersRefundTip;
            // This tip subtracts the sum of the four per-method refund tips. tipA, by contrast,
            // subtracts pRefundTipTotal.
            amtPayT.Value = (pTipTotal - totalRefundTip).ToString("C", Util.minusFormat);

            // 15. Grand Total
            netTotalA.Value = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(serviceChargeA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", "")) - Convert.ToDecimal(giftcardSold.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Each per-method total is amount plus tip minus refund, and only the cash total also
            // subtracts the payout. For example, cash 500 + 20 - 30 - 40 gives $450.00. The grand
            // net total set above works the same way: net sales plus tip, minus service fee,
            // payout and gift cards sold.
            cashPayTotal.Value = (Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(cashPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(cashPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            creditcardPayTotal.Value = (Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(creditcardR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            checkPayTotal.Value = (Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(checkR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            otherPayTotal.Value = (Convert.ToDecimal(otherA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(otherR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The overall payment total repeats the cash formula across all methods: 1000 + 60 -
            // 50 - 40 gives $970.00. The average ticket below divides this value.
            payGrandTotal.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);


            // 17. Other Payment
            otherPay1Name.Value = pOtherPay1Name;
            // The four other-payment names and amounts are passed through unchanged as the given
            // strings.
            otherPay1A.Value = pOtherPay1Amount;
            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount;
            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount;
            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount;

            // An empty name hides both the name and amount controls of that slot. A null name is
            // not equal to "", so that slot stays visible.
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

            // Self Order
            decimal totalSelfTip = pSelforderTipAmount + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip;
            // Self totals add the self-order figures to the self-POS cash and credit card figures.
            // Refund tips come only from the two self-POS methods.
            decimal selfGrossSales = pSelforderGrossSalesAmount + pSelfPOSCashPayTotal + pSelfPOSCreditcardPayTotal;
            decimal selfTax = pSelforderTaxAmount + pSelfPOSCashTaxPayAmount + pSelfPOSCreditcardTaxPayAmount;
            decimal selfTipRefund = pSelfPOSCashRefundTip + pSelfPOSCreditcardRefundTip;

            selfGrossSalesA.Value = selfGrossSales.ToString("C");
            selfTaxA.Value = selfTax.ToString("C", Util.minusFormat);
            // Self refund is the cash and card refunds with tax, minus their refund tips.
            selfRefundA.Value = (pSelfPOSCashRefundWithTax + pSelfPOSCreditcardRefundWithTax - pSelfPOSCreditcardRefundTip - pSelfPOSCashRefundTip).ToString("C");
            // Self net is gross minus refund minus tax: 300 - 20 - 24 gives $256.00. The net total
            // below adds the self tip to it.
            selfNetSalesA.Value = (selfGrossSales - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) - selfTax).ToString("C", Util.minusFormat);
            selfTipA.Value = (totalSelfTip - selfTipRefund).ToString("C", Util.minusFormat);
            selfNetTotalA.Value = (Convert.ToDecimal(selfNetSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            selfGrossSalesA.Value = selfGrossSalesA.Value;
            // Self gross total is gross plus tip minus refund: 300 + 15 - 20 gives $295.00.
            selfGrossSalesTotal.Value = (Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // ------------------------------------------------------------------------------------
            grandTotalA.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Grand figures add the POS payment figures and the self figures field by field: 1000
            // + 300 gives a grand amount of $1,300.00.
            grandTotalTip.Value = (Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            grandTotalRefund.Value = (Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Payout is subtracted once here, against the combined total, because the self side
            // carries no payout.
            grandTotalTotal.Value = (Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) - Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            // Only the exact text "0" yields "$0.00". Any other count divides the payment grand
            // total by it, so $250.00 over 4 invoices gives $62.50.
            if (pNoOfInvoices == "0")
                aveTicketAmount.Value = "$0.00";
            else
                aveTicketAmount.Value = (Convert.ToDecimal(payGrandTotal.Value.ToString().Replace("$", "")) / Convert.ToDecimal(noOfInvoices.Value.ToString().Replace("$", ""))).ToString("C");

            totalDining.Value = pDiningTotal;
            totalTakeout.Value = pTakeoutTotal;
            totalQuick.Value = pQuickTotal;
            totalDelivery.Value = pDeliveryTotal;
            totalBar.Value = pBarTotal;
            // selfGrossSalesTotal includes self-POS cash as well as card figures, and all of it is
            // added to the POS credit card total in this line.
            decimal combinedTtlCC = Convert.ToDecimal(creditcardPayTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesTotal.Value.ToString().Replace("$", ""));
            totalCreditCardCombined.Value = "Credit card amount including POS, Kiosk  : " + combinedTtlCC.ToString("C", Util.minusFormat);
            // Combined tax adds the POS tax to the self tax: 80 + 24 gives $104.00.
            decimal combinedTtlTax = Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTaxA.Value.ToString().Replace("$", ""));
            totalTaxCombined.Value = "Total tax amount including POS, Kiosk    : " + combinedTtlTax.ToString("C", Util.minusFormat);
            // When Kinds is 0, xrLabel63 is hidden. Each column's first row takes xrLabel63's Y,
            // and each following row sits 20 below the row before it.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);
                // xrLabel70 and xrLabel71 read xrLabel69's Y after it has been moved, so these
                // assignments must stay in this order.
                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);


                // The second column is restacked the same way: dining, takeout, quick, delivery
                // and bar, each 20 below the one before.
                xrLabel82.LocationF = new PointF(xrLabel82.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel81.LocationF = new PointF(xrLabel81.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);

                xrLabel83.LocationF = new PointF(xrLabel83.LocationF.X, xrLabel81.LocationF.Y + 20);
                xrTotalQuick.LocationF = new PointF(xrTotalQuick.LocationF.X, xrLabel81.LocationF.Y + 20);


                xrLabel84.LocationF = new PointF(xrLabel84.LocationF.X, xrLabel83.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new PointF(xrTotalDelivery.LocationF.X, xrLabel83.LocationF.Y + 20);

                //Bar
                xrLabel85.LocationF = new PointF(xrLabel85.LocationF.X, xrLabel84.LocationF.Y + 20);
                xrTotalBar.LocationF = new PointF(xrTotalBar.LocationF.X, xrLabel84.LocationF.Y + 20);
            }
            // label controler
            XRLabel[] lbLabel = new XRLabel[labelList.Count];
            // The arrays are sized to labelList.Count, so a null labelList throws here. An empty
            // list creates no dynamic controls.
            XRLabel[] lbPrice = new XRLabel[labelList.Count]; //매출
            XRLabel[] lbTax = new XRLabel[labelList.Count];//세금
            XRLabel[] lbllTotal = new XRLabel[labelList.Count];
            // The dotted line is always created, but it is added to Detail only when labelList has
            // entries.
            XRLine line = new XRLine(); //구분선
            int labelRowSpace = 25;
            int labelSpaceY = 30;
            int labelBlockOffset = 0;
            // The label block is pushed 10 units below xrLabel70 when Kinds is 0 and 55 units
            // otherwise.
            if (Kinds == 0)
            {
                labelBlockOffset = 10;
            }
            else
            {
                labelBlockOffset = 55;
            }

            // The header is drawn only for a non-empty list. The dotted line sits at xrLabel70's Y
            // + 25 + offset. The title and the Sales, Tax and Total headings sit at + 30 + offset,
            // at X offsets 0, 280, 420 and 540.
            if (labelList.Count > 0)
            {
                //라벨타이틀 부분
                line.SizeF = new SizeF(645, 7);
                line.LineStyle = DashStyle.Dot;
                line.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25 + labelBlockOffset);
                Detail.Controls.Add(line);
                //label Title 부분
                XRLabel xrTitleLabel = new XRLabel();
                xrTitleLabel.Name = "ReporLabelSales";
                xrTitleLabel.Text = "* Report Label Sales";
                // Font.Clone gives each new control its own Font copy of xrLabel63's font.
                xrTitleLabel.Font = (Font)xrLabel63.Font.Clone();
                xrTitleLabel.WidthF = xrLabel70.WidthF + 100;
                xrTitleLabel.TextAlignment = xrLabel70.TextAlignment;
                xrTitleLabel.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30 + labelBlockOffset);
                Detail.Controls.Add(xrTitleLabel);
                XRLabel lTtle = new XRLabel();
                lTtle.Name = "Sales";
                lTtle.Text = "Sales";
                lTtle.Font = (Font)xrLabel63.Font.Clone();
                lTtle.WidthF = xrLabel71.WidthF;
                lTtle.TextAlignment = xrTitleLabel.TextAlignment;
                lTtle.LocationF = new PointF(xrLabel70.LocationF.X + 280, xrLabel70.LocationF.Y + 30 + labelBlockOffset);
                Detail.Controls.Add(lTtle);
                XRLabel lTax = new XRLabel();
                lTax.Name = "Tax";
                lTax.Text = "Tax";
                lTax.Font = (Font)xrLabel63.Font.Clone();
                lTax.WidthF = xrLabel70.WidthF;
                lTax.TextAlignment = xrTitleLabel.TextAlignment;
                lTax.LocationF = new PointF(xrLabel70.LocationF.X + 420, xrLabel70.LocationF.Y + 30 + labelBlockOffset);
                Detail.Controls.Add(lTax);
                XRLabel lTotalHead = new XRLabel();
                lTotalHead.Name = "Total";
                lTotalHead.Text = "Total";
                lTotalHead.Font = (Font)xrLabel63.Font.Clone();
                lTotalHead.WidthF = xrLabel70.WidthF;
                lTotalHead.TextAlignment = xrTitleLabel.TextAlignment;
                lTotalHead.LocationF = new PointF(xrLabel70.LocationF.X + 540, xrLabel70.LocationF.Y + 30 + labelBlockOffset);
                Detail.Controls.Add(lTotalHead);
            }
            //Label Control
            for (int i = 0; i < labelList.Count; i++)
            {
                // Each row shows the entry's Name in a label placed 20 to the right of xrLabel70.
                lbLabel[i] = new XRLabel();
                lbLabel[i].Name = labelList[i].Name;
                lbLabel[i].Text = labelList[i].Name;
                lbLabel[i].Font = (Font)xrLabel63.Font.Clone();
                lbLabel[i].WidthF = xrLabel70.WidthF;
                lbLabel[i].TextAlignment = xrLabel70.TextAlignment;
                // Row i sits at xrLabel70's Y + 30 + (i + 1) * 25 + labelBlockOffset. With
                // labelBlockOffset = 10 the header is at +40, the first row at +65 and the second
                // at +90.
                lbLabel[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + labelSpaceY + ((i + 1) * labelRowSpace) + labelBlockOffset);
                Detail.Controls.Add(lbLabel[i]);
                //매출
                lbPrice[i] = new XRLabel();
                // The price, tax and total controls take the entry's name with the suffixes "V",
                // "Tax" and "T". The price sits in xrLabel71's column.
                lbPrice[i].Name = labelList[i].Name + "V";
                lbPrice[i].Text = labelList[i].Price.ToString("C");
                lbPrice[i].Font = (Font)xrLabel68.Font.Clone();
                lbPrice[i].WidthF = xrLabel71.WidthF;
                lbPrice[i].TextAlignment = xrLabel71.TextAlignment;
                lbPrice[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + labelSpaceY + ((i + 1) * labelRowSpace) + labelBlockOffset);
                Detail.Controls.Add(lbPrice[i]);
                //세금
                float taxpointx = xrLabel71.LocationF.X + 30;
                lbTax[i] = new XRLabel();
                lbTax[i].Name = labelList[i].Name + "Tax";
                lbTax[i].Text = labelList[i].Tax.ToString("C");
                lbTax[i].Font = (Font)xrLabel68.Font.Clone();
                lbTax[i].WidthF = xrLabel71.WidthF + 100;
                lbTax[i].TextAlignment = xrLabel71.TextAlignment;
                lbTax[i].LocationF = new PointF(taxpointx, xrLabel71.LocationF.Y + labelSpaceY + ((i + 1) * labelRowSpace) + labelBlockOffset);
                Detail.Controls.Add(lbTax[i]);
                float llTotalPointX = xrLabel71.LocationF.X + 160;
                //합계
                lbllTotal[i] = new XRLabel();
                lbllTotal[i].Name = labelList[i].Name + "T";
                lbllTotal[i].Text = labelList[i].Total.ToString("C");
                lbllTotal[i].Font = (Font)xrLabel68.Font.Clone();
                lbllTotal[i].WidthF = xrLabel71.WidthF + 100;
                lbllTotal[i].TextAlignment = xrLabel71.TextAlignment;
                lbllTotal[i].LocationF = new PointF(llTotalPointX, xrLabel71.LocationF.Y + labelSpaceY + ((i + 1) * labelRowSpace) + labelBlockOffset);
                Detail.Controls.Add(lbllTotal[i]);
            }

            // Only when Global.SuperPassword equals this fixed string is the extra total computed
            // and its two controls shown.
            if (Global.SuperPassword == "SUPER_PASSWORD_PLACEHOLDER")
            {

                decimal temptotal = 0.0m;
                // A null fourth other-payment amount leaves temptotal at 0. Otherwise temptotal is
                // that amount minus the gift certificate tax: 30 - 2 gives 28.
                if (otherPay4A.Value!=null)
                    temptotal = Convert.ToDecimal(otherPay4A.Value.ToString().Replace("$", "")) - pGiftCertificateTax;
            
                // The extra total adds net sales, discount, gift redeemed net and temptotal: 850 +
                // 5 + 84 + 28 gives $967.00.
                lTotal.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + temptotal).ToString("C", Util.minusFormat);
                xrlTotal.Visible = true;
                lTotal.Visible = true;
            }

            // Writes net sales, self (kiosk) net, discount and gift redeemed net into static Util
            // fields, parsed from the shown strings.
            Util.M_Net_Sales = Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", ""));
            Util.M_Net_Kiosk = Convert.ToDecimal(selfNetSalesA.Value.ToString().Replace("$", ""));
            Util.M_Discount_Sales = Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""));
            Util.M_Gift_Sales = Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", ""));
            // The three other Util net fields are always reset to 0 here.
            Util.M_Uber_Net = 0;
            Util.M_Door_Net = 0;
            Util.M_Grub_Net = 0;
        }
    }
}
