namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with a nullable decimal calculated quantity.
    /// </summary>
    public interface IReceiptItemWithQuantityCalculated : IReceiptItemBase
    {
        decimal? QuantityCalculated { get; set; }
    }
}
