/*
 * Fills a daily sales summary report in three blocks: in-store POS tenders, kiosk (self-order)
 * sales and online sales, followed by grand totals, a per-label sales table and optional bottom
 * totals. Each amount is written into a report parameter or label as a currency string. Many later
 * figures are computed by reading those strings back, stripping "$" and converting to decimal, so
 * every field must be assigned before any line that reads it. The label table is built at run time
 * from a list of CDictionary rows and placed relative to existing designer controls. At the end
 * the method stores net, discount and gift figures in static members of Common.Util.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline20 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Receives every figure already aggregated by the caller and does no data access itself.
        /// Each call adds new controls to Detail and moves designer controls relative to their
        /// current positions, so the layout assumes one call per report instance.
        /// </summary>
        public void InitData(string pSelforder, string pFromDate, string pToDate, string pReportDate, decimal pGrossSalesTip, decimal pGrossSalesTotal, decimal pTaxAmount, decimal pTaxTip, decimal pTaxTotal, decimal pGiftcardSold,
            decimal pFeesAmount, decimal pGiftCardAmount, decimal pGiftCardTip, decimal pGiftCardTotal, decimal pGiftRefundWithTax, decimal pGiftRefundBeforeTax, decimal pGiftRefundTax, decimal pGiftRefundTip,
            decimal pNetSalesAmount, decimal pNetSalesTip, decimal pNetSalesTotal, decimal pCashPayAmount, decimal pCashPayTip, decimal pCashPayTotal, decimal pCCardPayAmount, decimal pCCardPayTip, decimal pCCardPayTotal,
            decimal pCheckPayAmount, decimal pCheckPayTip, decimal pCheckPayTotal, decimal pTotalPayAmount, decimal pTotalPayTip, decimal pTotalPayTotal, decimal pDiscountTotal,
            decimal pRefundTotalBeforeTax, decimal pTipTotal, decimal pRefundTipTotal, decimal pTakeoutcharge, decimal pDeliveryFee, decimal pServiceFee, decimal pAmtCollect, decimal pVoidTotal,
            decimal pCashRefundWithTax, decimal pCCardRefundWithTax, decimal pCheckRefundWithTax, decimal pOthersPayAmount, decimal pOthersPayTip, decimal pOtherPayRefundWithTax, decimal pCashRefundTip,
            decimal pCCardRefundTip, decimal pCheckRefundTip, decimal pOthersRefundTip,
            String pOtherPay1Name, decimal pOtherPay1Amount, String pOtherPay2Name, decimal pOtherPay2Amount, String pOtherPay3Name, decimal pOtherPay3Amount, String pOtherPay4Name, decimal pOtherPay4Amount,
            decimal pGiftCertificateTax, decimal pGiftCardTax,
            decimal pDiningTotal, decimal pTakeoutTotal, decimal pQuickTotal, decimal pDeliveryTotal, decimal pBarTotal, decimal pPayoutTotal, string pNoOfCustomers, string pNoOfInvoices, decimal pAveTicketAmount,
            List<CDictionary> labelList, 
            decimal pSelforderGrossSalesAmount, decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount, decimal pSelforderTipAmount, decimal pSelforderAmtCollect, decimal pGrandTotal,
            decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount, decimal pSelfPOSTaxSalesAmount, decimal pSelfPOSAmtCollect,
            decimal pSelfPOSCashPayTotal, decimal pSelfPOSCashPayTip, decimal pSelfPOSCashTaxPayAmount, decimal pSelfPOSCreditcardPayTotal, decimal pSelfPOSCreditcardPayTip, decimal pSelfPOSCreditcardTaxPayAmount,
            decimal pSelfPOSCashRefundBeforeTax, decimal pSelfPOSCashRefundWithTax, decimal pSelfPOSCashRefundTax, decimal pSelfPOSCashRefundTip, decimal pSelfPOSCreditcardRefundBeforeTax, decimal pSelfPOSCreditcardRefundWithTax, decimal pSelfPOSCreditcardRefundTax, decimal pSelfPOSCreditcardRefundTip,
            decimal pOnlineKitchenGrossSalesAmount, decimal pOnlineKitchenNetSalesAmount, decimal pOnlineKitchenTaxAmount, decimal pOnlineKitchenRefundAmount, decimal pOnlineKitchenTipAmount, decimal pOnlineKitchenAmtCollect,
            decimal pOnlinePOSGrossSalesAmount, decimal pOnlinePOSNetSalesAmount, decimal pOnlinePOSTaxSalesAmount, decimal pOnlinePOSTipSalesAmount, decimal pOnlinePOSAmtCollect,
            decimal pOnlinePOSCashPayTotal, decimal pOnlinePOSCreditcardPayTotal, decimal pOnlinePOSDiscountAmount,
            decimal pOnlinePOSCashRefundBeforeTax, decimal pOnlinePOSCashRefundWithTax, decimal pOnlinePOSCashRefundTax, decimal pOnlinePOSCashRefundTip, decimal pOnlinePOSCreditcardRefundBeforeTax, decimal pOnlinePOSCreditcardRefundWithTax, decimal pOnlinePOSCreditcardRefundTax, decimal pOnlinePOSCreditcardRefundTip,
            decimal pOnlinePOSCashPayTip, decimal pOnlinePOSCreditcardPayTip)
        {
            #region (1행) SALES Report
            // Fees are formatted without minusFormat, unlike most amounts, so a negative fee uses
            // the culture's default currency pattern; the net sales line later parses this text
            // back.
            feesA.Value = pFeesAmount.ToString("C");
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;
            discountA.Value = pDiscountTotal.ToString("C");
            // The C parameters are separate from the A amounts; here discount and gross sales get
            // 1, tip and service charge get 0, and tax and net sales get an empty string.
            discountC.Value = 1;
            taxA.Value = pTaxAmount.ToString("C", Common.Util.minusFormat);
            taxC.Value = "";
            // Tips shown for POS are net of refunded tips, e.g. 50.00 collected and 5.00 refunded
            // gives 45.00.
            var tipTotal = pTipTotal - pRefundTipTotal;
            tipA.Value = tipTotal.ToString("C");
            tipC.Value = 0;
            serviceChargeA.Value = pServiceFee.ToString("C", Common.Util.minusFormat);
            serviceChargeC.Value = 0;
            payoutTotal.Value = pPayoutTotal.ToString("C", Common.Util.minusFormat);
            // Amount collected removes refunded tips and payouts from the caller's figure, e.g.
            // 1000.00 − 5.00 − 20.00 = 975.00.
            var amtcollect = pAmtCollect - pRefundTipTotal - pPayoutTotal;
            amtCollectA.Value = amtcollect.ToString("C", Common.Util.minusFormat);
            cashPayA.Value = pCashPayAmount.ToString("C", Common.Util.minusFormat);
            creditcardA.Value = pCCardPayAmount.ToString("C", Common.Util.minusFormat);
            checkA.Value = pCheckPayAmount.ToString("C", Common.Util.minusFormat);
            otherA.Value = pOthersPayAmount.ToString("C", Common.Util.minusFormat);

            // Rebuilds the total from the four tender strings rather than from pTotalPayAmount.
            // Because "C" rounds to two decimals, the sum uses the rounded cent values, and the
            // parse only works while the formatted text contains nothing but "$", digits,
            // separators and a sign the current culture's decimal parser accepts.
            var TotalPayAmount = Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", ""))
                + Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherA.Value.ToString().Replace("$", ""));

            amtPayA.Value = TotalPayAmount.ToString("C", Common.Util.minusFormat);

            // Gross sales is the same string as the tender total, so the two always match on the
            // printed report.
            grossSalesA.Value = amtPayA.Value;
            grossSalesC.Value = 1;

            // Redeemed gift amount includes its tip and excludes gift refunds. Example: 100.00
            // redeemed, 10.00 refunded, 5.00 tip gives 95.00; tax 8.00 − refunded tax 1.00 = 7.00;
            // net redeemed = 95.00 − 7.00 − 5.00 = 83.00.
            decimal redeemPayAmount = pGiftCardAmount - pGiftRefundWithTax + pGiftCardTip;
            decimal redeemedTax = pGiftCardTax - pGiftRefundTax;
            decimal redeemedTotal = redeemPayAmount - redeemedTax - pGiftCardTip;

            giftRedeemA.Value = redeemPayAmount.ToString("C", Common.Util.minusFormat);
            giftRedeemN.Value = redeemedTotal.ToString("C", Common.Util.minusFormat);
            giftRedeemT.Value = redeemedTax.ToString("C", Common.Util.minusFormat);
            giftRedeemTip.Value = pGiftCardTip.ToString("C", Common.Util.minusFormat);
            voidTotalA.Value = pVoidTotal.ToString("C", Common.Util.minusFormat);
            // Refunds per tender are shown without their refunded tips, which appear separately in
            // the tip column.
            cashPayR.Value = (pCashRefundWithTax - pCashRefundTip).ToString("C", Common.Util.minusFormat);
            creditcardR.Value = (pCCardRefundWithTax - pCCardRefundTip).ToString("C", Common.Util.minusFormat);
            checkR.Value = (pCheckRefundWithTax - pCheckRefundTip).ToString("C", Common.Util.minusFormat);
            otherR.Value = (pOtherPayRefundWithTax - pOthersRefundTip).ToString("C", Common.Util.minusFormat);

            // The refund total subtracts pRefundTipTotal, whereas the per-tender refund rows above
            // subtract each tender's own refund tip; the two agree only when pRefundTipTotal
            // equals the sum of those four tips.
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax - pRefundTipTotal).ToString("C", Common.Util.minusFormat);
            // Refund amount reuses the tender refund string, so it stays identical to amtPayR.
            refundA.Value = amtPayR.Value;
            refundC.Value = 1;
            giftcardSold.Value = pGiftcardSold.ToString("C", Common.Util.minusFormat);

            // Net sales = gross − refunds − tax − fees, all read back from their formatted
            // strings, e.g. 1000.00 − 50.00 − 80.00 − 10.00 = 860.00.
            netSalesA.Value = (Convert.ToDecimal(grossSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(refundA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(feesA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);
            netsalesC.Value = "";
            cashPayT.Value = (pCashPayTip - pCashRefundTip).ToString("C", Common.Util.minusFormat);
            creditcardT.Value = (pCCardPayTip - pCCardRefundTip).ToString("C", Common.Util.minusFormat);
            checkT.Value = (pCheckPayTip - pCheckRefundTip).ToString("C", Common.Util.minusFormat);
            otherT.Value = (pOthersPayTip - pOthersRefundTip).ToString("C", Common.Util.minusFormat);
            // The tip refund is summed from the four per-tender refund tips, and the total tip row
            // is overall tips minus that sum, e.g. 60.00 − (3.00 + 2.00) = 55.00.
            decimal tipRefound = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOthersRefundTip;
            amtPayT.Value = (pTipTotal - tipRefound).ToString("C", Common.Util.minusFormat);

            // Net total adds tips to net sales and removes service charge, payouts and gift cards
            // sold, e.g. 860.00 + 55.00 − 0 − 20.00 − 25.00 = 870.00.
            netTotalA.Value = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(serviceChargeA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))  - Convert.ToDecimal(giftcardSold.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            // Per tender, total = amount + tip − refund. Only the cash row also subtracts payouts.
            cashPayTotal.Value = (Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(cashPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(cashPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            creditcardPayTotal.Value = (Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(creditcardR.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            checkPayTotal.Value = (Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(checkR.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            otherPayTotal.Value = (Convert.ToDecimal(otherA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(otherR.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            // The payment grand total follows the same rule as the tender rows and subtracts
            // payouts once; it is also the dividend for the average ticket below.
            payGrandTotal.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) -
                Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount.ToString("C", Common.Util.minusFormat);
            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount.ToString("C", Common.Util.minusFormat);
            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount.ToString("C", Common.Util.minusFormat);
            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount.ToString("C", Common.Util.minusFormat);

            // An other-pay row is hidden only when its name is exactly the empty string; a null
            // name does not match and leaves the row visible.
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

            // Kiosk figures combine the self-order amounts with the self-POS cash and credit card
            // amounts for tips, gross sales and tax; only the refund tips come from the two
            // self-POS tenders alone.
            decimal sumtip = pSelforderTipAmount + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip;
            decimal sumGs = pSelforderGrossSalesAmount + pSelfPOSCashPayTotal + pSelfPOSCreditcardPayTotal;
            decimal sumTax = pSelforderTaxAmount + pSelfPOSCashTaxPayAmount + pSelfPOSCreditcardTaxPayAmount;
            decimal sumTipRefund = pSelfPOSCashRefundTip + pSelfPOSCreditcardRefundTip;

            selfGSTotalA.Value = sumGs.ToString("C");
            selfTaxTotalA.Value = sumTax.ToString("C", Common.Util.minusFormat);
            // Kiosk refunds are the cash and card refunds with tax minus their refund tips. This
            // string is formatted without minusFormat and is parsed back on the next lines.
            selfRefundA.Value = (pSelfPOSCashRefundWithTax + pSelfPOSCreditcardRefundWithTax - pSelfPOSCreditcardRefundTip - pSelfPOSCashRefundTip).ToString("C");
            selfNSTotalA.Value = (sumGs - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) - pSelforderTaxAmount).ToString("C", Common.Util.minusFormat); //selforder net sales total = gross sales – refund – tax (selforder tax)
            selfTipTotalA.Value = (sumtip - sumTipRefund).ToString("C", Common.Util.minusFormat);
            // Kiosk net total is kiosk net sales plus kiosk tips net of refunded tips.
            selfNetTotalA.Value = (Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            selfGrossSalesA.Value = selfGSTotalA.Value;
            // Kiosk gross total = kiosk gross + kiosk tips − kiosk refunds, e.g. 300.00 + 20.00 −
            // 15.00 = 305.00; this value feeds the combined credit card amount below.
            selfGrossSalesTotal.Value = (Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            // Online kitchen gross adds refunds back onto the amount collected, so 480.00
            // collected with 20.00 refunded shows 500.00.
            onlineGrossSalesA.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenRefundAmount).ToString("C");
            onlineKitchenCreditcardTip.Value = (pOnlineKitchenTipAmount).ToString("C");
            onlineKitchenCreditcardRefund.Value = (pOnlineKitchenRefundAmount).ToString("C");
            // Online kitchen total is amount collected plus tip, with no refund term because the
            // collected amount already excludes it.
            onlineKitchenTotal.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenTipAmount).ToString("C");

            onlineDiscountTotalA.Value = pOnlinePOSDiscountAmount.ToString("C", Common.Util.minusFormat);

            // Online gross combines the online POS cash and card totals with the kitchen gross
            // string computed above.
            onlineGSTotalA.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCreditcardPayTotal + Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C");
            onlineRefundTotalA.Value = (pOnlinePOSCashRefundBeforeTax + pOnlinePOSCreditcardRefundBeforeTax).ToString("C");

            // Online net sales subtracts only the online POS before-tax refunds; kitchen refunds
            // are not subtracted here.
            decimal netsales = pOnlineKitchenNetSalesAmount + pOnlinePOSNetSalesAmount
                - pOnlinePOSCashRefundBeforeTax - pOnlinePOSCreditcardRefundBeforeTax;
            onlineNSTotalA.Value = netsales.ToString("C");



            // Online tax is kitchen tax plus online POS tax net of online POS refund tax, e.g.
            // 30.00 + (20.00 − 1.00 − 2.00) = 47.00.
            decimal tax = pOnlineKitchenTaxAmount + (pOnlinePOSTaxSalesAmount - pOnlinePOSCashRefundTax - pOnlinePOSCreditcardRefundTax);
            onlineTaxTotalA.Value = tax.ToString("C");

            decimal tip = pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount
                - pOnlinePOSCashRefundTip - pOnlinePOSCreditcardRefundTip;
            onlineTipTotalA.Value = tip.ToString("C", Common.Util.minusFormat);
            // The online amount-collected total is rebuilt as net sales + tax + tip from the three
            // local decimals, not from the incoming pOnlinePOSAmtCollect or
            // pOnlineKitchenAmtCollect.
            onlineACTotalA.Value = (netsales + tax + tip).ToString("C");
            onlineNetTotalA.Value = (Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

            onlinePosCashPayA.Value = (pOnlinePOSCashPayTotal).ToString("C");
            onlinePosCashTipA.Value = (pOnlinePOSCashPayTip).ToString("C");
            onlinePosCreditcardPayA.Value = (pOnlinePOSCreditcardPayTotal).ToString("C");
            onlinePosCreditcardTipA.Value = (pOnlinePOSCreditcardPayTip).ToString("C");
            onlinePosCashRefundA.Value = (pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditcardRefundA.Value = (pOnlinePOSCreditcardRefundWithTax).ToString("C");
            // Online POS totals per tender are amount + tip − refund with tax.
            onlinePosCashTotal.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCashPayTip - pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditTotal.Value = (pOnlinePOSCreditcardPayTotal + pOnlinePOSCreditcardPayTip - pOnlinePOSCreditcardRefundWithTax).ToString("C");
            // Grand gross is POS tender total + kiosk gross + online POS cash and card + online
            // kitchen gross, each read back from its label string.
            grandTotalA.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCashPayA.Value.ToString().Replace("$", ""))
                + Convert.ToDecimal(onlinePosCreditcardPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);
            // Grand tips add POS, kiosk, online POS cash and card, and online kitchen tips.
            grandTotalTip.Value = (Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCashTipA.Value.ToString().Replace("$", "")) 
                + Convert.ToDecimal(onlinePosCreditcardTipA.Value.ToString().Replace("$", ""))
                + Convert.ToDecimal(onlineKitchenCreditcardTip.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);
            // Grand refunds mix parsed strings and raw parameters: POS and kiosk refunds come from
            // their labels, online refunds from the incoming decimals.
            grandTotalRefund.Value = (Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) + pOnlinePOSCashRefundWithTax + pOnlinePOSCreditcardRefundWithTax
                + pOnlineKitchenRefundAmount + Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);
            // Grand total = gross + tips − refunds − payouts, e.g. 2000.00 + 120.00 − 90.00 −
            // 20.00 = 2010.00.
            var GT = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) - Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = GT.ToString("C", Common.Util.minusFormat);
            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            // Only the exact text "0" takes the zero path; any other invoice count is parsed as a
            // decimal and divides the payment grand total.
            if (pNoOfInvoices == "0")
            {
                aveTicketAmount.Value = "$0.00";
            }
            else
            {
                // Average ticket uses POS payments only, not the kiosk or online figures, e.g.
                // 870.00 over 29 invoices gives $30.00.
                aveTicketAmount.Value = (Convert.ToDecimal(payGrandTotal.Value.ToString().Replace("$", "")) / Convert.ToDecimal(noOfInvoices.Value.ToString().Replace("$", ""))).ToString("C");
            }
            totalDining.Value = pDiningTotal.ToString("C", Common.Util.minusFormat);
            totalTakeout.Value = pTakeoutTotal.ToString("C", Common.Util.minusFormat);
            totalQuick.Value = pQuickTotal.ToString("C", Common.Util.minusFormat);
            totalDelivery.Value = pDeliveryTotal.ToString("C", Common.Util.minusFormat);
            totalBar.Value = pBarTotal.ToString("C", Common.Util.minusFormat);

            // The combined credit card figure adds the POS card total, the kiosk gross total, the
            // online POS card total and the online kitchen total.
            decimal totalCreditCardCombinedAmt = Convert.ToDecimal(creditcardPayTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCreditTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineKitchenTotal.Value.ToString().Replace("$", ""));

            // Combined tax adds POS, kiosk and online tax strings.
            decimal totalTaxCombinedAmt = Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTaxTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineTaxTotalA.Value.ToString().Replace("$", ""));

            // When the self-order flag is "0", the kiosk labels are hidden and the combined
            // captions leave out "Kiosk"; the amounts themselves are computed the same way in both
            // branches.
            if (pSelforder == "0")
            {
                xrLabel9.Visible = false;
                xrLabel25.Visible = false;
                xrLabel29.Visible = false;
                xrLabel27.Visible = false;
                xrLabel77.Visible = false;
                xrLabel78.Visible = false;
                xrLabel92.Visible = false;
                xrLabel92.Visible = false;
                xrLabel120.Visible = false;

                totalCreditCardCombined.Value = "Credit card amount including POS & Online Kitchen : " +
                    totalCreditCardCombinedAmt.ToString("C", Common.Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS & Online Kitchen   : " +
                    totalTaxCombinedAmt.ToString("C", Common.Util.minusFormat);
            }
            else
            {
                totalCreditCardCombined.Value = "Credit card amount including POS, Kiosk & Online Kitchen : " +
                    totalCreditCardCombinedAmt.ToString("C", Common.Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS, Kiosk & Online Kitchen   : " +
                    totalTaxCombinedAmt.ToString("C", Common.Util.minusFormat);
            }

            // When Kinds is 0, the row of xrLabel63 is hidden and the customer and invoice rows
            // move up into its place, each following row 20 units lower than the previous one.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);
                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

                #region online table move
                // The dining, takeout, quick, delivery and bar rows are moved up in the same way,
                // starting at xrLabel63's row with a 20-unit step.
                xrLabel90.LocationF = new PointF(xrLabel90.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);
                xrLabel91.LocationF = new PointF(xrLabel91.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel89.LocationF = new PointF(xrLabel89.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrTotalQuick.LocationF = new PointF(xrTotalQuick.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrLabel88.LocationF = new PointF(xrLabel88.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new PointF(xrTotalDelivery.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrLabel87.LocationF = new PointF(xrLabel87.LocationF.X, xrLabel88.LocationF.Y + 20);
                xrTotalBar.LocationF = new PointF(xrTotalBar.LocationF.X, xrLabel88.LocationF.Y + 20);
                #endregion
            }

            #endregion // (1행) SALES Report

            #region (2행) Label Report

            //--------2행 LABEL Daily Report

            XRLabel[] xrl = new XRLabel[labelList.Count];
            // One set of four label controls per CDictionary row: name, sales, tax and total.
            XRLabel[] xrlValue = new XRLabel[labelList.Count];
            XRLabel[] xrlTax = new XRLabel[labelList.Count];
            XRLabel[] xrlTotalValue = new XRLabel[labelList.Count];

            XRLine labelLine = new DevExpress.XtraReports.UI.XRLine();

            // Rows sit below xrLabel70 at beginGap + (i + 1) × gap, so row 0 is 55 units down and
            // row 1 is 80, leaving the header at +30 clear.
            int gap = 25;
            int beginGap = 30;
            // The dotted line and the column header are added only when there is at least one
            // label row; an empty list adds nothing.
            if (labelList.Count > 0)
            {
                //Header : Label Sales / Sales / Tax / Total
                labelLine.SizeF = new System.Drawing.SizeF(645, 7);
                labelLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // The dotted separator runs 645 units wide, starting 25 units below xrLabel70,
                // just above the header.
                labelLine.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);
                Detail.Controls.Add(labelLine);

                XRLabel xrrLabelSales = new DevExpress.XtraReports.UI.XRLabel();
                xrrLabelSales.Name = "ReporLabelSales";
                xrrLabelSales.Text = "Report Label Sales";
                xrrLabelSales.Font = (Font)xrLabel63.Font.Clone();
                xrrLabelSales.WidthF = xrLabel70.WidthF;
                xrrLabelSales.TextAlignment = xrLabel70.TextAlignment;
                xrrLabelSales.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(xrrLabelSales);

                XRLabel xrlSales = new DevExpress.XtraReports.UI.XRLabel();
                xrlSales.Name = "Sales";
                xrlSales.Text = "Sales";
                xrlSales.Font = (Font)xrLabel63.Font.Clone();
                xrlSales.WidthF = xrLabel71.WidthF;
                xrlSales.TextAlignment = xrrLabelSales.TextAlignment;
                // Header columns are fixed offsets from xrLabel70: Sales at +295, Tax at +435,
                // Total at +555.
                xrlSales.LocationF = new PointF(xrLabel70.LocationF.X + 295, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(xrlSales);

                XRLabel xrlTaxAmt = new DevExpress.XtraReports.UI.XRLabel();
                xrlTaxAmt.Name = "Tax";
                xrlTaxAmt.Text = "Tax";
                xrlTaxAmt.Font = (Font)xrLabel63.Font.Clone();
                xrlTaxAmt.WidthF = xrLabel70.WidthF;
                xrlTaxAmt.TextAlignment = xrrLabelSales.TextAlignment;
                xrlTaxAmt.LocationF = new PointF(xrLabel70.LocationF.X + 435, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(xrlTaxAmt);

                XRLabel xrlTotalTx = new DevExpress.XtraReports.UI.XRLabel();
                xrlTotalTx.Name = "Total";
                xrlTotalTx.Text = "Total";
                xrlTotalTx.Font = (Font)xrLabel63.Font.Clone();
                xrlTotalTx.WidthF = xrLabel70.WidthF;
                xrlTotalTx.TextAlignment = xrrLabelSales.TextAlignment;
                xrlTotalTx.LocationF = new PointF(xrLabel70.LocationF.X + 555, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(xrlTotalTx);
            }
            

            for (int i = 0; i < labelList.Count; i++)
            {
                xrl[i] = new DevExpress.XtraReports.UI.XRLabel();
                // Each name label is indented 20 units from xrLabel70 and uses the bold-style font
                // cloned from xrLabel63, while the value cells below clone xrLabel80's font.
                xrl[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + beginGap + (i + 1) * gap);
                xrl[i].WidthF = xrLabel70.WidthF;
                xrl[i].Name = labelList[i].Name;
                xrl[i].Text = labelList[i].Name;
                xrl[i].Font = (Font)xrLabel63.Font.Clone();
                xrl[i].TextAlignment = xrLabel70.TextAlignment;
                Detail.Controls.Add(xrl[i]);

                //Sales
                xrlValue[i] = new DevExpress.XtraReports.UI.XRLabel();
                xrlValue[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + beginGap + (i + 1) * gap);
                xrlValue[i].WidthF = xrLabel71.WidthF;
                // Control names are built from the label name plus a suffix: "V" for sales, "Tax"
                // for tax and "T" for total.
                xrlValue[i].Name = labelList[i].Name + "V";
                xrlValue[i].Text = labelList[i].Price.ToString("C");
                xrlValue[i].Font = (Font)xrLabel80.Font.Clone();
                xrlValue[i].TextAlignment = xrLabel71.TextAlignment;
                Detail.Controls.Add(xrlValue[i]);

                //Tax
                float xtax = (xrLabel71.LocationF.X) + 30;
                // The tax cell starts 30 units right of xrLabel71 and the total cell 160 units
                // right, each 100 units wider than xrLabel71.
                xrlTax[i] = new DevExpress.XtraReports.UI.XRLabel();
                    xrlTax[i].LocationF = new PointF(xtax, xrLabel71.LocationF.Y + beginGap + (i + 1) * gap);
                    xrlTax[i].WidthF = xrLabel71.WidthF + 100;
                    xrlTax[i].Name = labelList[i].Name + "Tax";
                    xrlTax[i].Text = labelList[i].Tax.ToString("C");
                    xrlTax[i].Font = (Font)xrLabel80.Font.Clone();
                    xrlTax[i].TextAlignment = xrLabel71.TextAlignment;
                    Detail.Controls.Add(xrlTax[i]);

                //Total
                float xtotal = (xrLabel71.LocationF.X + 130) + 30;
                xrlTotalValue[i] = new DevExpress.XtraReports.UI.XRLabel();
                    xrlTotalValue[i].LocationF = new PointF(xtotal, xrLabel71.LocationF.Y + beginGap + (i + 1) * gap);
                    xrlTotalValue[i].WidthF = xrLabel71.WidthF + 100;
                    xrlTotalValue[i].Name = labelList[i].Name + "T";
                    xrlTotalValue[i].Text = labelList[i].Total.ToString("C");
                    xrlTotalValue[i].Font = (Font)xrLabel80.Font.Clone();
                    xrlTotalValue[i].TextAlignment = xrLabel71.TextAlignment;
                    Detail.Controls.Add(xrlTotalValue[i]);

            }
            #endregion // (2행) Label Report

            #region 하단 총매출
            // The bottom totals are computed and shown only when the global SuperPassword equals
            // this fixed string; otherwise these labels keep their designer visibility.
            if (Common.Global.SuperPassword == "SUPER_PASSWORD_PLACEHOLDER")
            {
                decimal giftRedeemNA;
                giftRedeemNA = new decimal();
                // The fourth other-pay amount, less gift certificate tax, is added in as a further
                // gift figure; giftRedeemNA stays 0 if the value is null.
                if (otherPay4A.Value != null)
                {
                    // Example: otherPay4A "$53.00" with pGiftCertificateTax 3.00 gives 50.00.
                    giftRedeemNA = Convert.ToDecimal(otherPay4A.Value.ToString().Replace("$", "")) - pGiftCertificateTax;
                }

                // Overall total = POS net sales + discount + net gift redeemed + the gift figure
                // above + kiosk net + online net.
                lTotal.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftRedeemNA + Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

                lTotalKiosk.Text = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Common.Util.minusFormat);
                lTotalOnline.Text = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Common.Util.minusFormat);

                // The POS total is the overall total without kiosk and online; the POS-plus-online
                // total then adds the online net back from its label text.
                lTotalPOS.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftRedeemNA).ToString("C", Common.Util.minusFormat);
                lTotalPOSOnline.Text = (Convert.ToDecimal(lTotalOnline.Text.ToString().Replace("$", "")) + Convert.ToDecimal(lTotalPOS.Text.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

                lTotal.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftRedeemNA + Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""))).ToString("C", Common.Util.minusFormat);

                xrlTotal.Visible = true;
                lTotalPOS.Visible = true;
                xrlTotal2.Visible = true;
                xrlTotal3.Visible = true;
                lTotal.Visible = true;
                lTotalPOSOnline.Visible = true;
                xrlTotalKiosk.Visible = true;
                lTotalKiosk.Visible = true;
                xrlTotalOnline.Visible = true;
                lTotalOnline.Visible = true;
                // Both visibility checks below set labels that were already made visible just
                // above, so the kiosk and online rows show whether their net is positive or not.
                if (Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) > 0)
                {
                    xrlTotalKiosk.Visible = true;
                    lTotalKiosk.Visible = true;
                }
                if (Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")) > 0)
                {
                    xrlTotalOnline.Visible = true;
                    lTotalOnline.Visible = true;
                }
            }
            #endregion

            #region Net Sales Set - POS Window 
            // POS Window의 단일 매출 계산을 위한 POS Print 매출 금액 셋팅
            Common.Util.M_Net_Sales = Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", ""));
            // These static values are overwritten on every call; the three third-party net fields
            // are always reset to 0.
            Common.Util.M_Net_Kiosk = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", ""));
            Common.Util.M_Net_Online = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""));

            Common.Util.M_Discount_Sales = Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""));
            Common.Util.M_Gift_Sales = Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", ""));

            // M_Uber_Net, M_Door_Net and M_Grub_Net receive no figure from this report and are
            // only cleared here.
            Common.Util.M_Uber_Net = 0;
            Common.Util.M_Door_Net = 0;
            Common.Util.M_Grub_Net = 0;
            #endregion
        }
    }
}
