namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item carrying its purchase information as one string.
    /// </summary>
    public interface IReceiptItemWithPurchaseInformations : IReceiptItemBase
    {
        string PurchaseInformations { get; set; }
    }
}
