/*
 * Fills a DevExpress sales summary report for one date range with values passed in by the caller.
 * Most amounts arrive as currency strings and are copied into report parameters unchanged; derived
 * totals are made by removing "$", parsing with Convert.ToDecimal, combining, and formatting back
 * with "C". Self-order and self-POS figures arrive as decimals and are only formatted. After the
 * values are set, the layout is adjusted: empty other-payment rows are hidden, a block of labels
 * is moved up when Kinds is 0, and a table with one row per label-sales entry is built in the
 * Detail band.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using QuateRio.Common;
using QuateRio.Model;
namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOrder3 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Sets every parameter value, then changes the layout, so it should run before the
        /// document is created. Each call adds new controls to Detail and removes none, so a second
        /// call adds a second label-sales table. Any string parsed here must be a number once "$"
        /// is removed, or Convert.ToDecimal throws a FormatException; a null string throws at
        /// Replace.
        /// </summary>
        public void InitData(string pFromDate, string pToDate, string pReportDate, string pGrossSalesAmount, string pGrossSalesTip,
            string pGrossSalesTotal, string pTaxAmount, string pTaxTip, string pTaxTotal, string pGiftCardAmount, string pGiftCardTip,
            string pGiftCardTotal, string pNetSalesAmount, string pNetSalesTip, string pNetSalesTotal, string pCashPayAmount, string pCashPayTip,
            string pCashPayTotal, string pCCardPayAmount, string pCCardPayTip, string pCCardPayTotal, string pCheckPayAmount, string pCheckPayTip,
            string pCheckPayTotal, string pTotalPayAmount, string pTotalPayTip, string pTotalPayTotal, string pDiscountTotal, string pRefundTotal,
            string pTipTotal, string pRefundTipTotal, string pTakeoutcharge, string pDeliveryFee, string pServiceFee, string pAmtCollect, string pVoidTotal, string pCashRefund,
            string pCCardRefund, string pCheckRefund, string pOthersPayAmount, string pOthersPayTip, string pOthersPayRefund, string pOtherPay1Name, string pOtherPay1Amount,
            string pOtherPay2Name, string pOtherPay2Amount, string pOtherPay3Name, string pOtherPay3Amount, string pOtherPay4Name, string pOtherPay4Amount, string pGiftCardTax,
            string pDiningTotal, string pTakeoutTotal, string pQuickTotal, string pDeliveryTotal, string pBarTotal,
            decimal pPayoutTotal, string pNoOfCustomers, string pNoOfInvoices, string pAveTicketAmount, List<CDictionary> labelList, decimal pSelforderGrossSalesAmount,
            decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount, decimal pSelforderTipAmount, decimal pSelforderAmtCollect, decimal pGrandTotal, decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount, decimal pSelfPOSTaxSalesAmount,
                          decimal pSelfPOSAmtCollect, decimal pSelfPOSCashPayTotal, decimal pSelfPOSCreditcardPayTotal)
        {
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;
            grossSalesA.Value = pGrossSalesAmount;
            grossSalesC.Value = 1;
            refundA.Value = pRefundTotal;
            refundC.Value = 1;
            discountA.Value = pDiscountTotal;
            discountC.Value = 1;
            netSalesA.Value = pNetSalesAmount;
            netsalesC.Value = "";
            taxA.Value = pTaxAmount;
            taxC.Value = "";
            // The payout is passed as a positive decimal and shown negated; a payout of 20 is
            // shown as -20, formatted with Util.minusFormat.
            payoutTotal.Value = (pPayoutTotal * -1).ToString("C", Util.minusFormat);
            // Net tip is total tips minus refunded tips; "$50.00" and "$5.00" give 45.00.
            decimal dTip = Convert.ToDecimal(pTipTotal.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", ""));
            tipA.Value = dTip.ToString("C");
            tipC.Value = 0;
            serviceChargeA.Value = pServiceFee;
            serviceChargeC.Value = 0;
            // Refunded tips and the payout are both taken out of the collected amount; collected
            // 1000, refunded tip 5 and payout 20 give 975.
            decimal dAmt = Convert.ToDecimal(pAmtCollect.Replace("$", "")) - Convert.ToDecimal(pRefundTipTotal.Replace("$", "")) - pPayoutTotal;
            amtCollectA.Value = dAmt.ToString("C", Util.minusFormat);
            cashPayA.Value = pCashPayAmount;
            creditcardA.Value = pCCardPayAmount;
            checkA.Value = pCheckPayAmount;
            decimal dAmtPay = Convert.ToDecimal(pTotalPayAmount.Replace("$", ""));
            // The payment total also has the payout taken out, matching the collected amount
            // above.
            amtPayA.Value = (dAmtPay - pPayoutTotal).ToString("C", Util.minusFormat);
            giftRedeemA.Value = pGiftCardAmount;
            // The gift card net is the redeemed amount minus its tax; 110 redeemed with 10 tax
            // gives 100.
            giftRedeemN.Value = (Convert.ToDecimal(pGiftCardAmount.Replace("$", "")) - Convert.ToDecimal(pGiftCardTax.Replace("$", ""))).ToString("C", Util.minusFormat);
            giftRedeemT.Value = pGiftCardTax;
            voidTotalA.Value = pVoidTotal;

            cashPayR.Value = pCashRefund;
            creditcardR.Value = pCCardRefund;
            checkR.Value = pCheckRefund;
            otherR.Value = pOthersPayRefund;
            amtPayR.Value = (Convert.ToDecimal(pCashRefund.Replace("$", "")) + Convert.ToDecimal(pCCardRefund.Replace("$", "")) + Convert.ToDecimal(pCheckRefund.Replace("$", "")) + Convert.ToDecimal(pOthersPayRefund.Replace("$", ""))).ToString("C");
            cashPayT.Value = pCashPayTip;
            creditcardT.Value = pCCardPayTip;
            checkT.Value = pCheckPayTip;
            amtPayT.Value = pTipTotal;

            otherA.Value = pOthersPayAmount;
            otherT.Value = pOthersPayTip;

            // Each method's total is amount plus tip minus refund; cash 500 with tip 30 and refund
            // 10 gives 520. The card, check and other rows below follow the same rule.
            decimal dCashPayAmount = Convert.ToDecimal(pCashPayAmount.Replace("$", "")) + Convert.ToDecimal(pCashPayTip.Replace("$", "")) - Convert.ToDecimal(pCashRefund.Replace("$", ""));
            decimal dCCardPayAmount = Convert.ToDecimal(pCCardPayAmount.Replace("$", "")) + Convert.ToDecimal(pCCardPayTip.Replace("$", "")) - Convert.ToDecimal(pCCardRefund.Replace("$", ""));
            decimal dCheckPayAmount = Convert.ToDecimal(pCheckPayAmount.Replace("$", "")) + Convert.ToDecimal(pCheckPayTip.Replace("$", "")) - Convert.ToDecimal(pCheckRefund.Replace("$", ""));
            decimal dOthersPayAmount = Convert.ToDecimal(pOthersPayAmount.Replace("$", "")) + Convert.ToDecimal(pOthersPayTip.Replace("$", "")) - Convert.ToDecimal(pOthersPayRefund.Replace("$", ""));
            // The payout is taken out once, from the grand payment total only, and not from any
            // single method's row.
            decimal dPayTotal = dCashPayAmount + dCCardPayAmount + dCheckPayAmount + dOthersPayAmount - pPayoutTotal;
            cashPayTotal.Value = dCashPayAmount.ToString("C", Util.minusFormat);
            creditcardPayTotal.Value = dCCardPayAmount.ToString("C", Util.minusFormat);
            checkPayTotal.Value = dCheckPayAmount.ToString("C", Util.minusFormat);
            otherPayTotal.Value = dOthersPayAmount.ToString("C", Util.minusFormat);
            payGrandTotal.Value = dPayTotal.ToString("C", Util.minusFormat);

            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount;            

            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount;
            

            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount;
            

            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount;

            // An other-payment slot whose name is the empty string has both its name label and
            // amount label hidden. Its parameter values are still set above.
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

            // Self-order and self-POS amounts are decimals, so they are formatted directly and
            // never parsed.
            selfGrossSalesA.Value = pSelforderGrossSalesAmount.ToString("C");
            selfNetSalesA.Value = pSelforderNetSalesAmount.ToString("C");
            selfTaxA.Value = pSelforderTaxAmount.ToString("C");
            selfTipA.Value = pSelforderTipAmount.ToString("C");
            selfAmtCollectA.Value = pSelforderAmtCollect.ToString("C");

            selfPosGrossSalesA.Value = pSelfPOSGrossSalesAmount.ToString("C");            
            selfPosNetSalesA.Value = pSelfPOSNetSalesAmount.ToString("C");            
            selfPosTaxA.Value = pSelfPOSTaxSalesAmount.ToString("C");            
            selfPosAmtCollectA.Value = pSelfPOSAmtCollect.ToString("C");
            selfPosCashPayA.Value = pSelfPOSCashPayTotal.ToString("C");
            selfPosCreditcardPayA.Value = pSelfPOSCreditcardPayTotal.ToString("C");
            
            // The payout is taken out of the grand total the same way as from the payment totals
            // above.
            grandTotalA.Value = (pGrandTotal - pPayoutTotal).ToString("C", Util.minusFormat);
            grandTotalTip.Value = amtPayT.Value;
            grandTotalRefund.Value = amtPayR.Value;
            // Reads the formatted strings back from the parameters instead of using the decimals.
            // The result is correct only if each string, once "$" is removed, parses back to the
            // value it was made from. With grand 1000, tips 45 and refunds 25 the result is 1020.
            decimal dGrandTotalTotal = Convert.ToDecimal(grandTotalA.Value.ToString().Replace("$", "")) + Convert.ToDecimal(amtPayT.Value.ToString().Replace("$", "")) - Convert.ToDecimal(amtPayR.Value.ToString().Replace("$", ""));
            grandTotalTotal.Value = dGrandTotalTotal.ToString("C", Util.minusFormat);
            
            
            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            aveTicketAmount.Value = pAveTicketAmount;

            totalDining.Value = pDiningTotal;
            totalTakeout.Value = pTakeoutTotal;
            totalQuick.Value = pQuickTotal;


            // When Kinds is 0, xrLabel63 is hidden and two columns of rows move up into its slot,
            // 20 units apart. If xrLabel63 is at Y 100, the customers and dining rows go to 100,
            // invoices and takeout to 120, then xrLabel70/71 and quick to 140, delivery to 160 and
            // bar to 180.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new System.Drawing.PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new System.Drawing.PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);
                xrLabel69.LocationF = new System.Drawing.PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new System.Drawing.PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel70.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new System.Drawing.PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel82.LocationF = new System.Drawing.PointF(xrLabel82.LocationF.X, xrLabel63.LocationF.Y);
                xrTotalDining.LocationF = new System.Drawing.PointF(xrTotalDining.LocationF.X, xrLabel63.LocationF.Y);
                xrLabel81.LocationF = new System.Drawing.PointF(xrLabel81.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrTotalTakeout.LocationF = new System.Drawing.PointF(xrTotalTakeout.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrLabel83.LocationF = new System.Drawing.PointF(xrLabel83.LocationF.X, xrLabel81.LocationF.Y + 20);
                xrTotalQuick.LocationF = new System.Drawing.PointF(xrTotalQuick.LocationF.X, xrLabel81.LocationF.Y + 20);
                xrLabel84.LocationF = new System.Drawing.PointF(xrLabel84.LocationF.X, xrLabel83.LocationF.Y + 20);
                xrTotalDelivery.LocationF = new System.Drawing.PointF(xrTotalDelivery.LocationF.X, xrLabel83.LocationF.Y + 20);
                xrLabel85.LocationF = new System.Drawing.PointF(xrLabel85.LocationF.X, xrLabel84.LocationF.Y + 20);
                xrTotalBar.LocationF = new System.Drawing.PointF(xrTotalBar.LocationF.X, xrLabel84.LocationF.Y + 20);
            }

            // The four arrays, one per table column, are sized from labelList, so a null list
            // throws here. With an empty list they are empty, and the loop below never runs.
            XRLabel[] xrPLabel = new XRLabel[labelList.Count];
            XRLabel[] xrPVLabel = new XRLabel[labelList.Count];
            XRLabel[] xrPTaxLabel = new XRLabel[labelList.Count];
            XRLabel[] xrPTotalLabel = new XRLabel[labelList.Count];
            XRLine xrLine1 = new XRLine();
            int height = 25;
            int locationY = 30;
            // The header (dotted line, title and column captions) is added only when there is at
            // least one entry, so an empty list adds nothing. It is placed from xrLabel70's
            // current position, which is after any move made when Kinds is 0.
            if (labelList.Count > 0)
            {
                xrLine1.SizeF = new System.Drawing.SizeF(645, 7);
                xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // The dotted separator sits 25 units below xrLabel70, and the title sits 30 units
                // below it.
                xrLine1.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 25);
                Detail.Controls.Add(xrLine1);

                XRLabel labelRepot = new XRLabel();
                labelRepot.Name = "ReporLabelSales";
                labelRepot.Text = "* Report Label Sales";
                labelRepot.WidthF = xrLabel70.WidthF;
                labelRepot.TextAlignment = xrLabel70.TextAlignment;
                labelRepot.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + 30);
                Detail.Controls.Add(labelRepot);

                XRLabel labelSales = new XRLabel();
                labelSales.Name = "Sales";
                labelSales.Text = "Sales";
                labelSales.WidthF = xrLabel71.WidthF;
                labelSales.TextAlignment = labelRepot.TextAlignment;               
                // The column captions sit 40 units below xrLabel70, at X offsets of 320, 465 and
                // 580 for Sales, Tax and Total.
                labelSales.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X + 320, xrLabel70.LocationF.Y + 40);
                Detail.Controls.Add(labelSales);

                XRLabel labelTax = new XRLabel();
                labelTax.Name = "Tax";
                labelTax.Text = "Tax";
                labelTax.WidthF = xrLabel70.WidthF;
                labelTax.TextAlignment = labelRepot.TextAlignment;
                labelTax.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X + 465, xrLabel70.LocationF.Y + 40);                
                Detail.Controls.Add(labelTax);

                XRLabel labelTotal = new XRLabel();
                labelTotal.Name = "Total";
                labelTotal.Text = "Total";
                labelTotal.WidthF = xrLabel70.WidthF;
                labelTotal.TextAlignment = labelRepot.TextAlignment;
                labelTotal.LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X + 580, xrLabel70.LocationF.Y + 40);
                Detail.Controls.Add(labelTotal);
            }
            // Each entry adds one row of four labels: its name, Price, Tax and Total. Control
            // names are the entry name alone, or the entry name plus "V", "Tax" or "T".
            for (int i=0; i<labelList.Count; i++)
            {
                xrPLabel[i] = new XRLabel();
                xrPLabel[i].Name = labelList[i].Name;
                xrPLabel[i].Text = labelList[i].Name;
                xrPLabel[i].WidthF = xrLabel70.WidthF;
                xrPLabel[i].TextAlignment = xrLabel70.TextAlignment;
                // Rows are 25 units apart, starting at xrLabel70's Y + 30 + 25; the first row is
                // 55 below xrLabel70 and the second is 80 below. The name column is indented 20
                // units from xrLabel70.
                xrPLabel[i].LocationF = new System.Drawing.PointF(xrLabel70.LocationF.X + 20, xrLabel70.LocationF.Y + locationY + (i + 1) * height);
                Detail.Controls.Add(xrPLabel[i]);
                
                xrPVLabel[i] = new XRLabel();
                xrPVLabel[i].Name = labelList[i].Name + "V";
                xrPVLabel[i].Text = labelList[i].Price.ToString("C");
                xrPVLabel[i].WidthF = xrLabel71.WidthF;
                xrPVLabel[i].TextAlignment = xrLabel71.TextAlignment;
                // The value column is placed from xrLabel71's coordinates instead of xrLabel70's.
                // It lines up with the name column only while both labels share a Y, as they do
                // after the move when Kinds is 0.
                xrPVLabel[i].LocationF = new System.Drawing.PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + locationY + (i + 1) * height);
                Detail.Controls.Add(xrPVLabel[i]);

                // The Tax and Total columns are 30 and 160 units to the right of xrLabel71. Each
                // is 100 units wider than xrLabel71 and uses its text alignment.
                float posTax = xrLabel71.LocationF.X + 30;
                xrPTaxLabel[i] = new XRLabel();
                xrPTaxLabel[i].Name = labelList[i].Name + "Tax";
                xrPTaxLabel[i].Text = labelList[i].Tax.ToString("C");
                xrPTaxLabel[i].WidthF = xrLabel71.WidthF + 100;
                xrPTaxLabel[i].TextAlignment = xrLabel71.TextAlignment;
                xrPTaxLabel[i].LocationF = new System.Drawing.PointF(posTax, xrLabel71.LocationF.Y + locationY + (i + 1) * height);
                Detail.Controls.Add(xrPTaxLabel[i]);

                float posTotal = xrLabel71.LocationF.X + 160;
                xrPTotalLabel[i] = new XRLabel();
                xrPTotalLabel[i].Name = labelList[i].Name + "T";
                xrPTotalLabel[i].Text = labelList[i].Total.ToString("C");
                xrPTotalLabel[i].WidthF = xrLabel71.WidthF + 100;
                xrPTotalLabel[i].TextAlignment = xrLabel71.TextAlignment;
                xrPTotalLabel[i].LocationF = new System.Drawing.PointF(posTotal, xrLabel71.LocationF.Y + locationY + (i + 1) * height);
                Detail.Controls.Add(xrPTotalLabel[i]);
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true and the container
        /// exists, then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
