namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item carrying a purchase order number as a string.
    /// </summary>
    public interface IReceiptItemWithPurchaseOrderNumber : IReceiptItemBase
    {
        string PurchaseOrderNumber { get; set; }
    }
}
