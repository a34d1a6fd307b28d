namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with an optional supplier key for its purchase price.
    /// </summary>
    public interface IReceiptItemWithPurchasePriceFromSupplier : IReceiptItemBase
    {
        int? PurchasePriceSupplierI3D { get; set; }
    }
}
