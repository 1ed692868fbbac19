/*
 * Adds to the Invoice model a gift-card amount, authorization code strings for in-house, coupon,
 * card and check tenders, and room, serial, staff and customer-count values.
 */
using System;

namespace QuateRio.Model
{
    public partial class Invoice
    {
        public decimal GiftCard { get; set; }
        public string InhouseAuthCode { get; set; }
        public string CouponAuthCode { get; set; }
        public string CardAuthCode { get; set; }
        public string CheckAuthCode { get; set; }
        public decimal Percent { get; set; }
        public int RoomNo { get; set; }
        public long Serial { get; set; }
        public int Staff { get; set; }
        public int CustomerCount { get; set; }
    }
}
