using System.Windows.Forms;

namespace QuateRio.Model
{
    public class SimpleClasses
    {
    }
    public class CCategory
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Float, unlike the int in CGroup, so an order between two existing ones, such as 1.5, can
        /// be stored.
        /// </summary>
        public float DisplayOrder { get; set; }
    }
    public class CmenuButton
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Held as text; parse it before any arithmetic.
        /// </summary>
        public string Price { get; set; }
    }
    public class CGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }
    public class CModButton
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Price { get; set; }
    }
    public class CGCTransaction
    {
        public int ID { get; set; }
        public string GiftcardNo { get; set; }
        public string Balance { get; set; }
        public string Since { get; set; }
    }
    public class UsedGiftCard
    {
        public int GiftcardID { set; get; }
        public string GiftcardNo { set; get; }
        /// <summary>
        /// Decimal, so amounts from several cards on one bill can be summed exactly; the other
        /// money fields in this file are strings and need parsing first.
        /// </summary>
        public decimal ThistimeUsedAmount { set; get; }
    }
    public class GiftCardHistory
    {
        /// <summary>
        /// A string here but an int in UsedGiftCard, so matching the two needs a conversion.
        /// </summary>
        public string GiftcardID { set; get; }
        public string GiftcardNo { set; get; }
        public string Amount { set; get; }
        public string Status { set; get; }
        public string Used { set; get; }
        public string Since { set; get; }
    }
    public class DataPoint
    {
        public string Argument { get; set; }
        public double Value { get; set; }
    }
}
