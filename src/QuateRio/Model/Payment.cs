/*
 * Holds one payment's amounts by tender type, the tendered amount, and a gift card's number and
 * balance, all as plain settable properties.
 */
namespace QuateRio.Model {
    public partial class Payment {
        public decimal payTendered { get; set; }
        public decimal PayCash { get; set; }
        public decimal PayCheck { get; set; }
        public decimal PayCreditCard { get; set; }
        public decimal Giftcard { get; set; }
        public string GriftcardNo { get; set; }
        public decimal GiftcardBalance { get; set; }
        public decimal Credit { get; set; }
        public decimal Account { get; set; }
    }
}
