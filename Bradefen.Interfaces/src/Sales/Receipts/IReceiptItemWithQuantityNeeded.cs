namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with a nullable decimal needed quantity.
    /// </summary>
    public interface IReceiptItemWithQuantityNeeded : IReceiptItemBase
    {
        decimal? QuantityNeeded { get; set; }
    }
}
