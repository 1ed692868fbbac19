using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using QuateRio.Model;

namespace QuateRio.Common
{
    /// <summary>
    /// Sales by item for the e-mailed report (Util.createSalesDetail; SalesItems adds nothing but
    /// the modifier rows its callers store): the rows the caller stored in the local Report1
    /// table (Value1 category, Value2 item, Value3 modifier, Value4 quantity, Value5 amount,
    /// Value6 category quantity, Value11 modifier id), grouped by category, and the total.
    /// </summary>
    public partial class SalesItemsNoModifiers : XtraReport
    {
        protected ReportHeaderBand ReportHeader;
        protected DetailBand Detail;
        protected ReportFooterBand ReportFooter;
        protected Parameter totalSales;

        public SalesItemsNoModifiers()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 70 };
            Detail = new DetailBand { Name = "Detail", HeightF = 0 };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30 };
            totalSales = new Parameter { Name = "totalSales", Visible = false };
            ReportHeader.Controls.AddRange(new XRControl[] {
                Label("Sales By Item", 0, 0, 650, true),
                Label("Item", 0, 40, 400, true), Label("Qty", 400, 40, 100, true, true), Label("Amount", 500, 40, 150, true, true) });
            ReportFooter.Controls.Add(Label("Total Sales: [Parameters.totalSales]", 300, 5, 350, true, true));
            Parameters.Add(totalSales);
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
            Margins = new System.Drawing.Printing.Margins(60, 60, 40, 40);
        }

        protected static XRLabel Label(string text, float x, float y, float w, bool bold = false, bool right = false)
        {
            return new XRLabel
            {
                Text = text, LocationF = new PointF(x, y), SizeF = new SizeF(w, 20),
                Font = new Font("Arial", bold ? 10F : 9F, bold ? FontStyle.Bold : FontStyle.Regular),
                TextAlignment = right ? DevExpress.XtraPrinting.TextAlignment.MiddleRight : DevExpress.XtraPrinting.TextAlignment.MiddleLeft
            };
        }

        public void InitData(decimal pTotalSales)
        {
            totalSales.Value = pTotalSales.ToString("C");
            var rows = new List<Report1>();
            new Report1().GetReport1Info_Local(rows, "");
            float y = 0;
            string category = null;
            foreach (Report1 r in rows)
            {
                if (r.Value1 != category)
                {
                    category = r.Value1;
                    Detail.Controls.Add(Label(category, 0, y + 5, 400, true));
                    Detail.Controls.Add(Label(r.Value6, 400, y + 5, 100, true, true));
                    y += 25;
                }
                bool modifier = !string.IsNullOrEmpty(r.Value11);
                Detail.Controls.Add(Label(modifier ? "    " + r.Value3 : r.Value2, 20, y, 380));
                Detail.Controls.Add(Label(r.Value4, 400, y, 100, false, true));
                Detail.Controls.Add(Label(r.Value5, 500, y, 150, false, true));
                y += 20;
            }
        }

        public void InitData(decimal pTotalSales, decimal pGiftCardAmount, decimal pGiftCardTip, decimal pGiftCardTax, decimal pEBTSales)
        {
            InitData(pTotalSales);
            ReportFooter.Controls.AddRange(new XRControl[] {
                Label("Gift Card Redeemed: " + pGiftCardAmount.ToString("C"), 300, 30, 350, false, true),
                Label("Gift Card Tip: " + pGiftCardTip.ToString("C"), 300, 50, 350, false, true),
                Label("Gift Card Tax: " + pGiftCardTax.ToString("C"), 300, 70, 350, false, true),
                Label("EBT Sales: " + pEBTSales.ToString("C"), 300, 90, 350, false, true) });
        }
    }
}
