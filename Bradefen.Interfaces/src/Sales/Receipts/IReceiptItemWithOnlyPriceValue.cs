namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item exposing the non-nullable boolean OnlyPriceValue.
    /// </summary>
    public interface IReceiptItemWithOnlyPriceValue : IReceiptItemBase
    {
        bool OnlyPriceValue { get; set; }
    }
}
