/*
 * Fills a sales-summary report from a long list of totals the caller has already computed. It
 * covers the in-store POS, the self-order (kiosk) section, online POS and online-kitchen orders,
 * and separate delivery-channel and Kd channel sections. InitData formats each figure as currency
 * and stores it on the report's value holders. It then builds subtotals and grand totals by
 * parsing those stored strings back to decimals, so each derived value must be assigned after
 * every value it reads. It also hides unused rows, either closes layout gaps or appends
 * label-sales rows built from labelList, and copies several net figures into Util's static members
 * for other code to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using System.Drawing.Printing;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline20NewKD : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Takes every figure as a separate argument. Amounts are decimals, the customer and
        /// invoice counts are strings, and the channel order counts are ints. labelList supplies
        /// one dynamic row per entry from its Name, Price, Tax and Total. pSelforder equal to "0"
        /// switches the report to its layout without the kiosk section. The method reads the Kinds
        /// member and Global.SuperPassword, which are not parameters, and it writes Util.M_* as a
        /// side effect. Not every parameter is used in the body.
        /// </summary>
        public void InitData(
            string pSelforder,                             //是否KIOSK                            
            string pFromDate,                           //开始日期
            string pToDate,                             //结束日期
            string pReportDate,                             //报表日期                            
            decimal pGrossSalesTip,                             //Tip
            decimal pGrossSalesTotal,                           //Gross Sales Total
            decimal pTaxAmount,                             //Tax
            decimal pTaxTip,                                //tax tip
            decimal pTaxTotal,                                //tax Total
            decimal pGiftcardSold,                              //gift card sold
            decimal pFeesAmount,                             //Fees amount
            decimal pGiftCardAmount,                               //GIFT REDEEM
            decimal pGiftCardTip,                               //GIFT REDEEM tip
            decimal pGiftCardTotal,                               //GIFT REDEEM total
            decimal pGiftRefundWithTax,                               //GIFT Refund with Tax
            decimal pGiftRefundBeforeTax,                               //GIFT Refund before Tax
            decimal pGiftRefundTax,                               //GIFT Refund Tax
            decimal pGiftRefundTip,                               //GIFT Refund Tip
            decimal pNetSalesAmount,                             //Net Sales amount
            decimal pNetSalesTip,                               //Net Sales tip
            decimal pNetSalesTotal,                               //Net Sales Total
            decimal pCashPayAmount,                               //CASH PAY amount
            decimal pCashPayTip,                               //CASH PAY tip
            decimal pCashPayTotal,                               //CASH PAY total
            decimal pCCardPayAmount,                               //Credit Card Pay amount
            decimal pCCardPayTip,                               //Credit Card Pay tip
            decimal pCCardPayTotal,                               //Credit Card Pay total
            decimal pCheckPayAmount,                               //Check PAY amount
            decimal pCheckPayTip,                               //CHECK PAY tip
            decimal pCheckPayTotal,                               //Check PAY total
            decimal pTotalPayAmount,                               //Total PAY amount
            decimal pTotalPayTip,                               //Total PAY tip
            decimal pTotalPayTotal,                               //Total PAY total
            decimal pDiscountTotal,                               //Discount TOtal
            decimal pRefundTotalBeforeTax,                               //Refund Total before Tax
            decimal pTipTotal,                                  //Toatl Tip
            decimal pRefundTipTotal,                                  //Toatl Refund Tip
            decimal pTakeoutcharge,
            decimal pDeliveryFee,
            decimal pServiceFee,
            decimal pAmtCollect,
            decimal pVoidTotal,                                  //Void Total
            decimal pCashRefundWithTax,                                  //cash refund with tax
            decimal pCCardRefundWithTax,                                  //cc refund with tax
            decimal pCheckRefundWithTax,                                  //check refund with tax
            decimal pOthersPayAmount,                                  //Others PAY amount
            decimal pOthersPayTip,                                  //Others PAY tip
            decimal pOtherPayRefundWithTax,                                   //others pay refund with tax
            decimal pCashRefundTip,                                   //cash refund tip
            decimal pCCardRefundTip,                                   //cc refund tip
            decimal pCheckRefundTip,                                   //check refund tip
            decimal pOthersRefundTip,                                   //others refund tip
            string pOtherPay1Name,                                  //OtherPay1 Name
            decimal pOtherPay1Amount,                                  //OtherPay1 Amount
            string pOtherPay2Name,                                  //OtherPay2 Name
            decimal pOtherPay2Amount,                                  //OtherPay2 Amount
            string pOtherPay3Name,                                  //OtherPay3 Name
            decimal pOtherPay3Amount,                                  //OtherPay3 Amount
            string pOtherPay4Name,                                  //OtherPay4 Name
            decimal pOtherPay4Amount,                                  //OtherPay4 Amount
            decimal pGiftCertificateTax,                                      //gift certificate tax
            decimal pGiftCardTax,                                      //gift card tax
            decimal pDiningTotal,                                   //Dining Total
            decimal pTakeoutTotal,                                  //Takeout Total            
            decimal pQuickTotal,                                //Quick Total
            decimal pDeliveryTotal,                                 //Delivery total            
            decimal pBarTotal,                                  //Bar Total
            decimal pPayoutTotal,                                           //Payout total            
            string pNoOfCustomers,                                              //no of customers
            string pNoOfInvoices,                                    //no of invoices
            decimal pAveTicketAmount,                               //ave ticket amount
            List<CDictionary> labelList,

            //-----------------KIOSK--------start-------------  
            decimal pSelforderGrossSalesAmount,
            decimal pSelforderNetSalesAmount,
            decimal pSelforderTaxAmount,
            decimal pSelforderTipAmount,
            decimal pSelforderAmtCollect,
            decimal pGrandTotal,
            //-----------------KIOSK--------end-------------   

            //selforder POS total---------start------------------                          
            decimal pSelfPOSGrossSalesAmount,
            decimal pSelfPOSNetSalesAmount,
            decimal pSelfPOSTaxSalesAmount,
            decimal pSelfPOSAmtCollect,
            decimal pSelfPOSCashPayTotal,
            decimal pSelfPOSCashPayTip,
            decimal pSelfPOSCashTaxPayAmount,
            decimal pSelfPOSCreditcardPayTotal,
            decimal pSelfPOSCreditcardPayTip,
            decimal pSelfPOSCreditcardTaxPayAmount,
            decimal pSelfPOSCashRefundBeforeTax,
            decimal pSelfPOSCashRefundWithTax,
            decimal pSelfPOSCashRefundTax,
            decimal pSelfPOSCashRefundTip,
            decimal pSelfPOSCreditcardRefundBeforeTax,
            decimal pSelfPOSCreditcardRefundWithTax,
            decimal pSelfPOSCreditcardRefundTax,
            decimal pSelfPOSCreditcardRefundTip,

            //onlineorder total---------start------------------
            decimal pOnlineKitchenGrossSalesAmount,
            decimal pOnlineKitchenNetSalesAmount,
            decimal pOnlineKitchenTaxAmount,
            decimal pOnlineKitchenRefundAmount,
            decimal pOnlineKitchenTipAmount,
            decimal pOnlineKitchenAmtCollect,

            //onlineorder POS total---------start------------------                          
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
            decimal pOnlinePOSCreditcardPayTip,

            //2021-04-30 Add Online Orders----Ubereat,Doordash---start------------
            decimal pUbereatsGrossSalesAmount,
            decimal pUbereatsNetSalesAmount,
            decimal pUbereatsTaxAmount,
            decimal pUbereatsRefundWithTax,
            decimal pUbereatsRefundTip,
            decimal pUbereatsRefundBeforeTax,
            decimal pUbereatsRefundTax,
            decimal pUbereatsTipAmount,
            int pUbereatsNoOfOrders,
            decimal pUbereatsDeliveryFee,
            decimal pUbereatsPickupTotal,
            decimal pUbereatsDeliveryTotal,

            //Doordash online orders
            decimal pDoordashGrossSalesAmount,
            decimal pDoordashNetSalesAmount,
            decimal pDoordashTaxAmount,
            decimal pDoordashRefundWithTax,
            decimal pDoordashRefundTip,
            decimal pDoordashRefundBeforeTax,
            decimal pDoordashRefundTax,
            decimal pDoordashTipAmount,
            int pDoordashNoOfOrders,
            decimal pDoordashDeliveryFee,
            decimal pDoordashPickupTotal,
            decimal pDoordashDeliveryTotal,

            //Grubhub online orders
            decimal pGrubhubGrossSalesAmount,
            decimal pGrubhubNetSalesAmount,
            decimal pGrubhubTaxAmount,
            decimal pGrubhubRefundWithTax,
            decimal pGrubhubRefundTip,
            decimal pGrubhubRefundBeforeTax,
            decimal pGrubhubRefundTax,
            decimal pGrubhubTipAmount,
            int pGrubhubNoOfOrders,
            decimal pGrubhubDeliveryFee,
            decimal pGrubhubPickupTotal,
            decimal pGrubhubDeliveryTotal,

            //Kiosk POS----First-delivery------start------------
            decimal pKdFirstDeliveryGrossSalesAmount,
            decimal pKdFirstDeliveryNetSalesAmount,
            decimal pKdFirstDeliveryTaxAmount,
            decimal pKdFirstDeliveryDiscountAmount,
            decimal pKdFirstDeliveryRefundWithTax,
            decimal pKdFirstDeliveryRefundTip,
            decimal pKdFirstDeliveryRefundBeforeTax,
            decimal pKdFirstDeliveryRefundTax,
            decimal pKdFirstDeliveryTipAmount,
            int pKdFirstDeliveryNoOfOrders,
            decimal pKdFirstDeliveryDeliveryFee,
            decimal pKdFirstDeliveryPickupTotal,
            decimal pKdFirstDeliveryDeliveryTotal,

            //Kiosk POS---Pickup-----start------------
            decimal pKdPickupGrossSalesAmount,
            decimal pKdPickupNetSalesAmount,
            decimal pKdPickupTaxAmount,
            decimal pKdPickupDiscountAmount,
            decimal pKdPickupRefundWithTax,
            decimal pKdPickupRefundTip,
            decimal pKdPickupRefundBeforeTax,
            decimal pKdPickupRefundTax,
            decimal pKdPickupTipAmount,
            int pKdPickupNoOfOrders,
            decimal pKdPickupDeliveryFee,
            decimal pKdPickupPickupTotal,
            decimal pKdPickupDeliveryTotal,

            //Kiosk POS----Delivery------start------------
            decimal pKdDeliveryGrossSalesAmount,
            decimal pKdDeliveryNetSalesAmount,
            decimal pKdDeliveryTaxAmount,
            decimal pKdDeliveryDiscountAmount,
            decimal pKdDeliveryRefundWithTax,
            decimal pKdDeliveryRefundTip,
            decimal pKdDeliveryRefundBeforeTax,
            decimal pKdDeliveryRefundTax,
            decimal pKdDeliveryTipAmount,
            int pKdDeliveryNoOfOrders,
            decimal pKdDeliveryDeliveryFee,
            decimal pKdDeliveryPickupTotal,
            decimal pKdDeliveryDeliveryTotal,

            //2021-07-07-Other-Online-orders-Kiosk-------start------------
            decimal pOtherOnlineGrossSalesAmount,
            decimal pOtherOnlineNetSalesAmount,
            decimal pOtherOnlineTaxAmount,
            decimal pOtherOnlineRefundWithTax,
            decimal pOtherOnlineRefundTip,
            decimal pOtherOnlineRefundBeforeTax,
            decimal pOtherOnlineRefundTax,
            decimal pOtherOnlineTipAmount,
            int pOtherOnlineNoOfOrders,
            decimal pOtherOnlineDeliveryFee,
            decimal pOtherOnlinePickupTotal,
            decimal pOtherOnlineDeliveryTotal
            )
        {
            // Fees are formatted with plain "C", while most later amounts pass Util.minusFormat.
            // feesA is parsed back later when net sales are computed.
            feesA.Value = pFeesAmount.ToString("C");
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;
            discountA.Value = pDiscountTotal.ToString("C");
            discountC.Value = 1;
            // taxA holds POS tax only. It is subtracted from gross sales for net sales and added
            // to the kiosk and online tax for the combined tax line.
            taxA.Value = pTaxAmount.ToString("C", Util.minusFormat);
            taxC.Value = "";

            // The local tipA has the same name as the report member tipA, so the assignment below
            // needs "this." to reach the member. The shown tip is total tips less refunded tips;
            // for example, 50.00 − 5.00 gives $45.00.
            decimal tipA = pTipTotal - pRefundTipTotal;
            this.tipA.Value = tipA.ToString("C");
            tipC.Value = 0;
            serviceChargeA.Value = pServiceFee.ToString("C", Util.minusFormat);
            serviceChargeC.Value = 0;
            payoutTotal.Value = pPayoutTotal.ToString("C", Util.minusFormat);

            // Amount collected is reduced by both refunded tips and payouts. For example, 1000.00
            // − 5.00 − 20.00 gives 975.00.
            decimal amtCollectTemp = pAmtCollect - pRefundTipTotal - pPayoutTotal;
            amtCollectA.Value = amtCollectTemp.ToString("C", Util.minusFormat);

            // These four per-method amounts are the operands of amtPayTotal below, so they have to
            // be set before it.
            cashPayA.Value = pCashPayAmount.ToString("C", Util.minusFormat);
            creditcardA.Value = pCCardPayAmount.ToString("C", Util.minusFormat);
            checkA.Value = pCheckPayAmount.ToString("C", Util.minusFormat);
            otherA.Value = pOthersPayAmount.ToString("C", Util.minusFormat);
            // The sum is taken from the formatted strings after "$" is stripped, not from the
            // decimal arguments. It therefore adds the rounded amounts exactly as displayed, and
            // it depends on the text that ToString("C") produced for the current culture.
            decimal amtPayTotal = Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", ""))
                + Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherA.Value.ToString().Replace("$", ""));
            amtPayA.Value = amtPayTotal.ToString("C", Util.minusFormat);

            // Gross sales here is the sum of the four payment methods (amtPayA), not
            // pGrossSalesTotal. netSalesA below starts from this value.
            grossSalesA.Value = amtPayA.Value;
            grossSalesC.Value = 1;
            // Gift redemption is netted against gift refunds, and its tax is netted the same way.
            // For example, with redeemed 100.00, refund 10.00, tax 8.00 and refund tax 1.00:
            // giftNet is 90.00, giftTax is 7.00 and giftA, the amount before tax, is 83.00.
            decimal giftNet = pGiftCardAmount - pGiftRefundWithTax;
            decimal giftTax = pGiftCardTax - pGiftRefundTax;
            decimal giftA = giftNet - giftTax;
            giftRedeemA.Value = (giftNet).ToString("C", Util.minusFormat);
            giftRedeemN.Value = (giftA).ToString("C", Util.minusFormat);
            giftRedeemT.Value = (giftTax).ToString("C", Util.minusFormat);
            voidTotalA.Value = pVoidTotal.ToString("C", Util.minusFormat);

            // Each method's refund is shown as its refund with tax minus that method's refunded
            // tip. For example, a cash refund of 30.00 that includes a 3.00 tip shows as $27.00.
            cashPayR.Value = (pCashRefundWithTax - pCashRefundTip).ToString("C", Util.minusFormat);
            creditcardR.Value = (pCCardRefundWithTax - pCCardRefundTip).ToString("C", Util.minusFormat);
            checkR.Value = (pCheckRefundWithTax - pCheckRefundTip).ToString("C", Util.minusFormat);
            otherR.Value = (pOtherPayRefundWithTax - pOthersRefundTip).ToString("C", Util.minusFormat);
            // The refund total subtracts pRefundTipTotal once from the four with-tax refunds
            // combined. For example, cash 30 + card 20 + check 0 + other 0 − 5 gives 45.00.
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax - pRefundTipTotal).ToString("C", Util.minusFormat);

            // Refund reuses the already formatted refund total, so refundA changes whenever
            // amtPayR does. It is parsed back just below for net sales.
            refundA.Value = amtPayR.Value;
            refundC.Value = 1;
            giftcardSold.Value = pGiftcardSold.ToString("C", Util.minusFormat);
            // Net sales is gross − refund − tax − fees, each parsed from its displayed string. For
            // example, 1000.00 − 45.00 − 80.00 − 10.00 gives $865.00.
            netSalesA.Value = (Convert.ToDecimal(grossSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(refundA.Value.ToString().Replace("$", "")) -
                Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(feesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            netsalesC.Value = "";
            // Each method's tip is shown net of that method's refunded tip. These values feed the
            // per-method totals further down.
            cashPayT.Value = (pCashPayTip - pCashRefundTip).ToString("C", Util.minusFormat);
            creditcardT.Value = (pCCardPayTip - pCCardRefundTip).ToString("C", Util.minusFormat);
            checkT.Value = (pCheckPayTip - pCheckRefundTip).ToString("C", Util.minusFormat);
            otherT.Value = (pOthersPayTip - pOthersRefundTip).ToString("C", Util.minusFormat);
            decimal otherRefundTip = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOthersRefundTip;
            // Net tip for all methods subtracts the four per-method refund tips added together,
            // not pRefundTipTotal as the tip field above does. For example, 50.00 − (3.00 + 2.00 +
            // 0 + 0) gives 45.00.
            amtPayT.Value = (pTipTotal - otherRefundTip).ToString("C", Util.minusFormat);
            // The net total adds tips to net sales, then takes away service charge, payouts and
            // gift cards sold. For example, 865 + 45 − 12 − 20 − 25 gives 853.00.
            netTotalA.Value = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(serviceChargeA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", "")) - Convert.ToDecimal(giftcardSold.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Payouts are taken out of the cash total only. The card, check and other totals are
            // amount + tip − refund. For example, cash 400 + 10 − 27 − 20 gives 363.00.
            cashPayTotal.Value = (Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(cashPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(cashPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            creditcardPayTotal.Value = (Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(creditcardR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            checkPayTotal.Value = (Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(checkR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            otherPayTotal.Value = (Convert.ToDecimal(otherA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(otherR.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // The payment grand total mirrors the cash line across all methods: amount + tip −
            // refund − payout. It is also the numerator of the average ticket further down.
            payGrandTotal.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) - Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The four named other-payment slots are filled as given. A slot's row is hidden just
            // below when its name is empty.
            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount.ToString("C", Util.minusFormat);
            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount.ToString("C", Util.minusFormat);
            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount.ToString("C", Util.minusFormat);
            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount.ToString("C", Util.minusFormat);

            // Only the exact empty string hides the row. A null name fails the comparison, so its
            // name and amount labels stay visible.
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

            // The kiosk figures combine the self-order amounts with the self-POS cash and card
            // amounts. The names onlineGSTotal and onlineTaxTotal nevertheless hold kiosk values
            // and are used only in this kiosk block.
            decimal selfTipTotal = pSelforderTipAmount + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip;
            decimal onlineGSTotal = pSelforderGrossSalesAmount + pSelfPOSCashPayTotal +
                pSelfPOSCreditcardPayTotal;

            decimal onlineTaxTotal = pSelforderTaxAmount + pSelfPOSCashTaxPayAmount +
                pSelfPOSCreditcardTaxPayAmount;
            decimal selfRefundTip = pSelfPOSCashRefundTip + pSelfPOSCreditcardRefundTip;

            // Kiosk gross sales is formatted with plain "C" and kiosk tax with Util.minusFormat.
            // Both strings are parsed back for the kiosk net and grand totals.
            selfGSTotalA.Value = onlineGSTotal.ToString("C");
            selfTaxTotalA.Value = onlineTaxTotal.ToString("C", Util.minusFormat);
            // The kiosk refund is both with-tax refunds minus both refunded tips. For example, (30
            // + 20) − 2 − 3 gives $45.00.
            selfRefundA.Value = (pSelfPOSCashRefundWithTax + pSelfPOSCreditcardRefundWithTax - pSelfPOSCreditcardRefundTip
                - pSelfPOSCashRefundTip).ToString("C");
            // Kiosk net sales is gross − refund − tax. For example, 500.00 − 45.00 − 40.00 gives
            // 415.00. This string is read again for Util.M_Net_Kiosk and the fixed-password
            // totals.
            selfNSTotalA.Value = (onlineGSTotal - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) - onlineTaxTotal).ToString("C", Util.minusFormat);
            selfTipTotalA.Value = (selfTipTotal - selfRefundTip).ToString("C", Util.minusFormat);
            selfNetTotalA.Value = (Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            selfGrossSalesA.Value = selfGSTotalA.Value;
            // The kiosk total is gross + tip − refund. It is added into the combined credit-card
            // total computed further down.
            selfGrossSalesTotal.Value = (Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Each delivery-channel block shows gross, tip and refund with tax, and its total is
            // gross + tip − refund. For example, 300.00 + 20.00 − 15.00 gives 305.00. The three
            // detail values use plain "C", while the total uses Util.minusFormat.
            uberGrossSalesA.Value = pUbereatsGrossSalesAmount.ToString("C");
            uberCreditcardTip.Value = pUbereatsTipAmount.ToString("C");
            uberCreditcardRefund.Value = pUbereatsRefundWithTax.ToString("C");
            uberTotal.Value = (pUbereatsGrossSalesAmount + pUbereatsTipAmount - pUbereatsRefundWithTax).ToString("C", Util.minusFormat);

            doorGrossSalesA.Value = pDoordashGrossSalesAmount.ToString("C");
            doorCreditcardTip.Value = pDoordashTipAmount.ToString("C");
            doorCreditcardRefund.Value = pDoordashRefundWithTax.ToString("C");
            doorTotal.Value = (pDoordashGrossSalesAmount + pDoordashTipAmount - pDoordashRefundWithTax).ToString("C", Util.minusFormat);

            grubGrossSalesA.Value = pGrubhubGrossSalesAmount.ToString("C");
            grubCreditcardTip.Value = pGrubhubTipAmount.ToString("C");
            grubCreditcardRefund.Value = pGrubhubRefundWithTax.ToString("C");
            grubTotal.Value = (pGrubhubGrossSalesAmount + pGrubhubTipAmount - pGrubhubRefundWithTax).ToString("C", Util.minusFormat);

            // The three Kd blocks (pickup, delivery, first delivery) follow the same gross + tip −
            // refund pattern. Their gross, tip and refund strings are read back by the online and
            // grand totals.
            kdPickupGrossSalesA.Value = pKdPickupGrossSalesAmount.ToString("C");
            kdPickupCreditcardTip.Value = pKdPickupTipAmount.ToString("C");
            kdPickupCreditcardRefund.Value = pKdPickupRefundWithTax.ToString("C");
            kdPickupTotal.Value = (pKdPickupGrossSalesAmount + pKdPickupTipAmount - pKdPickupRefundWithTax).ToString("C", Util.minusFormat);

            kdDeliveryGrossSalesA.Value = pKdDeliveryGrossSalesAmount.ToString("C");
            kdDeliveryCreditcardTip.Value = pKdDeliveryTipAmount.ToString("C");
            kdDeliveryCreditcardRefund.Value = pKdDeliveryRefundWithTax.ToString("C");
            kdDeliveryTotal.Value = (pKdDeliveryGrossSalesAmount + pKdDeliveryTipAmount - pKdDeliveryRefundWithTax).ToString("C", Util.minusFormat);

            kdFDGrossSalesA.Value = pKdFirstDeliveryGrossSalesAmount.ToString("C");
            kdFDCreditcardTip.Value = pKdFirstDeliveryTipAmount.ToString("C");
            kdFDCreditcardRefund.Value = pKdFirstDeliveryRefundWithTax.ToString("C");
            kdFirstDeliveryTotal.Value = (pKdFirstDeliveryGrossSalesAmount + pKdFirstDeliveryTipAmount - pKdFirstDeliveryRefundWithTax).ToString("C", Util.minusFormat);

            otherOnlineGrossSalesA.Value = pOtherOnlineGrossSalesAmount.ToString("C");
            otherOnlineCreditcardTip.Value = pOtherOnlineTipAmount.ToString("C");
            otherOnlineCreditcardRefund.Value = pOtherOnlineRefundWithTax.ToString("C");
            otherOnlineTotal.Value = (pOtherOnlineGrossSalesAmount + pOtherOnlineTipAmount - pOtherOnlineRefundWithTax).ToString("C", Util.minusFormat);

            // Kitchen gross is rebuilt as amount collected plus refunds. The kitchen total is
            // collected plus tip, so the refund is not subtracted a second time. For example,
            // collected 200, refund 20 and tip 10 give gross $220.00 and total $210.00, which
            // equals 220 + 10 − 20.
            onlineGrossSalesA.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenRefundAmount).ToString("C");
            onlineKitchenCreditcardTip.Value = pOnlineKitchenTipAmount.ToString("C");
            onlineKitchenCreditcardRefund.Value = pOnlineKitchenRefundAmount.ToString("C");
            onlineKitchenTotal.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenTipAmount).ToString("C");

            onlineDiscountTotalA.Value = (pOnlinePOSDiscountAmount).ToString("C", Util.minusFormat);
            // Online gross adds the online POS cash and card pay totals to the gross of every
            // channel. For the Kd delivery channel alone, its delivery fee is subtracted and its
            // discount is added back. The other channels' fee and discount arguments are not used
            // here.
            onlineGSTotalA.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCreditcardPayTotal + Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(uberGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(doorGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grubGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdPickupGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdDeliveryGrossSalesA.Value.ToString().Replace("$", "")) -
                pKdDeliveryDeliveryFee + pKdDeliveryDiscountAmount +
                Convert.ToDecimal(kdFDGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(otherOnlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C");

            // The online refund total adds the with-tax refunds of online POS, kitchen and every
            // channel. It is parsed back right away for online net sales.
            onlineRefundTotalA.Value = (pOnlinePOSCashRefundWithTax + pOnlinePOSCreditcardRefundWithTax + pOnlineKitchenRefundAmount + pUbereatsRefundWithTax +
                pDoordashRefundWithTax + pGrubhubRefundWithTax + pOtherOnlineRefundWithTax +
                pKdPickupRefundWithTax + pKdDeliveryRefundWithTax + pKdFirstDeliveryRefundWithTax).ToString("C");

            // Online tax starts from kitchen tax plus online POS tax less both online POS refund
            // taxes. Each channel's tax less its refund tax is then added.
            decimal onlineTaxTotalTemp = pOnlineKitchenTaxAmount + (pOnlinePOSTaxSalesAmount - pOnlinePOSCashRefundTax -
                pOnlinePOSCreditcardRefundTax);
            onlineTaxTotalA.Value = (onlineTaxTotalTemp + pUbereatsTaxAmount - pUbereatsRefundTax + pDoordashTaxAmount - pDoordashRefundTax +
                pGrubhubTaxAmount - pGrubhubRefundTax + pOtherOnlineTaxAmount - pOtherOnlineRefundTax +
                pKdPickupTaxAmount - pKdPickupRefundTax + pKdDeliveryTaxAmount - pKdDeliveryRefundTax +
                pKdFirstDeliveryTaxAmount - pKdFirstDeliveryRefundTax).ToString("C", Util.minusFormat);

            // Online net sales is online gross − online refunds − online tax. For example, 2000.00
            // − 100.00 − 150.00 gives 1750.00. It feeds Util.M_Net_Online and the fixed-password
            // totals.
            onlineNSTotalA.Value = (Convert.ToDecimal(onlineGSTotalA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(onlineRefundTotalA.Value.ToString().Replace("$", "")) -
                Convert.ToDecimal(onlineTaxTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // Online tip is kitchen tip plus online POS tip less both online POS refund tips.
            // Every channel's tip is then added with no channel refund tip taken out.
            decimal onlineTipTotalTemp = pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount - pOnlinePOSCashRefundTip -
                pOnlinePOSCreditcardRefundTip;
            onlineTipTotalA.Value = (onlineTipTotalTemp + pUbereatsTipAmount + pDoordashTipAmount + pGrubhubTipAmount +
                pOtherOnlineTipAmount + pKdPickupTipAmount + pKdDeliveryTipAmount + pKdFirstDeliveryTipAmount).ToString("C", Util.minusFormat);

            onlineNetTotalA.Value = (Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(onlineTipTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The online POS cash and card rows repeat the raw arguments. The two totals below are
            // pay + tip − refund with tax.
            onlinePosCashPayA.Value = pOnlinePOSCashPayTotal.ToString("C");
            onlinePosCashTipA.Value = pOnlinePOSCashPayTip.ToString("C");
            onlinePosCreditcardPayA.Value = pOnlinePOSCreditcardPayTotal.ToString("C");
            onlinePosCreditcardTipA.Value = pOnlinePOSCreditcardPayTip.ToString("C");
            onlinePosCashRefundA.Value = pOnlinePOSCashRefundWithTax.ToString("C");
            onlinePosCreditcardRefundA.Value = pOnlinePOSCreditcardRefundWithTax.ToString("C");

            onlinePosCashTotal.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCashPayTip - pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditTotal.Value = (pOnlinePOSCreditcardPayTotal + pOnlinePOSCreditcardPayTip - pOnlinePOSCreditcardRefundWithTax).ToString("C");

            // The grand sales total adds POS pay, kiosk gross, online POS cash and card pay,
            // kitchen gross and each channel's gross. Each is read from its displayed string, so
            // every one of them must already be assigned.
            grandTotalA.Value = (Convert.ToDecimal(amtPayA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(selfGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlinePosCashPayA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlinePosCreditcardPayA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlineGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(uberGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(doorGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grubGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdPickupGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdDeliveryGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdFDGrossSalesA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(otherOnlineGrossSalesA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The grand tip adds the net POS tip, the net kiosk tip, the online POS tips, the
            // kitchen tip and each channel's tip.
            grandTotalTip.Value = (Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(selfTipTotalA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlinePosCashTipA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlinePosCreditcardTipA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlineKitchenCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(uberCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(doorCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grubCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdPickupCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdDeliveryCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdFDCreditcardTip.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(otherOnlineCreditcardTip.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The grand refund mixes parsed strings with raw arguments. The online POS and kitchen
            // refunds are added as decimals; the POS, kiosk and channel refunds come from their
            // displayed values.
            grandTotalRefund.Value = (Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) + pOnlinePOSCashRefundWithTax +
                pOnlinePOSCreditcardRefundWithTax + pOnlineKitchenRefundAmount +

                Convert.ToDecimal(selfRefundA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(uberCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(doorCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grubCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdPickupCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdDeliveryCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdFDCreditcardRefund.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(otherOnlineCreditcardRefund.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

            // The overall figure is grand sales + grand tip − grand refund − payouts. For example,
            // 5000 + 300 − 200 − 20 gives 5080.00.
            decimal grandTotal = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) -
                Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", "")) -
                Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""));

            grandTotalTotal.Value = grandTotal.ToString("C", Util.minusFormat);

            // The invoice count arrives as a string and is stored unchanged. The average ticket
            // below parses it back from noOfInvoices.
            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            // The exact string "0" skips the division and shows $0.00. Any other count divides the
            // payment grand total by it. For example, 1200.00 / 40 gives $30.00.
            if (pNoOfInvoices == "0")
            {
                aveTicketAmount.Value = "$0.00";
            }
            else
            {
                aveTicketAmount.Value = (((Convert.ToDecimal(payGrandTotal.Value.ToString().Replace("$", ""))) / (Convert.ToDecimal(noOfInvoices.Value.ToString().Replace("$", ""))))).ToString("C");
            }

            // The per-order-type totals (dining, takeout, quick, delivery, bar) are shown as
            // given. They take no part in any derived value.
            totalDining.Value = pDiningTotal.ToString("C", Util.minusFormat);
            totalTakeout.Value = pTakeoutTotal.ToString("C", Util.minusFormat);
            totalQuick.Value = pQuickTotal.ToString("C", Util.minusFormat);
            totalDelivery.Value = pDeliveryTotal.ToString("C", Util.minusFormat);
            totalBar.Value = pBarTotal.ToString("C", Util.minusFormat);

            // The combined credit-card figure adds the POS card total, the kiosk total, the online
            // POS card total, the kitchen total and every channel total.
            decimal creditTotal = Convert.ToDecimal(creditcardPayTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(selfGrossSalesTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlinePosCreditTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlineKitchenTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(uberTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(doorTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(grubTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdPickupTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdDeliveryTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(kdFirstDeliveryTotal.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(otherOnlineTotal.Value.ToString().Replace("$", ""));

            // The combined tax adds POS, kiosk and online tax. Like creditTotal, it appears only
            // inside the summary sentence chosen below.
            decimal taxTotal = Convert.ToDecimal(taxA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(selfTaxTotalA.Value.ToString().Replace("$", "")) +
                Convert.ToDecimal(onlineTaxTotalA.Value.ToString().Replace("$", ""));

            // With pSelforder "0", a fixed set of designer labels is hidden and the summary
            // sentences name only POS and online orders. Any other value keeps those labels
            // visible and adds "Kiosk" to the wording.
            if (pSelforder == "0")
            {
                xrLabel9.Visible = false;
                xrLabel25.Visible = false;
                xrLabel29.Visible = false;
                xrLabel27.Visible = false;
                xrLabel37.Visible = false;

                xrLabel77.Visible = false;
                xrLabel78.Visible = false;

                xrLabel92.Visible = false;
                xrLabel92.Visible = false;
                xrLabel120.Visible = false;
                xrLabel118.Visible = false;

                totalCreditCardCombined.Value = "Credit card amount including POS & Online Orders : " + creditTotal.ToString("C", Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS & Online Orders   : " + taxTotal.ToString("C", Util.minusFormat);
            }
            else
            {
                totalCreditCardCombined.Value = "Credit card amount including POS, Kiosk & Online Orders : " + creditTotal.ToString("C", Util.minusFormat);
                totalTaxCombined.Value = "Total tax amount including POS, Kiosk & Online Orders   : " + taxTotal.ToString("C", Util.minusFormat);
            }

            // With Kinds equal to 0, xrLabel63 is hidden and the two rows of labels after it move
            // up into its place. Some targets are computed from labels moved just before them; for
            // example, xrLabel70 uses xrLabel69's new Y. Reordering these lines changes where the
            // rows land.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;

                // Each row sits 20 units below the previous one. If xrLabel63 is at Y = 100, the
                // customer row goes to 100, invoices to 120 and xrLabel70/xrLabel71 to 140.
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);
                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

                // The second column restacks the same way from xrLabel63's Y: dining, then
                // takeout, quick, delivery and bar, each 20 units lower than the one before.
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
            }
            else
            {
                // Otherwise, one row of four labels is built for each labelList entry, so the
                // arrays are sized to its count. No designer label is moved in this branch, so
                // positions use xrLabel70 and xrLabel71 where the designer placed them.
                DevExpress.XtraReports.UI.XRLabel[] newModLabel = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];
                DevExpress.XtraReports.UI.XRLabel[] newModPrice = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];
                DevExpress.XtraReports.UI.XRLabel[] newModTax = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];
                DevExpress.XtraReports.UI.XRLabel[] newModTotal = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];

                DevExpress.XtraReports.UI.XRLine labelLine = new DevExpress.XtraReports.UI.XRLine();

                // rowHeight spaces the rows and addlen is a fixed offset below xrLabel70 and
                // xrLabel71 before the first row.
                int rowHeight = 25;//modifier 每行的高度

                int addlen = 30;

                // The dotted line, title and Sales/Tax/Total headings are added only when there is
                // at least one entry. With an empty list the branch adds no controls at all.
                if (labelList.Count > 0)
                {
                    // The line sits 25 units below xrLabel70, the title 30 below it and the column
                    // headings 35 below it. The headings are offset 290, 435 and 550 to the right
                    // of xrLabel70.
                    labelLine.SizeF = new System.Drawing.SizeF(645, 7);
                    labelLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    labelLine.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);

                    Detail.Controls.Add(labelLine);

                    var xrTitleLabel = new DevExpress.XtraReports.UI.XRLabel();

                    xrTitleLabel.Name = "ReporLabelSales";
                    xrTitleLabel.Text = "Report Label Sales";
                    xrTitleLabel.WidthF = xrLabel70.WidthF;
                    xrTitleLabel.TextAlignment = xrLabel70.TextAlignment;
                    xrTitleLabel.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30);
                    Detail.Controls.Add(xrTitleLabel);

                    var xrSalesHead = new DevExpress.XtraReports.UI.XRLabel();

                    xrSalesHead.Name = "Sales";
                    xrSalesHead.Text = "Sales";
                    xrSalesHead.WidthF = xrLabel71.WidthF;
                    xrSalesHead.TextAlignment = xrTitleLabel.TextAlignment;
                    xrSalesHead.LocationF = new PointF(xrLabel70.LocationF.X + 290, xrLabel70.LocationF.Y + 35);

                    Detail.Controls.Add(xrSalesHead);

                    var xrTaxHead = new DevExpress.XtraReports.UI.XRLabel();

                    xrTaxHead.Name = "Tax";
                    xrTaxHead.Text = "Tax";
                    xrTaxHead.WidthF = xrLabel70.WidthF;
                    xrTaxHead.TextAlignment = xrTitleLabel.TextAlignment;
                    xrTaxHead.LocationF = new PointF(xrLabel70.LocationF.X + 435, xrLabel70.LocationF.Y + 35);

                    Detail.Controls.Add(xrTaxHead);

                    var xrTotalHead = new DevExpress.XtraReports.UI.XRLabel();

                    xrTotalHead.Name = "Total";
                    xrTotalHead.Text = "Total";
                    xrTotalHead.WidthF = xrLabel70.WidthF;
                    xrTotalHead.TextAlignment = xrTitleLabel.TextAlignment;
                    xrTotalHead.LocationF = new PointF(xrLabel70.LocationF.X + 550, xrLabel70.LocationF.Y + 35);

                    Detail.Controls.Add(xrTotalHead);
                }

                // 报表上自定义调用设计好的 ModLabel 柱子填充数据
                for (int i = 0; i < labelList.Count; i++)
                {
                    // Row i is placed at Y + addlen + (i + 1) * rowHeight. With xrLabel70 at Y =
                    // 140, the first row lands at 195 and the second at 220, which clears the
                    // headings at 175.
                    newModLabel[i] = new DevExpress.XtraReports.UI.XRLabel();

                    newModLabel[i].Name = labelList[i].Name;
                    newModLabel[i].Text = labelList[i].Name;
                    newModLabel[i].WidthF = xrLabel70.WidthF;
                    newModLabel[i].TextAlignment = xrLabel70.TextAlignment;
                    newModLabel[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + addlen + (i + 1) * rowHeight);

                    Detail.Controls.Add(newModLabel[i]);

                    newModPrice[i] = new DevExpress.XtraReports.UI.XRLabel();

                    // Control names are the entry's Name with "V", "Tax" or "T" appended. The
                    // price sits at xrLabel71's X, tax 30 units to its right and total 160 units
                    // to its right; the tax and total labels are 100 units wider.
                    newModPrice[i].Name = labelList[i].Name + "V";
                    newModPrice[i].Text = labelList[i].Price.ToString("C");
                    newModPrice[i].WidthF = xrLabel71.WidthF;
                    newModPrice[i].TextAlignment = xrLabel71.TextAlignment;
                    newModPrice[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + addlen + (i + 1) * rowHeight);

                    Detail.Controls.Add(newModPrice[i]);

                    float taxX = xrLabel71.LocationF.X + 30;
                    newModTax[i] = new DevExpress.XtraReports.UI.XRLabel();
                    newModTax[i].Name = labelList[i].Name + "Tax";
                    newModTax[i].Text = labelList[i].Tax.ToString("C");
                    newModTax[i].WidthF = xrLabel71.WidthF + 100;
                    newModTax[i].TextAlignment = xrLabel71.TextAlignment;
                    newModTax[i].LocationF = new PointF(taxX, xrLabel71.LocationF.Y + addlen + (i + 1) * rowHeight);

                    Detail.Controls.Add(newModTax[i]);

                    float totalX = xrLabel71.LocationF.X + 160;
                    newModTotal[i] = new DevExpress.XtraReports.UI.XRLabel();
                    newModTotal[i].Name = labelList[i].Name + "T";
                    newModTotal[i].Text = labelList[i].Total.ToString("C");
                    newModTotal[i].WidthF = xrLabel71.WidthF + 100;
                    newModTotal[i].TextAlignment = xrLabel71.TextAlignment;
                    newModTotal[i].LocationF = new PointF(totalX, xrLabel71.LocationF.Y + addlen + (i + 1) * rowHeight);

                    Detail.Controls.Add(newModTotal[i]);
                }
            }

            // These combined totals are filled and made visible only when Global.SuperPassword
            // equals the fixed string in this comparison.
            if (global::QuateRio.Common.Global.SuperPassword == "SUPER_PASSWORD_PLACEHOLDER")
            {
                // The certificate net is the fourth other-payment amount less gift-certificate
                // tax. It stays 0 when that value is null.
                decimal giftCertificateNet = 0;
                if (otherPay4A.Value != null)
                {
                    giftCertificateNet = Convert.ToDecimal(otherPay4A.Value.ToString().Replace("$", "")) - pGiftCertificateTax;
                }

                // The POS total is net sales + discount + gift redemption before tax + certificate
                // net. lTotal adds the kiosk and online net sales on top of that.
                lTotalKiosk.Text = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Util.minusFormat);
                lTotalOnline.Text = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", "")).ToString("C", Util.minusFormat);
                lTotalPOS.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""))
                    + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftCertificateNet).ToString("C", Util.minusFormat);
                // POS + online is parsed from the text of lTotalOnline and lTotalPOS, so it must
                // come after both are set.
                lTotalPOSOnline.Text = (Convert.ToDecimal(lTotalOnline.Text.ToString().Replace("$", "")) + Convert.ToDecimal(lTotalPOS.Text.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
                lTotal.Text = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""))
                    + Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", "")) + giftCertificateNet + Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", ""))
                     + Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);

                // Every total label in this block is made visible here, whether its value is
                // positive, zero or negative.
                xrlTotal.Visible = true;
                lTotalPOS.Visible = true;

                xrlTotal2.Visible = true;// Kiosk
                xrlTotal3.Visible = true;// Online

                lTotal.Visible = true;
                lTotalPOSOnline.Visible = true;

                xrlTotalKiosk.Visible = true;
                lTotalKiosk.Visible = true;
                xrlTotalOnline.Visible = true;
                lTotalOnline.Visible = true;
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

            // The Util statics keep the figures from the most recent InitData call. Three come
            // from the displayed net strings and discount/gift from their strings, while the three
            // channel net values are the raw arguments.
            Util.M_Net_Sales = Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", ""));
            Util.M_Net_Kiosk = Convert.ToDecimal(selfNSTotalA.Value.ToString().Replace("$", ""));
            Util.M_Net_Online = Convert.ToDecimal(onlineNSTotalA.Value.ToString().Replace("$", ""));
            Util.M_Discount_Sales = Convert.ToDecimal(discountA.Value.ToString().Replace("$", ""));
            Util.M_Gift_Sales = Convert.ToDecimal(giftRedeemN.Value.ToString().Replace("$", ""));
            Util.M_Uber_Net = pUbereatsNetSalesAmount;
            Util.M_Door_Net = pDoordashNetSalesAmount;
            Util.M_Grub_Net = pGrubhubNetSalesAmount;
        }
    }
}
