/*
 * Loads a DevExpress sales summary report from the caller's already formatted currency strings and
 * raw decimal totals, then adjusts the layout. Each payment method's total is rebuilt by removing
 * "$" from its amount and tip strings and adding them. Self-order and online figures are formed by
 * adding their order-side and POS-side decimals and formatting them as currency. Empty
 * other-payment rows are hidden, and when Kinds is 0 the count and order-type rows move up. Last,
 * one row of three labels per labelList entry is added to the Detail band, placed relative to
 * xrLabel70 and xrLabel71.
 */
using DevExpress.Utils;
using QuateRio.Common;
using QuateRio.Model;
using PrinterUtility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
namespace QuateRio.View.Report
{
    public partial class SalesSummaryOthersSelfOnline2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only the pay amount and tip strings and pGiftCardAmount/pGiftCardTax are parsed. After
        /// "$" is removed they must parse as decimals in the current culture, or Convert.ToDecimal
        /// throws FormatException; a parenthesised negative such as "($5.00)" would throw. A null
        /// string among them throws at Replace, and a null labelList throws when the arrays are
        /// sized. Each call adds new controls to Detail.
        /// </summary>
        public void InitData(string pFromDate, string pToDate, string pReportDate
            , string pGrossSalesAmount, string pGrossSalesTip, string pGrossSalesTotal
            , string pTaxAmount, string pTaxTip, string pTaxTotal
            , string pGiftCardAmount, string pGiftCardTip, string pGiftCardTotal
            , string pNetSalesAmount, string pNetSalesTip, string pNetSalesTotal
            , string pCashPayAmount, string pCashPayTip, string pCashPayTotal
            , string pCCardPayAmount, string pCCardPayTip, string pCCardPayTotal
            , string pCheckPayAmount, string pCheckPayTip, string pCheckPayTotal
            , string pTotalPayAmount, string pTotalPayTip, string pTotalPayTotal
            , string pDiscountTotal, string pRefundTotal, string pTipTotal
            , string pTakeoutcharge, string pDeliveryFee, string pServiceFee
            , string pAmtCollect, string pVoidTotal, string pCashRefund, string pCCardRefund, string pCheckRefund
            , string pOthersPayAmount, string pOthersPayTip, string pOthersPayRefund
            , string pOtherPay1Name, string pOtherPay1Amount
            , string pOtherPay2Name, string pOtherPay2Amount
            , string pOtherPay3Name, string pOtherPay3Amount
            , string pOtherPay4Name, string pOtherPay4Amount, string pGiftCardTax
            , string pDiningTotal, string pTakeoutTotal, string pQuickTotal, string pDeliveryTotal, string pBarTotal
            , string pNoOfCustomers, string pNoOfInvoices, string pAveTicketAmount
            , List<CDictionary> labelList
            , decimal pSelforderGrossSalesAmount, decimal pSelforderNetSalesAmount, decimal pSelforderTaxAmount
            , decimal pSelforderTipAmount, decimal pSelforderAmtCollect
            , decimal pGrandTotal
            , decimal pSelfPOSGrossSalesAmount, decimal pSelfPOSNetSalesAmount
            , decimal pSelfPOSTaxSalesAmount, decimal pSelfPOSAmtCollect, decimal pSelfPOSCashPayTotal
            , decimal pSelfPOSCreditcardPayTotal
            , decimal pOnlineKitchenGrossSalesAmount, decimal pOnlineKitchenNetSalesAmount, decimal pOnlineKitchenTaxAmount, decimal pOnlineKitchenAmtCollect
            , decimal pOnlinePOSGrossSalesAmount, decimal pOnlinePOSNetSalesAmount
            , decimal pOnlinePOSTaxSalesAmount, decimal pOnlinePOSAmtCollect, decimal pOnlinePOSCashPayTotal
            , decimal pOnlinePOSCreditcardPayTotal)
        {
            fromDate.Value = pFromDate;
            toDate.Value = pToDate;
            reportDate.Value = pReportDate;

            grossSalesA.Value = pGrossSalesAmount;
            // The count and extra columns get fixed values here, not values taken from the
            // arguments.
            grossSalesC.Value = 1;
            refundA.Value = pRefundTotal;
            refundC.Value = 1;
            discountA.Value = pDiscountTotal;
            discountC.Value = 1;
            netSalesA.Value = pNetSalesAmount;
            netsalesC.Value = "";
            taxA.Value = pTaxAmount;
            taxC.Value = "";
            tipA.Value = pTipTotal;
            tipC.Value = 0;
            serviceChargeA.Value = pServiceFee;
            serviceChargeC.Value = 0;
            amtCollectA.Value = pAmtCollect;

            cashPayA.Value = pCashPayAmount;
            cashPayT.Value = pCashPayTip;

            creditcardA.Value = pCCardPayAmount;
            creditcardT.Value = pCCardPayTip;

            checkA.Value = pCheckPayAmount;
            checkT.Value = pCheckPayTip;

            // The tip column of the total-pay row shows the overall tip total passed in as
            // pTipTotal.
            amtPayT.Value = pTipTotal;
            otherA.Value = pOthersPayAmount;
            otherT.Value = pOthersPayTip;
            amtPayA.Value = pTotalPayAmount;

            // Example: "$12.50" and "$2.00" become 12.50 + 2.00 = 14.50, which prints as "$14.50"
            // in a US culture. Commas such as "1,234.50" parse, because Convert.ToDecimal accepts
            // thousands separators.
            decimal cashTotal = Convert.ToDecimal(pCashPayAmount.Replace("$", "")) + Convert.ToDecimal(pCashPayTip.Replace("$", ""));
            decimal cardTotal = Convert.ToDecimal(pCCardPayAmount.Replace("$", "")) + Convert.ToDecimal(pCCardPayTip.Replace("$", ""));
            decimal checkTotal = Convert.ToDecimal(pCheckPayAmount.Replace("$", "")) + Convert.ToDecimal(pCheckPayTip.Replace("$", ""));
            decimal otherTotal = Convert.ToDecimal(pOthersPayAmount.Replace("$", "")) + Convert.ToDecimal(pOthersPayTip.Replace("$", ""));
            // The grand total is the sum of the four per-method totals worked out here, each
            // including its tip.
            decimal payGrandTotal = cashTotal + cardTotal + checkTotal + otherTotal;

            cashPayTotal.Value = cashTotal.ToString("C");
            creditcardPayTotal.Value = cardTotal.ToString("C");
            checkPayTotal.Value = checkTotal.ToString("C");
            otherPayTotal.Value = otherTotal.ToString("C");
            // "this." is needed because the local payGrandTotal hides the report parameter of the
            // same name.
            this.payGrandTotal.Value = payGrandTotal.ToString("C");


            giftRedeemA.Value = pGiftCardAmount;
            // Example: "$53.50" minus "$3.50" gives 50.00. That result is formatted through
            // Util.minusFormat, not the plain culture format used for the pay totals.
            giftRedeemN.Value = (Convert.ToDecimal(pGiftCardAmount.Replace("$", "")) - Convert.ToDecimal(pGiftCardTax.Replace("$", ""))).ToString("C", Util.minusFormat);//不含税
            giftRedeemT.Value = pGiftCardTax;//礼品卡税金
                              
            voidTotalA.Value = pVoidTotal;

            otherPay1Name.Value = pOtherPay1Name;
            otherPay1A.Value = pOtherPay1Amount;

            otherPay2Name.Value = pOtherPay2Name;
            otherPay2A.Value = pOtherPay2Amount;

            otherPay3Name.Value = pOtherPay3Name;
            otherPay3A.Value = pOtherPay3Amount;

            otherPay4Name.Value = pOtherPay4Name;
            otherPay4A.Value = pOtherPay4Amount;

            // Only an exact empty string hides a row; a null name does not equal "" and leaves the
            // row visible. The name and amount labels are hidden together.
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

            // This first self-order line shows the self-order amount collected, not its gross
            // sales. The total lines add the self-order and self-POS parts, so 100 + 40 prints as
            // "$140.00". The tip comes from the self-order side only.
            selfGrossSalesA.Value = pSelforderAmtCollect.ToString("C");
            selfGSTotalA.Value = (pSelforderGrossSalesAmount + pSelfPOSGrossSalesAmount).ToString("C");
            selfNSTotalA.Value = (pSelforderNetSalesAmount + pSelfPOSNetSalesAmount).ToString("C");
            selfTaxTotalA.Value = (pSelforderTaxAmount + pSelfPOSTaxSalesAmount).ToString("C");
            selfTipTotalA.Value = pSelforderTipAmount.ToString("C");
            selfACTotalA.Value = (pSelforderAmtCollect + pSelfPOSAmtCollect).ToString("C");
            selfPosCashPayA.Value = pSelfPOSCashPayTotal.ToString("C");
            selfPosCreditcardPayA.Value = pSelfPOSCreditcardPayTotal.ToString("C");
            // Online totals follow the same pattern, adding the kitchen part and the POS part,
            // with the kitchen amount collected on the first line.
            onlineGrossSalesA.Value = pOnlineKitchenAmtCollect.ToString("C");
            onlineGSTotalA.Value = (pOnlineKitchenGrossSalesAmount + pOnlinePOSGrossSalesAmount).ToString("C");
            onlineNSTotalA.Value = (pOnlineKitchenNetSalesAmount + pOnlinePOSNetSalesAmount).ToString("C");
            onlineTaxTotalA.Value = (pOnlineKitchenTaxAmount + pOnlinePOSTaxSalesAmount).ToString("C");
            onlineACTotalA.Value = (pOnlineKitchenAmtCollect + pOnlinePOSAmtCollect).ToString("C");
            onlinePosCashPayA.Value = pOnlinePOSCashPayTotal.ToString("C");
            onlinePosCreditcardPayA.Value = pOnlinePOSCreditcardPayTotal.ToString("C");
            grandTotalA.Value = pGrandTotal.ToString("C");

            noOfCustomers.Value = pNoOfCustomers;
            noOfInvoices.Value = pNoOfInvoices;
            aveTicketAmount.Value = pAveTicketAmount;

            totalDining.Value = pDiningTotal;
            totalTakeout.Value = pTakeoutTotal;
            totalQuick.Value = pQuickTotal;
            totalDelivery.Value = pDeliveryTotal;
            totalBar.Value = pBarTotal;
            // The hidden xrLabel63 keeps its position and serves as the anchor Y0. The left column
            // becomes customers at Y0, invoices at Y0+20, and xrLabel70/xrLabel71 at Y0+40. The
            // right column becomes dining at Y0, then takeout, quick, delivery and bar at 20-unit
            // steps, with bar at Y0+80.
            if (Kinds == 0)
            {
                xrLabel63.Visible = false;
                xrLabel68.LocationF = new PointF(xrLabel68.LocationF.X, xrLabel63.LocationF.Y);
                xrNoOfCustomers.LocationF = new PointF(xrNoOfCustomers.LocationF.X, xrLabel63.LocationF.Y);

                xrLabel69.LocationF = new PointF(xrLabel69.LocationF.X, xrLabel63.LocationF.Y + 20);
                xrNoOfInvoices.LocationF = new PointF(xrNoOfInvoices.LocationF.X, xrLabel63.LocationF.Y + 20);
                // This reads xrLabel69's new Y, so it must come after the line that moves
                // xrLabel69. The same chaining holds for each later row on the right.
                xrLabel70.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel69.LocationF.Y + 20);
                xrLabel71.LocationF = new PointF(xrLabel71.LocationF.X, xrLabel69.LocationF.Y + 20);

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

            //动态添加报表标签统计
            DevExpress.XtraReports.UI.XRLabel[] xrLabelName = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];
            // The three arrays are parallel: index i holds the name, amount and with-tax labels of
            // labelList[i].
            DevExpress.XtraReports.UI.XRLabel[] xrLabelAmount = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];
            DevExpress.XtraReports.UI.XRLabel[] xrLabelAmountWithTax = new DevExpress.XtraReports.UI.XRLabel[labelList.Count];

            DevExpress.XtraReports.UI.XRLine labelLine = new DevExpress.XtraReports.UI.XRLine();
            // Vertical spacing in report units. Rows are 25 apart, and the first row sits a
            // further 30 below xrLabel70.
            int xrLabelDistance = 25;
            int xrTitleDistance = 30;

            // The dotted separator and the title are added only when there is at least one entry.
            // They are placed from xrLabel70 after any move made in the Kinds block, so this
            // section follows whichever layout was chosen.
            if (labelList.Count > 0)
            {
                labelLine.SizeF = new System.Drawing.SizeF(645, 7);
                labelLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // With the values above this is xrLabel70's Y + 30 - 25 + 20 = Y + 25, just above
                // the title at Y + 30.
                labelLine.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + xrTitleDistance - xrLabelDistance + 20);
                Detail.Controls.Add(labelLine);

                //添加标题
                DevExpress.XtraReports.UI.XRLabel xrlblReportLabel = new DevExpress.XtraReports.UI.XRLabel();
                xrlblReportLabel.Name = "ReporLabelSales";
                xrlblReportLabel.Text = "Report Label Sales";
                xrlblReportLabel.WidthF = xrLabel70.WidthF;
                xrlblReportLabel.TextAlignment = xrLabel70.TextAlignment;
                xrlblReportLabel.LocationF = new PointF(xrLabel70.LocationF.X, xrLabel70.LocationF.Y + xrLabelDistance + 5);
                Detail.Controls.Add(xrlblReportLabel);
            }




            // Row i sits at Y + 30 + (i+1)*25, so the first entry lands at Y + 55 and the second
            // at Y + 80. That leaves a 25-unit gap under the title.
            for (int i = 0; i < labelList.Count; i++)
            {
                xrLabelName[i] = new DevExpress.XtraReports.UI.XRLabel();
                xrLabelName[i].Name = labelList[i].Name;
                xrLabelName[i].Text = labelList[i].Name;
                xrLabelName[i].WidthF = xrLabel70.WidthF;
                xrLabelName[i].TextAlignment = xrLabel70.TextAlignment;
                // Names are indented 20 units right of xrLabel70.
                xrLabelName[i].LocationF = new PointF(xrLabel70.LocationF.X + 20,
                    xrLabel70.LocationF.Y + xrTitleDistance + (i + 1) * xrLabelDistance);
                Detail.Controls.Add(xrLabelName[i]);


                xrLabelAmount[i] = new DevExpress.XtraReports.UI.XRLabel();
                // The "V" and "T" suffixes keep the names of the three controls in a row distinct
                // from each other.
                xrLabelAmount[i].Name = labelList[i].Name + "V";
                xrLabelAmount[i].Text = labelList[i].Price.ToString("C");
                xrLabelAmount[i].WidthF = xrLabel71.WidthF;
                xrLabelAmount[i].TextAlignment = xrLabel71.TextAlignment;
                // This row's Y comes from xrLabel71, not xrLabel70. The two share a Y after the
                // Kinds 0 move; otherwise their designer positions decide whether the columns line
                // up.
                xrLabelAmount[i].LocationF = new PointF(xrLabel71.LocationF.X, xrLabel71.LocationF.Y + xrTitleDistance + (i + 1) * xrLabelDistance);
                Detail.Controls.Add(xrLabelAmount[i]);

                // The with-tax column starts at xrLabel71's right edge.
                float locationX = xrLabel71.LocationF.X + xrLabel71.WidthF;
                xrLabelAmountWithTax[i] = new DevExpress.XtraReports.UI.XRLabel();
                xrLabelAmountWithTax[i].Name = labelList[i].Name + "T";
                // PadLeft(11) pads the formatted total to at least 11 characters before the
                // suffix. For example, "$5.00" gets 6 leading spaces, then "(w/Tax)". The label is
                // 100 units wider than the amount column to fit that suffix.
                xrLabelAmountWithTax[i].Text = labelList[i].Total.ToString("C").PadLeft(11) + "(w/Tax)";
                xrLabelAmountWithTax[i].WidthF = xrLabel71.WidthF + 100;
                xrLabelAmountWithTax[i].TextAlignment = xrLabel71.TextAlignment; ;
                xrLabelAmountWithTax[i].LocationF = new PointF(locationX, xrLabel71.LocationF.Y + xrTitleDistance + (i + 1) * xrLabelDistance);
                Detail.Controls.Add(xrLabelAmountWithTax[i]);
            }
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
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
