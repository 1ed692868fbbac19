using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Saves an order split into checks the way the uneven split does: each check is a copy of
    /// the order with a new OrderID, OldOrderID pointing back, SplitNo from 1 and PaidWay 20,
    /// with its items copied under the new OrderID (Kind and IOption2 20). Money columns take
    /// the check's share rounded to cents; the last check takes what is left, so the checks add
    /// up to the order. The order itself is then marked split with SplitCount.
    /// </summary>
    public static class SplitOrderWriter
    {
        /// <summary>Rounded shares of a total for the given weights; the last share takes the remainder.</summary>
        public static decimal[] Shares(decimal total, decimal[] weights)
        {
            decimal sum = weights.Sum();
            var shares = new decimal[weights.Length];
            decimal given = 0;
            for (int i = 0; i < weights.Length; i++)
            {
                shares[i] = i == weights.Length - 1 ? total - given : Math.Round(sum == 0 ? 0 : total * weights[i] / sum, 2);
                given += shares[i];
            }
            return shares;
        }

        /// <summary>
        /// itemsPerCheck: the lines of each check; weights: each check's part of the order.
        /// scaleItemDiscount: the lines are shared by all checks (even split), so their discount
        /// is shared too. Returns the saved checks, or null after a failed save (shown to the user).
        /// </summary>
        public static List<Invoice> Save(Invoice invoice, List<List<InvoiceItem>> itemsPerCheck, decimal[] weights, bool scaleItemDiscount)
        {
            int n = itemsPerCheck.Count;
            decimal[] amount = Shares(invoice.Amount, weights), tax = Shares(invoice.Tax, weights), tax1 = Shares(invoice.Tax1, weights),
                tax2 = Shares(invoice.Tax2, weights), tax3 = Shares(invoice.Tax3, weights), total = Shares(invoice.Total, weights),
                tip = Shares(invoice.PaidTip, weights), disc = Shares(invoice.DiscAmount, weights), discRate = Shares(invoice.DiscRateAmt, weights);
            var checks = new List<Invoice>();
            for (int i = 0; i < n; i++)
            {
                Invoice check = Util.DeepClone(invoice);
                check.SplitNo = i + 1;
                check.ModifiedDate = DateTime.Now;
                check.OldOrderID = invoice.OrderID;
                check.OrderID = Guid.NewGuid();
                check.PaidWay = 20;
                check.Amount = amount[i]; check.Tax = tax[i]; check.Tax1 = tax1[i]; check.Tax2 = tax2[i]; check.Tax3 = tax3[i];
                check.Total = total[i]; check.DiscAmount = disc[i]; check.DiscRateAmt = discRate[i];
                check.PaidTip = tip[i];
                if (check.PaidTip > 0) check.PaidTipType = (int)Constants.TipType.AMOUNT;
                check.SplitAmountPrincipal = check.Amount;
                check.SplitTaxPrincipal = check.Tax;
                string result = check.saveInvoiceToDB(0, true, false, -1, false);
                if (result != "0") { Util.popupMessage(result); return null; }
                foreach (InvoiceItem line in Util.DeepClone(itemsPerCheck[i]))
                {
                    line.OrderID = check.OrderID;
                    line.DetailsID = Guid.NewGuid();
                    line.Kind = 20;
                    line.IOption2 = 20;
                    if (scaleItemDiscount) line.Discount = Math.Round(line.Discount * weights[i] / weights.Sum(), 2);
                    string result2 = line.saveInvoiceItemsToDB(0);
                    if (result2 != "0") { Util.popupMessage(result2); return null; }
                }
                checks.Add(check);
            }
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand("Update Orders Set SplitAmountPrincipal = Amount, SplitTaxPrincipal = Tax, PaidWay = 20, SplitCount = @SplitCount Where OrderID = @OrderID", conn))
            {
                cmd.Parameters.AddWithValue("@SplitCount", n);
                cmd.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            return checks;
        }
    }
}
