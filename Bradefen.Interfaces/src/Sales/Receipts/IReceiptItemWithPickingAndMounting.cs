namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with a non-nullable decimal picked quantity.
    /// </summary>
    public interface IReceiptItemWithPickingAndMounting : IReceiptItemBase
    {
        decimal QuantityPicked { get; set; }
    }
}
