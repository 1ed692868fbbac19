/*
 * Fills a sales summary report from totals worked out elsewhere. InitData copies the dates and
 * counts through, turns each money amount into currency text and stores it in the report's named
 * values. From those inputs it also derives the in-store, self-order and online sections and a
 * grand total. Several derived figures are read back from values set earlier in the same method,
 * by stripping the "$" and parsing, so the order of the assignments matters. It then hides or
 * moves some layout labels depending on Kinds. Last, it builds one row of new labels in the Detail
 * band for each labelList entry, showing its name, price, tax and total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnlineNew : DevExpress.XtraReports.UI.XtraReport
    {
        public void InitData(string pFromDate,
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
                                    decimal pSelfPOSCashPayTip,
                                    decimal pSelfPOSCreditcardPayTotal,
                                    decimal pSelfPOSCreditcardPayTip,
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
                                    decimal pOnlinePOSCreditcardPayTip)

        {
            // Dates arrive as text and are stored unchanged; the money amounts below become
            // currency text through ToString("C"), some with Util.minusFormat as the format
            // provider and some without.
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;
            discountA.Value = pDiscountTotal.ToString("C");
            discountC.Value = 1;
            taxA.Value = pTaxAmount.ToString("C", Util.minusFormat);
            taxC.Value = "";
            // The tip shown is net of refunded tips, so 50 in tips with 5 refunded shows 45.
            decimal tipT = pTipTotal - pRefundTipTotal;
            tipA.Value = tipT.ToString("C");
            tipC.Value = 0;
            serviceChargeA.Value = pServiceFee.ToString("C", Util.minusFormat);
            serviceChargeC.Value = 0;
            // The payout is stored negated so later sums can add it; a payout of 30 is kept as the
            // currency text of -30.
            payoutTotal.Value = (pPayoutTotal * -1).ToString("C", Util.minusFormat);
            // The collected amount drops refunded tips and payouts: 1,200 collected, 10 in
            // refunded tips and 30 paid out give 1,160.
            decimal amtCollect = pAmtCollect - pRefundTipTotal - pPayoutTotal;
            amtCollectA.Value = amtCollect.ToString("C", Util.minusFormat);
            // The cash and card rows exclude what was paid through self-POS, which has its own
            // section further down; cash of 900 with 100 of it from self-POS shows 800.
            cashPayA.Value = (pCashPayAmount - pSelfPOSCashPayTotal).ToString("C", Util.minusFormat);
            creditcardA.Value = (pCCardPayAmount - pSelfPOSCreditcardPayTotal).ToString("C", Util.minusFormat);
            checkA.Value = pCheckPayAmount.ToString("C", Util.minusFormat);
            otherA.Value = pOthersPayAmount.ToString("C", Util.minusFormat);
            // Sums the four payment rows by reading back the text just written, stripping the "$"
            // and converting with Convert.ToDecimal, so the total matches what the rows show. The
            // four rows must be set before this line and must still parse once the "$" is gone.
            decimal amtPay = Convert.ToDecimal(cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(otherA.Value.ToString().Replace("$", ""));
            amtPayA.Value = amtPay.ToString("C", Util.minusFormat);
            // Gross sales reuses the text of the paid total rather than pGrossSalesAmount.
            grossSalesA.Value = amtPayA.Value;
            grossSalesC.Value = 1;
            giftRedeemA.Value = pGiftCardAmount.ToString("C", Util.minusFormat);
            // A gift card redemption is split into net and tax: 110 redeemed with 10 of tax shows
            // 100 net.
            giftRedeemN.Value = (pGiftCardAmount - pGiftCardTax).ToString("C", Util.minusFormat);
            giftRedeemT.Value = pGiftCardTax.ToString("C", Util.minusFormat);
            voidTotalA.Value = pVoidTotal.ToString("C", Util.minusFormat);
            cashPayR.Value = pCashRefundWithTax.ToString("C", Util.minusFormat);
            creditcardR.Value = pCCardRefundWithTax.ToString("C", Util.minusFormat);
            checkR.Value = pCheckRefundWithTax.ToString("C", Util.minusFormat);
            otherR.Value = pOtherPayRefundWithTax.ToString("C", Util.minusFormat);
            // Refunds across the four tenders, tax included; this text feeds refundA here and the
            // grand refund figure near the end.
            amtPayR.Value = (pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherPayRefundWithTax).ToString("C");
            refundA.Value = amtPayR.Value;
            refundC.Value = 1;
            // Net sales come from the displayed gross, refund and tax texts: gross 1,000, refunds
            // 50 and tax 80 give 870. grossSalesA, refundA and taxA must all be set before this
            // line.
            netSalesA.Value = (Convert.ToDecimal(grossSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(refundA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(taxA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            netsalesC.Value = "";
            // payoutTotal holds the payout negated, so adding it here takes pPayoutTotal off.
            // For example, net 500, service fee 20 and payout 30 give 500 - 20 + (-30) = 450.
            netTotalA.Value = (Convert.ToDecimal(netSalesA.Value.ToString().Replace("$", "")) - pServiceFee + Convert.ToDecimal(payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            // Like the amount rows, the tip rows leave out self-POS tips.
            cashPayT.Value = (pCashPayTip - pSelfPOSCashPayTip).ToString("C", Util.minusFormat);
            creditcardT.Value = (pCCardPayTip - pSelfPOSCreditcardPayTip).ToString("C", Util.minusFormat);
            checkT.Value = pCheckPayTip.ToString("C", Util.minusFormat);
            otherT.Value = pOthersPayTip.ToString("C", Util.minusFormat);
            // The tip total shows pTipTotal as passed in, not the sum of the four tip rows above
            // and not tipT.
            amtPayT.Value = pTipTotal.ToString("C", Util.minusFormat);

            // Cash and card leave out the self-POS amounts and tips, like the rows above. Payouts
            // are taken only from cash. For example, cash 400, tip 20, refund 15 and payout 30
            // give 375.
            decimal cCashPayTotal = pCashPayAmount - pSelfPOSCashPayTotal + pCashPayTip - pSelfPOSCashPayTip - pCashRefundWithTax - pPayoutTotal;
            decimal cCCardPayTotal = pCCardPayAmount - pSelfPOSCreditcardPayTotal + pCCardPayTip - pSelfPOSCreditcardPayTip - pCCardRefundWithTax;
            // Check and other tenders have no self-POS part, so only the tip is added and the
            // refund taken off: check 200, tip 10 and refund 5 give 205.
            decimal cCheckPayTotal = pCheckPayAmount + pCheckPayTip - pCheckRefundWithTax;
            decimal cOtherPayTotal = pOthersPayAmount + pOthersPayTip - pOtherPayRefundWithTax;
            // Sum of the four per-tender totals, so payouts reach it through the cash figure only.
            decimal cPayGrandTotal = cCashPayTotal + cCCardPayTotal + cCheckPayTotal + cOtherPayTotal;
            cashPayTotal.Value = cCashPayTotal.ToString("C", Util.minusFormat);
            creditcardPayTotal.Value = cCCardPayTotal.ToString("C", Util.minusFormat);
            checkPayTotal.Value = cCheckPayTotal.ToString("C", Util.minusFormat);
            otherPayTotal.Value = cOtherPayTotal.ToString("C", Util.minusFormat);
            payGrandTotal.Value = cPayGrandTotal.ToString("C", Util.minusFormat);


            // Up to four named extra tenders are shown; their amounts are not added into any total
            // here.
            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount.ToString("C", Util.minusFormat);
            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount.ToString("C", Util.minusFormat);
            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount.ToString("C", Util.minusFormat);
            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount.ToString("C", Util.minusFormat);

            // An empty name hides that tender's name and amount labels; a null name does not equal
            // "" and leaves them visible.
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

            //非在线
            selfGrossSalesA.Value = pSelforderAmtCollect.ToString("C");
            // The totals add the self-order and self-POS figures together, while the gross line
            // above shows only the self-order collected amount. The tip total holds only
            // self-order tips; self-POS tips appear in the cash and card rows below.
            selfGSTotalA.Value = (pSelforderGrossSalesAmount + pSelfPOSGrossSalesAmount).ToString("C");
            selfNSTotalA.Value = (pSelforderNetSalesAmount + pSelfPOSNetSalesAmount).ToString("C");
            selfTaxTotalA.Value = (pSelforderTaxAmount + pSelfPOSTaxSalesAmount).ToString("C");
            selfTipTotalA.Value = pSelforderTipAmount.ToString("C");
            selfACTotalA.Value = (pSelforderAmtCollect + pSelfPOSAmtCollect).ToString("C");
            selfPosCashPayA.Value = pSelfPOSCashPayTotal.ToString("C");
            selfPosCashPayT.Value = pSelfPOSCashPayTip.ToString("C");
            // Each self-POS tender total is its amount plus its tip; cash of 120 with a tip of 8
            // gives 128.
            selfPosCashPayTotal.Value = (pSelfPOSCashPayTotal + pSelfPOSCashPayTip).ToString("C");
            selfPosCreditcardPayA.Value = pSelfPOSCreditcardPayTotal.ToString("C");
            selfPosCreditcardPayT.Value = pSelfPOSCreditcardPayTip.ToString("C");
            selfPosCreditcardPayTotal.Value = (pSelfPOSCreditcardPayTotal + pSelfPOSCreditcardPayTip).ToString("C");


            //在线
            onlineGrossSalesA.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenRefundAmount).ToString("C");
            // The online gross line above adds the kitchen refund back onto the kitchen collected
            // amount. The kitchen tip and refund rows show the inputs as passed, and the kitchen
            // total is collected plus tip.
            onlineKitchenCreditcardTip.Value = pOnlineKitchenTipAmount.ToString("C");
            onlineKitchenCreditcardRefund.Value = pOnlineKitchenRefundAmount.ToString("C");
            onlineKitchenTotal.Value = (pOnlineKitchenAmtCollect + pOnlineKitchenTipAmount).ToString("C");
            onlineDiscountTotalA.Value = pOnlinePOSDiscountAmount.ToString("C", Util.minusFormat);
            // Online totals combine the kitchen and online POS figures; only the online POS
            // refunds before tax are listed and taken off net sales.
            onlineGSTotalA.Value = (pOnlineKitchenGrossSalesAmount + pOnlinePOSGrossSalesAmount).ToString("C");
            onlineRefundTotalA.Value = (pOnlinePOSCashRefundBeforeTax + pOnlinePOSCreditcardRefundBeforeTax).ToString("C");
            // Example: kitchen net 300, POS net 200, a cash refund of 20 and a card refund of 30
            // before tax give 450.
            decimal onlineNSTotal = pOnlineKitchenNetSalesAmount + pOnlinePOSNetSalesAmount - pOnlinePOSCashRefundBeforeTax - pOnlinePOSCreditcardRefundBeforeTax;
            onlineNSTotalA.Value = onlineNSTotal.ToString("C");
            // Tax keeps the kitchen tax whole and takes the tax on online POS refunds off the POS
            // tax.
            decimal onlineOrderTax = pOnlineKitchenTaxAmount + (pOnlinePOSTaxSalesAmount - pOnlinePOSCashRefundTax - pOnlinePOSCreditcardRefundTax);
            onlineTaxTotalA.Value = onlineOrderTax.ToString("C");
            decimal onlineTipTotal = pOnlineKitchenTipAmount + pOnlinePOSTipSalesAmount - pOnlinePOSCashRefundTip - pOnlinePOSCreditcardRefundTip;
            onlineTipTotalA.Value = onlineTipTotal.ToString("C");
            // Online collected is rebuilt from the three parts just computed rather than taken
            // from the amount-collected inputs: net 450, tax 36 and tip 40 give 526.
            decimal onlineACTotal = onlineNSTotal + onlineOrderTax + onlineTipTotal;
            onlineACTotalA.Value = onlineACTotal.ToString("C");

            onlinePosCashPayA.Value = pOnlinePOSCashPayTotal.ToString("C");
            onlinePosCashTipA.Value = pOnlinePOSCashPayTip.ToString("C");
            onlinePosCreditcardPayA.Value = pOnlinePOSCreditcardPayTotal.ToString("C");
            onlinePosCreditcardTipA.Value = pOnlinePOSCreditcardPayTip.ToString("C");
            onlinePosCashRefundA.Value = pOnlinePOSCashRefundWithTax.ToString("C");
            onlinePosCreditcardRefundA.Value = pOnlinePOSCreditcardRefundWithTax.ToString("C");
            // Each online tender total is amount plus tip minus refund with tax: card 300, tip 25
            // and refund 33 give 292.
            onlinePosCashTotal.Value = (pOnlinePOSCashPayTotal + pOnlinePOSCashPayTip - pOnlinePOSCashRefundWithTax).ToString("C");
            onlinePosCreditTotal.Value = (pOnlinePOSCreditcardPayTotal + pOnlinePOSCreditcardPayTip - pOnlinePOSCreditcardRefundWithTax).ToString("C");


            // The grand total is pGrandTotal less payouts: 5,000 and 30 give 4,970.
            grandTotalA.Value = (pGrandTotal - pPayoutTotal).ToString("C", Util.minusFormat);
            // Tips from every source are gathered here: in-store pTipTotal, self-POS cash and card
            // tips, self-order tips and both online tip inputs.
            grandTotalTip.Value = (pTipTotal + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip + pSelforderTipAmount + pOnlinePOSTipSalesAmount + pOnlineKitchenTipAmount).ToString("C");
            // Refunds combine the in-store refund text read back from amtPayR with the online POS
            // refunds with tax and the kitchen refund.
            grandTotalRefund.Value = (Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", "")) + pOnlinePOSCashRefundWithTax + pOnlinePOSCreditcardRefundWithTax + pOnlineKitchenRefundAmount).ToString("C");
            // Grand total plus tips minus refunds, each parsed back from its text: 4,970 + 300 -
            // 120 gives 5,150. All three values above must be set first.
            decimal grandTotalTotalA = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(grandTotalTip.Value.ToString().Replace("$", "")) - Convert.ToDecimal(grandTotalRefund.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = grandTotalTotalA.ToString("C", Util.minusFormat);

            // Customer and invoice counts arrive as text and are shown unchanged.
            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            aveTicketAmount.Value = pAveTicketAmount.ToString("C", Util.minusFormat);
            totalDining.Value = pDiningTotal.ToString("C", Util.minusFormat);
            totalTakeout.Value = pTakeoutTotal.ToString("C", Util.minusFormat);
            totalQuick.Value = pQuickTotal.ToString("C", Util.minusFormat);
            totalDelivery.Value = pDeliveryTotal.ToString("C", Util.minusFormat);
            totalBar.Value = pBarTotal.ToString("C", Util.minusFormat);


            // When Kinds is 0, xrLabel63 is hidden and the rows below it move up into its space.
            // Hiding a label leaves its location unchanged, so its Y can still be read as the
            // anchor. The first column puts customers at that Y and invoices 20 lower.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new System.Drawing.PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new System.Drawing.PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel69.LocationF = new System.Drawing.PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new System.Drawing.PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);

                // This reads xrLabel69's Y after it was just moved, so the pair lands 40 below
                // xrLabel63; reordering these lines would change that.
                xrLabel70.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new System.Drawing.PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);


                // The second column puts dining at xrLabel63's Y and takeout 20 lower. Quick,
                // delivery and bar follow, each 20 below the one before, so bar ends 80 down.
                xrLabel90.LocationF = new System.Drawing.PointF(xrLabel90.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new System.Drawing.PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel91.LocationF = new System.Drawing.PointF(xrLabel91.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new System.Drawing.PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);

                // Each step reads the previous label's new Y, so these lines must stay in this
                // order.
                xrLabel89.LocationF = new System.Drawing.PointF(xrLabel89.LocationF.X, xrLabel91.LocationF.Y + 20);
                xrTotalQuick.LocationF = new System.Drawing.PointF(xrTotalQuick.LocationF.X, xrLabel91.LocationF.Y + 20);

                xrLabel88.LocationF = new System.Drawing.PointF(xrLabel88.LocationF.X, xrLabel89.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new System.Drawing.PointF(xrTotalDelivery.LocationF.X, xrLabel89.LocationF.Y + 20);

                xrLabel87.LocationF = new System.Drawing.PointF(xrLabel87.LocationF.X, xrLabel88.LocationF.Y + 20);
                xrTotalBar.LocationF = new System.Drawing.PointF(xrTotalBar.LocationF.X, xrLabel88.LocationF.Y + 20);

            }

            // One slot per labelList entry; labelList must not be null, since its Count is read.
            // An empty list gives empty arrays, skips the header and the loop, and adds nothing to
            // Detail.
            XRLabel[] reportLabels = new XRLabel[labelList.Count];
            XRLabel[] reportValues = new XRLabel[labelList.Count];
            XRLabel[] reportTax = new XRLabel[labelList.Count];
            XRLabel[] reportTotal = new XRLabel[labelList.Count];


            // The dotted line is created on every call but added only when there are rows.
            XRLine line1 = new XRLine();
            // height is the spacing between rows, and height1 is the gap from xrLabel70 down to
            // the section title.
            int height = 25;
            int height1 = 30;
            if (labelList.Count > 0)
            {
                // The header sits below xrLabel70. The dotted line is 25 down and the title 30
                // down. The Sales, Tax and Total captions are 40 down, at 320, 465 and 580 to the
                // right of xrLabel70.
                line1.SizeF = new SizeF(645f, 7f);
                line1.LineStyle = DashStyle.Dot;
                line1.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);
                // Every call adds new controls to Detail, and nothing here removes those added
                // before.
                Detail.Controls.Add(line1);

                XRLabel labReportLabel = new XRLabel();
                labReportLabel.Name = "ReporLabelSales";
                labReportLabel.Text = "Report Label Sales";
                labReportLabel.WidthF = xrLabel70.WidthF;
                labReportLabel.TextAlignment = xrLabel70.TextAlignment;
                labReportLabel.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + height1);
                Detail.Controls.Add(labReportLabel);

                XRLabel labSales = new XRLabel();
                labSales.Name = "Sales";
                labSales.Text = "Sales";
                labSales.WidthF = xrLabel71.WidthF;
                labSales.TextAlignment = labReportLabel.TextAlignment;
                labSales.LocationF = new PointF(xrLabel70.LocationF.X + 320, xrLabel70.LocationF.Y + height1 + 10);
                Detail.Controls.Add(labSales);

                XRLabel labTax = new XRLabel();
                labTax.Name = "Tax";
                labTax.Text = "Tax";
                labTax.WidthF = xrLabel70.WidthF;
                labTax.TextAlignment = labReportLabel.TextAlignment;
                labTax.LocationF = new PointF(xrLabel70.LocationF.X + 465, xrLabel70.LocationF.Y + height1 + 10);
                Detail.Controls.Add(labTax);

                XRLabel labTotal = new XRLabel();
                labTotal.Name = "Total";
                labTotal.Text = "Total";
                labTotal.WidthF = xrLabel70.WidthF;
                labTotal.TextAlignment = labReportLabel.TextAlignment;
                labTotal.LocationF = new PointF(xrLabel70.LocationF.X + 580, xrLabel70.LocationF.Y + height1 + 10);
                Detail.Controls.Add(labTotal);
            }

            // Each entry gets four labels on one row. Row i sits height1 + (i + 1) * height below
            // its reference label, so the first row is 55 down and the second 80 down, just under
            // the captions at 40.
            for (int i = 0; i < labelList.Count; i++)
            {
                reportLabels[i] = new XRLabel();
                // Control names come from the entry's Name, with V, Tax or T appended for the
                // other columns; entries with the same Name give controls with the same names.
                reportLabels[i].Name = labelList[i].Name;
                reportLabels[i].Text = labelList[i].Name;
                reportLabels[i].WidthF = xrLabel70.WidthF;
                reportLabels[i].TextAlignment = xrLabel70.TextAlignment;
                // The name is indented 20 from xrLabel70, while the three amounts are placed from
                // xrLabel71's location.
                reportLabels[i].LocationF = new PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + height1 + (i + 1) * height);
                Detail.Controls.Add(reportLabels[i]);


                reportValues[i] = new XRLabel();
                reportValues[i].Name = labelList[i].Name + "V";
                reportValues[i].Text = labelList[i].Price.ToString("C");
                reportValues[i].WidthF = xrLabel71.WidthF;
                reportValues[i].TextAlignment = xrLabel71.TextAlignment;
                reportValues[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + height1 + (i + 1) * height);
                Detail.Controls.Add(reportValues[i]);


                // The tax label sits 30 and the total label 160 to the right of the price column,
                // and each is 100 wider than xrLabel71.
                float taxX = xrLabel71.LocationF.X + 30;
                reportTax[i] = new XRLabel();
                reportTax[i].Name = labelList[i].Name + "Tax";
                reportTax[i].Text = labelList[i].Tax.ToString("C");
                reportTax[i].WidthF = xrLabel71.WidthF + 100;
                reportTax[i].TextAlignment = xrLabel71.TextAlignment;
                reportTax[i].LocationF = new PointF(taxX, xrLabel71.LocationF.Y + height1 + (i + 1) * height);
                Detail.Controls.Add(reportTax[i]);

                float X = xrLabel71.LocationF.X + 160;
                reportTotal[i] = new XRLabel();
                reportTotal[i].Name = labelList[i].Name + "T";
                reportTotal[i].Text = labelList[i].Total.ToString("C");
                reportTotal[i].WidthF = xrLabel71.WidthF + 100;
                reportTotal[i].TextAlignment = xrLabel71.TextAlignment;
                reportTotal[i].LocationF = new PointF(X, xrLabel71.LocationF.Y + height1 + (i + 1) * height);
                Detail.Controls.Add(reportTotal[i]);
            }

        }
    }

}
