/*
 * Plain data holders for menu, modifier and gift card data. Prices, balances, amounts and Since
 * values are strings in most of these types, while UsedGiftCard keeps decimals, so callers parse
 * or format where they cross.
 */
namespace QuateRio.Model
{
    public partial class SimpleClasses
    {
        
    }

    public class CCategory
    {
        public int ID { get; set; }//category id
        public string Name { get; set; }//category name
        /// <summary>
        /// A float here, while CGroup.DisplayOrder is an int.
        /// </summary>
        public float DisplayOrder { get; set; }//order
        public bool HideOption { get; set; }
    }

    public class CmenuButton
    {
        public int ID { get; set; }//item id
        public string Name { get; set; }//item short name
        public string Price { get; set; }//item price
    }

    public class CGroup
    {
        public int ID { get; set; }//group option id
        public string Name { get; set; }//group option name
        public int DisplayOrder { get; set; }//display order
    }

    public class CModButton
    {
        public int ID { get; set; }//modifier id
        public string Name { get; set; }//option name
        public string Price { get; set; }//modifier price
    }

    public class CGCTransaction
    {
        public int ID { get; set; }
        public string GiftcardNo { get; set; }
        public string Balance { get; set; }
        /// <summary>
        /// Since is text, not a date type, so sorting on it compares characters.
        /// </summary>
        public string Since { get; set; }
    }

    public class UsedGiftCard
    {
        /// <summary>
        /// Ids are ints here but strings in GiftCardHistory, and amounts are decimals, so moving
        /// values between the two types needs parsing.
        /// </summary>
        public int GiftcardID { get; set; }
        public string GiftcardNo { get; set; }
        public decimal ThistimeUsedAmount { get; set; }
        public decimal RemainBalance { get; set; }
    }

    public class GiftCardHistory
    {
        public string GiftcardID { get; set; }
        public string GiftcardNo { get; set; }
        public string Amount { get; set; }
        public string Status { get; set; }
        public string Used { get; set; }
        public string Since { get; set; }
    }

}
