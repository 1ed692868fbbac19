namespace QuateRio.Model
{
    /// <summary>A side dish served with an order line (InvoiceItem.SideDishes).</summary>
    public class InvoiceItemSideDish
    {
    }
}
