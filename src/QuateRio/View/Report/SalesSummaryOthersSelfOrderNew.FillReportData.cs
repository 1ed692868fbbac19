/*
 * Fills a DevExpress sales summary report for a date range by copying caller-supplied totals into
 * report parameters and deriving further figures from them. Most amounts arrive as currency
 * strings. They are parsed with Convert.ToDecimal after removing "$", combined with decimal
 * self-order and self-checkout figures, and written back as currency text. Several later sums
 * re-read parameters that earlier steps set, so the assignment order in InitData matters. After
 * the numbers are set, the method rearranges designer labels when Kinds is 0. It then adds a
 * dotted line, column headers and one row of four labels for each labelList entry to the Detail
 * band.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using QuateRio.Model;
using QuateRio.Common;
using System.Drawing.Drawing2D;


namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOrderNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every string amount that is parsed must be a decimal once "$" is removed, or
        /// Convert.ToDecimal throws FormatException. Several parameters are only passed through to
        /// report parameters. The self-checkout cash and card figures are subtracted from the
        /// regular cash and card rows, and then shown in their own section.
        /// </summary>
        public void InitData(string pFromDate, string pToDate,string pReportDate, 
                                string pGrossSalesAmount, string pGrossSalesTip, string pGrossSalesTotal,
                                string pTaxAmount, string pTaxTip, string pTaxTotal,
                                string pGiftCardAmount, string pGiftCardTip, string pGiftCardTotal,
                                string pNetSalesAmount, string pNetSalesTip, string pNetSalesTotal,
                                string pCashPayAmount,string pCashPayTip,string pCashPayTotal,
                                string pCCardPayAmount, string pCCardPayTip, string pCCardPayTotal,
                                string pCheckPayAmount,string pCheckPayTip,string pCheckPayTotal,
                                string pTotalPayAmount, string pTotalPayTip, string pTotalPayTotal,
                                string pDiscountTotal,string pRefundTotal,string pTipTotal,string pRefundTipTotal,
                                string pTakeoutcharge, string pDeliveryFee, string pServiceFee,
                                string pAmtCollect,string pVoidTotal, string pCashRefund, string pCCardRefund, string pCheckRefund,
								string pOthersPayAmount, string pOthersPayTip, string pOthersPayRefund,
								string pOtherPay1Name, string pOtherPay1Amount, string pOtherPay2Name, string pOtherPay2Amount,
								string pOtherPay3Name, string pOtherPay3Amount, string pOtherPay4Name, string pOtherPay4Amount,
								string pGiftCardTax, string pDiningTotal, string pTakeoutTotal, string pQuickTotal, string pDeliveryTotal, string pBarTotal, decimal pPayoutTotal,
                                string pNoOfCustomers, string pNoOfInvoices, string pAveTicketAmount, List<QuateRio.Model.CDictionary> labelList,
                                decimal pSelforderGrossSalesAmount, decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount, decimal pSelforderTipAmount, decimal pSelforderAmtCollect, decimal pGrandTotal,
                                decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount, decimal pSelfPOSTaxSalesAmount, decimal pSelfPOSAmtCollect,
                                decimal pSelfPOSCashPayTotal, decimal pSelfPOSCashPayTip, decimal pSelfPOSCreditcardPayTotal, decimal pSelfPOSCreditcardPayTip)
        {
            this.fromDate.Value = pFromDate;
            this.toDate.Value = pToDate;
            this.reportDate.Value = pReportDate;

            // Removing every "-" makes the discount show as a positive amount, whatever sign the
            // caller used.
            this.discountA.Value = pDiscountTotal.Replace("-", "");
            this.discountC.Value = 1;

            this.taxA.Value = pTaxAmount;
            this.taxC.Value = "";

            this.payoutTotal.Value = (pPayoutTotal * -1).ToString("C", Util.minusFormat);

            // Tips are reported net of refunded tips. For example, "$60.00" less "$5.00" gives 55.
            decimal pTipTotalCalc = Convert.ToDecimal(pTipTotal.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", ""));
            this.tipA.Value = pTipTotalCalc.ToString("C");
            this.tipC.Value = 0;

            this.serviceChargeA.Value = pServiceFee;
            this.serviceChargeC.Value = 0;

            // The amount collected is reduced by refunded tips and by payouts. For example, 900 -
            // 5 - 30 = 865.
            decimal pAmtCollectCalc = Convert.ToDecimal(pAmtCollect.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", "")) - pPayoutTotal;
            this.amtCollectA.Value = pAmtCollectCalc.ToString("C", Util.minusFormat);


            // Cash and card payments leave out the self-checkout amounts, which appear separately
            // in selfPosCashPayA and selfPosCreditcardPayA. This keeps them from being counted
            // twice.
            this.cashPayA.Value = (Convert.ToDecimal(pCashPayAmount.Replace("$", "")) - pSelfPOSCashPayTotal).ToString("C", Util.minusFormat);
            this.creditcardA.Value = (Convert.ToDecimal(pCCardPayAmount.Replace("$", "")) - pSelfPOSCreditcardPayTotal).ToString("C", Util.minusFormat);
            this.checkA.Value = pCheckPayAmount;

            this.otherA.Value = pOthersPayAmount;

            decimal pAmtPayCalc = Convert.ToDecimal(this.cashPayA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(this.creditcardA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(this.checkA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(this.otherA.Value.ToString().Replace("$", ""));
            this.amtPayA.Value = pAmtPayCalc.ToString("C", Util.minusFormat);

            // Gross sales is taken from the payment sum just computed, not from the gross-sales
            // argument.
            this.grossSalesA.Value = this.amtPayA.Value;
            this.grossSalesC.Value = 1;

            //Gift card
            this.giftRedeemA.Value = pGiftCardAmount;
            // The gift card net is the redeemed amount less its tax. For example, 110 - 10 = 100.
            this.giftRedeemN.Value = (Convert.ToDecimal(pGiftCardAmount.Replace("$", "")) - Convert.ToDecimal(pGiftCardTax.Replace("$", ""))).ToString("C", Util.minusFormat);
            this.giftRedeemT.Value = pGiftCardTax;

            this.voidTotalA.Value = pVoidTotal;

            this.cashPayR.Value = pCashRefund;
            this.creditcardR.Value = pCCardRefund;
            this.checkR.Value = pCheckRefund;

            this.otherR.Value = pOthersPayRefund;

            // The refund total adds the four refund columns and is formatted with plain "C".
            // refundA and grandTotalRefund reuse this string.
            this.amtPayR.Value = (Convert.ToDecimal(pCashRefund.Replace("$", "")) + Convert.ToDecimal(pCCardRefund.Replace("$", "")) + Convert.ToDecimal(pCheckRefund.Replace("$", "")) + Convert.ToDecimal(pOthersPayRefund.Replace("$", ""))).ToString("C");

            this.refundA.Value = this.amtPayR.Value;
            this.refundC.Value = 1;

            // Net sales is gross less refunds less tax, all read back from parameters set above.
            // For example, 1320 - 50 - 80 = 1190.
            this.netSalesA.Value = (Convert.ToDecimal(this.grossSalesA.Value.ToString().Replace("$","")) - Convert.ToDecimal(this.refundA.Value.ToString().Replace("$", ""))- Convert.ToDecimal(this.taxA.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            this.netsalesC.Value = "";
            // The service fee is subtracted, and the already-negated payout is added. For example,
            // 1190 - 20 + (-30) = 1140.
            this.netTotalA.Value = (Convert.ToDecimal(this.netSalesA.Value.ToString().Replace("$", "")) - Convert.ToDecimal(pServiceFee.Replace("$", "")) + Convert.ToDecimal(this.payoutTotal.Value.ToString().Replace("$", ""))).ToString("C", Util.minusFormat);
            this.cashPayT.Value = (Convert.ToDecimal(pCashPayTip.Replace("$", "")) - pSelfPOSCashPayTip).ToString("C", Util.minusFormat);
            this.creditcardT.Value = (Convert.ToDecimal(pCCardPayTip.Replace("$", "")) - pSelfPOSCreditcardPayTip).ToString("C", Util.minusFormat);
            this.checkT.Value = pCheckPayTip;

            this.otherT.Value = pOthersPayTip;

            // This column shows the tip total as given, before refunded tips are taken off. The
            // netted figure is in tipA.
            this.amtPayT.Value = pTipTotal;

            // Each payment type's total is amount plus tip less refund. Example: 800 + 60 − 20 =
            // 840. Cash and card leave out the self-checkout amounts and tips, like their columns.
            decimal pCashPayTotalCalc = Convert.ToDecimal(pCashPayAmount.Replace("$", "")) - pSelfPOSCashPayTotal + Convert.ToDecimal(pCashPayTip.Replace("$", "")) - pSelfPOSCashPayTip - Convert.ToDecimal(pCashRefund.Replace("$", ""));
            decimal pCreditcardPayTotalCalc = Convert.ToDecimal(pCCardPayAmount.Replace("$", "")) - pSelfPOSCreditcardPayTotal + Convert.ToDecimal(pCCardPayTip.Replace("$", "")) - pSelfPOSCreditcardPayTip - Convert.ToDecimal(pCCardRefund.Replace("$", ""));
            decimal pCheckPayTotalCalc = Convert.ToDecimal(pCheckPayAmount.Replace("$", "")) + Convert.ToDecimal(pCheckPayTip.Replace("$", "")) - Convert.ToDecimal(pCheckRefund.Replace("$", ""));
            decimal pOtherPayTotalCalc = Convert.ToDecimal(pOthersPayAmount.Replace("$", "")) + Convert.ToDecimal(pOthersPayTip.Replace("$", "")) - Convert.ToDecimal(pOthersPayRefund.Replace("$", ""));
            // The combined total of all payment types also subtracts payouts. For example, totals
            // of 840, 1200, 0 and 20 with a payout of 30 give 2030.
            decimal pTotalPayTotalCalc = pCashPayTotalCalc + pCreditcardPayTotalCalc + pCheckPayTotalCalc + pOtherPayTotalCalc - pPayoutTotal;
            
            this.cashPayTotal.Value = pCashPayTotalCalc.ToString("C", Util.minusFormat);
            this.creditcardPayTotal.Value = pCreditcardPayTotalCalc.ToString("C", Util.minusFormat);
            this.checkPayTotal.Value = pCheckPayTotalCalc.ToString("C", Util.minusFormat);
            this.otherPayTotal.Value = pOtherPayTotalCalc.ToString("C", Util.minusFormat);
            this.payGrandTotal.Value = pTotalPayTotalCalc.ToString("C", Util.minusFormat);

            this.otherPay1Name.Value = pOtherPay1Name;
            this.otherPay1A.Value = pOtherPay1Amount;
            this.otherPay2Name.Value = pOtherPay2Name;
            this.otherPay2A.Value = pOtherPay2Amount;
            this.otherPay3Name.Value = pOtherPay3Name;
            this.otherPay3A.Value = pOtherPay3Amount;
            this.otherPay4Name.Value = pOtherPay4Name;
            this.otherPay4A.Value = pOtherPay4Amount;

            // An extra payment row is hidden when its name is exactly empty. Its amount parameter
            // is still set.
            if (pOtherPay1Name == "")
            {
                this.xrOtherPay1Name.Visible = false;
                this.xrOtherPay1Amt.Visible = false;
            }
            if (pOtherPay2Name == "")
            {
                this.xrOtherPay2Name.Visible = false;
                this.xrOtherPay2Amt.Visible = false;
            }
            if (pOtherPay3Name == "")
            {
                this.xrOtherPay3Name.Visible = false;
                this.xrOtherPay3Amt.Visible = false;
            }
            if (pOtherPay4Name == "")
            {
                this.xrOtherPay4Name.Visible = false;
                this.xrOtherPay4Amt.Visible = false;
            }
            // Self-order gross is shown with tax included. For example, 200 + 16 = 216.
            this.selfGrossSalesA.Value = (pSelforderGrossSalesAmount + pSelforderTaxAmount).ToString("C");
            this.selfNetSalesA.Value = pSelforderNetSalesAmount.ToString("C");
            this.selfTaxA.Value = pSelforderTaxAmount.ToString("C");
            this.selfTipA.Value = pSelforderTipAmount.ToString("C");
            this.selfAmtCollectA.Value = pSelforderAmtCollect.ToString("C");
            // The self-order total adds the tip on top of gross plus tax.
            this.selfGrossSalesTotal.Value = (pSelforderGrossSalesAmount + pSelforderTaxAmount + pSelforderTipAmount).ToString("C");

            // Self-checkout gross likewise includes its tax.
            this.selfPosGrossSalesA.Value = (pSelfPOSGrossSalesAmount + pSelfPOSTaxSalesAmount).ToString("C");
            this.selfPosNetSalesA.Value = pSelfPOSNetSalesAmount.ToString("C");
            this.selfPosTaxA.Value = pSelfPOSTaxSalesAmount.ToString("C");
            this.selfPosAmtCollectA.Value = pSelfPOSAmtCollect.ToString("C");

            // Each self-checkout payment row shows its amount, its tip, and the sum of the two.
            this.selfPosCashPayA.Value = pSelfPOSCashPayTotal.ToString("C");
            this.selfPosCashPayT.Value =pSelfPOSCashPayTip.ToString("C");
            this.selfPosCashPayTotal.Value = (pSelfPOSCashPayTotal + pSelfPOSCashPayTip).ToString("C");

            this.selfPosCreditcardPayA.Value =pSelfPOSCreditcardPayTotal.ToString("C");
            this.selfPosCreditcardPayT.Value = pSelfPOSCreditcardPayTip.ToString("C");
            this.selfPosCreditcardPayTotal.Value = (pSelfPOSCreditcardPayTotal + pSelfPOSCreditcardPayTip).ToString("C");

            // The grand total is reduced by payouts before tips and refunds are applied.
            this.grandTotalA.Value = (pGrandTotal - pPayoutTotal).ToString("C", Util.minusFormat);
            // The grand-total tip combines regular tips with self-checkout and self-order tips,
            // without removing refunded tips.
            this.grandTotalTip.Value = (Convert.ToDecimal(pTipTotal.Replace("$", "")) + pSelfPOSCashPayTip + pSelfPOSCreditcardPayTip + pSelforderTipAmount).ToString("C"); 
            this.grandTotalRefund.Value = this.amtPayR.Value;
            // The grand total is amount plus tip minus refund, read back from the three parameters
            // above. For example, 2000 + 75 - 50 = 2025.
            decimal pGrandTotalCalc = Convert.ToDecimal(this.grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(this.grandTotalTip.Value.ToString().Replace("$", "")) - Convert.ToDecimal(this.grandTotalRefund.Value.ToString().Replace("$", ""));
            this.grandTotalTotal.Value = pGrandTotalCalc.ToString("C",Util.minusFormat);

            this.noOfCustomers.Value = pNoOfCustomers;
            this.noOfInvoices.Value = pNoOfInvoices;
            this.aveTicketAmount.Value = pAveTicketAmount;

            this.totalDining.Value = pDiningTotal;
            this.totalTakeout.Value = pTakeoutTotal;
            this.totalQuick.Value = pQuickTotal;
            this.totalDelivery.Value = pDeliveryTotal;
            this.totalBar.Value = pBarTotal;

            // When Kinds is 0, xrLabel63 is hidden and the two stacks of labels move up to start
            // at its Y position. Rows are spaced 20 units apart.
            if (Kinds == 0)
            {
                this.xrLabel63.Visible = false;
                // The first pair in each stack takes xrLabel63's Y. With that Y at 100, the
                // customer row sits at 100 and the invoice row at 120.
                this.xrLabel68.LocationF = new PointF(this.xrLabel68.LocationF.X, this.xrLabel63.LocationF.Y);
                this.xrNoOfCustomers.LocationF = new PointF(this.xrNoOfCustomers.LocationF.X, this.xrLabel63.LocationF.Y);

                this.xrLabel69.LocationF = new PointF(this.xrLabel69.LocationF.X, this.xrLabel63.LocationF.Y + 20);
                this.xrNoOfInvoices.LocationF = new PointF(this.xrNoOfInvoices.LocationF.X, this.xrLabel63.LocationF.Y + 20);
                this.xrLabel70.LocationF = new PointF(this.xrLabel70.LocationF.X, this.xrLabel69.LocationF.Y + 20);
                this.xrLabel71.LocationF = new PointF(this.xrLabel71.LocationF.X, this.xrLabel69.LocationF.Y + 20);

                this.xrLabel82.LocationF = new PointF(this.xrLabel82.LocationF.X, this.xrLabel63.LocationF.Y);
                this.xrTotalDining.LocationF = new PointF(this.xrTotalDining.LocationF.X, this.xrLabel63.LocationF.Y);

                this.xrLabel81.LocationF = new PointF(this.xrLabel81.LocationF.X, this.xrLabel63.LocationF.Y + 20);
                this.xrTotalTakeout.LocationF = new PointF(this.xrTotalTakeout.LocationF.X, this.xrLabel63.LocationF.Y + 20);

                // Each row in this stack is placed from the row above after that row has moved.
                // With the example, the rows land at 100, 120, 140, 160 and 180, ending with the
                // bar row.
                this.xrLabel83.LocationF = new PointF(this.xrLabel83.LocationF.X, this.xrLabel81.LocationF.Y + 20);
                this.xrTotalQuick.LocationF = new PointF(this.xrTotalQuick.LocationF.X, this.xrLabel81.LocationF.Y + 20);
                this.xrLabel84.LocationF = new PointF(this.xrLabel84.LocationF.X, this.xrLabel83.LocationF.Y + 20);
                this.xrTotalDelivery.LocationF = new PointF(this.xrTotalDelivery.LocationF.X, this.xrLabel83.LocationF.Y + 20);

                //--------for liquor---------//
                this.xrLabel85.LocationF = new PointF(this.xrLabel85.LocationF.X, this.xrLabel84.LocationF.Y + 20);
                this.xrTotalBar.LocationF = new PointF(this.xrTotalBar.LocationF.X, this.xrLabel84.LocationF.Y + 20);
            }

            // The four arrays are parallel. Index i holds the name, price, tax and total labels
            // built for labelList[i].
            XRLabel[] xrLabelName = new XRLabel[labelList.Count];
            XRLabel[] xrPriceValue = new XRLabel[labelList.Count];
            XRLabel[] xrTaxValue = new XRLabel[labelList.Count];
            XRLabel[] xrTotalValue = new XRLabel[labelList.Count];



            // The dotted line is created on every call, but it is added to the band only when
            // labelList has entries.
            XRLine xrLine01 = new XRLine();

            // Row i sits at xrLabel70.Y + titleOffset + (i + 1) * rowHeight. Example: the first
            // row is 30 + 25 = 55 below xrLabel70, under the headers at +40.
            int rowHeight = 25;
            int titleOffset = 30;

            // With an empty labelList, the method adds no line, no headers and no rows.
            if (labelList.Count > 0)
            {
                xrLine01.SizeF = new SizeF(645, 7);
                xrLine01.LineStyle = DashStyle.Dot;
                // The line, the title and the column headers sit 25, 30 and 40 units below
                // xrLabel70. This puts them above the first row at 55.
                xrLine01.LocationF = new PointF(this.xrLabel70.LocationF.X, this.xrLabel70.LocationF.Y + 25);
                this.Detail.Controls.Add(xrLine01);


                //label
                XRLabel xrTitleLabel = new XRLabel();
                xrTitleLabel.Name = "ReporLabelSales";
                xrTitleLabel.Text = "* Report Label Sales";
                xrTitleLabel.Font = new Font(xrTitleLabel.Font.FontFamily, (float)11);
                xrTitleLabel.WidthF = this.xrLabel70.WidthF + 100;
                xrTitleLabel.TextAlignment = this.xrLabel70.TextAlignment;
                xrTitleLabel.LocationF = new PointF(this.xrLabel70.LocationF.X, this.xrLabel70.LocationF.Y + 30);
                this.Detail.Controls.Add(xrTitleLabel);

                XRLabel xrSalesHead = new XRLabel();
                xrSalesHead.Name = "Sales";
                xrSalesHead.Text = "Sales";
                xrSalesHead.Font = new Font(xrTitleLabel.Font.FontFamily, (float)11);
                xrSalesHead.WidthF = this.xrLabel71.WidthF;
                xrSalesHead.TextAlignment = xrTitleLabel.TextAlignment;
                // The header columns start at offsets 320, 465 and 580 from xrLabel70's X.
                xrSalesHead.LocationF = new PointF(this.xrLabel70.LocationF.X + 320, this.xrLabel70.LocationF.Y + 40);
                this.Detail.Controls.Add(xrSalesHead);

                XRLabel xrTaxHead = new XRLabel();
                xrTaxHead.Name = "Tax";
                xrTaxHead.Text = "Tax";
                xrTaxHead.Font = new Font(xrTitleLabel.Font.FontFamily, (float)11);
                xrTaxHead.WidthF = this.xrLabel70.WidthF;
                xrTaxHead.TextAlignment = xrTitleLabel.TextAlignment;
                xrTaxHead.LocationF = new PointF(this.xrLabel70.LocationF.X + 465, this.xrLabel70.LocationF.Y + 40);
                this.Detail.Controls.Add(xrTaxHead);

                XRLabel xrTotalHead = new XRLabel();
                xrTotalHead.Name = "Total";
                xrTotalHead.Text = "Total";
                xrTotalHead.Font = new Font(xrTitleLabel.Font.FontFamily, (float)11);
                xrTotalHead.WidthF = this.xrLabel70.WidthF;
                xrTotalHead.TextAlignment = xrTitleLabel.TextAlignment;
                xrTotalHead.LocationF = new PointF(this.xrLabel70.LocationF.X + 580, this.xrLabel70.LocationF.Y + 40);
                this.Detail.Controls.Add(xrTotalHead);
            }
            // Each control's Name comes from the entry's Name plus a suffix: none, "V", "Tax" or
            // "T". Two entries with the same Name therefore give controls with the same Name.
            for (int i = 0; i < labelList.Count; i++)
            {
                xrLabelName[i] = new XRLabel();
                xrLabelName[i].Name = labelList[i].Name;
                xrLabelName[i].Text = labelList[i].Name;
                xrLabelName[i].Font = new Font(xrLabel68.Font.FontFamily, (float)11);
                xrLabelName[i].WidthF = this.xrLabel70.WidthF;
                xrLabelName[i].TextAlignment = this.xrLabel70.TextAlignment;
                // Names are indented 20 units from xrLabel70. The value columns below take their X
                // and Y from xrLabel71 instead.
                xrLabelName[i].LocationF = new PointF(this.xrLabel70.LocationF.X + 20, this.xrLabel70.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                this.Detail.Controls.Add(xrLabelName[i]);

                xrPriceValue[i] = new XRLabel();
                xrPriceValue[i].Name = labelList[i].Name + "V";
                xrPriceValue[i].Text = labelList[i].Price.ToString("C");
                xrPriceValue[i].Font = new Font(xrLabel68.Font.FontFamily, (float)11);
                xrPriceValue[i].WidthF = this.xrLabel71.WidthF;
                xrPriceValue[i].TextAlignment = this.xrLabel71.TextAlignment;
                // The price row's Y is measured from xrLabel71, not xrLabel70. The rows line up
                // with the names only when the two labels share a Y, as they do after the Kinds 0
                // layout.
                xrPriceValue[i].LocationF = new PointF(this.xrLabel71.LocationF.X, this.xrLabel71.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                this.Detail.Controls.Add(xrPriceValue[i]);

                // The tax label starts 30 units right of xrLabel71 and is 100 units wider, with
                // the same text alignment as xrLabel71.
                float pX = this.xrLabel71.LocationF.X + 30;
                xrTaxValue[i] = new XRLabel();
                xrTaxValue[i].Name = labelList[i].Name + "Tax";
                xrTaxValue[i].Text = labelList[i].Tax.ToString("C");
                xrTaxValue[i].Font = new Font(xrLabel68.Font.FontFamily, (float)11);
                xrTaxValue[i].WidthF = this.xrLabel71.WidthF+100;
                xrTaxValue[i].TextAlignment = this.xrLabel71.TextAlignment;
                xrTaxValue[i].LocationF = new PointF(pX, this.xrLabel71.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                this.Detail.Controls.Add(xrTaxValue[i]);

                // The total label starts 160 units right of xrLabel71 and uses the same widened
                // size as the tax label.
                float pX02 = this.xrLabel71.LocationF.X + 160;

                xrTotalValue[i] = new XRLabel();
                xrTotalValue[i].Name = labelList[i].Name + "T";
                xrTotalValue[i].Text = labelList[i].Total.ToString("C");
                xrTotalValue[i].Font = new Font(xrLabel68.Font.FontFamily, (float)11);
                xrTotalValue[i].WidthF = this.xrLabel71.WidthF + 100;
                xrTotalValue[i].TextAlignment = this.xrLabel71.TextAlignment;
                xrTotalValue[i].LocationF = new PointF(pX02, this.xrLabel71.LocationF.Y + titleOffset + ((i + 1) * rowHeight));
                this.Detail.Controls.Add(xrTotalValue[i]);

            }
        }

        /// <summary>
        /// Disposal follows the designer pattern, releasing the component container only on an
        /// explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // During finalization, disposing is false, so components is left alone. base.Dispose
            // still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
