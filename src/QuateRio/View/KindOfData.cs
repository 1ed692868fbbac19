namespace QuateRio.View
{
    /// <summary>
    /// InvoiceItem.Kind values used by the self-service screens: 0 a menu item, 5 a discount line,
    /// 11 an inventory (barcode) item, as the tax code in Util.getTax_Calculate reads them.
    /// </summary>
    public enum KindOfData
    {
        ItemSales = 0,
        Discount = 5,
        InventoryItem = 11
    }
}
