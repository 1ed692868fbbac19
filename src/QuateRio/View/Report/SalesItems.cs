namespace QuateRio.View
{
    /// <summary>Sales by item with the modifier rows the caller stored in the local Report1 table.</summary>
    public partial class SalesItems : QuateRio.Common.SalesItemsNoModifiers
    {
    }
}
