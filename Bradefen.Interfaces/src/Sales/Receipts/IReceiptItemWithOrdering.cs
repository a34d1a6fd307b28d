namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with a non-nullable decimal ordered quantity.
    /// </summary>
    public interface IReceiptItemWithOrdering : IReceiptItemBase
    {
        decimal QuantityOrdered { get; set; }
    }
}
