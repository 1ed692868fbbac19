/*
 * Fills the sales summary report from totals the caller has already computed. These cover in-store
 * POS payments, self-order kiosk and self POS, online POS, the online kitchen, and four delivery
 * channels. The single method writes each figure as a currency string into report parameters, then
 * derives refunds, tips, net sales, per-payment and grand totals. Many derived values are parsed
 * back from parameter strings written earlier, so the statements depend on their order. The method
 * also hides label pairs whose payment name is empty, rearranges labels when Kinds is 0, and
 * appends rows for a caller-supplied label list to the Detail band. It ends by copying several net
 * figures into static fields of Util.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline20New : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every argument is an amount, count or text that is already computed; the method does no
        /// data access of its own. It writes parameter values, changes control visibility and
        /// position, and appends controls to Detail. Each call appends a fresh set of label-list
        /// controls.
        /// </summary>
        public void InitData(string pSelforder, string pFromDate, string pToDate, string pReportDate, decimal pGrossSalesTip, decimal pGrossSalesTotal, decimal pTaxAmount, decimal pTaxTip, decimal pTaxTotal, decimal pGiftcardSold, decimal pFeesAmount, decimal pGiftCardAmount, decimal pGiftCardTip, decimal pGiftCardTotal, decimal pGiftRefundWithTax, decimal pGiftRefundBeforeTax, decimal pGiftRefundTax, decimal pGiftRefundTip, decimal pNetSalesAmount, decimal pNetSalesTip, decimal pNetSalesTotal, decimal pCashPayAmount, decimal pCashPayTip, decimal pCashPayTotal, decimal pCCardPayAmount, decimal pCCardPayTip, decimal pCCardPayTotal, decimal pCheckPayAmount, decimal pCheckPayTip, decimal pCheckPayTotal, decimal pTotalPayAmount, decimal pTotalPayTip, decimal pTotalPayTotal, decimal pDiscountTotal, decimal pRefundTotalBeforeTax, decimal pTipTotal, decimal pRefundTipTotal, decimal pTakeoutcharge, decimal pDeliveryFee, decimal pServiceFee, decimal pAmtCollect, decimal pVoidTotal, decimal pCashRefundWithTax, decimal pCCardRefundWithTax, decimal pCheckRefundWithTax, decimal pOthersPayAmount, decimal pOthersPayTip, decimal pOtherPayRefundWithTax, decimal pCashRefundTip, decimal pCCardRefundTip, decimal pCheckRefundTip, decimal pOthersRefundTip, string pOtherPay1Name, decimal pOtherPay1Amount, string pOtherPay2Name, decimal pOtherPay2Amount, string pOtherPay3Name, decimal pOtherPay3Amount, string pOtherPay4Name, decimal pOtherPay4Amount, decimal pGiftCertificateTax, decimal pGiftCardTax, decimal pDiningTotal, decimal pTakeoutTotal, decimal pQuickTotal, decimal pDeliveryTotal, decimal pBarTotal, decimal pPayoutTotal, string pNoOfCustomers, string pNoOfInvoices, decimal pAveTicketAmount, List<CDictionary> labelList, decimal pSelforderGrossSalesAmount, decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount, decimal pSelforderTipAmount, decimal pSelforderAmtCollect, decimal pGrandTotal, decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount, decimal pSelfPOSTaxSalesAmount, decimal pSelfPOSAmtCollect, decimal pSelfPOSCashPayTotal, decimal pSelfPOSCashPayTip, decimal pSelfPOSCashTaxPayAmount, decimal pSelfPOSCreditcardPayTotal, decimal pSelfPOSCreditcardPayTip, decimal pSelfPOSCreditcardTaxPayAmount, decimal pSelfPOSCashRefundBeforeTax, decimal pSelfPOSCashRefundWithTax, decimal pSelfPOSCashRefundTax, decimal pSelfPOSCashRefundTip, decimal pSelfPOSCreditcardRefundBeforeTax, decimal pSelfPOSCreditcardRefundWithTax, decimal pSelfPOSCreditcardRefundTax, decimal pSelfPOSCreditcardRefundTip, decimal pOnlineKitchenGrossSalesAmount, decimal pOnlineKitchenNetSalesAmount, decimal pOnlineKitchenTaxAmount, decimal pOnlineKitchenRefundAmount, decimal pOnlineKitchenTipAmount, decimal pOnlineKitchenAmtCollect, decimal pOnlinePOSGrossSalesAmount, decimal pOnlinePOSNetSalesAmount, decimal pOnlinePOSTaxSalesAmount, decimal pOnlinePOSTipSalesAmount, decimal pOnlinePOSAmtCollect, decimal pOnlinePOSCashPayTotal, decimal pOnlinePOSCreditcardPayTotal, decimal pOnlinePOSDiscountAmount, decimal pOnlinePOSCashRefundBeforeTax, decimal pOnlinePOSCashRefundWithTax, decimal pOnlinePOSCashRefundTax, decimal pOnlinePOSCashRefundTip, decimal pOnlinePOSCreditcardRefundBeforeTax, decimal pOnlinePOSCreditcardRefundWithTax, decimal pOnlinePOSCreditcardRefundTax, decimal pOnlinePOSCreditcardRefundTip, decimal pOnlinePOSCashPayTip, decimal pOnlinePOSCreditcardPayTip, decimal pUbereatsGrossSalesAmount, decimal pUbereatsNetSalesAmount, decimal pUbereatsTaxAmount, decimal pUbereatsRefundWithTax, decimal pUbereatsRefundTip, decimal pUbereatsRefundBeforeTax, decimal pUbereatsRefundTax, decimal pUbereatsTipAmount, int pUbereatsNoOfOrders, decimal pUbereatsDeliveryFee, decimal pUbereatsPickupTotal, decimal pUbereatsDeliveryTotal, decimal pDoordashGrossSalesAmount, decimal pDoordashNetSalesAmount, decimal pDoordashTaxAmount, decimal pDoordashRefundWithTax, decimal pDoordashRefundTip, decimal pDoordashRefundBeforeTax, decimal pDoordashRefundTax, decimal pDoordashTipAmount, int pDoordashNoOfOrders, decimal pDoordashDeliveryFee, decimal pDoordashPickupTotal, decimal pDoordashDeliveryTotal, decimal pGrubhubGrossSalesAmount, decimal pGrubhubNetSalesAmount, decimal pGrubhubTaxAmount, decimal pGrubhubRefundWithTax, decimal pGrubhubRefundTip, decimal pGrubhubRefundBeforeTax, decimal pGrubhubRefundTax, decimal pGrubhubTipAmount, int pGrubhubNoOfOrders, decimal pGrubhubDeliveryFee, decimal pGrubhubPickupTotal, decimal pGrubhubDeliveryTotal, decimal pOtherOnlineGrossSalesAmount, decimal pOtherOnlineNetSalesAmount, decimal pOtherOnlineTaxAmount, decimal pOtherOnlineRefundWithTax, decimal pOtherOnlineRefundTip, decimal pOtherOnlineRefundBeforeTax, decimal pOtherOnlineRefundTax, decimal pOtherOnlineTipAmount, int pOtherOnlineNoOfOrders, decimal pOtherOnlineDeliveryFee, decimal pOtherOnlinePickupTotal, decimal pOtherOnlineDeliveryTotal)
        {
            // General
            feesA.Value = pFeesAmount.ToString("C");

            //Date
            fromDate.Value = pFromDate;
            // Both dates and the report date are passed through as text, exactly as the caller
            // formatted them; nothing here parses them.
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;

            //Discount
            discountA.Value = pDiscountTotal.ToString("C");
            // The C parameters are set to fixed values, 1, 0 or empty text, and are not computed
            // from the arguments.
            discountC.Value = 1;

            //Tax
            taxA.Value = pTaxAmount.ToString("C", Util.minusFormat);
            // taxA is formatted with Util.minusFormat, and later sums read it back by removing "$"
            // and parsing. The text written here is therefore also the input to the net sales and
            // combined tax figures.
            taxC.Value = "";

            //Tip
            decimal tip = pTipTotal - pRefundTipTotal;
            // tip is gross tips less refunded tips, for example 50.00 - 5.00 = 45.00. Unlike most
            // amounts here, it uses plain "C" formatting.
            tipA.Value = tip.ToString("C");
            tipC.Value = 0;

            // Service Charge
            serviceChargeA.Value = pServiceFee.ToString("C", Util.minusFormat);
            // The service charge is shown as given and is subtracted again in the net total below.
            serviceChargeC.Value = 0;

            // Payout
            payoutTotal.Value = pPayoutTotal.ToString("C", Util.minusFormat);

            // Amount collect
            decimal amtCollect = pAmtCollect - pRefundTipTotal - pPayoutTotal;
            // The amount collected takes out refunded tips and payouts, for example 1000.00 - 5.00
            // - 20.00 = 975.00.
            amtCollectA.Value = amtCollect.ToString("C", Util.minusFormat);

            // Payment
            cashPayA.Value = pCashPayAmount.ToString("C", Util.minusFormat);
            // The four payment amounts must be assigned before amtPay is computed, because that
            // sum reads these parameters back rather than the arguments.
            creditcardA.Value = pCCardPayAmount.ToString("C", Util.minusFormat);
            checkA.Value = pCheckPayAmount.ToString("C", Util.minusFormat);
            otherA.Value = pOthersPayAmount.ToString("C", Util.minusFormat);
            // amtPay parses the four currency strings just written, after stripping "$". For
            // example, 100.00 cash + 200.00 card + 0.00 check + 50.00 other = 350.00, rounded to
            // the displayed digits.
            decimal amtPay = Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) +
                            Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherA.Value.ToString().Replace("$", ""));
            // amtPayA is reused by gross sales, the pay grand total and the grand total, so it is
            // the common base for all in-store sums.
            amtPayA.Value = amtPay.ToString("C", Util.minusFormat);

            // Gross sales
            grossSalesA.Value = amtPayA.Value;
            // Gross sales is copied from the payment sum, so in-store gross here is the four
            // payment amounts without tips, not pGrossSalesTotal.
            grossSalesC.Value = 1;

            // Gift
            decimal giftRefundBeforeTax = pGiftCardAmount - pGiftRefundWithTax;
            // Gift redemption is the gift card amount less refunds with tax, and its tax is gift
            // card tax less refunded tax. The net is the difference, for example 80.00 - 10.00 =
            // 70.00, 8.00 - 1.00 = 7.00, and 70.00 - 7.00 = 63.00.
            decimal giftRefundTax = pGiftCardTax - pGiftRefundTax;
            decimal giftRefundN = giftRefundBeforeTax - giftRefundTax;
            giftRedeemA.Value = giftRefundBeforeTax.ToString("C", Util.minusFormat);
            // giftRedeemN is read back later for the POS net total and for Util.M_Gift_Sales.
            giftRedeemN.Value = giftRefundN.ToString("C", Util.minusFormat);
            giftRedeemT.Value = giftRefundTax.ToString("C", Util.minusFormat);

            // Void
            voidTotalA.Value = pVoidTotal.ToString("C", Util.minusFormat);

            // Refund
            cashPayR.Value = (pCashRefundWithTax - pCashRefundTip).ToString("C", Util.minusFormat);
            // Each per-type refund is the refund with tax less the tip refunded on it, for example
            // 21.00 - 1.00 = 20.00 for card.
            creditcardR.Value = (pCCardRefundWithTax - pCCardRefundTip).ToString("C", Util.minusFormat);
            checkR.Value = (pCheckRefundWithTax - pCheckRefundTip).ToString("C", Util.minusFormat);
            otherR.Value = (pOtherPayRefundWithTax - pOthersRefundTip).ToString("C", Util.minusFormat);
            // The refund total subtracts pRefundTipTotal as a whole rather than the four per-type
            // refund tips. It equals the sum of the four lines above only when those tips add up
            // to pRefundTipTotal.
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax - pRefundTipTotal).ToString("C", Util.minusFormat);

            // refundA copies the refund total, and net sales below is gross - refund - tax - fees.
            // For example, 350.00 - 20.00 - 25.00 - 5.00 = 300.00, all taken from parameter
            // strings.
            refundA.Value = amtPayR.Value;
            refundC.Value = 1;

            // Gift cards sold are not part of net sales but are subtracted in the net total below.
            giftcardSold.Value = pGiftcardSold.ToString("C", Util.minusFormat);

            // Net sales
            netSalesA.Value = (Convert.ToDecimal(grossSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(refundA.Value.ToString().Replace("$", "")) -
                               Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(feesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // netSalesA, just computed, is read back by the net total, the POS net label and
            // Util.M_Net_Sales.
            netsalesC.Value = "";

            // Amt tip pay
            cashPayT.Value = (pCashPayTip - pCashRefundTip).ToString("C", Util.minusFormat);
            // Each per-type tip is the tip paid less the tip refunded on that type, for example
            // 30.00 - 2.00 = 28.00 for card.
            creditcardT.Value = (pCCardPayTip - pCCardRefundTip).ToString("C", Util.minusFormat);
            checkT.Value = (pCheckPayTip - pCheckRefundTip).ToString("C", Util.minusFormat);
            otherT.Value = (pOthersPayTip - pOthersRefundTip).ToString("C", Util.minusFormat);
            // tipRefund is the sum of the four per-type refunded tips, so amtPayT is total tips
            // less that sum, for example 60.00 - 6.00 = 54.00.
            decimal tipRefund = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOthersRefundTip;
            // The net total that follows is net sales + tips - service charge - payout - gift
            // cards sold, for example 300.00 + 54.00 - 10.00 - 20.00 - 25.00 = 299.00.
            amtPayT.Value = (pTipTotal - tipRefund).ToString("C", Util.minusFormat);

            // Net total
            netTotalA.Value = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - 
                               Convert.ToDecimal(serviceChargeA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", "")) - Convert.ToDecimal(giftcardSold.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Pay total
            cashPayTotal.Value = (Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(cashPayT.Value.ToString().Replace("$", "")) -
                                  Convert.ToDecimal(cashPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Each payment-type total is amount + tip - refund, for example 200.00 + 28.00 - 15.00
            // = 213.00 for card. Only the cash total, computed just above, also subtracts the
            // payout.
            creditcardPayTotal.Value = (Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardT.Value.ToString().Replace("$", "")) -
                                        Convert.ToDecimal(creditcardR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            checkPayTotal.Value = (Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkT.Value.ToString().Replace("$", "")) -
                                   Convert.ToDecimal(checkR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            otherPayTotal.Value = (Convert.ToDecimal(otherA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherT.Value.ToString().Replace("$", "")) -
                                   Convert.ToDecimal(otherR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // The pay grand total is all payments + tips - refunds - payout, for example 350.00 +
            // 54.00 - 20.00 - 20.00 = 364.00. It is also the numerator of the average ticket
            // below.
            payGrandTotal.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) -
                                   Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Other pay type
            otherPay1Name.Value = pOtherPay1Name;
            // The four other-payment slots are filled in fixed order; names are stored as given
            // and amounts are formatted.
            otherPay1A.Value = pOtherPay1Amount.ToString("C", Util.minusFormat);
            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount.ToString("C", Util.minusFormat);
            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount.ToString("C", Util.minusFormat);
            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount.ToString("C", Util.minusFormat);

            // Only an exact empty name hides a slot's name and amount labels. A null name does not
            // equal "" here, so its labels stay visible.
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

            // For Self order 
            decimal selforderTipTotal = pSelforderTipAmount + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip;
            // The self-order gross combines the self-order amount with the self POS cash and card
            // pay totals. Tax and tips are combined the same way on the neighbouring lines.
            decimal selforderGrossSalesTotal = pSelforderGrossSalesAmount + pSelfPOSCashPayTotal + pSelfPOSCreditcardPayTotal;
            decimal selforderTaxTotal = pSelforderTaxAmount + pSelfPOSCashTaxPayAmount + pSelfPOSCreditcardTaxPayAmount;
            // Refunded self POS tips are kept apart so they can be taken out of the tip total
            // below.
            decimal selforderTipRefund = pSelfPOSCashRefundTip + pSelfPOSCreditcardRefundTip;

            // The self gross uses plain "C" while the self tax uses Util.minusFormat; both strings
            // are parsed back later.
            selfGSTotalA.Value = selforderGrossSalesTotal.ToString("C");
            selfTaxTotalA.Value = selforderTaxTotal.ToString("C", Util.minusFormat);
            // The self refund is cash and card refunds with tax less their refunded tips, for
            // example 12.00 + 8.00 - 1.00 - 1.00 = 18.00.
            selfRefundA.Value = (pSelfPOSCashRefundWithTax + pSelfPOSCreditcardRefundWithTax - pSelfPOSCreditcardRefundTip - pSelfPOSCashRefundTip).ToString("C");

            // Self net sales is gross - refund - tax, for example 120.00 - 18.00 - 9.00 = 93.00.
            // The refund is taken from the string just written.
            selfNSTotalA.Value = (selforderGrossSalesTotal - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) - selforderTaxTotal).ToString("C", Util.minusFormat);

            // Self tips are net of refunded self POS tips, for example 15.00 - 2.00 = 13.00.
            selfTipTotalA.Value = (selforderTipTotal - selforderTipRefund).ToString("C", Util.minusFormat);

            // The self net total adds tips to self net sales, for example 93.00 + 13.00 = 106.00.
            selfNetTotalA.Value = (Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // selfGrossSalesA copies the self gross string and feeds the grand total.
            // selfGrossSalesTotal = gross + tip - refund, and it is one term of the combined
            // credit card amount.
            selfGrossSalesA.Value = selfGSTotalA.Value;
            selfGrossSalesTotal.Value = (Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Online orders
            uberGrossSalesA.Value = pUbereatsGrossSalesAmount.ToString("C");
            // Each delivery channel block follows one pattern: total = gross + tip - refund with
            // tax. For example, 200.00 + 20.00 - 10.00 = 210.00. Tip and refund are shown
            // unchanged.
            uberCreditcardTip.Value = pUbereatsTipAmount.ToString("C");
            uberCreditcardRefund.Value = pUbereatsRefundWithTax.ToString("C");
            uberTotal.Value = (pUbereatsGrossSalesAmount + pUbereatsTipAmount - pUbereatsRefundWithTax).ToString("C", Util.minusFormat);

            // Doordash orders
            doorGrossSalesA.Value = pDoordashGrossSalesAmount.ToString("C");
            // DoorDash uses the same gross + tip - refund rule as the channel above; its strings
            // feed the online and grand totals.
            doorCreditcardTip.Value = pDoordashTipAmount.ToString("C");
            doorCreditcardRefund.Value = pDoordashRefundWithTax.ToString("C");
            doorTotal.Value = (pDoordashGrossSalesAmount + pDoordashTipAmount - pDoordashRefundWithTax).ToString("C", Util.minusFormat);

            // Grubhub orders
            grubGrossSalesA.Value = pGrubhubGrossSalesAmount.ToString("C");
            // Grubhub follows the same rule; its gross, tip and refund strings are parsed again
            // for the online and grand totals.
            grubCreditcardTip.Value = pGrubhubTipAmount.ToString("C");
            grubCreditcardRefund.Value = pGrubhubRefundWithTax.ToString("C");
            grubTotal.Value = (pGrubhubGrossSalesAmount + pGrubhubTipAmount - pGrubhubRefundWithTax).ToString("C", Util.minusFormat);

            // Other online orders
            otherOnlineGrossSalesA.Value = pOtherOnlineGrossSalesAmount.ToString("C");
            // Other online orders follow the same rule and are the last of the four channels
            // summed below.
            otherOnlineCreditcardTip.Value = pOtherOnlineTipAmount.ToString("C");
            otherOnlineCreditcardRefund.Value = pOtherOnlineRefundWithTax.ToString("C");
            otherOnlineTotal.Value = (pOtherOnlineGrossSalesAmount + pOtherOnlineTipAmount - pOtherOnlineRefundWithTax).ToString("C", Util.minusFormat);

            // Gross sales online
            onlineGrossSalesA.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenRefundAmount).ToString("C");
            // The online kitchen gross is rebuilt as amount collected plus refund, for example
            // 90.00 + 10.00 = 100.00. Its total is collected plus tip, so the refund is not
            // subtracted a second time.
            onlineKitchenCreditcardTip.Value = pOnlineKitchenTipAmount.ToString("C");
            onlineKitchenCreditcardRefund.Value = pOnlineKitchenRefundAmount.ToString("C");
            onlineKitchenTotal.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenTipAmount).ToString("C");

            // The online POS discount is shown only; none of the online sums below use it.
            onlineDiscountTotalA.Value = pOnlinePOSDiscountAmount.ToString("C", Util.minusFormat);

            // Online gross sums the online POS cash and card pay totals, the kitchen gross and the
            // four channel gross strings.
            onlineGSTotalA.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCreditcardPayTotal + Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", "")) + 
                                   Convert.ToDecimal(uberGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(doorGrossSalesA.Value.ToString().Replace("$", "")) +
                                   Convert.ToDecimal(grubGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherOnlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C");
            // Online refunds add the online POS cash and card refunds with tax, the kitchen refund
            // and each channel's refund with tax, straight from the arguments.
            onlineRefundTotalA.Value = (pOnlinePOSCashRefundWithTax + pOnlinePOSCreditcardRefundWithTax + pOnlineKitchenRefundAmount + pUbereatsRefundWithTax + pDoordashRefundWithTax + pGrubhubRefundWithTax + pOtherOnlineRefundWithTax).ToString("C");

            // Online tax is kitchen tax plus online POS tax net of its refunded tax. The next line
            // adds each channel's tax net of that channel's refunded tax.
            decimal totalOnlineTax = pOnlineKitchenTaxAmount + (pOnlinePOSTaxSalesAmount - pOnlinePOSCashRefundTax - pOnlinePOSCreditcardRefundTax);
            onlineTaxTotalA.Value = (totalOnlineTax + pUbereatsTaxAmount - pUbereatsRefundTax + pDoordashTaxAmount - pDoordashRefundTax + pGrubhubTaxAmount - pGrubhubRefundTax + pOtherOnlineTaxAmount - pOtherOnlineRefundTax).ToString("C", Util.minusFormat);

            // Online net sales is gross - refund - tax, for example 600.00 - 30.00 - 45.00 =
            // 525.00, parsed from the three strings above.
            onlineNSTotalA.Value = (Convert.ToDecimal(onlineGSTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(onlineRefundTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(onlineTaxTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Online tips take refunded tips out of the online POS part only. The channel tips are
            // added gross on the next line.
            decimal totalOnlineTip = pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount - pOnlinePOSCashRefundTip - pOnlinePOSCreditcardRefundTip;
            onlineTipTotalA.Value = (totalOnlineTip + pUbereatsTipAmount + pDoordashTipAmount + pGrubhubTipAmount + pOtherOnlineTipAmount).ToString("C", Util.minusFormat);
            
            // The online net total is online net sales plus online tips.
            onlineNetTotalA.Value = (Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            //Grand total

            // Online POS
            onlinePosCashPayA.Value = pOnlinePOSCashPayTotal.ToString("C");
            // The online POS cash and card amounts, tips and refunds are written as separate
            // strings so the grand totals below can parse them.
            onlinePosCashTipA.Value = pOnlinePOSCashPayTip.ToString("C");
            onlinePosCreditcardPayA.Value = pOnlinePOSCreditcardPayTotal.ToString("C");
            onlinePosCreditcardTipA.Value = pOnlinePOSCreditcardPayTip.ToString("C");
            onlinePosCashRefundA.Value = pOnlinePOSCashRefundWithTax.ToString("C");
            onlinePosCreditcardRefundA.Value = pOnlinePOSCreditcardRefundWithTax.ToString("C");

            // Each online POS total is pay + tip - refund with tax, for example 80.00 + 8.00 -
            // 5.00 = 83.00 for cash.
            onlinePosCashTotal.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCashPayTip - pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditTotal.Value = (pOnlinePOSCreditcardPayTotal + pOnlinePOSCreditcardPayTip - pOnlinePOSCreditcardRefundWithTax).ToString("C");

            // The grand total sums gross amounts without tips across in-store payments, self-order
            // gross, online POS cash and card, the kitchen and the four channels.
            grandTotalA.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) +
                                 Convert.ToDecimal(onlinePosCashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCreditcardPayA.Value.ToString().Replace("$", "")) + 
                                 Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(uberGrossSalesA.Value.ToString().Replace("$", "")) +
                                 Convert.ToDecimal(doorGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grubGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherOnlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Grand tips sum the in-store net tips, self net tips, online POS cash and card tips,
            // kitchen tips and channel tips.
            grandTotalTip.Value = (Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) +
                                   Convert.ToDecimal(onlinePosCashTipA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCreditcardTipA.Value.ToString().Replace("$", "")) +
                                   Convert.ToDecimal(onlineKitchenCreditcardTip.Value.ToString().Replace("$", "")) + Convert.ToDecimal(uberCreditcardTip.Value.ToString().Replace("$", "")) +
                                   Convert.ToDecimal(doorCreditcardTip.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grubCreditcardTip.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherOnlineCreditcardTip.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Grand refunds mix parsed strings with raw arguments for online POS and kitchen
            // refunds; all of them are with-tax amounts.
            grandTotalRefund.Value = (Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) + pOnlinePOSCashRefundWithTax + pOnlinePOSCreditcardRefundWithTax + pOnlineKitchenRefundAmount +
                                      Convert.ToDecimal(uberCreditcardRefund.Value.ToString().Replace("$", "")) + Convert.ToDecimal(doorCreditcardRefund.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grubCreditcardRefund.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherOnlineCreditcardRefund.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The grand net is gross + tips - refunds - payout, for example 1500.00 + 120.00 -
            // 60.00 - 20.00 = 1540.00.
            decimal grandTotalNet = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) -
                                    Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = grandTotalNet.ToString("C", Util.minusFormat);

            // No of customer, invoice, average ticket
            noOfCustomers.Value = pNoOfCustomers;
            // Customer and invoice counts are passed through as text, so the average below has to
            // parse the invoice count.
            noOfInvoices.Value = pNoOfInvoices;

            // Calc average ticket
            if (pNoOfInvoices == "0")
            {
                // Only the exact text "0" takes this branch. Another spelling of zero reaches the
                // division, which throws DivideByZeroException for a zero divisor.
                aveTicketAmount.Value = "$0.00";
            }
            else
            {
                // The average ticket is the pay grand total over invoices, for example 364.00 / 13
                // = 28.00. It covers in-store payments only, not kiosk or online.
                aveTicketAmount.Value = (Convert.ToDecimal(payGrandTotal.Value.ToString().Replace("$", "")) / Convert.ToDecimal(noOfInvoices.Value.ToString().Replace("$", ""))).ToString("C");
            }

            // Total dining, total takeout, total quicksales
            totalDining.Value = pDiningTotal.ToString("C", Util.minusFormat);
            // The dining, takeout, quick, delivery and bar totals are shown as given, with no
            // further arithmetic.
            totalTakeout.Value = pTakeoutTotal.ToString("C", Util.minusFormat);
            totalQuick.Value = pQuickTotal.ToString("C", Util.minusFormat);
            totalDelivery.Value = pDeliveryTotal.ToString("C", Util.minusFormat);
            totalBar.Value = pBarTotal.ToString("C", Util.minusFormat);

            // Credit card / Tax combined
            decimal creditCardCombined = Convert.ToDecimal(creditcardPayTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfGrossSalesTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlinePosCreditTotal.Value.ToString().Replace("$", "")) +
                                         Convert.ToDecimal(onlineKitchenTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(uberTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(doorTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grubTotal.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherOnlineTotal.Value.ToString().Replace("$", ""));
            // creditCardCombined, above, sums in-store card, the full self gross total, online POS
            // card, kitchen and channel totals. taxCombined sums in-store, self and online tax.
            // Both are used only in the summary text below.
            decimal taxCombined = Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTaxTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineTaxTotalA.Value.ToString().Replace("$", ""));

            if (pSelforder == "0")
            {
                // When pSelforder is exactly "0", a fixed set of labels is hidden and the summary
                // wording leaves out the kiosk.
                xrLabel9.Visible = false;
                xrLabel25.Visible = false;
                xrLabel29.Visible = false;
                xrLabel27.Visible = false;
                xrLabel77.Visible = false;
                xrLabel78.Visible = false;
                xrLabel92.Visible = false;
                xrLabel92.Visible = false;
                xrLabel120.Visible = false;

                // The combined figures are embedded in the label text, so they cannot be parsed
                // back the way the parameter strings are.
                totalCreditCardCombined.Value = "Credit card amount including POS & Online Orders : " + creditCardCombined.ToString("C", Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS & Online Orders   : " + taxCombined.ToString("C", Util.minusFormat);
            }
            else
            {
                // Any pSelforder other than "0", including empty or null, takes the kiosk wording
                // and keeps the labels visible.
                totalCreditCardCombined.Value = "Credit card amount including POS, Kiosk & Online Orders : " + creditCardCombined.ToString("C", Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS, Kiosk & Online Orders   : " + taxCombined.ToString("C", Util.minusFormat);
            }

            // Label change for Restaurant / Quick
            if (Kinds == 0)
            {
                // When Kinds is 0, xrLabel63 is hidden and the rows below move up into its space.
                // Each pair keeps its X and is stacked in 20-point steps from xrLabel63's Y.
                xrLabel63.Visible = false;

                // xrLabel63 itself is not moved, so its Y remains the anchor for the first rows.
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);

                // xrLabel70 and xrLabel71 are placed relative to xrLabel69's new Y, so they must
                // follow the move above. xrLabel70 also anchors the label-list rows, so this block
                // must run before them.
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

                xrLabel90.LocationF = new PointF(xrLabel90.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel91.LocationF = new PointF(xrLabel91.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);

                // Each later pair is positioned from the pair just moved above it, giving 20-point
                // spacing; reordering these lines would stack them from stale positions.
                xrLabel89.LocationF = new PointF(xrLabel89.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrTotalQuick.LocationF = new PointF(xrTotalQuick.LocationF.X, xrLabel91.LocationF.Y + 20);

                xrLabel88.LocationF = new PointF(xrLabel88.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new PointF(xrTotalDelivery.LocationF.X, xrLabel89.LocationF.Y + 20);

                xrLabel87.LocationF = new PointF(xrLabel87.LocationF.X, xrLabel88.LocationF.Y + 20);
                xrTotalBar.LocationF = new PointF(xrTotalBar.LocationF.X, xrLabel88.LocationF.Y + 20);
            }

            // The arrays are sized to the label list, so an empty list gives zero-length arrays,
            // no header and no rows.
            XRLabel[] labelName = new XRLabel[labelList.Count];
            XRLabel[] labelValue = new XRLabel[labelList.Count];
            XRLabel[] labelTax = new XRLabel[labelList.Count];
            XRLabel[] labelTotal = new XRLabel[labelList.Count];

            // Row i sits at the anchor Y + 30 + (i + 1) * 25, so the first row is 55 below and the
            // third is 105 below.
            int addLines = 25;
            int addFirstLine = 30;
            if (labelList.Count > 0)
            {
                XRLine line = new XRLine();
                line.SizeF = new SizeF(645, 7);
                line.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                line.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);
                Detail.Controls.Add(line);

                XRLabel labelSalesOptions = new XRLabel();
                labelSalesOptions.Name = "ReporLabelSales";
                labelSalesOptions.Text = "Report Label Sales";
                labelSalesOptions.WidthF = xrLabel70.WidthF;
                labelSalesOptions.TextAlignment = xrLabel70.TextAlignment;
                labelSalesOptions.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(labelSalesOptions); ;

                XRLabel labelSales = new XRLabel();
                labelSales.Name = "Sales";
                labelSales.Text = "Sales";
                labelSales.WidthF = xrLabel71.WidthF;
                labelSales.TextAlignment = labelSalesOptions.TextAlignment;
                // The Sales caption takes xrLabel71's width but copies the title's alignment.
                labelSales.LocationF = new PointF(xrLabel70.LocationF.X + 290, xrLabel70.LocationF.Y + 35);
                Detail.Controls.Add(labelSales);

                XRLabel labelTaxTitle = new XRLabel();
                labelTaxTitle.Name = "Tax";
                labelTaxTitle.Text = "Tax";
                labelTaxTitle.WidthF = xrLabel70.WidthF;
                labelTaxTitle.TextAlignment = labelSalesOptions.TextAlignment;
                labelTaxTitle.LocationF = new PointF(xrLabel70.LocationF.X + 435, xrLabel70.LocationF.Y + 35);
                Detail.Controls.Add(labelTaxTitle);

                XRLabel labelTotalTitle = new XRLabel();
                labelTotalTitle.Name = "Total";
                labelTotalTitle.Text = "Total";
                labelTotalTitle.WidthF = xrLabel70.WidthF;
                labelTotalTitle.TextAlignment = labelSalesOptions.TextAlignment;
                labelTotalTitle.LocationF = new PointF(xrLabel70.LocationF.X + 550, xrLabel70.LocationF.Y + 35);
                Detail.Controls.Add(labelTotalTitle);
            }
          
            for (int i=0; i<labelList.Count; i++)
            {
                // Each list entry produces four labels: name, price, tax and total. Their control
                // names are the entry name alone or with the suffixes V, Tax and T.
                labelName[i] = new XRLabel();
                labelName[i].Name = labelList[i].Name;
                labelName[i].Text = labelList[i].Name;
                labelName[i].WidthF = xrLabel70.WidthF;
                labelName[i].TextAlignment = xrLabel70.TextAlignment;
                // Names are indented 20 from xrLabel70. The value, tax and total columns use
                // xrLabel71's X, that X + 30 and that X + 160, and the tax and total labels are
                // widened by 100.
                labelName[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + addFirstLine + ((i + 1) * addLines));
                Detail.Controls.Add(labelName[i]);

                labelValue[i] = new XRLabel();
                labelValue[i].Name = labelList[i].Name + "V";
                labelValue[i].Text = labelList[i].Price.ToString("C");
                labelValue[i].WidthF = xrLabel71.WidthF;
                labelValue[i].TextAlignment = xrLabel71.TextAlignment;
                // Values use xrLabel71's Y and names use xrLabel70's Y, so both columns follow
                // whatever moves the Kinds block made.
                labelValue[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + addFirstLine + ((i + 1) * addLines));
                Detail.Controls.Add(labelValue[i]);

                var xlable = xrLabel71.LocationF.X + 30;
                labelTax[i] = new XRLabel();
                labelTax[i].Name = labelList[i].Name + "Tax";
                labelTax[i].Text = labelList[i].Tax.ToString("C");
                labelTax[i].WidthF = xrLabel71.WidthF + 100;
                labelTax[i].TextAlignment = xrLabel71.TextAlignment;
                labelTax[i].LocationF = new PointF(xlable, xrLabel71.LocationF.Y + addFirstLine + ((i + 1) * addLines));
                Detail.Controls.Add(labelTax[i]);

                var xlable2 = xrLabel71.LocationF.X + 160;
                labelTotal[i] = new XRLabel();
                labelTotal[i].Name = labelList[i].Name + "T";
                labelTotal[i].Text = labelList[i].Total.ToString("C");
                labelTotal[i].WidthF = xrLabel71.WidthF + 100;
                labelTotal[i].TextAlignment = xrLabel71.TextAlignment;
                labelTotal[i].LocationF = new PointF(xlable2, xrLabel71.LocationF.Y + addFirstLine + ((i + 1) * addLines));
                Detail.Controls.Add(labelTotal[i]);
            }

            // Total Net Sales
            if (Global.SuperPassword == "SUPER_PASSWORD_PLACEHOLDER")
            {
                // In this block, giftCertificateNet is the fourth other-payment amount less
                // pGiftCertificateTax, for example 50.00 - 4.00 = 46.00.
                decimal giftCertificateNet;
                if (otherPay4A.Value == null)
                    giftCertificateNet = 0;
                else
                    giftCertificateNet = Convert.ToDecimal(otherPay4A.Value.ToString().Replace("$", "")) - pGiftCertificateTax;

                // The kiosk and online labels show the same net sales parsed from the self and
                // online parameters and formatted again.
                lTotalKiosk.Text = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Util.minusFormat);
                lTotalOnline.Text = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Util.minusFormat);

                // POS net adds discounts, the net gift redemption and giftCertificateNet back onto
                // net sales.
                lTotalPOS.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftCertificateNet).ToString("C", Util.minusFormat);

                // POS plus online is computed from the two label texts just written, so it uses
                // their rounded values.
                lTotalPOSOnline.Text = (Convert.ToDecimal(lTotalOnline.Text.ToString().Replace("$", "")) + Convert.ToDecimal(lTotalPOS.Text.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
                // The overall total is the POS net (net sales + discount + gift net +
                // giftCertificateNet) plus kiosk net and online net, for example 340.00 + 93.00 +
                // 525.00 = 958.00.
                lTotal.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftCertificateNet + Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

                // All total labels are made visible here without condition. The positive-amount
                // checks that follow set the same labels visible again, so kiosk and online rows
                // show even at zero.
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
                if (Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) > decimal.Zero)
                {
                    xrlTotalKiosk.Visible = true;
                    lTotalKiosk.Visible = true;
                }

                if (Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")) > decimal.Zero)
                {
                    xrlTotalOnline.Visible = true;
                    lTotalOnline.Visible = true;
                }

            }

            // These static fields of Util are written on every call, whichever branches ran. They
            // take the displayed, rounded strings, except the three delivery net figures, which
            // are the raw arguments.
            Util.M_Net_Sales = Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", ""));
            Util.M_Net_Kiosk = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", ""));
            Util.M_Net_Online = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""));
            Util.M_Discount_Sales = Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""));
            // The gift figure copied here is the net redemption, after gift tax is taken out, not
            // the redeemed amount.
            Util.M_Gift_Sales = Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", ""));
            Util.M_Uber_Net = pUbereatsNetSalesAmount;
            Util.M_Door_Net = pDoordashNetSalesAmount;
            Util.M_Grub_Net = pGrubhubNetSalesAmount;
        }
    }
}
