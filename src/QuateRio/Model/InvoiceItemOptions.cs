namespace QuateRio.Model
{
    /// <summary>Values of InvoiceItem.IOption2 for the lines that a check split made.</summary>
    public enum InvoiceItemModifierOption
    {
        Split_Uneven = 20,
        Split_Even = 30
    }

    /// <summary>Value of InvoiceItem.IOption2 that prints modifier names on the kitchen ticket without their counts.</summary>
    public enum InvoiceItemModifierOptionPrintKitchen
    {
        DoNotOption = 1
    }
}
