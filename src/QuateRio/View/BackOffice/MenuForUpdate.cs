/*
 * Holds one back-office menu update's category, menu item, modifier group and modifier fields as a
 * flat set of properties. Each price is a decimal with a paired "H" string property that reads and
 * writes the same value as currency text without the dollar sign. Menu prices treat -9999 as "no
 * price" and show it as blank text; modifier prices have no such case.
 */
using System;

namespace QuateRio.View.BackOffice
{
    public class MenuForUpdate
    {
        public string CategoryID { get; set; }
        public string CategoryName { get; set; }
        public string MenuID { get; set; }
        public string MenuName { get; set; }
        public string MenuDescription { get; set; }
        /// <summary>
        /// Menu prices use -9999 as the "no price" value, which the matching "H" getter turns into
        /// an empty string.
        /// </summary>
        public decimal MenuDinePrice { get; set; }
        public decimal MenuTOPrice { get; set; }
        public decimal MenuQPrice { get; set; }
        public decimal MenuPickupPrice { get; set; }
        public decimal MenuDeliveryPrice { get; set; }
        /// <summary>
        /// The getter formats with the current culture's "C" pattern and strips "$", so in a US
        /// culture 12.5 becomes "$12.50" and then "12.50". The setter strips "$" and parses, so
        /// "$12.50" and "12.50" both store 12.50. The setter needs a parseable number: an empty
        /// string makes Convert.ToDecimal throw FormatException, so the blank shown for -9999
        /// cannot be written back.
        /// </summary>
        public string MenuDinePriceH {
            get { return MenuDinePrice == -9999 ? "" : MenuDinePrice.ToString("C").Replace("$", ""); }
            set { MenuDinePrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string MenuTOPriceH
        {
            get { return MenuTOPrice == -9999 ? "" : MenuTOPrice.ToString("C").Replace("$", ""); }
            set { MenuTOPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string MenuQPriceH
        {
            get { return MenuQPrice == -9999 ? "" : MenuQPrice.ToString("C").Replace("$", ""); }
            set { MenuQPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }

        public string MenuPickupPriceH
        {
            get { return MenuPickupPrice == -9999 ? "" : MenuPickupPrice.ToString("C").Replace("$", ""); }
            set { MenuPickupPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string MenuDeliveryPriceH
        {
            get { return MenuDeliveryPrice == -9999 ? "" : MenuDeliveryPrice.ToString("C").Replace("$", ""); }
            set { MenuDeliveryPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }

        /// <summary>
        /// Modifier group and modifier data sit beside the menu fields, so one instance carries a
        /// row from any level of the menu tree.
        /// </summary>
        public string ModiGroupID { get; set; }
        public string ModiGroupName { get; set; }
        public string ModiGroupDescription { get; set; }
        public string ModifierID { get; set; }
        public string ModifierName { get; set; }
        public string ModifierDescription { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public string Free { get; set; }
        public decimal ModifierDinePrice { get; set; }
        public decimal ModifierTOPrice { get; set; }
        public decimal ModifierQPrice { get; set; }
        public decimal ModifierPickupPrice { get; set; }
        public decimal ModifierDeliveryPrice { get; set; }
        public string CategoryColor { get; set; }
        public string MenuColor { get; set; }
        public string newCategoryID { get; set; }
        public string newMenuID { get; set; }
        public string newModGroupID { get; set; }
        public string newModifierID { get; set; }
        public bool SelfOrderItem { get; set; }
        public bool OnlineOrderItem { get; set; }
        public bool InventoryItem { get; set; }
        public bool HideItem { get; set; }
        public bool HideModGroup { get; set; }
        public bool HideModifier { get; set; }

        /// <summary>
        /// Unlike the menu price text, modifier price text has no -9999 check, so every stored
        /// value, -9999 included, is shown as a formatted number.
        /// </summary>
        public string ModifierDinePriceH
        {
            get { return ModifierDinePrice.ToString("C").Replace("$", ""); }
            set { ModifierDinePrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string ModifierTOPriceH
        {
            get { return ModifierTOPrice.ToString("C").Replace("$", ""); }
            set { ModifierTOPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string ModifierQPriceH
        {
            get { return ModifierQPrice.ToString("C").Replace("$", ""); }
            set { ModifierQPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }

        public string ModifierPickupPriceH
        {
            get { return ModifierPickupPrice.ToString("C").Replace("$", ""); }
            set { ModifierPickupPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
        public string ModifierDeliveryPriceH
        {
            get { return ModifierDeliveryPrice.ToString("C").Replace("$", ""); }
            set { ModifierDeliveryPrice = Convert.ToDecimal(value.Replace("$", "")); }
        }
    }
}
