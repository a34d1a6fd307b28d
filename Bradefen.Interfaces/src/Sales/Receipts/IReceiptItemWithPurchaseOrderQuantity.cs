namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone interface with a nullable decimal purchase order quantity.
    /// </summary>
    public interface IReceiptItemWithPurchaseOrderQuantity
    {
        decimal? PurchaseOrderQuantity { get; set; }
    }
}
