/*
 * Holds decimal amounts for each payment kind, plus a GriftcardNo text and a gift card balance, as
 * plain settable properties with no logic.
 */
namespace QuateRio.Model
{
    public class Payment
    {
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
